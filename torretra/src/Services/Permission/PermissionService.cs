/*
 * Answers yes/no permission questions for location, Bluetooth, camera, storage and notifications.
 * Each public method builds a permission object through the factory and passes it to one of two
 * shared helpers. Checking only compares the current status with Granted. Requesting prompts
 * through the permission object and, when the result is not granted, may show a localized alert
 * asking the user to enable the permission in device settings. The Android location-service query
 * goes straight to the platform service.
 */
using System;
using System.Threading.Tasks;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.Localization;
using torretra.Services.Permission.CustomPermissions;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace torretra.Services.Permission
{
    public class PermissionService : IPermissionService
    {
        private readonly ILocalizationService            _LocalizationService;
        private readonly IAlertService                   _AlertService;
        private readonly IEssentialsService              _EssentialsService;
        private readonly IPlatformPermissionService      _PlatformPermissionService;
        private readonly IPermissionFactory              _PermissionFactory;

        public PermissionService(
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IEssentialsService EssentialsService,
            IPlatformPermissionService PlatformPermissionService,
            IPermissionFactory PermissionFactory
        )
        {
            _LocalizationService             = LocalizationService;
            _AlertService                    = AlertService;
            _EssentialsService               = EssentialsService;
            _PlatformPermissionService       = PlatformPermissionService;
            _PermissionFactory               = PermissionFactory;
        }

        public Task<Boolean> CheckLocationPermission()
        {
            // A new permission object is made on every call, and this service keeps no permission
            // state between calls.
            return CheckPermissionAsync(_PermissionFactory.MakePermission(PermissionType.LocationWhenInUse));
        }

        public Task<Boolean> RequestLocationPermission()
        {
            return RequestPermissionAsync(_PermissionFactory.MakePermission(PermissionType.LocationWhenInUse));
        }
        
        public Task<Boolean> CheckBluetoothPermission()
        {
            return CheckPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Bluetooth));
        }

        public Task<Boolean> RequestBluetoothPermission()
        {
            return RequestPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Bluetooth));
        }
        
        public Task<Boolean> CheckCameraPermission()
        {
            return CheckPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Camera));
        }

        public Task<Boolean> RequestCameraPermission()
        {
            return RequestPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Camera));
        }

        public Task<Boolean> CheckStoragePermission()
        {
            return CheckPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Storage));
        }

        public Task<bool> RequestStoragePermission()
        {
            return RequestPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Storage));
        }
        
        public Task<Boolean> CheckNotificationPermission()
        {
            return CheckPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Notifications));
        }

        public Task<Boolean> RequestNotificationPermission()
        {
            return RequestPermissionAsync(_PermissionFactory.MakePermission(PermissionType.Notifications));
        }
        
        /// <summary>
        /// Returns the platform service's answer unchanged. It is separate from the
        /// permission-grant checks above.
        /// </summary>
        public Task<Boolean> IsAndroidLocationEnabled()
        {
            return _PlatformPermissionService.IsAndroidLocationEnabled();
        }

        private static async Task<bool> CheckPermissionAsync<T>(T Permission) where T : BasePermission
        {
            var permissionStatus = await Permission.CheckStatusAsync();
            // Any status other than Granted, including Unknown or Restricted, yields false.
            return permissionStatus == PermissionStatus.Granted;
        }

        /// <summary>
        /// Returns true only for Granted. On iOS a refusal always shows the alert. Elsewhere the
        /// alert appears only when the permission says no rationale should be shown. For example,
        /// the Bluetooth and notification permissions always return false from ShouldShowRationale,
        /// so a refusal there always triggers the alert.
        /// </summary>
        private async Task<bool> RequestPermissionAsync<T>(T Permission) where T : BasePermission
        {
            var permissionStatus = await Permission.RequestAsync();
            if (permissionStatus == PermissionStatus.Granted)
            {
                return true;
            }

            if (_EssentialsService.IsIosPlatform() || !Permission.ShouldShowRationale())
            {
                _AlertService.ShowInfo(new InfoMessage
                (
                    _LocalizationService.GlobalAttention,
                    _LocalizationService.PermissionServiceEnablePermissionInDeviceSettings,
                    InfoType.Danger
                ));

                return false;
            }

            // Reached only off iOS when a rationale could be shown: no alert is raised and the
            // result is still false.
            return false;
        }
    }
}
