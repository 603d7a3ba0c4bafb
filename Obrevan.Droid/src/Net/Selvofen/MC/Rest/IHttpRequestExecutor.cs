/*
 * Binds the Java synchronous HTTP executor interface, whose one method returns an HttpResponse
 * directly instead of a Promise.
 */
using Android.Runtime;
using System;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/HttpRequestExecutor", "", "Net.Selvofen.MC.Rest.IHttpRequestExecutorInvoker")]
    public interface IHttpRequestExecutor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The token is the bound Java CancellationToken, not System.Threading.CancellationToken.
        /// </summary>
        [Register("executeRequest", "(Lnet/selvofen/mc/rest/HttpRequest;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/rest/HttpResponse;", "GetExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Rest.IHttpRequestExecutorInvoker, Obrevan.Droid")]
        HttpResponse ExecuteRequest(HttpRequest p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);
    }
}
