/*
 * Binds a Java data-connection interface with four promise-returning calls: connect, close,
 * receive, and transmit of a byte array. Transmit and receive are separate calls, and every member
 * except CloseAsync takes an ICancellationToken.
 */
using Android.Runtime;

namespace Net.Selvofen.MC.Nfc
{
	/// <summary>
	/// The Java interface AsyncDataConnection is exposed here and wrapped by the named invoker. It
	/// is also the parameter type of IDataConnectionRelay.RelayAsync, which receives an
	/// implementation of it. ReceiveAsync takes only a token, so the received data can only come
	/// back through the IPromise it returns. TransmitAsync's JNI signature starts with [B, a Java
	/// byte array.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/nfc/AsyncDataConnection", "", "Net.Selvofen.MC.Nfc.IAsyncDataConnectionInvoker")]
	public interface IAsyncDataConnection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncDataConnection']/method[@name='closeAsync' and count(parameter)=0]"
		[Register ("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler:Net.Selvofen.MC.Nfc.IAsyncDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncDataConnection']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Nfc.IAsyncDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncDataConnection']/method[@name='receiveAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Nfc.IAsyncDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ReceiveAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncDataConnection']/method[@name='transmitAsync' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("transmitAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Nfc.IAsyncDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (byte[] p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);
	}
}
