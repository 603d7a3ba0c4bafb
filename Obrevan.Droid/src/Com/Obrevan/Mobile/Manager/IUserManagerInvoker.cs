/*
 * Wraps a Java object that implements the SDK's UserManager interface so managed code can call it
 * through JNI, and supplies static callbacks so Java can call into a managed IUserManager. For
 * outbound calls, each member looks up its Java method ID on first use against the per-instance
 * class_ref. It then turns the arguments into JNI references, makes the call and wraps the
 * returned local reference as a managed object. For inbound calls, each n_ method resolves the
 * managed object from the native this pointer, converts the arguments, calls the managed member
 * and returns a local JNI handle; its Get...Handler method creates that delegate once and caches
 * it. The constructor sets class_ref, so it must run before any member, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Obrevan.Mobile.Manager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.manager']/interface[@name='UserManager']"
	[Register ("com/obrevan/mobile/manager/UserManager", DoNotGenerateAcw=true)]
	internal class IUserManagerInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.IUserManager {

		/// <summary>
		/// Per-type JNI lookup keyed by the Java interface name. The static java_class_ref and
		/// ThresholdType read from it, while the instance calls below resolve their methods on
		/// class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/manager/UserManager", typeof (IUserManagerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is taken in the
		/// constructor and freed in Dispose, and every method ID below is resolved on it, so the
		/// IDs belong to the implementing class rather than to the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself; Validate uses it to check that an incoming object
		/// implements UserManager.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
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
		/// Returns the managed wrapper for handle; transfer says whether the caller's reference is
		/// handed over or left with the caller.
		/// </summary>
		public static new global::Com.Obrevan.Mobile.Manager.IUserManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface is rejected before the wrapper takes over the handle. The exception message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.manager.UserManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus zeroing means a second Dispose deletes nothing, so a freed global
			// reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during this native
			// frame. It is promoted to a global reference so class_ref outlives this call, and the
			// local one is deleted so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getHttpAuthenticationProvider;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and caches it in the static field, so later
		/// requests return the same wrapped delegate.
		/// </summary>
		static Delegate GetGetHttpAuthenticationProviderHandler ()
		{
			if (cb_getHttpAuthenticationProvider == null)
				cb_getHttpAuthenticationProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpAuthenticationProvider);
			return cb_getHttpAuthenticationProvider;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_GetHttpAuthenticationProvider (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller; the wrapper
			// must not release it.
			global::Com.Obrevan.Mobile.Manager.IUserManager __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the provider back as a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.HttpAuthenticationProvider);
		}
#pragma warning restore 0169

		IntPtr id_getHttpAuthenticationProvider;
		public global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider HttpAuthenticationProvider {
			get {
				// A zero ID means not yet resolved; the first access looks it up by name and JNI
				// signature and caches it for this instance.
				if (id_getHttpAuthenticationProvider == IntPtr.Zero)
					id_getHttpAuthenticationProvider = JNIEnv.GetMethodID (class_ref, "getHttpAuthenticationProvider", "()Lnet/selvofen/mc/manager/HttpAuthenticationProvider;");
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not left behind.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider> (JNIEnv.CallObjectMethod (Handle, id_getHttpAuthenticationProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUsers;
#pragma warning disable 0169
		static Delegate GetGetUsersHandler ()
		{
			if (cb_getUsers == null)
				cb_getUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsers);
			return cb_getUsers;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Manager.IUserManager __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed user list into a Java list and returns a local handle to it.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Users);
		}
#pragma warning restore 0169

		IntPtr id_getUsers;
		public global::System.Collections.Generic.IList<string> Users {
			get {
				if (id_getUsers == IntPtr.Zero)
					id_getUsers = JNIEnv.GetMethodID (class_ref, "getUsers", "()Ljava/util/List;");
				// Wraps the returned java.util.List as IList<string>, handing over the call's
				// local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_LogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Obrevan.Mobile.Manager.IUserManager __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogInAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// The string argument becomes a temporary Java string. The returned Promise is wrapped
		/// before that string's reference is deleted, and the method returns without waiting for
		/// the login to complete.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogInAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "logInAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null token is passed to Java as a null reference rather than dereferenced.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Safe to release only after the call, because Java reads the string during
			// CallObjectMethod.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_LogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Obrevan.Mobile.Manager.IUserManager __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogOutAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Same steps as LogInAsync, against the logOutAsync method with the same argument types.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogOutAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "logOutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static void n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Obrevan.Mobile.Manager.IUserManager __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns nothing to Java because the Java method is void.
			__this.UpdateAccessToken (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Both strings are turned into Java local references, passed together in one two-slot
		/// argument block, and deleted after the call returns.
		/// </summary>
		public unsafe void UpdateAccessToken (string p0, string p1)
		{
			if (id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
