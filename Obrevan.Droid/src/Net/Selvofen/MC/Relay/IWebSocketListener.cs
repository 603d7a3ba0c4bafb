/*
 * Binds the Java callback interface nested in WebSocket that an IWebSocket reports to: connect,
 * disconnect with an int and a string, error with a ValidityError, and incoming string messages.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// The $ in net/selvofen/mc/relay/WebSocket$Listener is the JNI form of a nested Java type,
	/// which is bound under the flat name IWebSocketListener. OnDisconnect's (ILjava/lang/String;)V
	/// signature passes a primitive int and a string. Each callback returns void, so a handler
	/// cannot send a value back to the socket through its return.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/WebSocket$Listener", "", "Net.Selvofen.MC.Relay.IWebSocketListenerInvoker")]
	public interface IWebSocketListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket.Listener']/method[@name='onConnect' and count(parameter)=0]"
		[Register ("onConnect", "()V", "GetOnConnectHandler:Net.Selvofen.MC.Relay.IWebSocketListenerInvoker, Obrevan.Droid")]
		void OnConnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket.Listener']/method[@name='onDisconnect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDisconnect", "(ILjava/lang/String;)V", "GetOnDisconnect_ILjava_lang_String_Handler:Net.Selvofen.MC.Relay.IWebSocketListenerInvoker, Obrevan.Droid")]
		void OnDisconnect (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket.Listener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.model.ValidityError']]"
		[Register ("onError", "(Lnet/selvofen/mc/model/ValidityError;)V", "GetOnError_Lnet_selvofen_mc_model_ValidityError_Handler:Net.Selvofen.MC.Relay.IWebSocketListenerInvoker, Obrevan.Droid")]
		void OnError (global::Net.Selvofen.MC.Model.ValidityError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocket.Listener']/method[@name='onMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMessage", "(Ljava/lang/String;)V", "GetOnMessage_Ljava_lang_String_Handler:Net.Selvofen.MC.Relay.IWebSocketListenerInvoker, Obrevan.Droid")]
		void OnMessage (string p0);
	}
}
