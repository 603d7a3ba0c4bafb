/*
 * Shows the current provider's name, logo and single-provider flag from settings and lets the user
 * refresh or switch provider. OnAppearing reads the values from settings and keeps a snapshot of
 * the paid-tariffs flag. UpdateProvider compares that snapshot after a refresh to decide whether
 * to message the app shell. Switching provider asks for confirmation, then disconnects Bluetooth,
 * logs out, resets the provider settings and navigates to the provider-code route.
 */
using torretra.Framework.Bluetooth;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.Providers;
using torretra.Services.Settings;
using torretra.Services.User;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Settings
{
    public class ProviderViewModel : BaseViewModel
    {
        private readonly ISettingsService _SettingsService;
        private readonly IProviderService _ProviderService;
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IBleContext _BleContext;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly INotificationsService _NotificationsService;
        private readonly IUserService _UserService;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand ChangeCurrentTenant { get; set; }

        #region --- Binding ---

        private string _TenantName;
        public string TenantName
        {
            get { return _TenantName; }
            set { SetProperty(ref _TenantName, value); }
        }

        /// <summary>
        /// Snapshot of ProviderHasPaidTariffs taken in OnAppearing. UpdateProvider compares against
        /// it but does not update it. For example, false at appearing and true after a refresh
        /// sends the retitle message, and so does every later refresh until the page appears again.
        /// </summary>
        private Boolean _ProviderUsedCredits;

        private Boolean _OnlyOneProvider;
        public Boolean OnlyOneProvider
        {
            get { return _OnlyOneProvider; }
            set { SetProperty(ref _OnlyOneProvider, value); }
        }

        #endregion

        public ProviderViewModel(ISettingsService SettingsService, IProviderService ProviderService, INavigationService NavigationService, ILocalizationService LocalizationService, IBleContext BleContext, IAlertService AlertService, IHelperService HelperService, INotificationsService NotificationsService, IUserService UserService)
        {
            _SettingsService = SettingsService;
            _ProviderService = ProviderService;
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _BleContext = BleContext;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _NotificationsService = NotificationsService;
            _UserService = UserService;
            InitCommands();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(() => OnAppearing());

            // IsBusy is not set here because UpdateProvider sets and clears it. The predicate also
            // refuses while a refresh is still in progress.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await UpdateProvider();
                IsRefreshing = false;
                await _HelperService.WaitFor(200);
            }, () => !IsBusy && !IsRefreshing);

            ChangeCurrentTenant = CommandFactory.Create(async () =>
            {
                if (!await _AlertService.ShowAlert(_LocalizationService.GlobalAttention, _LocalizationService.SettingsProviderDialogChangeProvider, _LocalizationService.GlobalOk, _LocalizationService.GlobalCancel))
                    return;

                IsBusy = true;
                await SetAllConditionsForChangeCurrentTenant();
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);
        }

        private void OnAppearing()
        {
            TenantName = _SettingsService.ProviderName;
            TenantLogoUrl = _SettingsService.ProviderAppLogo;
            _ProviderUsedCredits = _SettingsService.ProviderHasPaidTariffs;
            OnlyOneProvider = _SettingsService.OnlyOneProvider;
        }

        private async Task UpdateProvider()
        {
            IsBusy = true;
            ShowSkeleton = true;
            // The logo is blanked while loading, so the previous image is gone until the new URL
            // arrives or an error ends the update.
            TenantLogoUrl = string.Empty;

            var Response = await _ProviderService.Update();
            // The name is assigned before the error check, so it updates even when the response
            // carries an error.
            TenantName = Response.Model.Name;

            if (Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
                IsBusy = false;
                ShowSkeleton = false;
                return;
            }

            TenantLogoUrl = Response.Model.LogoUrl;
            // OnlyOneProvider is read from settings, not from the response.
            OnlyOneProvider = _SettingsService.OnlyOneProvider;
            if (_ProviderUsedCredits != _SettingsService.ProviderHasPaidTariffs)
                RefreshInnerAppShell();

            IsBusy = false;
            ShowSkeleton = false;
        }

        private void RefreshInnerAppShell()
        {
            // Sends the "ChangeTitleItem3" message under the "Shared" key with the label for the
            // current tariff state: credits and tariffs when paid tariffs exist, otherwise tariffs
            // only.
            _HelperService.MessagingCenterSendMessage("Shared", "ChangeTitleItem3", _SettingsService.ProviderHasPaidTariffs ? _LocalizationService.GlobalCreditsAndTariffs : _LocalizationService.GlobalTariffs);
        }

        private async Task SetAllConditionsForChangeCurrentTenant()
        {
            // Order of teardown: disconnect Bluetooth, log out while ignoring the result, clear
            // provider settings, resubscribe notifications, and switch to the outer shell before
            // navigating to the provider-code route.
            await _BleContext.DisconnectAsyncWrapper();
            await _UserService.LogoutAsync();
            _SettingsService.ClearAndResetProviderSettings();
            _NotificationsService.SubscribeOperator();
            _HelperService.SetOuterShellAsMainPage();
            await _NavigationService.GoTo($"//providerCode?HistoryBack={false}", false);
        }
    }
}
