/*
 * Loads the privacy policy page behind a loading screen and exposes it as an HTML string for the
 * view. The fetched content is wrapped into a full page before it is stored in Html. Failures
 * become an alert or a cleared Connected flag, and the loading screen is removed whether the
 * request succeeds or fails.
 */
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Html;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.WebViews;
using torretra.Utility.Exceptions;
using System;
using System.Threading.Tasks;
using torretra.Data.Entities;

namespace torretra.Pages.WebViews.Policy
{
    public class PolicyViewModel : BaseViewModel
    {
        private readonly IWebViewService _WebViewService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IHtmlService _HtmlService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private string _Html;

        public string Html
        {
            get { return _Html; }
            set { SetProperty(ref _Html, value); }
        }

        public PolicyViewModel(IWebViewService WebViewService,
                              ILocalizationService LocalizationService,
                              IPopUpService PopUpService,
                              IHtmlService HtmlService,
                              IAlertService AlertService,
                              IHelperService HelperService)
        {
            _WebViewService = WebViewService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _HtmlService = HtmlService;
            _AlertService = AlertService;
            _HelperService = HelperService;
        }

        public async Task InitViewModel()
        {
            // The loading screen gets this source and the request gets its token, so both work
            // from one cancellation source.
            var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
            await this._PopUpService.PushLoadingScreenAsync(this._LocalizationService.WebViewsPopupLoadContent, cancellationTokenSource);

            try
            {
                // The raw policy content comes back first; DefaultHtmlPage then wraps it before it
                // is assigned, so Html only ever holds the wrapped page.
                string html = await _WebViewService.RequestWebViewContentAsync(WebViewContentType.PrivacyPolicy, cancellationTokenSource.Token);
                Html = _HtmlService.DefaultHtmlPage(html);
            }
            #region KnownExceptions

            catch (ShowDialogException ex)
            {
                // The exception's own message is shown to the user as a danger alert.
                _AlertService.ShowInfo(
                        new InfoMessage(
                            _LocalizationService.DisplayAlertAttention,
                            ex.Message,
                            InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Losing the connection shows no alert; it only clears Connected and leaves Html
                // as it was.
                Connected = false;
            }
            #endregion KnownExceptions
            catch (Exception ex)
            {
                // This is an ordinal, case-sensitive match on the message text, so a failure whose
                // message contains "canceled" is dropped silently.
                if (!ex.Message.Contains("canceled"))
                    _AlertService.ShowInfo(
                        new InfoMessage(
                            _LocalizationService.DisplayAlertAttention,
                            _LocalizationService.ExceptionGeneralFailure,
                            InfoType.Danger));
            }
            finally
            {
                // Runs after success and after every caught exception, so the screen pushed above
                // does not stay open.
                await _PopUpService.PopAsync();
            }
        }
    }
}
