/*
 * Binds a Java interface whose single method takes an HttpRequest and returns an HttpRequest.
 * IAsyncHttpRequestExecutor.WithInterceptor accepts implementations of it, and the Invoker named
 * in Register wraps Java instances.
 */
using Android.Runtime;
using System;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/HttpRequestInterceptor", "", "Net.Selvofen.MC.Rest.IHttpRequestInterceptorInvoker")]
    public interface IHttpRequestInterceptor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("intercept", "(Lnet/selvofen/mc/rest/HttpRequest;)Lnet/selvofen/mc/rest/HttpRequest;", "GetIntercept_Lnet_selvofen_mc_rest_HttpRequest_Handler:Net.Selvofen.MC.Rest.IHttpRequestInterceptorInvoker, Obrevan.Droid")]
        HttpRequest Intercept(HttpRequest p0);
    }

}
