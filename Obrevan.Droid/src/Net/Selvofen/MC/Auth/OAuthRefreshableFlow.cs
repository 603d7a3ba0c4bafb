/*
 * Binds a concrete Java class that runs a refresh-token flow. It is built around an HTTP request
 * executor and can be linked to an Authenticatable. Unlike the interface wrappers, it holds no
 * per-instance class reference, because every call is dispatched through a static peer-member
 * table keyed by the Java method's name and signature. Both methods are virtual and registered
 * with connector names. A managed subclass can override them, and Java then reaches the override
 * through the matching Get…Handler delegate and n_ method. Construction creates the Java object in
 * two phases, so the handle is assigned before the Java constructor runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Auth {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/auth/OAuthRefreshableFlow", DoNotGenerateAcw=true)]
	public class OAuthRefreshableFlow : global::Java.Lang.Object {
		/// <summary>
		/// This hides the inherited member and returns the static Java class of this binding. It is
		/// the same for every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The threshold class is the static class reference, not the object's runtime class.
			// This differs from the invokers, which report a per-instance class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("net/selvofen/mc/auth/OAuthRefreshableFlow", typeof (OAuthRefreshableFlow));

		/// <summary>
		/// This constructor wraps an existing Java object without creating one. The transfer mode
		/// decides whether the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected OAuthRefreshableFlow (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static Delegate cb_authenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute below names this method as the connector. The delegate it returns
		/// is cached on first use, so Java can reach a managed override of AuthenticateAsync.
		/// </summary>
		static Delegate GetAuthenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_authenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_authenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_authenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// All five Java arguments are borrowed, so they are read with DoNotTransfer. Any of the
		/// four strings may arrive as null. The managed result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AuthenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bearerToken, IntPtr native_refreshToken, IntPtr native_clientId, IntPtr native_tokenEndpoint, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Auth.OAuthRefreshableFlow __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.OAuthRefreshableFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bearerToken = JNIEnv.GetString (native_bearerToken, JniHandleOwnership.DoNotTransfer);
			string? refreshToken = JNIEnv.GetString (native_refreshToken, JniHandleOwnership.DoNotTransfer);
			string? clientId = JNIEnv.GetString (native_clientId, JniHandleOwnership.DoNotTransfer);
			string? tokenEndpoint = JNIEnv.GetString (native_tokenEndpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.AuthenticateAsync (bearerToken, refreshToken, clientId, tokenEndpoint, cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("authenticateAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAuthenticateAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise AuthenticateAsync (string? bearerToken, string? refreshToken, string? clientId, string? tokenEndpoint, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// The key joins the Java method name and its JNI signature with a dot. The member
			// table uses it to find and cache the method ID.
			const string __id = "authenticateAsync.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Four Java string local references are created before the try block. The finally
			// block then always deletes each of them, even when the Java call throws.
			IntPtr native_bearerToken = JNIEnv.NewString (bearerToken);
			IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
			IntPtr native_clientId = JNIEnv.NewString (clientId);
			IntPtr native_tokenEndpoint = JNIEnv.NewString (tokenEndpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_bearerToken);
				__args [1] = new JniArgumentValue (native_refreshToken);
				__args [2] = new JniArgumentValue (native_clientId);
				__args [3] = new JniArgumentValue (native_tokenEndpoint);
				__args [4] = new JniArgumentValue (cancellationToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Virtual invocation through the member table dispatches on the object's runtime
				// type. When an override in a subclass calls the base method, this reaches the
				// Java implementation instead of calling back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The promise takes over the returned local reference, and a null result is not
				// checked.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_bearerToken);
				JNIEnv.DeleteLocalRef (native_refreshToken);
				JNIEnv.DeleteLocalRef (native_clientId);
				JNIEnv.DeleteLocalRef (native_tokenEndpoint);
				// This keeps the token's managed wrapper reachable until the Java call has
				// finished with its handle.
				GC.KeepAlive (cancellationToken);
			}
		}

		static Delegate cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
#pragma warning disable 0169
		static Delegate GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler ()
		{
			if (cb_link_Lnet_selvofen_mc_auth_Authenticatable_ == null)
				cb_link_Lnet_selvofen_mc_auth_Authenticatable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Link_Lnet_selvofen_mc_auth_Authenticatable_);
			return cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
		}

		/// <summary>
		/// Java passes the Authenticatable as a borrowed handle. It may be null, and it reaches
		/// Link as null in that case.
		/// </summary>
		static void n_Link_Lnet_selvofen_mc_auth_Authenticatable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inner)
		{
			global::Net.Selvofen.MC.Auth.OAuthRefreshableFlow __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.OAuthRefreshableFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.IAuthenticatable? inner = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticatable> (native_inner, JniHandleOwnership.DoNotTransfer);
			__this.Link (inner);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("link", "(Lnet/selvofen/mc/auth/Authenticatable;)V", "GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler")]
		public virtual unsafe void Link (global::Net.Selvofen.MC.Auth.IAuthenticatable inner)
		{
			const string __id = "link.(Lnet/selvofen/mc/auth/Authenticatable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inner == null ? IntPtr.Zero : ((global::Java.Lang.Object) inner).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (inner);
		}

		[global::Android.Runtime.Register (".ctor", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)V", "")]
		public unsafe OAuthRefreshableFlow (global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor restExecutor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object was created first and this managed
			// peer is being built for it. In that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (restExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) restExecutor).Handle);
			// StartCreateInstance receives GetType(), so a managed subclass gets an instance of
			// its own registered Java class. The handle is set before FinishCreateInstance runs
			// the Java constructor, which means calls made during that constructor can find this
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)V", this, __args);
			GC.KeepAlive (restExecutor);
		}
	}
}
