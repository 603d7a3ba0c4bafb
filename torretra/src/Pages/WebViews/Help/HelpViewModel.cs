/*
 * Loads the help content for a web view, keeping a loading popup on screen while the request runs.
 * InitViewModel creates a cancellation token source, gives it to the loading screen, and passes
 * its token to the content request. The returned content is wrapped by the HTML service and stored
 * in Html. Errors become a danger alert, a disconnected state, or are ignored when cancelled, and
 * the popup is popped in every case.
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
using System.Threading;
using System.Threading.Tasks;

namespace torretra.Pages.WebViews.Help
{
    public class HelpViewModel : BaseViewModel
    {
        #region Properties

        private readonly IWebViewService _WebViewService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IHtmlService _HtmlService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        private string _Html;
        public string Html { get { return _Html; } set { SetProperty(ref _Html, value, nameof(Html)); } }

        #endregion

        #region Constructors

        /// <summary>
        /// The injected services are stored without null checks, so a missing one only fails once
        /// InitViewModel uses it.
        /// </summary>
        public HelpViewModel(IWebViewService WebViewService, ILocalizationService LocalizationService, IPopUpService PopUpService, IHtmlService HtmlService, IAlertService AlertService, IHelperService HelperService)
        {
            _WebViewService = WebViewService;
            _LocalizationService = LocalizationService;
            _HtmlService = HtmlService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;
            _HelperService = HelperService;
        }

        #endregion

        #region Methods

        public async Task InitViewModel()
        {
            // The same source feeds the loading screen and the request's token, which links the
            // popup to the running request.
            System.Threading.CancellationTokenSource cancellationTokenSource = _HelperService.CreateCancellationTokenSource();

            //push loading screen 
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.WebViewsPopupLoadContent, cancellationTokenSource);

            try
            {
                //Request html content for this website and wrap it in the default page
                Html = _HtmlService.DefaultHtmlPage(await _WebViewService.RequestWebViewContentAsync(WebViewContentType.Help, cancellationTokenSource.Token));
            }

            catch (ShowDialogException dialogException)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, dialogException.Message, InfoType.Danger));
            }

            catch (NoInternetException)
            {
                // No alert is shown here; only the Connected flag records the lost connection.
                Connected = false;
            }

            catch (Exception exception) when (exception.Message.Contains("canceled"))
            {

            }

            catch (Exception)
            {
                // Cancellations are caught earlier by matching "canceled" in the message and
                // produce no alert, so only other failures reach this generic alert.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }

            finally
            {
                // The popup is popped even after an exception, so the loading screen never stays
                // open.
                await _PopUpService.PopAsync();
            }
        }

        #endregion
    }
}
