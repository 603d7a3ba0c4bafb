/*
 * Answers the shared permission service's queries on Android: Bluetooth runtime permissions,
 * notification state, and whether GPS is on. Bluetooth requests and checks go through
 * Xamarin.Essentials with BlePermission only on Android 12 (S) or later. Below that, a request
 * reports Denied while a check reports Granted. The notification methods only read whether
 * notifications are enabled, so a request never prompts the user.
 */
using System.Collections.Generic;
using AndroidX.Core.App;
using Android.Content;
using torretra.Services.Permission;
using Xamarin.Essentials;
using Android.OS;
using System.Threading.Tasks;
using Android.Locations;

[assembly: Xamarin.Forms.Dependency(typeof(torretra.Android.Services.Permission.AndroidPermissionService))]

namespace torretra.Android.Services.Permission {
    public class AndroidPermissionService : IPlatformPermissionService {
        public async Task<PermissionStatus> RequestBluetoothPermission() {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S) {
                return await Permissions.RequestAsync<BlePermission>();
            } else {
                return PermissionStatus.Denied;
            }
        }

        public async Task<PermissionStatus> CheckStatusBluetoothPermission() {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S) {
                return await Permissions.CheckStatusAsync<BlePermission>();
            } else {
                return PermissionStatus.Granted;
            }
        }

        /// <summary>
        /// Both notification methods return an already completed task with the same result.
        /// </summary>
        public Task<PermissionStatus> CheckNotificationPermission() {
            var result = NotificationManagerCompat.From(global::Android.App.Application.Context).AreNotificationsEnabled() ? PermissionStatus.Granted : PermissionStatus.Denied;
            return Task.FromResult(result);
        }

        public Task<PermissionStatus> RequestNotificationPermission() {
            var result = NotificationManagerCompat.From(global::Android.App.Application.Context).AreNotificationsEnabled() ? PermissionStatus.Granted : PermissionStatus.Denied;
            return Task.FromResult(result);
        }

        public Task<bool> IsAndroidLocationEnabled() {
            // Only the GPS provider is checked, so a device with only network location enabled
            // returns false.
            var result = ((LocationManager) global::Android.App.Application.Context.GetSystemService(Context.LocationService)).IsProviderEnabled(LocationManager.GpsProvider);
            return Task.FromResult(result);
        }
    }

    public class BlePermission : Permissions.BasePlatformPermission {
        /// <summary>
        /// Lists the three Android 12 Bluetooth permissions, each marked as a runtime permission,
        /// so Essentials requests or checks all of them together.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions {
            get {
                var result = new List<(string androidPermission, bool isRuntime)>();
                result.Add((global::Android.Manifest.Permission.BluetoothScan, true));
                result.Add((global::Android.Manifest.Permission.BluetoothConnect, true));
                result.Add((global::Android.Manifest.Permission.BluetoothAdvertise, true));

                return result.ToArray();
            }
        }
    }
}
