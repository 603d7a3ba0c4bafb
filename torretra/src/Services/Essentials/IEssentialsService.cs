using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Essentials
{
    public interface IEssentialsService
    {
        event EventHandler<ConnectivityChangedEventArgs> OnConnectivityChanged;
        Task<bool> CallPhoneNumberAsync(string PhoneNumber);
        Task<bool> SendEmailAsync(string Subject, string Body, List<string> Recipients);
        string GetDeviceInfoManufacturer();
        string GetDeviceInfoModel();
        string GetDeviceInfoPlatform();
        Version GetDeviceInfoVersion();
        bool IsAndroidPlatform();
        void BeginInvokeOnMainThread(Action Action);
        bool IsIosPlatform();
        Task<bool> OpenExternalBrowserAsync(string Url);
        bool CheckForConnectivity();
        string GetCurrentAppVersion();
        string GetCurrentAppBuild();
        Task OpenMapsOnPlatformAsync(string Lat, string Long);
        Task<bool> OpenFileLauncher(string FilePath);
    }
}
