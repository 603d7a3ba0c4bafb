/*
 * Exposes the Java class JSONRestHandler to managed code as a peer object that implements
 * IRestHandler, with each call crossing the JNI boundary in one of two directions. Managed callers
 * of ExecuteRequest turn their arguments into JNI handles and invoke the Java method through the
 * static _members table. When Java calls executeRequest on a managed subclass, the handler
 * delegate named in the Register attribute sends the call through n_ExecuteRequest back into the
 * virtual ExecuteRequest. Both directions share that one _members lookup, which caches the Java
 * class and its method IDs, and the result comes back as an IPromise wrapper.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest
{
	/// <summary>
	/// DoNotGenerateAcw=true binds an existing Java class instead of producing a new Java wrapper
	/// class for it. The registered name must match the Java class path exactly, or the class
	/// lookup fails at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/JSONRestHandler", DoNotGenerateAcw=true)]
	public class JSONRestHandler : global::Java.Lang.Object, global::Net.Selvofen.MC.Rest.IRestHandler
	{
		/// <summary>
		/// Caches the JNI class reference and method IDs under the Java class name. Every property
		/// and call below resolves through it, so this string must stay identical to the one in the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/JSONRestHandler", typeof (JSONRestHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, for internal code that needs the class object itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an instance of exactly this type
		/// from a managed subclass when it decides how a virtual call is dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the incoming reference or leaves it with the caller.
		/// </summary>
		protected JSONRestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JSONRestHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer was already bound to a Java object, as happens when
			// Java constructs a managed subclass, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass gets its own Java class
				// instantiated. SetHandle must run before FinishCreateInstance so that the
				// constructor call is made on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of executeRequest; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third argument of the Register attribute on
		/// ExecuteRequest. It builds the wrapper delegate once and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_restExecutor, IntPtr native_uri, IntPtr native_method, IntPtr native_requestBody, IntPtr native_responseType, IntPtr native_cancellationToken)
		{
			// Incoming handles are wrapped with DoNotTransfer because Java still owns those
			// references for the duration of the call.
			global::Net.Selvofen.MC.Rest.JSONRestHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.JSONRestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor __restExecutor = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor> (native_restExecutor, JniHandleOwnership.DoNotTransfer);
			string __uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod __method = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod> (native_method, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __requestBody = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_requestBody, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType __responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_responseType, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken __cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the returned promise, which
			// Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteRequest (__restExecutor, __uri, __method, __requestBody, __responseType, __cancellationToken));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is generic in TIn and TOut. The managed signature erases these to
		/// Java.Lang.Object and IType, so responseType carries the type the result should have.
		/// </summary>
		[Register ("executeRequest", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "TIn", "TOut" })]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequest (global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor restExecutor, string uri, global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod method, global::Java.Lang.Object requestBody, global::Java.Lang.Reflect.IType responseType, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// The method name together with its JNI signature is the key used to look up and cache
			// the Java method ID.
			const string __id = "executeRequest.(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// uri and requestBody are converted into new local references owned by this call, so
			// the finally block deletes them. The other arguments only lend their existing
			// handles.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_requestBody = JNIEnv.ToLocalJniHandle (requestBody);
			try {
				// The six slots follow the Java parameter order. A null argument is passed as
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((restExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) restExecutor).Handle);
				__args [1] = new JniArgumentValue (native_uri);
				__args [2] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [3] = new JniArgumentValue (native_requestBody);
				__args [4] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				__args [5] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Invoked virtually, so an override in a Java subclass runs instead of the base
				// implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_requestBody);
				// KeepAlive keeps each managed wrapper reachable until the Java call has returned,
				// so its handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (restExecutor);
				global::System.GC.KeepAlive (method);
				global::System.GC.KeepAlive (requestBody);
				global::System.GC.KeepAlive (responseType);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

	}
}
