/*
 * Backs the app-info settings page: it fills in app and device details and builds a
 * platform-dependent list of PermissionListViewModel rows. Each row is wired with delegates that
 * query or request a permission through the injected services. InitViewModel is the entry point
 * and is run again by pull-to-refresh: it reads the Bluetooth and Android location state first,
 * then SetUpAppInfo hooks a PropertyChanged handler and SetUpPermissionList builds and checks the
 * rows. Rows are re-checked later when Connected or BleConnected change and when an UpdateAppInfos
 * message arrives. Row status delegates read this view model's properties at call time, so those
 * properties must be current before a re-check.
 */
using System;
using System.ComponentModel;
using torretra.Framework.MVVM;
using torretra.Framework.Resources;
using torretra.Framework.Converters;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.ObjectModel;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.Settings;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;

namespace torretra.Pages.Settings.AppInfos
{
    public class AppInfosViewModel : BaseViewModel
    {
        #region -- Public Properties --

        public ICommand PullToRefreshCommand { get; set; }

        public ICommand OnOsSettingsLinkTabbed { get; set; }

        public string Version
        {
            get => _Version;
            set => SetProperty(ref _Version, value);
        }

        public string Build
        {
            get => _Build;
            set => SetProperty(ref _Build, value);
        }

        public string Image
        {
            get => _Image;
            set => SetProperty(ref _Image, value);
        }

        public string Copyright
        {
            get => _Copyright;
            set => SetProperty(ref _Copyright, value);
        }

        public string Provider
        {
            get => _Provider;
            set => SetProperty(ref _Provider, value);
        }

        public string Manufacturer
        {
            get => _Manufacturer;
            set => SetProperty(ref _Manufacturer, value);
        }

        public string Model
        {
            get => _Model;
            set => SetProperty(ref _Model, value);
        }

        public string OperatingSystem
        {
            get => _OperatingSystem;
            set => SetProperty(ref _OperatingSystem, value);
        }

        public ObservableCollection<PermissionListViewModel> PermissionList
        {
            get => _PermissionList;
            set => SetProperty(ref _PermissionList, value);
        }

        /// <summary>
        /// Android-only flag for whether location is switched on. The Android location row reports
        /// it as its status, and it is set by InitViewModel or from the UpdateAppInfos message
        /// value.
        /// </summary>
        public bool IsDroidLocationEnabled
        {
            get => _IsDroidLocationEnabled;
            set => SetProperty(ref _IsDroidLocationEnabled, value);
        }

        #endregion

        #region -- Private helpers --

        string _Version;
        string _Build;
        string _Image;
        string _Copyright;
        string _Provider;
        string _Manufacturer;
        string _Model;
        string _OperatingSystem;
        ObservableCollection<PermissionListViewModel> _PermissionList;
        bool _IsDroidLocationEnabled;

        readonly ILocalizationService _LocalizationService;
        readonly IPermissionService _PermissionService;
        readonly IEssentialsService _EssentialsService;
        readonly ISettingsService _SettingsService;

        #endregion

        #region -- Constructor --

        public AppInfosViewModel(ILocalizationService LocalizationService, IPermissionService PermissionService,
            IEssentialsService EssentialsService, ISettingsService SettingsService)
        {
            _LocalizationService = LocalizationService;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            _SettingsService = SettingsService;

            // Keeps BleConnected in step with the adapter between refreshes; the handler maps each
            // new state to a bool.
            CrossBluetoothLE.Current.StateChanged += CurrentOnStateChanged;

            SubscribeMessagingCenter();
            InitCommands();
        }

        #endregion

        #region -- Public helpers --

        /// <summary>
        /// Listens for UpdateAppInfos messages whose sender type is AppInfoMessage and whose
        /// payload is a bool. On Android the bool becomes IsDroidLocationEnabled; on other
        /// platforms it is ignored. In both cases every row is re-checked.
        /// </summary>
        public void SubscribeMessagingCenter()
        {
            MessagingCenter.Subscribe<AppInfoMessage, bool>(this, nameof(MessagingCenterKeys.UpdateAppInfos),
                (Sender, Value) =>
                {
                    if (_EssentialsService.IsAndroidPlatform())
                        IsDroidLocationEnabled = Value;

                    UpdatePermissionListViewModel();
                });
        }

        #endregion

        #region -- Private helpers --

        void CurrentOnStateChanged(object Sender, Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs E)
        {
            // Only On counts as connected, and any other state, such as Off or Unauthorized, gives
            // false. Once SetUpAppInfo has attached OnPropertyChanged, a BleConnected change
            // raised through PropertyChanged re-checks the rows.
            BleConnected = E.NewState == BluetoothState.On;
        }

        void InitCommands()
        {
            // Refresh re-runs the full setup, which replaces PermissionList with a new collection,
            // and clears IsRefreshing only after that setup has finished.
            PullToRefreshCommand = new Command(async () =>
            {
                await InitViewModel();
                IsRefreshing = false;
            });

            OnOsSettingsLinkTabbed = new Command(() => { _SettingsService.ShowDeviceSettingsUi(); });
        }

        /// <summary>
        /// Removes this instance's UpdateAppInfos subscription, the one made in the constructor,
        /// when the object is finalized.
        /// </summary>
        ~AppInfosViewModel()
        {
            MessagingCenter.Unsubscribe<AppInfoMessage, bool>(this, nameof(MessagingCenterKeys.UpdateAppInfos));
        }

        public async Task InitViewModel()
        {
            // Read directly here because StateChanged reports only later changes. This value and
            // the Android location flag must be set before SetUpPermissionList, whose first check
            // reads them.
            BleConnected = CrossBluetoothLE.Current.State == BluetoothState.On;

            if (_EssentialsService.IsAndroidPlatform())
            {
                IsDroidLocationEnabled = await _PermissionService.IsLocationEnabledOnlyForAndroid();
            }

            SetUpAppInfo();
            SetUpPermissionList();
        }

        void SetUpAppInfo()
        {
            Image = "icon_torretra.png";
            Version = _SettingsService.GetAppResourceString("AppVersion");
            Build = _SettingsService.GetAppResourceString("BuildVersion");
            Provider = _SettingsService.TenantName;
            OperatingSystem = $"{_EssentialsService.GetDeviceInfoPlatform()} {_EssentialsService.GetDeviceInfoVersion()}";
            Manufacturer = _EssentialsService.GetDeviceInfoManufacturer();
            Model = _EssentialsService.GetDeviceInfoModel();
            // The year comes from today's date at setup time, formatted as four digits.
            Copyright = $"© {DateTime.Today:yyyy} torretra GmbH";

            // Detaching first means repeated InitViewModel calls, such as several pull-to-refresh
            // runs, leave exactly one OnPropertyChanged subscription rather than one per run.
            PropertyChanged -= OnPropertyChanged;
            PropertyChanged += OnPropertyChanged;
        }

        public void OnPropertyChanged(object Sender, PropertyChangedEventArgs E)
        {
            // This is a substring match, not equality: "BleConnected" contains "Connected", so the
            // first test alone already catches both names. IsDroidLocationEnabled matches neither,
            // which is why the message handler re-checks the rows itself.
            if (E.PropertyName.Contains(nameof(Connected)) || E.PropertyName.Contains(nameof(BleConnected)))
            {
                UpdatePermissionListViewModel();
            }
        }

        void SetUpPermissionList()
        {
            // Builds a fresh collection on each call, with rows in this order: location, Bluetooth
            // (iOS 13+ only), internet, push notifications, camera, storage (Android only). That
            // gives five rows on Android, five on iOS 13+, and four otherwise.
            PermissionList = new ObservableCollection<PermissionListViewModel>();

            // Only the Android location row has a status, read from IsDroidLocationEnabled when
            // the row is checked. The other variant hides the status label and keeps the default
            // false status delegate.
            if (_EssentialsService.IsAndroidPlatform())
            {
                PermissionList.Add(new PermissionListViewModel
                {
                    Name = _LocalizationService.SettingsLabelAppInfosPositionPermission,
                    Description = _LocalizationService.SettingLabelAppInfosLocationDescription,
                    CheckPermissionStateFunc = () => _PermissionService.IsLocationPermissionGranted(),
                    CheckStatusFunc = () => Task.FromResult(IsDroidLocationEnabled),
                    AskForPermissionFunc = () => _PermissionService.RequestLocationPermission(),
                    Icon = "\uE925"
                });
            }
            else
            {
                PermissionList.Add(new PermissionListViewModel
                {
                    Name = _LocalizationService.SettingsLabelAppInfosPositionPermission,
                    Description = _LocalizationService.SettingLabelAppInfosLocationDescription,
                    ShowStatusLabel = false,
                    CheckPermissionStateFunc = () => _PermissionService.IsLocationPermissionGranted(),
                    AskForPermissionFunc = () => _PermissionService.RequestLocationPermission(),
                    Icon = "\uE925"
                });
            }

            // Tests only the major version: 13.0 or 14.2 adds the Bluetooth row, while 12.5 does
            // not. The row's status is BleConnected at check time.
            if (_EssentialsService.IsIosPlatform() && _EssentialsService.GetDeviceInfoVersion().Major >= 13)
            {
                PermissionList.Add(new PermissionListViewModel
                {
                    Name = _LocalizationService.SettingLabelAppInfosBluetoothPermission,
                    Description = _LocalizationService.SettingsLabelAppInfosBluetoothDescription,
                    CheckPermissionStateFunc = () => _PermissionService.GetBluetoothPermissionState(),
                    CheckStatusFunc = () => Task.FromResult(BleConnected),
                    AskForPermissionFunc = () => _PermissionService.RequestBluetoothPermission(),
                    Icon = "\uE928"
                });
            }

            // The internet and push rows always report granted, so their tap command never asks
            // for anything. Only their status varies, taken from Connected and from the permission
            // service.
            PermissionList.Add(new PermissionListViewModel
            {
                Name = _LocalizationService.SettingsLabelAppInfosInternet,
                Description = _LocalizationService.SettingsLabelAppInfosInternetDescription,
                CheckPermissionStateFunc = () => Task.FromResult(true),
                CheckStatusFunc = () => Task.FromResult(Connected),
                Icon = "\uE92C"
            });

            PermissionList.Add(new PermissionListViewModel
            {
                Name = _LocalizationService.SettingsLabelAppInfosPns,
                Description = _LocalizationService.SettingsLabelAppInfosPnsDescription,
                CheckPermissionStateFunc = () => Task.FromResult(true),
                CheckStatusFunc = () => _PermissionService.GetPushNotificationsStatus(),
                Icon = "\uE92B"
            });

            // The camera and storage rows hide the status label and show only the granted state;
            // their status delegate stays at the default false.
            PermissionList.Add(new PermissionListViewModel
            {
                Name = _LocalizationService.SettingLabelAppInfosCameraPermission,
                Description = _LocalizationService.SettingsLabelAppInfosCameraDescription,
                ShowStatusLabel = false,
                CheckPermissionStateFunc = () => _PermissionService.GetCameraPermissionState(),
                AskForPermissionFunc = () => _PermissionService.RequestCameraPermission(),
                Icon = "\uE927"
            });

            if (_EssentialsService.IsAndroidPlatform())
            {
                PermissionList.Add(new PermissionListViewModel
                {
                    Name = _LocalizationService.SettingLabelAppInfosStoragePermission,
                    Description = _LocalizationService.SettingsLabelAppInfosStorageDescription,
                    ShowStatusLabel = false,
                    CheckPermissionStateFunc = () => _PermissionService.GetStoragePermissionState(),
                    AskForPermissionFunc = () => _PermissionService.RequestStoragePermission(),
                    Icon = "\uE926"
                });
            }

            // Checks run as soon as the rows exist, using the BleConnected and location values
            // that InitViewModel read first.
            UpdatePermissionListViewModel();
        }

        /// <summary>
        /// Nothing awaits the per-row work: the method returns void, so each row updates whenever
        /// its own checks finish, and the rows proceed side by side. Within one row, the permission
        /// check finishes before the status check starts.
        /// </summary>
        void UpdatePermissionListViewModel()
        {
            PermissionList.ForEach(async ViewModel =>
            {
                await ViewModel.CheckPermissionState();

                await ViewModel.CheckStatus();
            });
        }

        #endregion
    }

    /// <summary>
    /// Empty type used only as the sender type of the UpdateAppInfos subscription. A message must
    /// be sent with this sender type and a bool payload for the handler to run.
    /// </summary>
    public class AppInfoMessage
    {
    }
}
