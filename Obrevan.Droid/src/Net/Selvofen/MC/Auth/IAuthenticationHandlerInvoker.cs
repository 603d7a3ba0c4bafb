/*
 * Wraps a Java object that implements the AuthenticationHandler interface, whose two operations
 * each take a string and a cancellation token and return a promise. The constructor validates the
 * handle against the interface and keeps a global reference to the object's own class. The managed
 * methods resolve their method IDs lazily against that class and call into Java. Static delegate
 * factories and n_ methods carry the reverse path, letting Java drive a managed implementation and
 * receive its promise back as a local reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Auth {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/auth/AuthenticationHandler", DoNotGenerateAcw=true)]
	internal class IAuthenticationHandlerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Auth.IAuthenticationHandler {
		static IntPtr java_class_ref {
			// This is the interface class from the shared member table, used only by Validate for
			// the instance-of test.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		/// <summary>
		/// This holds a global reference to the runtime class of the wrapped object. It lives from
		/// the constructor until Dispose, and the per-instance method-ID caches are resolved
		/// against it.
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

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("net/selvofen/mc/auth/AuthenticationHandler", typeof (IAuthenticationHandlerInvoker));
	
		public static new IAuthenticationHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthenticationHandler> (handle, transfer);
		}
	
		/// <summary>
		/// Validate runs before the base constructor takes the handle. A mismatched object fails
		/// with InvalidCastException, and the message names both the actual class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.auth.AuthenticationHandler"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed first and then cleared, so repeated disposal does not
		/// delete it twice. After that, the base releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IAuthenticationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched as a local reference, pinned as a global one, and then the
			// temporary local is deleted. Only the global reference outlives this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached, so every request returns the same wrapped
		/// callback.
		/// </summary>
		private static Delegate GetRefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java calls in with borrowed handles, so nothing is transferred. The string may come
		/// through as null. The managed result is converted to a new local reference, and that
		/// becomes the Java return value.
		/// </summary>
		private static IntPtr n_RefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Auth.IAuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.RefreshAuthenticationAsync (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// The string becomes a Java local reference owned by this method. It is deleted only after
		/// CallObjectMethod returns and the result has been wrapped. The returned promise takes
		/// ownership of its local reference through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshAuthenticationAsync (string? p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "refreshAuthenticationAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_refreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		private static Delegate cb_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		private static Delegate GetSignOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SignOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// This mirrors the refresh entry point: the arguments are borrowed, the token is marked
		/// non-null, and the returned promise goes back to Java as a new local reference.
		/// </summary>
		private static IntPtr n_SignOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Auth.IAuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.SignOutAsync (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// This follows the same sequence as RefreshAuthenticationAsync: cache the method ID,
		/// create the Java string, call, wrap the result, then delete the string. Only the Java
		/// method name differs.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise SignOutAsync (string? p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "signOutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_signOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
