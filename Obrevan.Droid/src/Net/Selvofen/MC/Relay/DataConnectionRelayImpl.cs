using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// Default implementation of <see cref="T:Net.Selvofen.MC.Relay.IDataConnectionRelay" />.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/relay/DataConnectionRelayImpl", DoNotGenerateAcw=true)]
	public class DataConnectionRelayImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Relay.IDataConnectionRelay {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/DataConnectionRelayImpl", typeof (DataConnectionRelayImpl));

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

		protected DataConnectionRelayImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DataConnectionRelayImpl']/constructor[@name='DataConnectionRelayImpl' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.relay.WebSocketFactory']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lnet/selvofen/mc/relay/WebSocketFactory;)V", "")]
		public unsafe DataConnectionRelayImpl (global::Net.Selvofen.MC.Relay.IWebSocketFactory webSocketFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lnet/selvofen/mc/relay/WebSocketFactory;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((webSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webSocketFactory).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (webSocketFactory);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DataConnectionRelayImpl']/method[@name='enableDebugLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("enableDebugLogging", "(Z)V", "")]
		public static unsafe void EnableDebugLogging (bool enable)
		{
			const string __id = "enableDebugLogging.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

#pragma warning disable 0169
		static Delegate cb_relayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning restore 0169

		static Delegate GetRelayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_relayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_relayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RelayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_relayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_RelayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticationInterceptor, IntPtr native_dataConnection, IntPtr native_url, IntPtr native_soTimeout, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Relay.DataConnectionRelayImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DataConnectionRelayImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor? authenticationInterceptor = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor> (native_authenticationInterceptor, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Nfc.IAsyncDataConnection? dataConnection = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Nfc.IAsyncDataConnection> (native_dataConnection, JniHandleOwnership.DoNotTransfer);
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? soTimeout = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_soTimeout, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1? progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RelayAsync (authenticationInterceptor, dataConnection, url, soTimeout, progress, cancellationToken));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DataConnectionRelayImpl']/method[@name='relayAsync' and count(parameter)=6 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor'] and parameter[2][@type='net.selvofen.mc.nfc.AsyncDataConnection'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.obrevan.mobile.utils.Action1'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("relayAsync", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;Lnet/selvofen/mc/nfc/AsyncDataConnection;Ljava/lang/String;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRelayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise? RelayAsync (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor? authenticationInterceptor, global::Net.Selvofen.MC.Nfc.IAsyncDataConnection? dataConnection, string? url, global::Java.Lang.Integer? soTimeout, global::Com.Obrevan.Mobile.Utils.IAction1? progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((authenticationInterceptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationInterceptor).Handle);
				__args [1] = new JniArgumentValue ((dataConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataConnection).Handle);
				__args [2] = new JniArgumentValue (native_url);
				__args [3] = new JniArgumentValue ((soTimeout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) soTimeout).Handle);
				__args [4] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [5] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("relayAsync.(Lnet/selvofen/mc/rest/HttpRequestInterceptor;Lnet/selvofen/mc/nfc/AsyncDataConnection;Ljava/lang/String;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (authenticationInterceptor);
				GC.KeepAlive (dataConnection);
				GC.KeepAlive (soTimeout);
				GC.KeepAlive (progress);
				GC.KeepAlive (cancellationToken);
			}
		}

#pragma warning disable 0169
		static Delegate cb_relayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning restore 0169

		static Delegate GetRelayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_relayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_relayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RelayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_relayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_RelayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticationInterceptor, IntPtr native_uid, IntPtr native_url, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Relay.DataConnectionRelayImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DataConnectionRelayImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor? authenticationInterceptor = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor> (native_authenticationInterceptor, JniHandleOwnership.DoNotTransfer);
			byte[]? uid = (byte[]?) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1? progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RelayRecoverableAsync (authenticationInterceptor, uid, url, progress, cancellationToken));
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DataConnectionRelayImpl']/method[@name='relayRecoverableAsync' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("relayRecoverableAsync", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;[BLjava/lang/String;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetRelayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Relay.NfcRelay? RelayRecoverableAsync (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor? authenticationInterceptor, byte[]? uid, string? url, global::Com.Obrevan.Mobile.Utils.IAction1? progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
		{
			IntPtr native_uid = JNIEnv.NewArray (uid);
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((authenticationInterceptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationInterceptor).Handle);
				__args [1] = new JniArgumentValue (native_uid);
				__args [2] = new JniArgumentValue (native_url);
				__args [3] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("relayRecoverableAsync.(Lnet/selvofen/mc/rest/HttpRequestInterceptor;[BLjava/lang/String;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (authenticationInterceptor);
				GC.KeepAlive (uid);
				GC.KeepAlive (progress);
				GC.KeepAlive (cancellationToken);
			}
		}

	}
}
