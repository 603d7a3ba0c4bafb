using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Relay {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']"
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/AsyncWebSocketAdapter", DoNotGenerateAcw=true)]
	public class AsyncWebSocketAdapter : global::Java.Lang.Object, global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection {
		static Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
#pragma warning restore 0169
		static Delegate cb_disconnectAsync;
#pragma warning disable 0169
#pragma warning restore 0169
		static Delegate cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
#pragma warning restore 0169
		static Delegate cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/AsyncWebSocketAdapter", typeof (AsyncWebSocketAdapter));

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

		protected AsyncWebSocketAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ConnectAsync (cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "connectAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cancellationToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']/method[@name='create' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.relay.WebSocketFactory'] and parameter[2][@type='net.selvofen.mc.rest.HttpRequest'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("create", "(Lnet/selvofen/mc/relay/WebSocketFactory;Lnet/selvofen/mc/rest/HttpRequest;Ljava/lang/Integer;)Lnet/selvofen/mc/relay/AsyncWebSocketAdapter;", "")]
		public unsafe static global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter Create (global::Net.Selvofen.MC.Relay.IWebSocketFactory f, global::Net.Selvofen.MC.Rest.HttpRequest request, global::Java.Lang.Integer soTimeoutMs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue ((soTimeoutMs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) soTimeoutMs).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lnet/selvofen/mc/relay/WebSocketFactory;Lnet/selvofen/mc/rest/HttpRequest;Ljava/lang/Integer;)Lnet/selvofen/mc/relay/AsyncWebSocketAdapter;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f);
				GC.KeepAlive (request);
				GC.KeepAlive (soTimeoutMs);
			}
		}

		static Delegate GetDisconnectAsyncHandler ()
		{
			if (cb_disconnectAsync == null)
				cb_disconnectAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisconnectAsync);
			return cb_disconnectAsync;
		}

		static IntPtr n_DisconnectAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.DisconnectAsync ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']/method[@name='disconnectAsync' and count(parameter)=0]"
		[Register ("disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDisconnectAsyncHandler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ()
		{
			const string __id = "disconnectAsync.()Lcom/obrevan/mobile/concurrent/Promise;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ReceiveAsync (cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']/method[@name='receiveAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReceiveAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "receiveAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cancellationToken);
			}
		}

		static Delegate GetTransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_TransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.TransmitAsync (data, cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='AsyncWebSocketAdapter']/method[@name='transmitAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("transmitAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (string data, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "transmitAsync.(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (cancellationToken);
			}
		}

	}
}
