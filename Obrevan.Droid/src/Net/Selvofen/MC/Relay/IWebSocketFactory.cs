/*
 * Binds a Java factory that makes IWebSocket objects from an HttpRequest, a listener and an
 * Integer. It can also return a factory configured with a request interceptor.
 */
using Android.Runtime;

namespace Net.Selvofen.MC.Relay
{
	/// <summary>
	/// Create's JNI signature names the listener as WebSocket$Listener, the Java nested type bound
	/// as IWebSocketListener, and its third parameter is a boxed java/lang/Integer. WithInterceptor
	/// returns another IWebSocketFactory, so the two calls chain, as in
	/// factory.WithInterceptor(i).Create(request, listener, n). Whether that returned factory is a
	/// new object is not fixed by this interface.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/relay/WebSocketFactory", "", "Net.Selvofen.MC.Relay.IWebSocketFactoryInvoker")]
	public interface IWebSocketFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocketFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.rest.HttpRequest'] and parameter[2][@type='net.selvofen.mc.relay.WebSocket.Listener'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("create", "(Lnet/selvofen/mc/rest/HttpRequest;Lnet/selvofen/mc/relay/WebSocket$Listener;Ljava/lang/Integer;)Lnet/selvofen/mc/relay/WebSocket;", "GetCreate_Lnet_selvofen_mc_rest_HttpRequest_Lnet_selvofen_mc_relay_WebSocket_Listener_Ljava_lang_Integer_Handler:Net.Selvofen.MC.Relay.IWebSocketFactoryInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Relay.IWebSocket Create (global::Net.Selvofen.MC.Rest.HttpRequest p0, global::Net.Selvofen.MC.Relay.IWebSocketListener p1, global::Java.Lang.Integer p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/interface[@name='WebSocketFactory']/method[@name='withInterceptor' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.rest.HttpRequestInterceptor']]"
		[Register ("withInterceptor", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;)Lnet/selvofen/mc/relay/WebSocketFactory;", "GetWithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Handler:Net.Selvofen.MC.Relay.IWebSocketFactoryInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Relay.IWebSocketFactory WithInterceptor (global::Net.Selvofen.MC.Rest.IHttpRequestInterceptor p0);
	}
}
