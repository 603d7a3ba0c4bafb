/*
 * Binds a Java connection interface with promise-based connect, close and transceive calls.
 * TransceiveAsync sends a byte array and takes a cancellation token.
 */
using Android.Runtime;

namespace Net.Selvofen.MC.Nfc
{
	/// <summary>
	/// Unlike IAsyncDataConnection, which has separate transmit and receive calls, this interface
	/// has one TransceiveAsync that takes bytes and returns an IPromise. CloseAsync takes no
	/// cancellation token, while ConnectAsync and TransceiveAsync do. No call order between the
	/// three members is enforced by the interface.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/nfc/AsyncClientServerDataConnection", "", "Net.Selvofen.MC.Nfc.IAsyncClientServerDataConnectionInvoker")]
	public interface IAsyncClientServerDataConnection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncClientServerDataConnection']/method[@name='closeAsync' and count(parameter)=0]"
		[Register ("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler:Net.Selvofen.MC.Nfc.IAsyncClientServerDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncClientServerDataConnection']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Nfc.IAsyncClientServerDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.nfc']/interface[@name='AsyncClientServerDataConnection']/method[@name='transceiveAsync' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("transceiveAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Nfc.IAsyncClientServerDataConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise TransceiveAsync (byte[] p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);
	}
}
