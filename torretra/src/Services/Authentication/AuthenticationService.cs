/*
 * Sends account requests to the backend: login, logout, requests for a password token, password
 * reset with a token, and password change. Each method builds a RequestMessage from a URL supplied
 * by the URL service. For POSTs it also adds a JSON body serialized by the parser, then passes the
 * message to the shared HTTP client. A null cancel token becomes CancellationToken.None. Only
 * LogoutAsync looks at the response; the other methods discard it and return once the send
 * completes.
 */
using torretra.Data.JsonModels.Request;
using torretra.Framework.Http;
using torretra.Framework.Json;
using torretra.Services.Url;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace torretra.Services.Authentication
{
    public class AuthenticationService : IAuthenticationService
    {
        private readonly IHttpClient _HttpClient;
        private readonly IJsonParser _JsonParser;
        private readonly IUrlService _UrlService;

        public AuthenticationService(IHttpClient HttpClient, IJsonParser JsonParser, IUrlService UrlService)
        {
            _HttpClient = HttpClient;
            _JsonParser = JsonParser;
            _UrlService = UrlService;
        }

        public async Task LoginAsync(string Username, string Password, CancellationToken? CancelToken = null)
        {
            // Clearing runs before the request is sent, so it happens even when the login then
            // fails or is cancelled.
            _HttpClient.DeleteCurrentCookie();

            // A null username or password is sent as an empty string, so the serialized body
            // always carries both fields as strings.
            await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Post,
                                    _UrlService.LoginUrl(),
                                    _JsonParser.SerializeObject(new JmRequestLogin { Username = Username == null ? "" : Username, Password = Password == null ? "" : Password })),
                CancelToken ?? CancellationToken.None);
        }

        public async Task<bool> LogoutAsync(CancellationToken? CancelToken = null)
        {
            var result = await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Delete, _UrlService.LogoutUrl()),
                CancelToken ?? CancellationToken.None);

            // The cookie is cleared only after a successful status. On failure it stays, and the
            // same flag is returned to the caller.
            if (result._IsSuccessStatusCode)
            {
                _HttpClient.DeleteCurrentCookie();
            }

            return result._IsSuccessStatusCode;
        }

        public async Task RequestNewPwTokenAsync(string Email, CancellationToken? CancelToken = null)
        {
            // Email is serialized as given; unlike LoginAsync, no null is replaced here.
            await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Post,
                                    _UrlService.RequestCreatePasswordToken(),
                                    _JsonParser.SerializeObject(new JmRequestPwTokenWithEmail { Email = Email })),
                CancelToken ?? CancellationToken.None);
        }

        public async Task RequestPwChangeWithTokenAsync(string Email, string Token, string NewPassword, string NewPasswordRepeated, CancellationToken? CancelToken = null)
        {
            await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Post,
                                    _UrlService.RequestPasswordChangeWithToken(),
                                    _JsonParser.SerializeObject(new JmRequestPwChangeWithToken
                                    {
                                        Email = Email,
                                        Token = Token,
                                        NewPassword = NewPassword,
                                        NewPasswordRepeated = NewPasswordRepeated
                                    })),
                CancelToken ?? CancellationToken.None);
        }

        /// <summary>
        /// The caller builds the whole request model, which is serialized unchanged as the POST
        /// body.
        /// </summary>
        public async Task ChangePasswordAsync(JmRequestPwChange RequestPwChange, CancellationToken? CancelToken = null)
        {
            await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Post,
                                    _UrlService.ChangePasswordUrl(),
                                    _JsonParser.SerializeObject(RequestPwChange)),
                CancelToken ?? CancellationToken.None);
        }
    }
}
