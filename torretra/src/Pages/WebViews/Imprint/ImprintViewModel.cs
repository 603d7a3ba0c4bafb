/*
 * Loads the imprint page's HTML for a web view and exposes it through the Html property.
 * InitViewModel pushes a loading screen, requests the imprint content with a shared cancellation
 * token, wraps the content with the HTML service, and pops the screen in finally whether the
 * request succeeds or fails. Failures become alerts, except missing internet, which sets Connected
 * to false, and cancellations, which pass silently.
 */
using System;
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Html;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.WebViews;
using torretra.Utility.Exceptions;
using System.Threading.Tasks;

namespace torretra.Pages.WebViews.Imprint
{
    public class ImprintViewModel : BaseViewModel
    {
        private readonly IWebViewService _WebViewService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IHtmlService _HtmlService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        string _Html;
        public string Html { get { return _Html; } set { SetProperty(ref _Html, value); } }

        public ImprintViewModel(IWebViewService WebViewService,
                                ILocalizationService LocalizationService,
                                IPopUpService PopUpService,
                                IHtmlService HtmlService,
                                IAlertService AlertService,
                                IHelperService HelperService) : base()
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
            // One source feeds both the loading screen and the request's token, so both share a
            // single cancellation.
            var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.WebViewsPopupLoadContent, cancellationTokenSource);
            try
            {
                // Html is only assigned on success; if the request throws, the previous value
                // stays.
                Html = _HtmlService.DefaultHtmlPage(await _WebViewService.RequestWebViewContentAsync(Data.Entities.WebViewContentType.Imprint, cancellationTokenSource.Token));
            }
            catch (ShowDialogException err)
            {
                // This exception's own message is shown to the user, unlike other errors, which
                // get the generic failure text.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, err.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Records the offline state instead of showing an alert.
                Connected = false;
            }
            catch (Exception e)
            {
                // Matches on message text, so cancellations such as "A task was canceled." are
                // ignored while any other message gets the general alert.
                if (!e.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // Without this step the loading screen would stay open after any caught failure.
                await _PopUpService.PopAsync();
            }
        }
    }
}
