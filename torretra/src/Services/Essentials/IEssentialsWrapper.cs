using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Essentials
{
    public interface IEssentialsWrapper
    {
        event EventHandler<ConnectivityChangedEventArgs> OnConnectivityChanged;
        Task CallPhoneNumberAsync(string PhoneNumber);
        Task SendEmailAsync(EmailMessage Message);
        string GetDeviceInfoManufacturer();
        string GetDeviceInfoPlatform();
        Version GetDeviceInfoVersion();
        string GetDeviceInfoIdiom();
        string GetDeviceInfoName();
        double GetDeviceDisplayHeight();
        bool IsAndroidPlatform();
        void BeginInvokeOnMainThread(Action Action);
        string RuntimePlatform();
        bool IsIosPlatform();
        Task OpenBrowserAsync(string Url, BrowserLaunchOptions BrowserLaunchOptions);
        bool CheckForConnectivity();
        string GetDeviceInfoModel();
        string GetCurrentAppVersion();
        string GetCurrentAppBuild();
        Task OpenMapsOnPlatformAsync(string Uri);
        Task OpenFileLauncher(string FilePath);
    }
}
