/*
 * Binds a Java WebSocket interface with void connect, disconnect and send-string calls; results
 * and incoming messages come back through IWebSocketListener.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// Every method here has a signature ending in V, so none returns a result. Connection state,
	/// errors and received text arrive through the listener passed to IWebSocketFactory.Create.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/WebSocket", "", "Net.Selvofen.MC.Relay.IWebSocketInvoker")]
	public interface IWebSocket : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler:Net.Selvofen.MC.Relay.IWebSocketInvoker, Obrevan.Droid")]
		void Connect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Net.Selvofen.MC.Relay.IWebSocketInvoker, Obrevan.Droid")]
		void Disconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler:Net.Selvofen.MC.Relay.IWebSocketInvoker, Obrevan.Droid")]
		void Send (string p0);
	}
}
