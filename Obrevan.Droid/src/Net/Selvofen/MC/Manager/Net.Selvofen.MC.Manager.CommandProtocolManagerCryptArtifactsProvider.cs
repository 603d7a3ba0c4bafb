/*
 * Lets .NET code hold a Java object that implements CommandProtocolManager$CryptArtifactsProvider
 * and call its four methods through the ICommandProtocolManagerCryptArtifactsProvider interface.
 * It also lets Java call a managed implementation through the static n_ callbacks. Outgoing calls
 * look up each method ID once per wrapper from class_ref, pack the arguments into JNI values,
 * invoke the method, then release local references. Byte arrays cross the boundary as copies, so
 * both directions copy the array back after the call to keep the caller's and callee's contents
 * the same. The constructor must set class_ref before any method ID lookup, and Dispose releases
 * it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']"
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsProvider", DoNotGenerateAcw=true)]
	internal class ICommandProtocolManagerCryptArtifactsProviderInvoker : global::Java.Lang.Object, ICommandProtocolManagerCryptArtifactsProvider {

		/// <summary>
		/// Class handle of the declared interface type, read from the shared peer table; Validate
		/// checks each incoming instance against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Method IDs are looked up
		/// against it, and it stays valid across JNI frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; the transfer value decides whether the
		/// wrapper takes over the caller's reference.
		/// </summary>
		public static ICommandProtocolManagerCryptArtifactsProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandProtocolManagerCryptArtifactsProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException instead of producing a wrapper whose method
		/// lookups would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager.CryptArtifactsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because the field is zeroed after deletion, a second Dispose sees IntPtr.Zero and
			// skips the delete instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommandProtocolManagerCryptArtifactsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to confirmPushRecords on a managed implementation; the
		/// static field keeps a single instance alive and reused.
		/// </summary>
		static Delegate cb_confirmPushRecords_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only, so every call from Java shares the same
		/// wrapped delegate.
		/// </summary>
		static Delegate GetConfirmPushRecords_arrayBHandler ()
		{
			if (cb_confirmPushRecords_arrayB == null)
				cb_confirmPushRecords_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmPushRecords_arrayB);
			return cb_confirmPushRecords_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls confirmPushRecords on a managed implementation. It finds the
		/// managed object for native__this, copies the Java byte array into a new .NET array and
		/// calls the implementation. The bytes are then written back, so any change the
		/// implementation makes is seen by the Java caller. A null Java array stays null and
		/// nothing is copied.
		/// </summary>
		static void n_ConfirmPushRecords_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ConfirmPushRecords (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_confirmPushRecords_arrayB;
		public unsafe void ConfirmPushRecords (byte[] p0)
		{
			// The ID is looked up against class_ref, the object's runtime class, with the
			// signature ([B)V: one byte array in, no result.
			if (id_confirmPushRecords_arrayB == IntPtr.Zero)
				id_confirmPushRecords_arrayB = JNIEnv.GetMethodID (class_ref, "confirmPushRecords", "([B)V");
			// NewArray copies the managed bytes into a new Java array held by a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_confirmPushRecords_arrayB, __args);
			// After the call, any changes Java made to the array are copied back into p0 and the
			// local reference is released; when p0 is null this step is skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getPushRecords_arrayB;
#pragma warning disable 0169
		static Delegate GetGetPushRecords_arrayBHandler ()
		{
			if (cb_getPushRecords_arrayB == null)
				cb_getPushRecords_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPushRecords_arrayB);
			return cb_getPushRecords_arrayB;
		}

		/// <summary>
		/// Java-to-.NET entry for getPushRecords. It runs the managed implementation and turns the
		/// returned IList of PushPackage into a Java List local reference for the caller. Before
		/// returning, it copies any changes to the byte array back into the Java array.
		/// </summary>
		static IntPtr n_GetPushRecords_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JavaList<global::Net.Selvofen.MC.Model.PushPackage>.ToLocalJniHandle (__this.GetPushRecords (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPushRecords_arrayB;
		public unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.PushPackage> GetPushRecords (byte[] p0)
		{
			if (id_getPushRecords_arrayB == IntPtr.Zero)
				id_getPushRecords_arrayB = JNIEnv.GetMethodID (class_ref, "getPushRecords", "([B)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallObjectMethod returns a local reference to a java.util.List. TransferLocalRef
			// hands that reference to the JavaList wrapper, which then owns it, so it is not
			// deleted here.
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.PushPackage> __ret = JavaList<global::Net.Selvofen.MC.Model.PushPackage>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPushRecords_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetGetUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-to-.NET entry for getUserCryptArtifacts. Each object argument is wrapped with
		/// DoNotTransfer because Java still owns those references, and the managed result list is
		/// turned into a Java List local reference.
		/// </summary>
		static IntPtr n_GetUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Manager.Session p2 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts>.ToLocalJniHandle (__this.GetUserCryptArtifacts (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts> GetUserCryptArtifacts (byte[] p0, global::Java.Lang.Long p1, global::Net.Selvofen.MC.Tlcp.Manager.Session p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3)
		{
			if (id_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "getUserCryptArtifacts", "([BLjava/lang/Long;Lnet/selvofen/mc/tlcp/manager/Session;Lcom/obrevan/mobile/concurrent/CancellationToken;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			// A null managed argument is passed as IntPtr.Zero, which Java sees as null; otherwise
			// the wrapper's existing handle is passed without creating a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts> __ret = JavaList<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_;
#pragma warning disable 0169
		static Delegate GetInvalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Handler ()
		{
			if (cb_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ == null)
				cb_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_);
			return cb_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_;
		}

		/// <summary>
		/// Java-to-.NET entry for invalidateCryptArtifacts. It wraps the user and crypt-artifacts
		/// references without taking ownership and forwards them; there is no array to copy back
		/// and no result.
		/// </summary>
		static void n_InvalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.InternalUser p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.CryptArtifacts p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateCryptArtifacts (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_;
		public unsafe void InvalidateCryptArtifacts (global::Net.Selvofen.MC.Model.InternalUser p0, global::Net.Selvofen.MC.Model.CryptArtifacts p1)
		{
			if (id_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ == IntPtr.Zero)
				id_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ = JNIEnv.GetMethodID (class_ref, "invalidateCryptArtifacts", "(Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;)V");
			// No arrays are involved, so nothing needs cleanup after the call; null arguments
			// again become Java null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_invalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_, __args);
		}

		/// <summary>
		/// Binds this wrapper to the JNI name of the interface; all instances share it for the
		/// class handle and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsProvider", typeof (ICommandProtocolManagerCryptArtifactsProviderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the per-instance runtime class rather than the interface class, so lookups made
		/// through the base type resolve against the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
