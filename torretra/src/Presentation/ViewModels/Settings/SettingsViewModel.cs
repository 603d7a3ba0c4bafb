/*
 * Serves the settings hub. It has seven navigation commands and shows the user's tree count, tree
 * word and a localized sentence built from trees and mileage. OnAppearing requests user data,
 * shows the error and stops if the response failed, and otherwise fills the display values through
 * UpdateViewModel and takes the logo from settings. Pull-to-refresh reruns OnAppearing.
 */
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using torretra.Services.User;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Settings
{
    public class SettingsViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IUserService _UserService;
        private readonly IAlertService _AlertService;
        private readonly ISettingsService _SettingsService;

        public ICommand NavigateToMyAccountPage { get; set; }
        public ICommand NavigateToNotificationsPage { get; set; }
        public ICommand NavigateToVehiclesPage { get; set; }
        public ICommand NavigateToLocationsPage { get; set; }
        public ICommand NavigateToProviderSettingsPage { get; set; }
        public ICommand NavigateToLegalInformationPage { get; set; }
        public ICommand NavigateToHelpFeedbackPage { get; set; }
        public ICommand PullToRefreshCommand { get; set; }

        #region --- Binding ---

        private string _TreesCount;
        public string TreesCount { get { return _TreesCount; } set { SetProperty(ref _TreesCount, value); } }

        private string _Trees;
        public string Trees { get { return _Trees; } set { SetProperty(ref _Trees, value); } }

        private string _TreesText;
        public string TreesText { get { return _TreesText; } set { SetProperty(ref _TreesText, value); } }

        private string _Mileage;
        /// <summary>
        /// This property is private, so it serves only as the {km} input for
        /// ReplacePlaceHolderInTreesText.
        /// </summary>
        private String Mileage { get { return _Mileage; } set { SetProperty(ref _Mileage, value); } }

        #endregion

        public SettingsViewModel(INavigationService NavigationService, IHelperService HelperService, ILocalizationService LocalizationService, IUserService UserService, IAlertService AlertService, ISettingsService SettingsService) 
        {
            _NavigationService          =   NavigationService;
            _HelperService              =   HelperService;
            _LocalizationService        =   LocalizationService;
            _UserService                =   UserService;
            _AlertService               =   AlertService;
            _SettingsService            =   SettingsService;
            InitCommands();
        }

        private void InitCommands()
        {
            // Each navigation command uses the same pattern: it sets IsBusy, navigates, waits 200
            // ms and clears IsBusy, and refuses to run while IsBusy is set.
            NavigateToMyAccountPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.MyAccountPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToNotificationsPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.NotificationPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToVehiclesPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.VehicleTypeIndexPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToLocationsPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.StationIndexPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToProviderSettingsPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.ProviderPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToLegalInformationPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.LegalInformationPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToHelpFeedbackPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.HelpFeedbackPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            // OnAppearing sets and clears IsBusy itself. IsRefreshing is cleared afterwards so the
            // refresh indicator stops.
            PullToRefreshCommand = CommandFactory.Create(async () => {
                IsBusy = true;
                await OnAppearing();
                IsRefreshing = false;
                IsBusy = false;
            }, () => !IsBusy && !IsRefreshing);
        }

        public async System.Threading.Tasks.Task OnAppearing()
        {
            IsBusy = true;
            ShowSkeleton = true;

            var Response = await _UserService.RequestUserData();

            // On error the method returns before UpdateViewModel, so the previous values stay on
            // screen.
            if (Response.HasError)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
                IsBusy = false;
                ShowSkeleton = false;
                return;
            }

            UpdateViewModel(Response.Model);
            TenantLogoUrl = _SettingsService.ProviderAppLogo;
            IsBusy = false;
            ShowSkeleton = false;
        }

        /// <summary>
        /// TreesText must be built last because ReplacePlaceHolderInTreesText reads TreesCount,
        /// Trees and Mileage, which are set just before it.
        /// </summary>
        private void UpdateViewModel(Framework.Json.Models.User User)
        {
            TreesCount                  =               User.Trees;
            Trees                       =               JoinStringTrees(User.Trees);
            Mileage                     =               User.Mileage;
            TreesText                   =               ReplacePlaceHolderInTreesText();
        }

        /// <summary>
        /// Unlike the account page version, this returns only the word without the count. Null or
        /// empty input is returned as is.
        /// </summary>
        private String JoinStringTrees(String CountTrees)
        {
            if (String.IsNullOrEmpty(CountTrees))
                return CountTrees;

            return Convert.ToInt32(CountTrees) == 1 ? _LocalizationService.GlobalTree : _LocalizationService.GlobalTrees;
        }

        private String ReplacePlaceHolderInTreesText()
        {
            // "1" selects the singular template with {tree_count} and {tree}. Any other value,
            // including null, selects the plural one with {trees_count} and {trees}. For example,
            // TreesCount "3" and Mileage "120" put "120", "3" and GlobalTrees into the plural
            // text. A null replacement value makes string.Replace remove that placeholder.
            return TreesCount == "1" ? _LocalizationService.SettingsLabelTreeText.Replace("{km}", Mileage).Replace("{tree_count}", TreesCount).Replace("{tree}", Trees) : _LocalizationService.SettingsLabelTreesText.Replace("{km}", Mileage).Replace("{trees_count}", TreesCount).Replace("{trees}", Trees);
        }
    }
}
