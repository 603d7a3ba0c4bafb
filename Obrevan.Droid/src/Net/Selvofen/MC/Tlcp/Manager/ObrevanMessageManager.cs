/*
 * Exposes a Java message-manager class to managed code over JNI: each managed member looks up its
 * Java constructor or method by name and descriptor in the static _members table and invokes it on
 * the Java object held in Handle. A manager is built from a certificate store and an int firmware
 * version. ProcessHelloMessage hands a server time and a hello byte array to Java and wraps the
 * Session it returns. ProcessResponseMessage hands a response byte array to Java and wraps the
 * returned java.util.List as IList<Entity>. The static n_ methods work in the other direction,
 * letting Java reach managed overrides of these two virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Manager {
	/// <summary>
	/// Binds this type to the Java class of the given name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this class itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/manager/ObrevanMessageManager", DoNotGenerateAcw=true)]
	public class ObrevanMessageManager : global::Java.Lang.Object {
		/// <summary>
		/// One table per class, shared by all instances, that resolves and caches the Java class
		/// and the method IDs named by each __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/manager/ObrevanMessageManager", typeof (ObrevanMessageManager));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime that this binding stops at this Java
		/// class. The runtime uses this when choosing between virtual and non-virtual Java calls
		/// for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ObrevanMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='ObrevanMessageManager']/constructor[@name='ObrevanMessageManager' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.tlcp.CertificateStore'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lnet/selvofen/mc/tlcp/CertificateStore;I)V", "")]
		public unsafe ObrevanMessageManager (global::Net.Selvofen.MC.Tlcp.ICertificateStore certificateStore, int targetFwVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor: one CertificateStore object and one int,
			// returning void. It must match the Java side exactly or the lookup fails.
			const string __id = "(Lnet/selvofen/mc/tlcp/CertificateStore;I)V";
			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// creating a second one would leave it unbound.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null store becomes IntPtr.Zero, which Java receives as null. A non-null store must
			// be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (certificateStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificateStore).Handle);
			__args [1] = new JniArgumentValue (targetFwVersion);
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// wrapper class rather than this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes ownership of the returned local reference, so Handle stays valid
			// after this JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun above, using the same __id and arguments, once
			// SetHandle has bound the Java object to this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the store's wrapper reachable until here, so its handle in __args cannot be
			// released while Java is still using it.
			global::System.GC.KeepAlive (certificateStore);
		}

		static Delegate cb_processHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute below. The runtime calls it when
		/// binding a managed override to Java. The delegate is created once and cached in the
		/// static field, which also keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetProcessHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayBHandler ()
		{
			if (cb_processHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB == null)
				cb_processHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB);
			return cb_processHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls. It wraps the Java receiver and arguments without taking
		/// ownership of their references, runs the virtual ProcessHelloMessage so that any managed
		/// override is used, and returns a local handle to the resulting Session.
		/// </summary>
		static IntPtr n_ProcessHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_serverTime, IntPtr native_helloMessage)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.ObrevanMessageManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.ObrevanMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.ServerClockTime serverTime = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ServerClockTime> (native_serverTime, JniHandleOwnership.DoNotTransfer);
			byte[] helloMessage = (byte[]) JNIEnv.GetArray (native_helloMessage, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ProcessHelloMessage (serverTime, helloMessage));
			// Copies the managed bytes back into the Java array so the Java caller sees any change
			// the override made; this is skipped when Java passed null.
			if (helloMessage != null)
				JNIEnv.CopyArray (helloMessage, native_helloMessage);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='ObrevanMessageManager']/method[@name='processHelloMessage' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.ServerClockTime'] and parameter[2][@type='byte[]']]"
		[Register ("processHelloMessage", "(Lnet/selvofen/mc/model/ServerClockTime;[B)Lnet/selvofen/mc/tlcp/manager/Session;", "GetProcessHelloMessage_Lnet_selvofen_mc_model_ServerClockTime_arrayBHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Manager.Session ProcessHelloMessage (global::Net.Selvofen.MC.Model.ServerClockTime serverTime, byte[] helloMessage)
		{
			// Method name, a dot, then the descriptor: a ServerClockTime and a byte[] ("[B") in, a
			// Session out.
			const string __id = "processHelloMessage.(Lnet/selvofen/mc/model/ServerClockTime;[B)Lnet/selvofen/mc/tlcp/manager/Session;";
			// Creates a Java copy of the managed array; the finally block below copies it back and
			// releases it.
			IntPtr native_helloMessage = JNIEnv.NewArray (helloMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) serverTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverTime).Handle);
				__args [1] = new JniArgumentValue (native_helloMessage);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes any Java-side changes back into the caller's array and then frees the
				// local reference, so repeated calls on one thread do not pile up local
				// references.
				if (helloMessage != null) {
					JNIEnv.CopyArray (native_helloMessage, helloMessage);
					JNIEnv.DeleteLocalRef (native_helloMessage);
				}
				global::System.GC.KeepAlive (serverTime);
				global::System.GC.KeepAlive (helloMessage);
			}
		}

		static Delegate cb_processResponseMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetProcessResponseMessage_arrayBHandler ()
		{
			if (cb_processResponseMessage_arrayB == null)
				cb_processResponseMessage_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessResponseMessage_arrayB);
			return cb_processResponseMessage_arrayB;
		}

		static IntPtr n_ProcessResponseMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_responseMessage)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.ObrevanMessageManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.ObrevanMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] responseMessage = (byte[]) JNIEnv.GetArray (native_responseMessage, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Converts the managed list returned by the override into a local java.util.List
			// handle for the Java caller.
			var __ret = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Entity>.ToLocalJniHandle (__this.ProcessResponseMessage (responseMessage));
			if (responseMessage != null)
				JNIEnv.CopyArray (responseMessage, native_responseMessage);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='ObrevanMessageManager']/method[@name='processResponseMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("processResponseMessage", "([B)Ljava/util/List;", "GetProcessResponseMessage_arrayBHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Entity> ProcessResponseMessage (byte[] responseMessage)
		{
			// The descriptor "([B)Ljava/util/List;" carries no element type, so the Entity element
			// type comes only from the managed signature.
			const string __id = "processResponseMessage.([B)Ljava/util/List;";
			IntPtr native_responseMessage = JNIEnv.NewArray (responseMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_responseMessage);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned java.util.List as IList<Entity> and takes ownership of the
				// local reference; a null result becomes null.
				return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Entity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (responseMessage != null) {
					JNIEnv.CopyArray (native_responseMessage, responseMessage);
					JNIEnv.DeleteLocalRef (native_responseMessage);
				}
				global::System.GC.KeepAlive (responseMessage);
			}
		}
	}
}
