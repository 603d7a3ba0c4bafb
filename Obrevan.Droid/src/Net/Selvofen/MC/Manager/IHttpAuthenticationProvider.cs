using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='HttpAuthenticationProvider']"
	[Register ("net/selvofen/mc/manager/HttpAuthenticationProvider", "", "Net.Selvofen.MC.Manager.IHttpAuthenticationProviderInvoker")]
	public partial interface IHttpAuthenticationProvider : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='HttpAuthenticationProvider']/method[@name='applyAuthenticationWithRefresh' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.rest.AsyncHttpRequestExecutor'] and parameter[2][@type='java.lang.String']]"
		[Register ("applyAuthenticationWithRefresh", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;)Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;", "GetApplyAuthenticationWithRefresh_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IHttpAuthenticationProviderInvoker, Obrevan.Droid")]
		Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor ApplyAuthenticationWithRefresh (Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='HttpAuthenticationProvider']/method[@name='getAuthenticationInterceptor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAuthenticationInterceptor", "(Ljava/lang/String;)Lnet/selvofen/mc/rest/HttpRequestInterceptor;", "GetGetAuthenticationInterceptor_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IHttpAuthenticationProviderInvoker, Obrevan.Droid")]
		Net.Selvofen.MC.Rest.IHttpRequestInterceptor GetAuthenticationInterceptor (string p0);

	}
}
