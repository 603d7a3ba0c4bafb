/*
 * Backs the provider settings screen: it shows the stored tenant name and offers commands to
 * reload it, refresh it from the provider service, or switch to another tenant. A refresh pushes a
 * loading popup, then runs the update through ExecuteWithTryCatch. That helper turns exceptions
 * into alerts or the Connected flag and pops the popup in every case, after which the name is
 * reread from settings. Changing tenant asks for confirmation, then clears local data and the
 * Bluetooth connection, resets tenant settings and the user id, and navigates to the provider code
 * page. InitViewModel must be called to fill TenantName.
 */
using torretra.Framework.MVVM;
using torretra.Pages.ProviderCode;
using torretra.Services.Alerts;
using torretra.Services.Database;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Providers;
using torretra.Services.PushNotifications;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using torretra.Framework.Bluetooth;
using torretra.Framework.Navigation;

namespace torretra.Pages.Settings.Provider
{
    public class ProviderSettingsViewModel : BaseViewModel
    {
        private readonly ISettingsService _SettingsService;
        private readonly IProviderService _ProviderService;
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IBleContext _BleContext;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IDatabaseService _DatabaseService;
        private readonly IPnsService _PnsService;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand RefreshCurrentTenant { get; set; }
        public ICommand ChangeCurrentTenant { get; set; }

        private string _TenantName;
        public string TenantName
        {
            get { return _TenantName; }
            set { SetProperty(ref _TenantName, value); }
        }

        public ProviderSettingsViewModel(ISettingsService SettingsService,
                                         IProviderService ProviderService,
                                         INavigationService NavigationService,
                                         ILocalizationService LocalizationService,
                                         IPopUpService PopUpService,
                                         IBleContext BleContext,
                                         IAlertService AlertService,
                                         IHelperService HelperService,
                                         IDatabaseService DatabaseService,
                                         IPnsService PnsService)
        {
            _SettingsService = SettingsService;
            _ProviderService = ProviderService;
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _BleContext = BleContext;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _DatabaseService = DatabaseService;
            _PnsService = PnsService;

            // Commands are created once here, so bindings get non-null commands even before
            // InitViewModel runs.
            InitBtnCommands();
        }

        public void InitViewModel()
        {
            TenantName = _SettingsService.TenantName;
        }

        private void InitBtnCommands()
        {
            PullToRefreshCommand = new Command(() =>
            {
                // Only rereads the value from settings, with no network call; IsRefreshing is then
                // reset so the pull indicator stops.
                InitViewModel();
                IsRefreshing = false;
            });

            RefreshCurrentTenant = new Command(async () =>
            {
                // The same token source goes to both the loading screen and Update, so the popup
                // and the update share one cancellation source.
                var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.SettingsTenantPopupRefreshTenant, cancellationTokenSource);
                // This helper pops the loading screen in its finally block, which is why the push
                // above must happen first.
                await ExecuteWithTryCatch(async () =>
                {
                    await _ProviderService.Update(cancellationTokenSource.Token);
                });
                // Runs whatever the update's outcome, because ExecuteWithTryCatch swallows
                // exceptions; after a failure the previous name is simply read again.
                TenantName = _SettingsService.TenantName;
            });

            ChangeCurrentTenant = new Command(async () =>
            {
                // Choosing Cancel returns here and leaves all data, settings and connections
                // untouched.
                if (!await _AlertService.ShowAlert(_LocalizationService.DisplayAlertAttention,
                                                  _LocalizationService.SettingsDialogCangeTenant,
                                                  _LocalizationService.DisplayAlertOk,
                                                  _LocalizationService.DisplayAlertCancel)) return;

                await ClearUserDataAndUnsubscribeServicesAfterChangeCurrentTenant();
            });
        }

        private async Task ClearUserDataAndUnsubscribeServicesAfterChangeCurrentTenant()
        {
            try
            {
                // If ClearDb throws, DisconnectAsync is skipped, but the exception is swallowed so
                // the tenant reset and navigation below still run.
                await _DatabaseService.ClearDb();
                await _BleContext.DisconnectAsync();
            }
            catch (Exception)
            {
            }

            // These steps sit outside the try, so they run even when clearing or disconnecting
            // failed.
            _SettingsService.ClearAndResetTenantSettings();
            _PnsService.SubscribeOperator();
            _SettingsService.UserId = string.Empty;
            await _NavigationService.NavigateToAsync<ProviderCodePage>();
        }

        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method.Invoke();
            }
            catch (ShowDialogException ex)
            {
                // Only this exception type shows its own message to the user; every other failure
                // gets a generic text.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ex.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // No alert is shown here, only the Connected flag is cleared.
                Connected = false;
            }
            catch (Exception ex)
            {
                // Any exception whose message contains "canceled" ends silently; returning inside
                // the catch still runs the finally block.
                if (ex.Message.Contains("canceled"))
                {
                    return;
                }

                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // Pops in every outcome, success, handled error or cancellation, so each call must
                // be paired with one pushed popup.
                await _PopUpService.PopAsync();
            }
        }
    }
}
