/*
 * Lets managed code call, or implement, the Java target that runs a lock command asynchronously
 * and returns a promise. The command runs over a session for a user, given a list of message
 * providers and a cancellation token. Java callers reach a managed implementation through the
 * static n_ handler, which the runtime locates by the handler name in the Register attribute.
 * Managed callers on a Java object go through the Invoker, which keeps a global reference to the
 * object's concrete class and resolves the method ID against it on first use. Each argument is
 * converted between JNI handles and managed wrappers on the way in and out.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp.Manager;

namespace Net.Selvofen.MC.Manager
{

	[Register("net/selvofen/mc/manager/CommandProtocolManager$CommandTarget", DoNotGenerateAcw=true)]
	public partial interface ICommandProtocolManagerCommandTarget : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// The Java signature lists Session, InternalUser, List and CancellationToken in this order
		/// and returns a Promise. Changing either side without the other breaks the lookup by name
		/// and signature at runtime.
		/// </summary>
		[Register ("executeCommandAsync", "(Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/model/InternalUser;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTargetInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (global::Net.Selvofen.MC.Tlcp.Manager.Session p0, global::Net.Selvofen.MC.Model.InternalUser p1, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

	}

	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$CommandTarget", DoNotGenerateAcw=true)]
	internal partial class ICommandProtocolManagerCommandTargetInvoker : global::Java.Lang.Object, ICommandProtocolManagerCommandTarget {
		/// <summary>
		/// Binds this Invoker to the Java interface. Its peer type supplies the interface class
		/// that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$CommandTarget", typeof (ICommandProtocolManagerCommandTargetInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor, released in Dispose and used for the method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static ICommandProtocolManagerCommandTarget GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandProtocolManagerCommandTarget> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object doesn't implement CommandTarget, before the base
		/// constructor takes ownership. It throws an InvalidCastException with both type names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager.CommandTarget"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref after the delete lets Dispose run more than once without releasing
		/// the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommandProtocolManagerCommandTargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and dies with the current native
			// frame. It is therefore kept as a global reference, and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate for all instances, created on first request by the handler below.
		/// </summary>
		static Delegate cb_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in the Register attribute on
		/// ExecuteCommandAsync, not called from C# code.
		/// </summary>
		static Delegate GetExecuteCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-to-managed path. All five incoming handles are borrowed from JNI and wrapped with
		/// DoNotTransfer, zero handles become null arguments, and the provider list is wrapped as a
		/// managed IList.
		/// </summary>
		static IntPtr n_ExecuteCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ExecuteCommandAsync (p0, p1, p2, p3);
			// The promise goes back as a new local reference that the Java caller owns, and a null
			// promise becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call resolves it against class_ref.
		/// </summary>
		IntPtr id_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (global::Net.Selvofen.MC.Tlcp.Manager.Session p0, global::Net.Selvofen.MC.Model.InternalUser p1, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3)
		{
			if (id_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "executeCommandAsync", "(Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/model/InternalUser;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// The provider list has no Java handle of its own, so it is first converted to a local
			// Java list reference. This method owns that reference and deletes it after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider>.ToLocalJniHandle (p2);
			try {
			JValue* __args = stackalloc JValue [4];
			// A null session, user or token is passed as a zero handle, which Java receives as
			// null. The slots in __args must follow the Java parameter order.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// TransferLocalRef lets the promise wrapper take over the returned local reference.
			// native_p2 is released separately once Java has finished reading it.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_executeCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}

}
