/*
 * Gathers device info, platform checks, phone, e-mail, browser, permissions, connectivity and
 * main-thread dispatch, plus UI helpers for font size and refreshing the menu. Compared with
 * IEssentialsWrapper, it adds an e-mail call that takes a recipient list, a notch check, an
 * external-browser variant and a second connectivity check.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.EssentialsService
{
    public interface IEssentialsService
    {
        Task CallPhoneNumberAsync(string PhoneNumber);
        Task SendEmailAsync(string Subject, string Body, List<string> Recipients);
        string GetDeviceInfoManufacturer();
        string GetDeviceInfoModel();
        string GetDeviceInfoPlatform();
        Version GetDeviceInfoVersion();
        string GetDeviceInfoIdiom();
        string GetDeviceInfoName();

        double GetDeviceDisplayHeight();
        bool HasThisIphoneNotch();
        bool IsAndroidPlatform();
        void BeginInvokeOnMainThread(Action Action);
        string RuntimePlatform();
        bool IsIosPlatform();
        Task OpenBrowserAsync(string Url);
        Task OpenExternalBrowserAsync(string Url);
        /// <summary>
        /// Generic over the Xamarin.Essentials permission type, so one method serves any permission
        /// class.
        /// </summary>
        Task<PermissionStatus> GetPermissionStateAsync<T>(T Permission)
            where T : Permissions.BasePermission;
        Task<bool> RequestPermissionAsync<T>(T Permission)
            where T : Permissions.BasePermission;
        bool CheckForConnectivity();
        void CheckForConnectivityByException();

        void AdjustFontSize();
        void RefreshMenuPage();
    }
}
