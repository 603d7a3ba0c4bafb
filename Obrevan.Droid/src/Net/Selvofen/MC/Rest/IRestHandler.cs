/*
 * Binds a Java interface with one method. It takes an asynchronous executor, a string, an
 * HttpMethod, a payload object, a java.lang.reflect.Type and a Java cancellation token, and
 * returns a Java Promise.
 */
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using System;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/RestHandler", "", "Net.Selvofen.MC.Rest.IRestHandlerInvoker")]
    public interface IRestHandler : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("executeRequest", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Rest.IRestHandlerInvoker, Obrevan.Droid")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "TIn", "TOut" })]
        IPromise ExecuteRequest(IAsyncHttpRequestExecutor p0, string p1, HttpRequest.HttpMethod p2, Java.Lang.Object p3, Java.Lang.Reflect.IType p4, Com.Obrevan.Mobile.Concurrent.ICancellationToken p5);
    }
    

}
