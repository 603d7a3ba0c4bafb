using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Relay {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AndroidWebSocketFactory']"
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/AndroidWebSocketFactory", DoNotGenerateAcw=true)]
	public class AndroidWebSocketFactory : global::Java.Lang.Object, global::Net.Selvofen.MC.Relay.IWebSocketFactory {
		static Delegate cb_create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_;
#pragma warning disable 0169
#pragma warning restore 0169
		static Delegate cb_withInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_;
#pragma warning disable 0169
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/AndroidWebSocketFactory", typeof (AndroidWebSocketFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AndroidWebSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AndroidWebSocketFactory']/constructor[@name='AndroidWebSocketFactory' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
		public unsafe AndroidWebSocketFactory (global::Javax.Net.Ssl.SSLContext sslContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljavax/net/ssl/SSLContext;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sslContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslContext).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (sslContext);
		}

		static Delegate GetCreate_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_Handler ()
		{
			if (cb_create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_ == null)
				cb_create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_);
			return cb_create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_;
		}

		static IntPtr n_Create_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_webSocketListener, IntPtr native_soTimeoutMs)
		{
			global::Net.Selvofen.MC.Relay.AndroidWebSocketFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AndroidWebSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.HttpRequest request = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Relay.IWebSocketListener webSocketListener = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IWebSocketListener> (native_webSocketListener, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer soTimeoutMs = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_soTimeoutMs, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Relay.IWebSocket __ret = __this.Create (request, webSocketListener, soTimeoutMs);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AndroidWebSocketFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.rest.HttpRequest'] and parameter[2][@type='net.selvofen.mc.relay.WebSocket.Listener'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("create", "(Lnet/selvofen/mc/rest/HttpRequest;Lnet/selvofen/mc/relay/WebSocket$Listener;Ljava/lang/Integer;)Lnet/selvofen/mc/relay/WebSocket;", "GetCreate_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Relay.IWebSocket Create (global::Net.Selvofen.MC.Rest.HttpRequest request, global::Net.Selvofen.MC.Relay.IWebSocketListener webSocketListener, global::Java.Lang.Integer soTimeoutMs)
		{
			const string __id = "create.(Lnet/selvofen/mc/rest/HttpRequest;Lnet/selvofen/mc/relay/WebSocket$Listener;Ljava/lang/Integer;)Lnet/selvofen/mc/relay/WebSocket;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((webSocketListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webSocketListener).Handle);
				__args [2] = new JniArgumentValue ((soTimeoutMs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) soTimeoutMs).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IWebSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (webSocketListener);
				GC.KeepAlive (soTimeoutMs);
			}
		}

		static Delegate GetWithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Handler ()
		{
			if (cb_withInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_ == null)
				cb_withInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_);
			return cb_withInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_;
		}

		static IntPtr n_WithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interceptor)
		{
			global::Net.Selvofen.MC.Relay.AndroidWebSocketFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AndroidWebSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor interceptor = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor> (native_interceptor, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Relay.IWebSocketFactory __ret = __this.WithInterceptor (interceptor);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AndroidWebSocketFactory']/method[@name='withInterceptor' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor']]"
		[Register ("withInterceptor", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;)Lnet/selvofen/mc/relay/WebSocketFactory;", "GetWithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Relay.IWebSocketFactory WithInterceptor (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor interceptor)
		{
			const string __id = "withInterceptor.(Lnet/selvofen/mc/rest/HttpRequestInterceptor;)Lnet/selvofen/mc/relay/WebSocketFactory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((interceptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interceptor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IWebSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (interceptor);
			}
		}

	}
}
