/*
 * Binds a Java WebSocket connection interface built on promises: connect, disconnect, receive and
 * transmit. Messages are strings in both directions.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// Java interface AsyncWebSocketConnection is exposed here and wrapped by the named invoker.
	/// TransmitAsync's signature takes java/lang/String, not bytes, so messages on this connection
	/// are text. DisconnectAsync takes no cancellation token, while ConnectAsync, ReceiveAsync and
	/// TransmitAsync each take one. Every member returns an untyped IPromise, so the signature does
	/// not fix what a completed receive yields. IWebSocket is the separate interface with void
	/// calls that pairs with a listener for callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/AsyncWebSocketConnection", "", "Net.Selvofen.MC.Relay.IAsyncWebSocketConnectionInvoker")]
	public interface IAsyncWebSocketConnection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='AsyncWebSocketConnection']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Relay.IAsyncWebSocketConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='AsyncWebSocketConnection']/method[@name='disconnectAsync' and count(parameter)=0]"
		[Register ("disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDisconnectAsyncHandler:Net.Selvofen.MC.Relay.IAsyncWebSocketConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='AsyncWebSocketConnection']/method[@name='receiveAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Relay.IAsyncWebSocketConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ReceiveAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='AsyncWebSocketConnection']/method[@name='transmitAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("transmitAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Relay.IAsyncWebSocketConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);
	}
}
