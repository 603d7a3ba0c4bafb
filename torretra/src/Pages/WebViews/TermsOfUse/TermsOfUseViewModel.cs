/*
 * Loads the terms-of-use content and exposes it as a bindable HTML string. InitViewModel pushes a
 * loading popup, requests the content with a token from the same cancellation source, and wraps
 * the result through the HTML service into a full page. The result goes into Html, whose setter
 * raises change notification through SetProperty. Failures become an alert or a disconnected
 * state, and the popup is popped afterwards.
 */
using torretra.Data.Entities;
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Html;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.WebViews;
using torretra.Utility.Exceptions;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace torretra.Pages.WebViews.TermsOfUse
{
    public class TermsOfUseViewModel : BaseViewModel
    {
        #region Fields

        private readonly IWebViewService _WebViewService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IHtmlService _HtmlService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        #endregion Fields

        #region Properties and Commands

        private string _Html;

        public string Html
        {
            get => _Html;
            set => SetProperty(ref _Html, value);
        }

        #endregion Properties and Commands

        #region Constructors

        public TermsOfUseViewModel(
            IWebViewService WebViewService,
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

        #endregion Constructors

        #region Methods

        public async Task InitViewModel()
        {
            // One cancellation source is shared: the loading screen receives the source itself and
            // the content request receives its token.
            var cts = _HelperService.CreateCancellationTokenSource();

            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.WebViewsPopupLoadContent, cts);
            try
            {
                // Html is assigned only when both the request and the page wrapping succeed; after
                // any caught exception it keeps its previous value, which is null before the first
                // success.
                Html = _HtmlService.DefaultHtmlPage(await _WebViewService.RequestWebViewContentAsync(WebViewContentType.TermOfUse, cts.Token));
            }
            catch (ShowDialogException e)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, e.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // No alert is shown for this case; being offline is reported only through
                // Connected from the base class.
                Connected = false;
            }
            catch (Exception e)
            {
                // Exceptions whose message contains "canceled" are dropped without an alert. The
                // check is a case-sensitive match on the message text.
                if (!e.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // This runs after success and after each caught exception, so the loading popup
                // pushed before the try block is popped either way.
                await _PopUpService.PopAsync();
            }
        }

        #endregion Methods


    }
}
