/*
 * Backs the settings screen with bindable commands: one refresh command and five navigation
 * commands, each of which asks the injected navigation service to open one page. The constructor
 * stores the navigation, localization and popup services and then builds every command, so all
 * commands exist once construction ends. Only the My Account command shows a popup first, and its
 * text comes from the localization service.
 */
using Autofac;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Settings
{
    public class SettingsViewModel : BaseViewModel
    {
        #region "Services"
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        #endregion

        #region "Commands"
        public ICommand PullToRefreshCommand { get; set; }

        public ICommand NavigateToMyAccountPage { get; set; }
        public ICommand NavigateToProviderSettingsPage { get; set; }
        public ICommand NavigateToAppInfosPage { get; set; }
        public ICommand NavigateToLawAndInfoPage { get; set; }
        public ICommand NavigateToNotificationsPage { get; set; }


        #endregion

        #region "Construktors"

        public SettingsViewModel(INavigationService NavigationService, ILocalizationService LocalizationService, IPopUpService PopUpService)
        {
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            InitBtnCommands();
        }

        #endregion

        #region "Init"
        public void InitViewModel()
        {
        }
        #endregion


        private void InitBtnCommands()
        {
            PullToRefreshCommand = new Command(() =>
            {
                // Clears the inherited IsRefreshing flag before calling InitViewModel; the command
                // is synchronous, so both steps finish before it returns.
                IsRefreshing = false;
                InitViewModel();
            });


            NavigateToMyAccountPage = new Command(async () => {
                // The popup is awaited before navigation starts, so it is pushed ahead of the My
                // Account page; its label is the localization service's SettingsPopupMyAccount
                // text.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.SettingsPopupMyAccount, null);

                await _NavigationService.NavigateToAsync<MyAccount.MyAccountPage>();
            });

            // The remaining navigation commands open their page directly, with no popup.
            NavigateToProviderSettingsPage = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<Provider.ProviderSettingsPage>();
            });

            NavigateToNotificationsPage = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<Notifications.NotificationsPage>();
            });


            NavigateToAppInfosPage = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<AppInfos.AppInfosPage>();
            });

            NavigateToLawAndInfoPage = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<LawAndInfo.LawAndInfoPage>();
            });
        }



    }
}
