/*
 * Wraps Xamarin.Essentials static APIs behind IEssentialsWrapper for launching calls, email and
 * the browser, reading device info, checking permissions and connectivity, and running code on the
 * main thread. Each member is a single pass-through, and async ones simply await the library call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.EssentialsService
{
    [ExcludeFromCodeCoverage]
    public class EssentialsWrapper : IEssentialsWrapper
    {
        public async Task CallPhoneNumberAsync(string PhoneNumber) => await Launcher.OpenAsync(PhoneNumber);
        public async Task SendEmailAsync(EmailMessage Message) => await Email.ComposeAsync(Message);
        public string GetDeviceInfoManufacturer() => DeviceInfo.Manufacturer;
        public string GetDeviceInfoModel() => DeviceInfo.Model;
        public string GetDeviceInfoPlatform() => DeviceInfo.Platform.ToString();
        public Version GetDeviceInfoVersion() => DeviceInfo.Version;
        public string GetDeviceInfoIdiom() => DeviceInfo.Idiom.ToString();
        public string GetDeviceInfoName() => DeviceInfo.Name;
        public double GetDeviceDisplayHeight() => DeviceDisplay.MainDisplayInfo.Height;
        public bool IsAndroidPlatform() => DeviceInfo.Platform == DevicePlatform.Android;
        public void BeginInvokeOnMainThread(Action Action) => MainThread.BeginInvokeOnMainThread(Action);
        public string RuntimePlatform() => DeviceInfo.Platform.ToString();
        public bool IsIosPlatform() => DeviceInfo.Platform == DevicePlatform.iOS;
        public async Task OpenBrowserAsync(string Url, BrowserLaunchOptions BrowserLaunchOptions) => await Browser.OpenAsync(Url, BrowserLaunchOptions);
        public async Task<PermissionStatus> GetPermissionStateAsync<T>(T Permission) where T : Permissions.BasePermission => await Permission.CheckStatusAsync();
        /// <summary>
        /// True only for Granted; Denied or any other status yields false.
        /// </summary>
        public async Task<bool> RequestPermissionAsync<T>(T Permission) where T : Permissions.BasePermission => await Permission.RequestAsync() == PermissionStatus.Granted;
        /// <summary>
        /// Only full internet access counts; other NetworkAccess values return false, which makes
        /// DiagnosticsService decline crash uploads.
        /// </summary>
        public bool CheckForConnectivity() => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
