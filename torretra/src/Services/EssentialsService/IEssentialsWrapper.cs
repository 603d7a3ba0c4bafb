/*
 * Seam over Xamarin.Essentials and platform calls: device info, display height, platform checks,
 * dialing, e-mail, browser launch, permissions and connectivity. It takes library types such as
 * EmailMessage and BrowserLaunchOptions directly, whereas IEssentialsService takes plain strings
 * and lists.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.EssentialsService
{
    public interface IEssentialsWrapper
    {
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

        Task<PermissionStatus> GetPermissionStateAsync<T>(T Permission)
            where T : Permissions.BasePermission;

        Task<bool> RequestPermissionAsync<T>(T Permission)
            where T : Permissions.BasePermission;

        bool CheckForConnectivity();
        string GetDeviceInfoModel();
    }
}
