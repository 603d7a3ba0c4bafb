/*
 * Wraps another IHttpClient and guards untyped sends. With no connectivity, nothing is sent.
 * Transport exceptions become a synthetic failed response. Real responses have localized
 * InfoMessages set on them according to their status code. A 401 also clears the cookie and,
 * unless the login page is already showing, resets the shell and routes to login.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Json.Models;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;

namespace torretra.Framework.Http
{
    public class HttpDecoratorStatusCode : IHttpClient
    {
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        private readonly IHttpClient _InnerHttp;
        private readonly ILocalizationService _LocalizationService;
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;

        public HttpDecoratorStatusCode(ILocalizationService LocalizationService, IHttpClient InnerHttp,
            IHelperService HelperService, ISettingsService SettingsService, INavigationService NavigationService,
            IEssentialsService EssentialsService)
        {
            _LocalizationService = LocalizationService;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _NavigationService = NavigationService;
            _EssentialsService = EssentialsService;

            _InnerHttp = InnerHttp;
        }

        public Task<GenericResponseMessage<T>> SendAsync<T>(RequestMessage Request, CancellationToken CancellationToken)
            where T : new()
        {
            // Forwards straight to the inner client, so the connectivity and status checks here
            // apply only to calls that reach the untyped overload.
            return _InnerHttp.SendAsync<T>(Request, CancellationToken);
        }

        public async Task<IResponseMessage> SendAsync(RequestMessage Request, CancellationToken CancellationToken)
        {
            // Offline requests are never sent. The caller gets an unsuccessful NoContent response
            // carrying a warning rather than an exception.
            if (!_EssentialsService.CheckForConnectivity())
                return MakeResponse(new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.ExceptionNoInternet, InfoType.Warning));

            IResponseMessage newResponse;
            try
            {
                // CheckStatusCode changes this same response object in place before it is
                // returned.
                newResponse = await _InnerHttp.SendAsync(Request, CancellationToken);
            }
            catch (Exception) when (!CancellationToken.IsCancellationRequested)
            {
                // An empty ProviderUrl also resets the outer shell before the failure response is
                // returned.
                if (_SettingsService.ProviderUrl == string.Empty)
                    _HelperService.SetOuterShellAsMainPage();

                return MakeResponse(new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.ExceptionGeneralNetworkFailure, InfoType.Danger));
            }

            await CheckStatusCode(newResponse);
            return newResponse;
        }

        public void DeleteCurrentCookie()
        {
            _InnerHttp.DeleteCurrentCookie();
        }

        private static IResponseMessage MakeResponse(InfoMessage Message)
        {
            // Synthetic failures have an empty body and null headers, so ErrorMessage is the only
            // thing that distinguishes them.
            return new ResponseMessage(false, HttpStatusCode.NoContent, "", null)
            {
                ErrorMessage = Message
            };
        }

        private async Task CheckStatusCode(IResponseMessage Response)
        {
            // For 3xx codes (300 up to 399) the raw response body is shown as the message text.
            if (Response.StatusCode >= HttpStatusCode.MultipleChoices &&
                Response.StatusCode < HttpStatusCode.BadRequest)
                Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention, Response.Content,
                    InfoType.Danger);

            // 4xx range. Only 400, 401 and 412 get a message; a 404, for example, comes back with
            // no ErrorMessage set.
            if (Response.StatusCode >= HttpStatusCode.BadRequest && Response.StatusCode < HttpStatusCode.InternalServerError)
            {
                if (Response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A parsed 400 sets ValidateMessage and RawValidation, not ErrorMessage. The
                    // messages are joined with single spaces, so errors "A" and "B" become "A B".
                    // An unparsable body gives the general error instead.
                    var validationErrors = _HelperService.DeserializeValidationErrorToList(Response.Content);
                    if (validationErrors == null)
                    {
                        Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                            _LocalizationService.GlobalGeneralError, InfoType.Danger);
                    }
                    else
                    {
                        Response.RawValidation = validationErrors;
                        Response.ValidateMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                            string.Join(" ", validationErrors.Select(Error => Error.Message)),
                            InfoType.Danger);
                    }
                }

                if (Response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // The cookie is cleared on every 401, whether or not navigation follows.
                    DeleteCurrentCookie();
                    if (_SettingsService.ProviderUrl == string.Empty)
                        _HelperService.SetOuterShellAsMainPage();

                    // Away from the login page, the app navigates to the login route (the flag
                    // renders as "HistoryBack=False") and returns with no ErrorMessage. On the
                    // login page itself, the server's localized text, or ExceptionUnauthorized, is
                    // shown instead.
                    if (_NavigationService.GetCurrentPageName() != "LoginPage")
                    {
                        _HelperService.SetOuterShellAsMainPage();
                        await _NavigationService.GoTo($"//login?HistoryBack={false}", false);
                        return;
                    }

                    var localizedException = _HelperService.DeserializeObject<LocalizedException>(Response.Content);

                    Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                        localizedException == null ? _LocalizationService.ExceptionUnauthorized : localizedException.LocalizedMessage,
                        InfoType.Danger);
                }

                // 412 is reported as an outdated app version.
                if (Response.StatusCode == HttpStatusCode.PreconditionFailed)
                    Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                        _LocalizationService.AppVersionOutdated, InfoType.Danger);
            }

            // For 500, the server's localized message is used when present and non-empty;
            // otherwise the general error is shown.
            if (Response.StatusCode == HttpStatusCode.InternalServerError)
            {
                var exception = _HelperService.DeserializeObject<LocalizedException>(Response.Content);
                if (exception == null)
                {
                    Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                        _LocalizationService.GlobalGeneralError, InfoType.Danger);
                }
                else
                {
                    Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                        string.IsNullOrEmpty(exception.LocalizedMessage) ? _LocalizationService.GlobalGeneralError : exception.LocalizedMessage,
                        InfoType.Danger);
                }
            }

            // 502 and 503 share one message; other 5xx codes, such as 504, get no message here.
            if (Response.StatusCode == HttpStatusCode.BadGateway)
                Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.ServerUnavailable, InfoType.Danger);

            if (Response.StatusCode == HttpStatusCode.ServiceUnavailable)
                Response.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.ServerUnavailable, InfoType.Danger);
        }
    }
}
