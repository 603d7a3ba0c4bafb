/*
 * Lets managed code both call and implement the Java provider that supplies the message records
 * for a lock command, parses the lock's responses into a result object, exposes a certificate
 * store and confirms the command. Java calls into a managed implementation arrive through the
 * static n_ handlers, which the runtime finds by the handler names in each Register attribute, and
 * which unwrap JNI handles into managed objects. Managed calls on a Java-implemented provider go
 * through the Invoker. The Invoker holds a global reference to the object's concrete Java class
 * and resolves each method ID against it on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp;
using Net.Selvofen.MC.Tlcp.Manager;
using Net.Selvofen.MC.Tlcp.Model;
using Java.Lang;


namespace Net.Selvofen.MC.Manager
{

	[Register("net/selvofen/mc/manager/CommandProtocolManager$CommandNdefMessageProvider", DoNotGenerateAcw=true)]
	public partial interface ICommandProtocolManagerCommandNdefMessageProvider : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Takes no arguments and returns nothing. The Java signature ()V must stay in step with
		/// the void C# signature, or the lookup by name and signature fails at runtime.
		/// </summary>
		[Register("confirmCommand", "()V", "GetConfirmCommandHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		void ConfirmCommand();

		/// <summary>
		/// Exposed as a read-only property but bound to the Java getter getCertificateStore. The
		/// third Register argument names the static method on the Invoker that builds the delegate
		/// Java calls into.
		/// </summary>
		[Register("getCertificateStore", "()Lnet/selvofen/mc/tlcp/CertificateStore;", "GetGetCertificateStoreHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		ICertificateStore CertificateStore { get; }

		/// <summary>
		/// p0 is the lock session, and p1 is a boxed Java Integer, so it can be null. The result is
		/// a list of byte arrays, one per record, marshalled as a java.util.List.
		/// </summary>
		[Register("getCommandMessageRecords", "(Lnet/selvofen/mc/tlcp/manager/Session;Ljava/lang/Integer;)Ljava/util/List;", "GetGetCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		IList<byte[]> GetCommandMessageRecords(global::Net.Selvofen.MC.Tlcp.Manager.Session p0, global::Java.Lang.Integer p1);

		/// <summary>
		/// Receives the reply entities and returns an untyped Java object, so callers must cast or
		/// convert it to the type the command expects.
		/// </summary>
		[Register("parseResponses", "(Ljava/util/List;)Ljava/lang/Object;", "GetParseResponses_Ljava_util_List_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		global::Java.Lang.Object ParseResponses(IList<global::Net.Selvofen.MC.Tlcp.Model.Entity> p0);

	}

	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$CommandNdefMessageProvider", DoNotGenerateAcw=true)]
	internal partial class ICommandProtocolManagerCommandNdefMessageProviderInvoker : global::Java.Lang.Object, ICommandProtocolManagerCommandNdefMessageProvider {
		/// <summary>
		/// Ties this Invoker to the Java interface name. Its JniPeerType gives the interface class
		/// used by Validate, and its ManagedPeerType is reported as ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$CommandNdefMessageProvider", typeof (ICommandProtocolManagerCommandNdefMessageProviderInvoker));

		/// <summary>
		/// Handle of the Java interface class itself. This differs from class_ref, which is the
		/// concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete Java class of the wrapped object to the base class. The value is
		/// meaningful only after the constructor has set class_ref and before Dispose clears it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is owned by this instance,
		/// created in the constructor, released in Dispose, and used as the lookup class for every
		/// method ID.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as this interface, reusing an existing managed peer where the runtime
		/// has one. transfer says whether the caller's reference is taken over.
		/// </summary>
		public static ICommandProtocolManagerCommandNdefMessageProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandProtocolManagerCommandNdefMessageProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle whose object doesn't
		/// implement the Java interface is therefore rejected with an InvalidCastException naming
		/// both types, rather than wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager.CommandNdefMessageProvider"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete, instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as part of the base call, so by the time the body runs, the handle is
		/// known to implement the interface.
		/// </summary>
		public ICommandProtocolManagerCommandNdefMessageProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame. It is promoted to a global reference before the local one is deleted, so
			// method IDs resolved against it stay usable on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate shared by all instances. It is built on first request and then reused,
		/// so Java always gets the same native entry point.
		/// </summary>
		static Delegate cb_getCertificateStore;
#pragma warning disable 0169
		/// <summary>
		/// Not called from C# code. The runtime finds it through the handler name in the
		/// CertificateStore Register attribute when a managed class implements this interface.
		/// </summary>
		static Delegate GetGetCertificateStoreHandler ()
		{
			if (cb_getCertificateStore == null)
				cb_getCertificateStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateStore);
			return cb_getCertificateStore;
		}

		/// <summary>
		/// Entry point for Java calling getCertificateStore on a managed implementation. The this
		/// handle belongs to JNI, so it is wrapped with DoNotTransfer, and the result goes back as
		/// a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetCertificateStore (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CertificateStore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call. The resolved ID is cached per instance because it belongs to
		/// class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_getCertificateStore;
		public unsafe global::Net.Selvofen.MC.Tlcp.ICertificateStore CertificateStore {
			get {
				if (id_getCertificateStore == IntPtr.Zero)
					id_getCertificateStore = JNIEnv.GetMethodID (class_ref, "getCertificateStore", "()Lnet/selvofen/mc/tlcp/CertificateStore;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which releases it, so no explicit DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ICertificateStore> (JNIEnv.CallObjectMethod  (Handle, id_getCertificateStore), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_confirmCommand;
#pragma warning disable 0169
		static Delegate GetConfirmCommandHandler ()
		{
			if (cb_confirmCommand == null)
				cb_confirmCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConfirmCommand);
			return cb_confirmCommand;
		}

		/// <summary>
		/// Java-to-managed path for confirmCommand. It resolves the managed implementation from the
		/// JNI this handle and forwards the call, with no value to marshal back.
		/// </summary>
		static void n_ConfirmCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConfirmCommand ();
		}
#pragma warning restore 0169

		IntPtr id_confirmCommand;
		public unsafe void ConfirmCommand ()
		{
			if (id_confirmCommand == IntPtr.Zero)
				id_confirmCommand = JNIEnv.GetMethodID (class_ref, "confirmCommand", "()V");
			JNIEnv.CallVoidMethod (Handle, id_confirmCommand);
		}

		static Delegate cb_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_Handler ()
		{
			if (cb_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_ == null)
				cb_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_);
			return cb_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path. Every incoming handle is borrowed from JNI, so all are wrapped
		/// with DoNotTransfer, and a zero session or Integer handle yields null for p0 or p1.
		/// </summary>
		static IntPtr n_GetCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Manager.Session p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed list of byte arrays is converted into a Java list handle and returned as
			// a local reference for the Java caller to own.
			return global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (__this.GetCommandMessageRecords (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_;
		public unsafe global::System.Collections.Generic.IList<byte[]> GetCommandMessageRecords (global::Net.Selvofen.MC.Tlcp.Manager.Session p0, global::Java.Lang.Integer p1)
		{
			if (id_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getCommandMessageRecords", "(Lnet/selvofen/mc/tlcp/manager/Session;Ljava/lang/Integer;)Ljava/util/List;");
			// Arguments are packed into a stack-allocated JValue array in Java parameter order. A
			// null managed argument is passed as a zero handle, which Java sees as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned java.util.List is wrapped as a managed IList with TransferLocalRef, so
			// the wrapper takes over the call's local reference.
			return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseResponses_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetParseResponses_Ljava_util_List_Handler ()
		{
			if (cb_parseResponses_Ljava_util_List_ == null)
				cb_parseResponses_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseResponses_Ljava_util_List_);
			return cb_parseResponses_Ljava_util_List_;
		}

		static IntPtr n_ParseResponses_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming entity list handle is borrowed from JNI, so it is wrapped with
			// DoNotTransfer and not deleted here.
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Entity> p0 = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Entity>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseResponses (p0));
		}
#pragma warning restore 0169

		IntPtr id_parseResponses_Ljava_util_List_;
		public unsafe global::Java.Lang.Object ParseResponses (global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Entity> p0)
		{
			if (id_parseResponses_Ljava_util_List_ == IntPtr.Zero)
				id_parseResponses_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "parseResponses", "(Ljava/util/List;)Ljava/lang/Object;");
			// A managed list has no Java handle of its own, unlike the other argument types, so it
			// is first turned into a local Java list reference that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Entity>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_parseResponses_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// native_p0 is released only after the Java call has returned and its result is
			// wrapped, because Java reads the list during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

}
