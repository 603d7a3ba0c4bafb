/*
 * Binds the Java asynchronous HTTP executor interface to .NET. The third Register argument names
 * the Invoker type that wraps Java objects implementing it.
 */
using Android.Runtime;
using System;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/AsyncHttpRequestExecutor", "", "Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutorInvoker")]
    public interface IAsyncHttpRequestExecutor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Per its JNI signature, this takes an HttpRequest and a Java-side CancellationToken and
        /// returns a Java Promise, not a .NET Task.
        /// </summary>
        [Register("executeRequestAsync", "(Lnet/selvofen/mc/rest/HttpRequest;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequestAsync_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutorInvoker, Obrevan.Droid")]
        Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequestAsync(HttpRequest p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

        /// <summary>
        /// Returns the same executor interface type, so calls can be chained.
        /// </summary>
        [Register("withInterceptor", "(Lnet/selvofen/mc/rest/HttpRequestInterceptor;)Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;", "GetWithInterceptor_Lnet_selvofen_mc_rest_HttpRequestInterceptor_Handler:Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutorInvoker, Obrevan.Droid")]
        IAsyncHttpRequestExecutor WithInterceptor(IHttpRequestInterceptor p0);
    }

}
