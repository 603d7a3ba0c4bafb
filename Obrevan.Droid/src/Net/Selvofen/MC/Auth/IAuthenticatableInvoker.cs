/*
 * Wraps a Java object that implements the Authenticatable interface so that managed code can call
 * it, and also provides the static entry points Java uses to reach a managed implementation of
 * that interface. The constructor checks the handle and pins a global reference to the object's
 * runtime class. The three instance methods then look up their JNI method IDs lazily against that
 * class and pass managed arguments across as JNI values. Each Get…Handler builds its delegate once
 * and keeps it in a static field. That delegate wraps an n_ method, which turns raw JNI handles
 * back into managed objects and calls the interface member on the managed peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Auth {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/auth/Authenticatable", DoNotGenerateAcw=true)]
	internal class IAuthenticatableInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Auth.IAuthenticatable {
		static IntPtr java_class_ref {
			// This is the interface's class from the peer-member table. It is shared by all
			// instances and used only to test instance-of in Validate.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		/// <summary>
		/// This is a per-instance global reference to the wrapped object's concrete Java class.
		/// Method IDs are looked up against it, so each ID cache below is per instance. It is set
		/// in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
	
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
		/// This static member table keys the wrapper to the Java interface name. It supplies both
		/// the class reference and the managed peer type reported above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("net/selvofen/mc/auth/Authenticatable", typeof (IAuthenticatableInvoker));
	
		public static new IAuthenticatable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthenticatable> (handle, transfer);
		}
	
		/// <summary>
		/// Validate runs as the base-constructor argument, before any field is set. A handle that
		/// does not implement the Java interface is rejected with InvalidCastException, and no
		/// wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.auth.Authenticatable"));
			return handle;
		}

		/// <summary>
		/// The global class reference is owned by this instance. It is released before the base
		/// disposes the object handle, and it is zeroed so that a second Dispose call does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IAuthenticatableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and then the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and cached in the static field. Later lookups
		/// get the same instance, and it stays reachable while the native side holds it.
		/// </summary>
		private static Delegate GetAddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_Handler ()
		{
			if (cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ == null)
				cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_);
			return cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_;
		}

		/// <summary>
		/// This is the Java-to-managed path. The JNI arguments are borrowed from the caller, so
		/// DoNotTransfer leaves their ownership with Java. A null Java string or AuthData arrives
		/// as a managed null and is passed through.
		/// </summary>
		private static void n_AddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Auth.IAuthenticatable __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.Auth.AuthData? p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth.AuthData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddAuthData (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_;
		/// <summary>
		/// The method ID starts at zero and is fetched once from class_ref. The string is copied
		/// into a new Java local reference that this method owns and deletes after the call. A null
		/// AuthData becomes a Java null argument.
		/// </summary>
		public unsafe void AddAuthData (string? p0, global::Net.Selvofen.MC.Model.Auth.AuthData? p1)
		{
			if (id_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ == IntPtr.Zero)
				id_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ = JNIEnv.GetMethodID (class_ref, "addAuthData", "(Ljava/lang/String;Lnet/selvofen/mc/model/auth/AuthData;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		private static Delegate cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		private static Delegate GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// The returned promise is handed back to Java as a fresh local reference from
		/// ToLocalJniHandle. This is the value the Java caller receives.
		/// </summary>
		private static IntPtr n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Auth.IAuthenticatable __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Model.Auth.AuthData? p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth.AuthData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.AuthenticateAsync (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Both arguments go across as raw handles, and null becomes IntPtr.Zero. The result is
		/// wrapped with TransferLocalRef, so the returned IPromise takes over the local reference
		/// from CallObjectMethod. The null-forgiving operator means a null result is not checked
		/// here.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise AuthenticateAsync (global::Net.Selvofen.MC.Model.Auth.AuthData? p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "authenticateAsync", "(Lnet/selvofen/mc/model/auth/AuthData;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		private static Delegate cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_;
#pragma warning disable 0169
		private static Delegate GetSetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_Handler ()
		{
			if (cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ == null)
				cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_);
			return cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_;
		}

		private static void n_SetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Auth.IAuthenticatable __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handler is read with DoNotTransfer and then marked non-null. A Java null
			// therefore reaches SetAuthenticationHandler unchanged, despite the non-nullable type.
			global::Net.Selvofen.MC.Auth.IAuthenticationHandler p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticationHandler> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAuthenticationHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_;
		/// <summary>
		/// This uses the same lazy method-ID lookup as the other calls. It creates no local
		/// references, so nothing needs deleting after the call. A null handler is passed to Java
		/// as null.
		/// </summary>
		public unsafe void SetAuthenticationHandler (global::Net.Selvofen.MC.Auth.IAuthenticationHandler p0)
		{
			if (id_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ == IntPtr.Zero)
				id_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ = JNIEnv.GetMethodID (class_ref, "setAuthenticationHandler", "(Lnet/selvofen/mc/auth/AuthenticationHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_, __args);
		}

	}
}
