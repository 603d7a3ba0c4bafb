/*
 * A view model for a help and feedback screen. It exposes commands that open the help web view,
 * the technical info page and the crash report page, send a feedback email and call the provider
 * hotline. Each command sets IsBusy, awaits its action and then awaits WaitFor before clearing
 * IsBusy. Its canExecute returns !IsBusy, so while one command runs, every command reports it
 * cannot execute. OnAppearing copies the hotline fields from settings, and CallPhoneNrCommand
 * later dials that copied value. The email body is built from localized labels, app and device
 * info, and live permission and status checks.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Services.Alerts;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Settings;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.HelpFeedback {
    public class HelpFeedbackViewModel : BaseViewModel {
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        private readonly IPermissionService _PermissionService;
        private readonly IBleContext _BleContext;
        private readonly IAppConfigService _AppConfigService;

        #region Commands

        public ICommand NavigateToHelpPage { get; set; }
        public ICommand NavigateToCrashReportPage { get; set; }
        public ICommand FeedbackBtnCommand { get; set; }
        public ICommand CallPhoneNrCommand { get; set; }
        public ICommand NavigateSettingsTechnicalInfosPage { get; set; }

        #endregion

        /// <summary>
        /// The services are stored before InitCommands runs, so the command lambdas find them
        /// assigned whenever they execute. The commands exist as soon as construction finishes.
        /// </summary>
        public HelpFeedbackViewModel(INavigationService NavigationService, ISettingsService SettingsService, ILocalizationService LocalizationService, IAlertService AlertService, IEssentialsService EssentialsService, IHelperService HelperService, IPermissionService PermissionService, IBleContext BleContext, IAppConfigService AppConfigService) {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;
            _PermissionService = PermissionService;
            _BleContext = BleContext;
            _AppConfigService = AppConfigService;

            InitCommands();
        }

        private void InitCommands() {
            // This command has no canExecute guard, so it runs even while another command holds
            // IsBusy.
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            NavigateToHelpPage = CommandFactory.Create(
                async () => {
                    IsBusy = true;
                    // The route carries View=Help and the localized help title as query
                    // parameters. The final false argument is passed the same way by every
                    // navigation command here.
                    await _NavigationService.GoTo($"{Shared.Routes.Page.WebViewPage}?View=Help&Title={_LocalizationService.GlobalHelp}", false);
                    // WaitFor is awaited before IsBusy is cleared, so the busy guard stays up for
                    // that extra wait after navigation returns.
                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );

            NavigateSettingsTechnicalInfosPage = CommandFactory.Create(
                async () => {
                    IsBusy = true;
                    await _NavigationService.GoTo(Shared.Routes.Page.TechnicalInfosPage, false);
                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );

            NavigateToCrashReportPage = CommandFactory.Create(
                async () => {
                    IsBusy = true;
                    await _NavigationService.GoTo(Shared.Routes.Page.CrashReportPage, false);
                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );

            FeedbackBtnCommand = CommandFactory.Create(
                async () => {
                    IsBusy = true;

                    // GetGlobalEmailBody is awaited while the arguments are evaluated, so every
                    // permission and status check finishes before SendEmailAsync is called. The
                    // recipient list holds exactly one address, FeedbackEmail from settings.
                    bool sent = await _EssentialsService.SendEmailAsync(
                        _LocalizationService.HelpFeedBackEmailSubject,
                        await GetGlobalEmailBody(),
                        new List<string>() { _SettingsService.FeedbackEmail }
                    );

                    // A false result from the email service shows a danger alert. The flow still
                    // continues to clear IsBusy afterwards.
                    if (!sent) {
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
                    }

                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );

            CallPhoneNrCommand = CommandFactory.Create(
                async () => {
                    IsBusy = true;

                    // TenantHotline is the value OnAppearing last copied from ProviderHotline, not
                    // a fresh read from settings.
                    bool sent = await _EssentialsService.CallPhoneNumberAsync(TenantHotline);

                    if (!sent) {
                        // This uses a call-specific error text, unlike the general error shown
                        // when the email fails.
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.HelpFeedbackCallPhoneNumberError, InfoType.Danger));
                    }

                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );
        }


        #region Events

        private void OnAppearing() {
            // The values are re-read on every appearance, so a provider change made while the page
            // was hidden shows up the next time it appears.
            TenantHotline = _SettingsService.ProviderHotline;
            TenantHotlineDescription = _SettingsService.ProviderHotlineDescription;
        }

        /// <summary>
        /// Build global email body
        /// </summary>
        private async Task<string> GetGlobalEmailBody() {
            // When location is enabled this yields "Status On\n\n", otherwise only "\n". Because
            // the next segment already ends the permission line with "\n", the location block
            // closes with a blank line either way.
            string locationDroidStatus =
                await _PermissionService.IsAndroidLocationEnabled()
                    ? $"{_LocalizationService.GlobalStatus} {_LocalizationService.HelpFeedbackEmailBodyStatusOn}\n\n"
                    : "\n";

            // The sections appear in this order: app and device lines, location, Bluetooth,
            // internet, notification, camera, and storage last. The Bluetooth section can be empty
            // and storage is added only on Android. Every non-empty section ends with a blank
            // line, which keeps the sections separated when one is left out.
            string globalBodyText =
                $"{_LocalizationService.GlobalApp}: {_AppConfigService.AppName}\n" +
                $"{_LocalizationService.GlobalVersion}: {_EssentialsService.GetCurrentAppVersion()}\n" +
                $"{_LocalizationService.GlobalBuild}: {_EssentialsService.GetCurrentAppBuild()}\n" +
                $"{_LocalizationService.GlobalProvider}: {_SettingsService.ProviderName}\n" +
                $"{_LocalizationService.GlobalOperatingSystem}: {_EssentialsService.GetDeviceInfoPlatform()} {_EssentialsService.GetDeviceInfoVersion()}\n" +
                $"{_LocalizationService.GlobalDeviceInfoManufacturer}: {_EssentialsService.GetDeviceInfoManufacturer()}\n" +
                $"{_LocalizationService.GlobalDeviceInfoModel}: {_EssentialsService.GetDeviceInfoModel()}\n" +
                "\n" +
                $"{_LocalizationService.GlobalLocation}:" +
                $"\n{_LocalizationService.GlobalPermission} {GetTextPermission(await _PermissionService.CheckLocationPermission())}" +
                $"\n{locationDroidStatus}" +
                await GetBodyBluetoothPermission() +
                $"{_LocalizationService.GlobalInternet}:" +
                $"\n{_LocalizationService.GlobalStatus} {GetTextStatus(_EssentialsService.CheckForConnectivity())}" +
                "\n\n" +
                $"{_LocalizationService.GlobalNotification}:" +
                $"\n{_LocalizationService.GlobalPermission} {GetTextPermission(await _PermissionService.CheckNotificationPermission())}" +
                "\n" +
                "\n" +
                $"{_LocalizationService.GlobalCamera}:" +
                $"\n{_LocalizationService.GlobalPermission} {GetTextPermission(await _PermissionService.CheckCameraPermission())}" +
                "\n" +
                "\n" +
                $"{(_EssentialsService.IsAndroidPlatform() ? $"{_LocalizationService.GlobalStorage}:\n{_LocalizationService.GlobalPermission} {GetTextPermission(await _PermissionService.CheckStoragePermission())}\n\n" : "")}";

            return globalBodyText;
        }

        /// <summary>
        /// Builds the body for bluetooth permission.
        /// </summary>
        private async Task<string> GetBodyBluetoothPermission() {
            //ios (nur falls das ios-Betriebsmodul unterhalb der Version 13.0 arbeitet)
            if (_EssentialsService.IsIosPlatform() && _EssentialsService.GetDeviceInfoVersion().Major < 13) {
                // For example, an iOS device on version 12.x has Major 12, so the whole Bluetooth
                // section, including its trailing blank line, is left out. An iOS device on 13.0
                // gets the section.
                return string.Empty;
            }

            // Status counts as on whenever the current BLE state's exact runtime type is not
            // DisabledBleState. Because the types are compared for equality, a subclass of
            // DisabledBleState would be reported as on.
            return $"{_LocalizationService.GlobalBluetooth}:" +
                   $"\n{_LocalizationService.GlobalPermission} {GetTextPermission(await _PermissionService.CheckBluetoothPermission())}" +
                   $"\n{_LocalizationService.GlobalStatus} {GetTextStatus((_BleContext.GetCurrentState().GetType() != typeof(DisabledBleState)))}" +
                   "\n\n";
        }

        /// <summary>
        /// Return a Text for Permission
        /// </summary>
        private string GetTextPermission(bool PermissionIsSet) {
            // False maps to the not-set text and true to the set text. This helper turns each
            // permission check in the email body into a label.
            if (!PermissionIsSet) {
                return _LocalizationService.HelpFeedbackEmailBodyPermissionNotSet;
            }

            return _LocalizationService.HelpFeedbackEmailBodyPermissionSet;
        }

        /// <summary>
        /// Return a Text for Status
        /// </summary>
        private string GetTextStatus(bool Status) {
            // This maps a boolean to the localized on or off label. It is used for internet
            // connectivity and for the Bluetooth state.
            if (!Status) {
                return _LocalizationService.HelpFeedbackEmailBodyStatusOff;
            }

            return _LocalizationService.HelpFeedbackEmailBodyStatusOn;
        }
        #endregion
    }
}
