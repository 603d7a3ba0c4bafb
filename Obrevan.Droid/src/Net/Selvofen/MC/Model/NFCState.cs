/*
 * Gives managed code access to a Java enum through JNI. Every member resolves a Java static method
 * or field by a name-and-signature key through the shared _members table, then wraps the returned
 * local reference as a managed NFCState. The three state properties query Java on every read
 * instead of keeping the result, while Values and ValueOf forward to the enum's own static
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {
	[global::Android.Runtime.Register ("net/selvofen/mc/model/NFCState", DoNotGenerateAcw=true)]
	public sealed class NFCState : global::Java.Lang.Enum {

		/// <summary>
		/// Every lookup below goes through this table, so the class path string must match the Java
		/// class exactly or each call fails to resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/NFCState", typeof (NFCState));

		[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/NFCState;", "")]
		public  unsafe static global::Net.Selvofen.MC.Model.NFCState ValueOf (string name)
		{
			// The Java string is a local reference owned here, so the finally block deletes it
			// even when the invoke throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/NFCState;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.NFCState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lnet/selvofen/mc/model/NFCState;", "")]
		public  static unsafe global::Net.Selvofen.MC.Model.NFCState[] Values ()
		{
			const string __id = "values.()[Lnet/selvofen/mc/model/NFCState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array reference is also transferred, and its elements are wrapped as
			// NFCState instances in a managed array.
			return (global::Net.Selvofen.MC.Model.NFCState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.NFCState));
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register ("NFC_DISABLED")]
		public static global::Net.Selvofen.MC.Model.NFCState NfcDisabled {
			get {
				const string __id = "NFC_DISABLED.Lnet/selvofen/mc/model/NFCState;";
				// No instance is cached, so each read costs a JNI field access and a wrapper
				// lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.NFCState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NFC_READY")]
		public static global::Net.Selvofen.MC.Model.NFCState NfcReady {
			get {
				const string __id = "NFC_READY.Lnet/selvofen/mc/model/NFCState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.NFCState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_NFC")]
		public static global::Net.Selvofen.MC.Model.NFCState NoNfc {
			get {
				const string __id = "NO_NFC.Lnet/selvofen/mc/model/NFCState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.NFCState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object, and transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		internal NFCState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
