/*
 * Lets managed code call a Java object that implements the token refresh callback interface, and
 * lets Java call managed implementations of that interface. The constructor checks the handle's
 * class, then keeps a global reference to the object's runtime class. Method IDs are looked up
 * against that class on first use and cached per instance. Outgoing calls turn strings and token
 * wrappers into JNI values and free the temporary strings afterwards; the n_ callbacks do the
 * reverse before calling the managed implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Obrevan.Mobile.Auth {
	[global::Android.Runtime.Register ("com/obrevan/mobile/auth/TokenRefreshHandler", DoNotGenerateAcw=true)]
	internal class ITokenRefreshHandlerInvoker : global::Java.Lang.Object, ITokenRefreshHandler {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/auth/TokenRefreshHandler", typeof (ITokenRefreshHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike the static java_class_ref, this returns the concrete runtime class of the
			// wrapped object, captured in the constructor.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITokenRefreshHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITokenRefreshHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java interface is rejected with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.auth.TokenRefreshHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference held since construction; zeroing it makes a repeated
		/// Dispose skip the release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITokenRefreshHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local reference is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRefreshFailed_Ljava_lang_String_;
		/// <summary>
		/// Per-instance cache; zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_onRefreshFailed_Ljava_lang_String_;

		static Delegate GetOnRefreshFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onRefreshFailed_Ljava_lang_String_ == null)
				cb_onRefreshFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefreshFailed_Ljava_lang_String_);
			return cb_onRefreshFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses to call a managed implementation; DoNotTransfer leaves the
		/// caller's references owned by Java.
		/// </summary>
		static void n_OnRefreshFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITokenRefreshHandler __this = global::Java.Lang.Object.GetObject<ITokenRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefreshFailed (p0);
		}

		public unsafe void OnRefreshFailed (string p0)
		{
			// Resolved against the object's own class on the first call; later calls reuse the
			// cached ID.
			if (id_onRefreshFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_onRefreshFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRefreshFailed", "(Ljava/lang/String;)V");
			// The JNI string is a local reference, freed once the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRefreshFailed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		IntPtr id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		static Delegate GetRefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Converts both arguments to managed form, runs the managed implementation and returns its
		/// promise as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_RefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITokenRefreshHandler __this = global::Java.Lang.Object.GetObject<ITokenRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RefreshAuthenticationAsync (p0, p1));
		}

		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshAuthenticationAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "refreshAuthenticationAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null token is sent to Java as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned promise's local reference is owned by the wrapper; the string argument
			// is freed only after the call completes.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
