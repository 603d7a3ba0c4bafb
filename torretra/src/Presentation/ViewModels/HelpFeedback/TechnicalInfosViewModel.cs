/*
 * Backs a page that shows app and device details plus a list of permission rows, each able to
 * check its permission and status and ask for it. Appearing subscribes to connectivity and
 * Bluetooth state events, reads whether Bluetooth is disabled and, on Android, whether location is
 * on, then fills the info fields and rebuilds the permission list for the current platform.
 * Disappearing removes the two event handlers. Those events and an "UpdateTechnicalInfos" message
 * all lead into UpdatePermissionListViewModel, which re-runs every row's checks; the status
 * delegates read view-model properties at call time, so they report the latest values.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.Settings;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace torretra.Presentation.ViewModels.HelpFeedback {
    public class TechnicalInfosViewModel : BaseViewModel {
        #region Services

        private readonly ILocalizationService _LocalizationService;
        private readonly IPermissionService _PermissionService;
        private readonly IEssentialsService _EssentialsService;
        private readonly ISettingsService _SettingsService;
        private readonly IHelperService _HelperService;
        private readonly IBleContext _BleContext;
        private readonly IAppConfigService _AppConfigService;

        #endregion

        #region Commands

        public ICommand OnSettingsLinkPressed { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Guards the MessagingCenter registration so repeated appearances subscribe only once per
        /// instance; the finalizer resets it after unsubscribing.
        /// </summary>
        private bool IsSubscribedToMessagingCenter { get; set; }

        private string _App;
        public string App {
            get => _App;
            set => SetProperty(ref _App, value);
        }

        private string _Version;
        public string Version {
            get => _Version;
            set => SetProperty(ref _Version, value);
        }

        private string _Build;
        public string Build {
            get => _Build;
            set => SetProperty(ref _Build, value);
        }

        private string _Image;
        public string Image {
            get => _Image;
            set => SetProperty(ref _Image, value);
        }

        private string _Copyright;
        public string Copyright {
            get => _Copyright;
            set => SetProperty(ref _Copyright, value);
        }

        private string _Provider;
        public string Provider {
            get => _Provider;
            set => SetProperty(ref _Provider, value);
        }

        private string _Manufacturer;
        public string Manufacturer {
            get => _Manufacturer;
            set => SetProperty(ref _Manufacturer, value);
        }

        private string _Model;
        public string Model {
            get => _Model;
            set => SetProperty(ref _Model, value);
        }

        private string _OperatingSystem;
        public string OperatingSystem {
            get => _OperatingSystem;
            set => SetProperty(ref _OperatingSystem, value);
        }

        /// <summary>
        /// Starts true and is overwritten on each appearance from the current Bluetooth state; the
        /// Bluetooth rows' status delegates read it whenever they are checked.
        /// </summary>
        private bool _IsBleActive = true;
        public bool IsBleActive {
            get => _IsBleActive;
            set => SetProperty(ref _IsBleActive, value);
        }

        /// <summary>
        /// Replaced wholesale by SetUpPermissionList rather than cleared, so each appearance yields
        /// a fresh list without duplicate rows and the setter raises a change for the bound view.
        /// </summary>
        private ObservableCollection<PermissionListViewModel> _PermissionList = new ObservableCollection<PermissionListViewModel>();
        public ObservableCollection<PermissionListViewModel> PermissionList {
            get => _PermissionList;
            set => SetProperty(ref _PermissionList, value);
        }

        /// <summary>
        /// Only written on Android, from the permission service on appearing or from the message
        /// payload; the Android location row reports it as its status.
        /// </summary>
        private bool _IsDroidLocationEnabled;
        public bool IsDroidLocationEnabled {
            get => _IsDroidLocationEnabled;
            private set => SetProperty(ref _IsDroidLocationEnabled, value);
        }

        #endregion

        #region Constructor

        public TechnicalInfosViewModel(ILocalizationService LocalizationService, IPermissionService PermissionService, IEssentialsService EssentialsService, ISettingsService SettingsService, IHelperService HelperService, IBleContext BleContext, IAppConfigService AppConfigService) {
            _LocalizationService = LocalizationService;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            _SettingsService = SettingsService;
            _HelperService = HelperService;
            _BleContext = BleContext;
            _AppConfigService = AppConfigService;

            InitCommands();
        }

        private void InitCommands() {
            // Each appearance attaches the two handlers, which OnDisappearingCommand detaches.
            // IsBleActive is false only when the current state object's type is exactly
            // DisabledBleState, since the comparison uses GetType rather than a type test.
            OnAppearingCommand = CommandFactory.Create(
                async () => {
                    _EssentialsService.OnConnectivityChanged += OnConnectivityChanged;
                    _BleContext.StateChanged += BleContextOnStateChanged;

                    IsBleActive = _BleContext.GetCurrentState().GetType() != typeof(DisabledBleState);
                    await OnAppearing();
                }
            );

            // Detaching here stops connectivity and Bluetooth events from reaching this view model
            // while the page is hidden.
            OnDisappearingCommand = CommandFactory.Create(
                () => {
                    _EssentialsService.OnConnectivityChanged -= OnConnectivityChanged;
                    _BleContext.StateChanged -= BleContextOnStateChanged;
                }
            );

            OnSettingsLinkPressed = CommandFactory.Create(
                () => {
                    _SettingsService.ShowDeviceSettingsUi();
                }
            );
        }

        #endregion

        #region Events

        /// <summary>
        /// Connectivity changes only recheck the rows; the internet row's status calls
        /// CheckForConnectivity afresh on each recheck.
        /// </summary>
        private void OnConnectivityChanged(object Sender, ConnectivityChangedEventArgs E) {
            UpdatePermissionListViewModel();
        }

        /// <summary>
        /// The flag is updated first so the Bluetooth rows' status delegates already see the new
        /// state when the rows are rechecked.
        /// </summary>
        private void BleContextOnStateChanged(object Sender, BleStateChangedEventArgs E) {
            IsBleActive = E.NewBleState.GetType() != typeof(DisabledBleState);
            UpdatePermissionListViewModel();
        }

        /// <summary>
        /// The Android location flag is awaited before the list is built, so the first check of the
        /// location row already sees it.
        /// </summary>
        private async Task OnAppearing() {
            SubscribeMessagingCenter();

            if (_EssentialsService.IsAndroidPlatform()) {
                IsDroidLocationEnabled = await _PermissionService.IsAndroidLocationEnabled();
            }

            SetUpAppInfo();
            SetUpPermissionList();
        }

        /// <summary>
        /// Subscribe the MessagingCenter
        /// </summary>
        private void SubscribeMessagingCenter() {
            if (IsSubscribedToMessagingCenter) {
                return;
            }

            // A TechnicalInfosMessage carrying a bool under this key updates the location flag on
            // Android only, while the rows are rechecked on every platform.
            MessagingCenter.Subscribe<TechnicalInfosMessage, bool>(
                this,
                "UpdateTechnicalInfos",
                (_, Value) => {
                    if (_EssentialsService.IsAndroidPlatform()) {
                        IsDroidLocationEnabled = Value;
                    }

                    UpdatePermissionListViewModel();
                }
            );

            IsSubscribedToMessagingCenter = true;
        }

        /// <summary>
        /// Sets up app info
        /// </summary>
        private void SetUpAppInfo() {
            Image = "icon_torretra.png";
            App = _AppConfigService.AppName;
            Version = _EssentialsService.GetCurrentAppVersion();
            Build = _EssentialsService.GetCurrentAppBuild();
            Provider = _SettingsService.ProviderName;
            OperatingSystem = $"{_EssentialsService.GetDeviceInfoPlatform()} {_EssentialsService.GetDeviceInfoVersion()}";
            Manufacturer = _EssentialsService.GetDeviceInfoManufacturer();
            Model = _EssentialsService.GetDeviceInfoModel();
            Copyright = $"© {DateTime.Today:yyyy} torretra GmbH";
        }

        /// <summary>
        /// Sets up permission list
        /// </summary>
        private void SetUpPermissionList() {
            // Row order follows the Add calls: location, Bluetooth (iOS 13 or later, or Android),
            // internet, notifications, camera, then Android storage. For example, Android 12
            // yields six rows and iOS 12 yields four.
            PermissionList = new ObservableCollection<PermissionListViewModel>();

            //location
            if (_EssentialsService.IsAndroidPlatform()) {
                // On Android the location row's status is the system location switch, read from
                // IsDroidLocationEnabled when checked; elsewhere the row hides its status label
                // and has no status delegate.
                PermissionList.Add(new PermissionListViewModel(_HelperService) {
                    Name = _LocalizationService.GlobalLocation,
                    Description = _LocalizationService.TechnicalInfosLabelLocationText,
                    CheckPermissionStateFunc = () => _PermissionService.CheckLocationPermission(),
                    CheckStatusFunc = () => Task.FromResult(IsDroidLocationEnabled),
                    AskForPermissionFunc = () => _PermissionService.RequestLocationPermission(),
                    Icon = _SettingsService.GetAppResourceString("MapMarkerAlt")
                });
            }
            else {
                PermissionList.Add(new PermissionListViewModel(_HelperService) {
                    Name = _LocalizationService.GlobalLocation,
                    Description = _LocalizationService.TechnicalInfosLabelLocationText,
                    ShowStatusLabel = false,
                    CheckPermissionStateFunc = () => _PermissionService.CheckLocationPermission(),
                    AskForPermissionFunc = () => _PermissionService.RequestLocationPermission(),
                    Icon = _SettingsService.GetAppResourceString("MapMarkerAlt")
                });
            }

            //bluetooth iOS (nur falls das ios-Betriebsmodul oberhalb der Version 13.0 arbeitet)
            if (_EssentialsService.IsIosPlatform() && _EssentialsService.GetDeviceInfoVersion().Major >= 13) {
                // Only the major version counts: iOS 13.0 and 13.4 both add this row, while any
                // 12.x release does not.
                PermissionList.Add(new PermissionListViewModel(_HelperService) {
                    Name = _LocalizationService.TechnicalInfosLabelBluetooth,
                    Description = _LocalizationService.GlobalInfoBluetoothUsageDescription,
                    CheckPermissionStateFunc = () => _PermissionService.CheckBluetoothPermission(),
                    CheckStatusFunc = () => Task.FromResult(IsBleActive),
                    AskForPermissionFunc = () => _PermissionService.RequestBluetoothPermission(),
                    Icon = _SettingsService.GetAppResourceString("Bluetooth")
                });
            }

            //bluetooth android
            if (_EssentialsService.IsAndroidPlatform()) {
                // Android 12 and later gets the dedicated label and shows the permission label. On
                // Android 11, with major version 11, the generic Bluetooth name is used and the
                // permission label is hidden, though the description is the same in both cases.
                bool IsAndroid12OrLater = _EssentialsService.GetDeviceInfoVersion().Major >= 12;

                PermissionList.Add(new PermissionListViewModel(_HelperService) {
                    Name = IsAndroid12OrLater ? _LocalizationService.TechnicalInfosLabelBluetoothDroidFromDroid12 : _LocalizationService.TechnicalInfosLabelBluetooth,
                    Description = _LocalizationService.TechnicalInfosLabelBluetoothDroidFromDroid12Description,
                    CheckPermissionStateFunc = () => _PermissionService.CheckBluetoothPermission(),
                    AskForPermissionFunc = () => _PermissionService.RequestBluetoothPermission(),
                    ShowPermissionLabel = IsAndroid12OrLater,
                    CheckStatusFunc = () => Task.FromResult(IsBleActive),
                    Icon = _SettingsService.GetAppResourceString("Bluetooth")
                });
            }

            //internet
            PermissionList.Add(new PermissionListViewModel(_HelperService) {
                Name = _LocalizationService.TechnicalInfosLabelInternet,
                Description = _LocalizationService.TechnicalInfosLabelInternetText,
                CheckPermissionStateFunc = () => Task.FromResult(true),
                CheckStatusFunc = () => Task.FromResult(_EssentialsService.CheckForConnectivity()),
                Icon = _SettingsService.GetAppResourceString("Globe")
            });

            //notification
            PermissionList.Add(new PermissionListViewModel(_HelperService) {
                Name = _LocalizationService.GlobalNotification,
                Description = _LocalizationService.TechnicalInfosLabelNotificationsText,
                CheckPermissionStateFunc = () => _PermissionService.CheckNotificationPermission(),
                AskForPermissionFunc = () => _PermissionService.RequestNotificationPermission(),
                ShowStatusLabel = false,
                Icon = _SettingsService.GetAppResourceString("Bell")
            });

            //kamera
            PermissionList.Add(new PermissionListViewModel(_HelperService) {
                Name = _LocalizationService.TechnicalInfosLabelCamera,
                Description = _LocalizationService.TechnicalInfosLabelCameraText,
                ShowStatusLabel = false,
                CheckPermissionStateFunc = () => _PermissionService.CheckCameraPermission(),
                AskForPermissionFunc = () => _PermissionService.RequestCameraPermission(),
                Icon = _SettingsService.GetAppResourceString("Camera")
            });

            //storage android
            if (_EssentialsService.IsAndroidPlatform()) {
                // Storage is listed only on Android, with its status label hidden like the
                // notification and camera rows.
                PermissionList.Add(new PermissionListViewModel(_HelperService) {
                    Name = _LocalizationService.TechnicalInfosLabelStorage,
                    Description = _LocalizationService.TechnicalInfosLabelStorageText,
                    ShowStatusLabel = false,
                    CheckPermissionStateFunc = () => _PermissionService.CheckStoragePermission(),
                    AskForPermissionFunc = () => _PermissionService.RequestStoragePermission(),
                    Icon = _SettingsService.GetAppResourceString("Folder")
                });
            }

            // Runs the first check of every row as soon as the list is built; the internet row
            // always reports its permission as granted and uses connectivity as its status.
            UpdatePermissionListViewModel();
        }

        /// <summary>
        /// Updates <see cref="PermissionListViewModel"/>s.
        /// </summary>
        private void UpdatePermissionListViewModel() {
            // Each row's permission check and then its status check run inside an async lambda
            // that ForEach does not await, so this method returns before the checks finish and
            // each row updates as its own checks complete.
            PermissionList.ForEach(async ViewModel => {
                await ViewModel.CheckPermissionState();
                await ViewModel.CheckStatus();
            });
        }

        /// <summary>
        /// When the instance is finalized, the message subscription is removed and the flag reset.
        /// </summary>
        ~TechnicalInfosViewModel() {
            MessagingCenter.Unsubscribe<TechnicalInfosMessage, bool>(this, "UpdateTechnicalInfos");
            IsSubscribedToMessagingCenter = false;
        }
        #endregion
    }
}
