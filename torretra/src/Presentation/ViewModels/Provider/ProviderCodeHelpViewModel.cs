/*
 * Fills a help page with HTML made from two localized headline and text pairs, and offers a
 * command that navigates back. The HTML is built only when the view runs the appearing command, so
 * Html stays null until then. The web view service wraps the fragment into a full page.
 */
#region

using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.WebViews;

#endregion

namespace torretra.Presentation.ViewModels.Provider
{
    public class ProviderCodeHelpViewModel : BaseViewModel
    {
        #region Readonly
        readonly ILocalizationService _LocalizationService;
        readonly INavigationService _NavigationService;
        readonly IWebViewService _WebViewService;
        readonly IHelperService _HelperService;

        #endregion

        public ICommand DismissCommand { get; set; }

        private string _Html;

        public string Html
        {
            get => _Html;
            set => SetProperty(ref _Html, value);
        }
        
        #region Constructor
        public ProviderCodeHelpViewModel(ILocalizationService LocalizationService, INavigationService NavigationService, IWebViewService WebViewService, IHelperService HelperService)
        {
            #region Init Readonly

            _LocalizationService = LocalizationService;
            _NavigationService = NavigationService;
            _WebViewService = WebViewService;
            _HelperService = HelperService;

            #endregion

            InitCommands();
        }


        #endregion

        private void InitCommands()
        {
            // The base class holds OnAppearingCommand; this view model binds it to OnAppearing so
            // the page content is built each time the page appears.
            OnAppearingCommand =
                new Xamarin.Forms.Command(OnAppearing);

            //* DismissCommand
            DismissCommand = CommandFactory.Create(async () =>
            {
                // IsBusy stays set until after the helper wait, so the command's predicate blocks
                // a second dismiss during navigation.
                IsBusy = true;
                await _NavigationService.GoTo("..", false);
                await _HelperService.WaitFor();
                IsBusy = false;
            }, () => !IsBusy);
        }

        /// <summary>
        /// The fragment is fixed in this order: headline 1, text 1, headline 2, text 2. Each
        /// headline is an h2 element and each text is a p element.
        /// </summary>
        private void OnAppearing()
        {
            // Html string
            Html = _WebViewService.DefaultHtmlPage($"<h2>{_LocalizationService.ProviderCodeHelpPageHeadline1}</h2><p>{_LocalizationService.ProviderCodeHelpPageText1}</p><h2>{_LocalizationService.ProviderCodeHelpPageHeadline2}</h2><p>{_LocalizationService.ProviderCodeHelpPageText2}</p>");
        }
        
   }
}
