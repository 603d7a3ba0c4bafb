/*
 * Calls the Java NfcUtils class's static NFC helpers from .NET through JNI. Each helper packs its
 * arguments into a stack-allocated JNI argument array and invokes the Java method found through
 * _members by its name and signature key. It then turns the returned reference into a managed
 * peer, string, byte array or bool. Objects cross as their Java handles, with null sent as Java
 * null, and none of the helpers needs an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
	[Register ("net/selvofen/mc/utils/NfcUtils", DoNotGenerateAcw=true)]
	public class NfcUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Each get reads the static char[] field hexArray again, looked up by name plus the JNI
		/// descriptor [C, and returns a list over that Java array whose local reference the wrapper
		/// takes over.
		/// </summary>
		[Register ("hexArray")]
		protected static System.Collections.Generic.IList<char> HexArray {
			get {
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (_members.StaticFields.GetObjectValue ("hexArray.[C").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the Java class and the field and method IDs keyed by name and JNI signature;
		/// every member here goes through it, so a key that doesn't match the Java declaration
		/// fails at run time when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/NfcUtils", typeof (NfcUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for, letting the runtime tell a managed subclass apart from this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NfcUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NfcUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// activating this peer for it, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type gives a managed subclass its own Java class; SetHandle
			// registers the peer before FinishCreateInstance runs the Java constructor, so calls
			// back into .NET during construction find this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("addTechnologyResolver", "(Lcom/obrevan/mobile/utils/Func2;)V", "")]
		public static unsafe void AddTechnologyResolver (global::Com.Obrevan.Mobile.Utils.IFunc2? resolver)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast reaches the Java handle, so resolver must be Java-backed or the cast
			// throws; KeepAlive holds it until the call returns so its handle isn't released
			// mid-call.
			__args [0] = new JniArgumentValue ((resolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolver).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addTechnologyResolver.(Lcom/obrevan/mobile/utils/Func2;)V", __args);
			GC.KeepAlive (resolver);
		}

		[Register ("getPendingTlcpCommand", "(Landroid/content/Intent;)Lnet/selvofen/mc/utils/PendingTlcpCommand;", "")]
		public static unsafe global::Net.Selvofen.MC.Utils.PendingTlcpCommand? GetPendingTlcpCommand (global::Android.Content.Intent? intent)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getPendingTlcpCommand.(Landroid/content/Intent;)Lnet/selvofen/mc/utils/PendingTlcpCommand;", __args);
			// The wrapper takes over the returned local reference, and a Java null comes back as
			// null.
			var __result = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Utils.PendingTlcpCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (intent);
			return __result;
		}

		[Register ("getReadableUid", "([B)Ljava/lang/String;", "")]
		public static unsafe string? GetReadableUid (byte[]? uid)
		{
			// Copies uid into a new Java byte[] for the call; when uid is non-null the finally
			// block copies that array back into uid, so changes the Java method makes reach the
			// caller, and frees the reference even if the call threw.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			string? __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getReadableUid.([B)Ljava/lang/String;", __args);
				// Converts the returned Java string to a .NET string and frees its local
				// reference.
				__ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
			}
			GC.KeepAlive (uid);
			return __ret;
		}

		[Register ("getTagId", "(Landroid/content/Intent;)[B", "")]
		public static unsafe byte[]? GetTagId (global::Android.Content.Intent? intent)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getTagId.(Landroid/content/Intent;)[B", __args);
			// Copies the returned Java byte[] into a new managed array; GetArray returns an
			// untyped array, hence the cast.
			var __result = (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (intent);
			return __result;
		}

		[Register ("getTransportMode", "(Landroid/content/Intent;)Lnet/selvofen/mc/tlcp/model/TransportChannel;", "")]
		public static unsafe global::Net.Selvofen.MC.Tlcp.Model.TransportChannel? GetTransportMode (global::Android.Content.Intent? intent)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getTransportMode.(Landroid/content/Intent;)Lnet/selvofen/mc/tlcp/model/TransportChannel;", __args);
			var __result = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.TransportChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (intent);
			return __result;
		}

		[Register ("isNfcIntent", "(Landroid/content/Intent;)Z", "")]
		public static unsafe bool IsNfcIntent (global::Android.Content.Intent? intent)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// The result is a primitive, so there is no reference to free.
			var __result = _members.StaticMethods.InvokeBooleanMethod ("isNfcIntent.(Landroid/content/Intent;)Z", __args);
			GC.KeepAlive (intent);
			return __result;
		}
	}
}
