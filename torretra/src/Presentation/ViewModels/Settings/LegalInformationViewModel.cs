/*
 * Opens the shared web view page with one of four legal documents, choosing the document by a View
 * key and passing a localized Title in the route query. The services are stored before
 * InitCommands runs because the command lambdas read them when they execute. Each command sets
 * IsBusy, navigates, waits 200 ms and then clears IsBusy. While IsBusy is set, the can-execute
 * predicate returns false.
 */
using torretra.Services.Localization;
using torretra.Services.Navigation;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using torretra.Services.HelperService;

namespace torretra.Presentation.ViewModels.Settings
{
    public class LegalInformationViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IHelperService _HelperService;

        public ICommand NavigateToImprintPage { get; set; }

        public ICommand NavigateToPolicyPage { get; set; }

        public ICommand NavigateToTermsOfUsePage { get; set; }

        public ICommand NavigateToOtherPage { get; set; }

        public LegalInformationViewModel(INavigationService NavigationService, ILocalizationService LocalizationService, IHelperService HelperService)
        {
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _HelperService = HelperService;
            InitCommands();
        }

        private void InitCommands()
        {
            NavigateToImprintPage = CommandFactory.Create(async () => {
                IsBusy = true;
                // The View value picks the content that the web view page shows, and Title is the
                // localized heading. Only these two parts differ between the four commands.
                await _NavigationService.GoTo($"{Shared.Routes.Page.WebViewPage}?View=Imprint&Title={_LocalizationService.GlobalImprint}", false);
                // The 200 ms wait keeps IsBusy set briefly after navigation returns, so the
                // can-execute predicate stays false for that time.
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToPolicyPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo($"{Shared.Routes.Page.WebViewPage}?View=PrivacyPolicy&Title={_LocalizationService.GlobalPolicy}", false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToTermsOfUsePage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo($"{Shared.Routes.Page.WebViewPage}?View=TermOfUse&Title={_LocalizationService.GlobalTermsOfUse}", false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToOtherPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo($"{Shared.Routes.Page.WebViewPage}?View=OtherPage&Title={_LocalizationService.GlobalOther}", false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);
        }
    }
}
