using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Auth
{
  [Register ("com/obrevan/mobile/auth/TokenRefreshHandler", "", "Com.Obrevan.Mobile.Auth.ITokenRefreshHandlerInvoker")]
  public interface ITokenRefreshHandler : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
  {
    /// <summary>
		/// <para>Hands a new authentication token to the Obrevan servicesto ensure Obrevan Mobile Lock API can communicate with Obrevan servers. </para>
		/// </summary>
		/// <returns>
		/// <para>Returns a promiseallowing asynchronous error handling. </para>
		/// </returns>
		/// <param name="token">An authentication token which is sent with each request to Obrevan B2B API. JWT is the recommended format for this authentication token. </param>
		/// <param name="cancellationToken">An optional CancellationToken which may be used to cancel a running authentication process. If not provided, there is no way to cancel the authentication process. </param>
		/// <java-name>refreshAuthenticationAsync</java-name> 
    [Register("refreshAuthenticationAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Auth.ITokenRefreshHandlerInvoker, Obrevan.Droid")]
    global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshAuthenticationAsync (string token, 
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken);

    /// <summary>
		/// <para>Notifies that refreshing the authentication has failed. </para>
		/// </summary>
		/// <java-name>onRefreshFailed</java-name> 
    [Register ("onRefreshFailed", "(Ljava/lang/String;)V", "GetOnRefreshFailed_Ljava_lang_String_Handler:Com.Obrevan.Mobile.Auth.ITokenRefreshHandlerInvoker, Obrevan.Droid")]
    
    void OnRefreshFailed(string aString);
  }
}
