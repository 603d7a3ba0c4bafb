/*
 * Implements the Java token refresh callback on top of a managed handler.
 * RefreshAuthenticationAsync returns a Java promise at once. It then runs the handler's
 * ObtainNewAccessTokenAsync for the parsed user GUID asynchronously and settles the promise from
 * the completion callback with the new token or an error. Cancellation of the Java token is
 * forwarded to a .NET CancellationTokenSource.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Com.Obrevan.Mobile.Auth;
using Com.Obrevan.Mobile.Concurrent;
using Javax.Security;
using CancellationTokenSource = System.Threading.CancellationTokenSource;

namespace Obrevan.Droid
{
    public class TkTokenRefreshHandler : Java.Lang.Object, Com.Obrevan.Mobile.Auth.ITokenRefreshHandler
    {
        private readonly global::Obrevan.ITokenRefreshHandler _handler;

        public TkTokenRefreshHandler(global::Obrevan.ITokenRefreshHandler Handler)
        {
            _handler = Handler;
        }

        public void OnRefreshFailed(string UserId)
        {
        }

        public IPromise RefreshAuthenticationAsync(string UserId, ICancellationToken Token)
        {
            var promiseSource = new PromiseSource();
            var cts = new CancellationTokenSource();
            Token.Register(new TkAction(() => { cts.Cancel(); }));

            Func<string, CancellationToken, Task<string>> handler = async (UserId1, Token1) =>
                await _handler.ObtainNewAccessTokenAsync(Guid.Parse(UserId1), Token1);

            // The promise source travels as the async state and is read back in the completion
            // callback.
            handler.BeginInvoke(UserId,
                cts.Token, async Ar =>
                {
                    var innerPromiseSource = (PromiseSource) Ar.AsyncState;
                    // A TokenRefreshFailedException maps to the library's token refresh error
                    // code; any other exception becomes a plain Java exception that carries only
                    // the message.
                    try
                    {
                        var accessToken = await handler.EndInvoke(Ar);
                        innerPromiseSource.SetResult(accessToken);
                    }
                    catch (global::Obrevan.TokenRefreshFailedException)
                    {
                        innerPromiseSource.SetException(
                            new Com.Obrevan.Mobile.Error.TkException(AuthenticationHandlerErrorCodes.TokenRefreshFailed));
                    }
                    catch (Exception e)
                    {
                        innerPromiseSource.SetException(new Java.Lang.Exception(e.Message));
                    }
                }, promiseSource);

            return promiseSource.Promise;
        }
    }
}
