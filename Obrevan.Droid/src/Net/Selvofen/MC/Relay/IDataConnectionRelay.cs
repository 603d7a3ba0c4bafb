/*
 * Binds a Java relay interface. RelayAsync takes an HTTP request interceptor, an
 * IAsyncDataConnection, a string, a boxed Integer, an IAction1 callback and a cancellation token,
 * and returns an IPromise. RelayRecoverableAsync takes a byte array instead of a connection, drops
 * the Integer, and returns an NfcRelay.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// Java interface DataConnectionRelay, wrapped by the named invoker. RelayAsync's fourth
	/// parameter is java/lang/Integer, a boxed object rather than a primitive int.
	/// RelayRecoverableAsync's signature returns Lnet/selvofen/mc/relay/NfcRelay; directly, so
	/// despite its name the caller gets an NfcRelay object back from the call itself, not an
	/// IPromise. Both methods take an Action1 callback whose one-argument type is not fixed by the
	/// signature.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/DataConnectionRelay", "", "Net.Selvofen.MC.Relay.IDataConnectionRelayInvoker")]
	public interface IDataConnectionRelay : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='DataConnectionRelay']/method[@name='relayAsync' and count(parameter)=6 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor'] and parameter[2][@type='net.selvofen.mc.nfc.AsyncDataConnection'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.obrevan.mobile.utils.Action1'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("relayAsync", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;Lnet/selvofen/mc/nfc/AsyncDataConnection;Ljava/lang/String;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRelayAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Lnet_selvofen_mc_nfc_AsyncDataConnection_Ljava_lang_String_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Relay.IDataConnectionRelayInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RelayAsync (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor p0, global::Net.Selvofen.MC.Nfc.IAsyncDataConnection p1, string p2, global::Java.Lang.Integer p3, global::Com.Obrevan.Mobile.Utils.IAction1 p4, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='DataConnectionRelay']/method[@name='relayRecoverableAsync' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("relayRecoverableAsync", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;[BLjava/lang/String;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetRelayRecoverableAsync_Lnet_selvofen_mc_rest_HttpRequestInterceptor_arrayBLjava_lang_String_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Relay.IDataConnectionRelayInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Relay.NfcRelay RelayRecoverableAsync (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor p0, byte[] p1, string p2, global::Com.Obrevan.Mobile.Utils.IAction1 p3, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p4);
	}
}
