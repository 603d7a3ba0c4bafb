/*
 * Exposes Xamarin.Essentials static APIs through an instance interface, so callers can depend on
 * IEssentialsWrapper instead of the platform statics. The wrapped APIs cover device facts,
 * permissions, connectivity, the launcher, email, the browser and main-thread dispatch. Most
 * methods pass straight through and return the library's result, sometimes reduced to a string or
 * a bool. The constructor also forwards the static connectivity event to an instance event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Essentials
{
    /// <summary>
    /// Every member calls into the device platform, so coverage tools leave this class out.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EssentialsWrapper : IEssentialsWrapper
    {
        public event EventHandler<ConnectivityChangedEventArgs>? OnConnectivityChanged;

        public EssentialsWrapper()
        {
            // Each constructed instance adds its own handler to the static event, so every
            // instance forwards each connectivity change.
            Connectivity.ConnectivityChanged += ConnectivityOnConnectivityChanged;
        }

        private void ConnectivityOnConnectivityChanged(object? Sender, ConnectivityChangedEventArgs EventArgs)
        {
            // Passes on the original sender and arguments; with no subscribers the
            // null-conditional call does nothing.
            OnConnectivityChanged?.Invoke(Sender, EventArgs);
        }

        public async Task CallPhoneNumberAsync(string PhoneNumber)
        {
            // The string is handed to Launcher.OpenAsync unchanged, so the caller must supply a
            // complete URI, for example one starting with "tel:".
            await Launcher.OpenAsync(PhoneNumber);
        }

        public async Task SendEmailAsync(EmailMessage Message)
        {
            await Xamarin.Essentials.Email.ComposeAsync(Message);
        }

        public string GetDeviceInfoManufacturer()
        {
            return DeviceInfo.Manufacturer;
        }

        public string GetDeviceInfoPlatform()
        {
            // Returns the platform's string form, such as "Android" or "iOS".
            return DeviceInfo.Platform.ToString();
        }

        public Version GetDeviceInfoVersion()
        {
            return DeviceInfo.Version;
        }

        public string GetDeviceInfoIdiom()
        {
            return DeviceInfo.Idiom.ToString();
        }

        public string GetDeviceInfoName()
        {
            return DeviceInfo.Name;
        }

        public double GetDeviceDisplayHeight()
        {
            return DeviceDisplay.MainDisplayInfo.Height;
        }

        public bool IsAndroidPlatform()
        {
            return DeviceInfo.Platform == DevicePlatform.Android;
        }

        public void BeginInvokeOnMainThread(Action Action)
        {
            MainThread.BeginInvokeOnMainThread(Action);
        }

        public string RuntimePlatform()
        {
            // Gives the same value as GetDeviceInfoPlatform.
            return DeviceInfo.Platform.ToString();
        }

        public bool IsIosPlatform()
        {
            return DeviceInfo.Platform == DevicePlatform.iOS;
        }

        public async Task OpenBrowserAsync(string Url, BrowserLaunchOptions BrowserLaunchOptions)
        {
            await Xamarin.Essentials.Browser.OpenAsync(Url, BrowserLaunchOptions);
        }

        public async Task<PermissionStatus> GetPermissionStateAsync<T>(T Permission) where T : Permissions.BasePermission
        {
            return await Permission.CheckStatusAsync();
        }

        public async Task<bool> RequestPermissionAsync<T>(T Permission) where T : Permissions.BasePermission
        {
            // Collapses the status to a bool: only Granted gives true, and any other status gives
            // false.
            return await Permission.RequestAsync() == PermissionStatus.Granted;
        }

        public bool CheckForConnectivity()
        {
            // True only for full internet access; local-only or constrained access counts as no
            // connectivity.
            return Connectivity.NetworkAccess == NetworkAccess.Internet;
        }

        public string GetDeviceInfoModel()
        {
            return DeviceInfo.Model;
        }

        public string GetCurrentAppVersion()
        {
            return VersionTracking.CurrentVersion;
        }

        public string GetCurrentAppBuild()
        {
            return VersionTracking.CurrentBuild;
        }

        public async Task OpenMapsOnPlatformAsync(string Uri)
        {
            await Launcher.OpenAsync(Uri);
        }

        public async Task OpenFileLauncher(string FilePath)
        {
            // Wraps the path in a ReadOnlyFile, so the platform opens the file in an app able to
            // show it.
            await Launcher.OpenAsync(new OpenFileRequest
            {
                File = new ReadOnlyFile(FilePath)
            });
        }
    }
}
