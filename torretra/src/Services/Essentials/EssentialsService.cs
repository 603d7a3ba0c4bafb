/*
 * Exposes device details, connectivity and external launchers (phone, email, browser, maps, files)
 * by forwarding to an injected platform wrapper. Most members pass straight through; a few add
 * logic. Launchers catch exceptions and report them as false, iOS hardware identifiers are turned
 * into readable model names through a fixed table, and notch detection matches identifier
 * patterns. Connectivity changes from the wrapper are re-raised from this service, so subscribers
 * attach here. The settings service supplies browser colours and the localization service supplies
 * the fallback text for unknown iOS models.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Services.Localization;
using torretra.Services.Settings;
using Xamarin.Essentials;

namespace torretra.Services.Essentials
{
    public class EssentialsService : IEssentialsService
    {
        private readonly IEssentialsWrapper _EssentialsWrapper;
        private readonly ILocalizationService _LocalizationService;
        private readonly ISettingsService _SettingsService;

        /// <summary>
        /// Raised from ConnectivityOnConnectivityChanged with this service as sender and the
        /// wrapper's event arguments passed through unchanged.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs>? OnConnectivityChanged;

        /// <summary>
        /// Keys are iOS hardware identifiers as the wrapper's model query returns them. Lookup uses
        /// the default case-sensitive comparer, so "iphone9,1" would miss. Several identifiers
        /// share one name, e.g. "iPhone9,1" and "iPhone9,3" both give "IPhone 7".
        /// </summary>
        private readonly Dictionary<string, string> _IphoneMap = new Dictionary<string, string>()
        {
            {"iPhone5,1", "IPhone 5"},
            {"iPhone5,2", "IPhone 5"},
            {"iPhone5,3", "IPhone 5c"},
            {"iPhone5,4", "IPhone 5c"},
            {"iPhone6,1", "IPhone 5s"},
            {"iPhone6,2", "IPhone 5s"},
            {"iPhone7,2", "IPhone 6"},
            {"iPhone7,1", "IPhone 6 Plus"},
            {"iPhone8,1", "IPhone 6s"},
            {"iPhone8,2", "IPhone 6s Plus"},
            {"iPhone8,4", "IPhone SE"},
            {"iPhone9,1", "IPhone 7"},
            {"iPhone9,3", "IPhone 7"},
            {"iPhone9,2", "IPhone 7 Plus"},
            {"iPhone9,4", "IPhone 7 Plus"},
            {"iPhone10,1", "IPhone 8"},
            {"iPhone10,4", "IPhone 8"},
            {"iPhone10,2", "IPhone 8 Plus"},
            {"iPhone10,5", "IPhone 8 Plus"},
            {"iPhone10,3", "IPhone X"},
            {"iPhone10,6", "IPhone X"},
            {"iPhone11,8", "IPhone XR"},
            {"iPhone11,2", "IPhone XS"},
            {"iPhone11,6", "IPhone XS Max"},
            {"iPhone12,1", "IPhone 11"},
            {"iPhone12,3", "IPhone 11 Pro"},
            {"iPhone12,5", "IPhone 11 Pro Max"},
            {"iPhone12,8", "IPhone SE"},
            {"iPhone13,1", "IPhone 12 mini"},
            {"iPhone13,2", "IPhone 12"},
            {"iPhone13,3", "IPhone 12 Pro"},
            {"iPhone13,4", "IPhone 12 Pro Max"},
            {"iPhone14,2", "iPhone 13 Pro"},
            {"iPhone14,3", "iPhone 13 Pro Max"},
            {"iPhone14,4", "iPhone 13 mini"},
            {"iPhone14,5", "iPhone 13"},
            {"iPhone14,6", "iPhone SE 3rd Gen"},
            {"iPhone14,7", "iPhone 14"},
            {"iPhone14,8", "iPhone 14 Plus"},
            {"iPhone15,2", "iPhone 14 Pro"},
            {"iPhone15,3", "iPhone 14 Pro Max"}
        };

        public EssentialsService(ISettingsService SettingsService, ILocalizationService LocalizationService,  IEssentialsWrapper EssentialsWrapper)
        {
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _EssentialsWrapper = EssentialsWrapper;
            // The handler is attached here and this service never detaches it, so the wrapper's
            // event keeps this instance reachable while the wrapper lives.
            _EssentialsWrapper.OnConnectivityChanged += ConnectivityOnConnectivityChanged;
        }

        /// <summary>
        /// The null-conditional invoke makes this a no-op when nothing has subscribed to
        /// OnConnectivityChanged.
        /// </summary>
        private void ConnectivityOnConnectivityChanged(object? Sender, ConnectivityChangedEventArgs E)
        {
            OnConnectivityChanged?.Invoke(this, E);
        }

        public async Task<bool> CallPhoneNumberAsync(string PhoneNumber)
        {
            try
            {
                // The "tel:" scheme is added here, so callers pass the bare number. Any exception
                // from the wrapper becomes false instead of propagating.
                await _EssentialsWrapper.CallPhoneNumberAsync($"tel:{PhoneNumber}");
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public async Task<bool> SendEmailAsync(string Subject, string Body, List<string> Recipients)
        {
            try
            {
                // Building the message sits inside the try, so an exception there or from sending
                // is reported as false.
                var Message = new EmailMessage
                {
                    Subject = Subject,
                    Body = Body,
                    To = Recipients
                };
                await _EssentialsWrapper.SendEmailAsync(Message);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public string GetDeviceInfoManufacturer()
        {
            return _EssentialsWrapper.GetDeviceInfoManufacturer();
        }

        public string GetDeviceInfoModel()
        {
            // Off iOS, the raw model string is returned without using the table.
            if(!_EssentialsWrapper.IsIosPlatform())
            {
                return _EssentialsWrapper.GetDeviceInfoModel();
            }

            // A missing key makes the indexer throw KeyNotFoundException, which the catch turns
            // into the localized unknown-model text. For example, "iPhone15,4" is not in the table
            // and yields that text.
            try
            {
                return _IphoneMap[_EssentialsWrapper.GetDeviceInfoModel()];
            }
            catch (Exception)
            {
                return _LocalizationService.ExceptionUnknownDeviceModelIos;
            }
        }

        public string GetDeviceInfoPlatform()
        {
            return _EssentialsWrapper.GetDeviceInfoPlatform();
        }

        public Version GetDeviceInfoVersion()
        {
            return _EssentialsWrapper.GetDeviceInfoVersion();
        }

        public string GetDeviceInfoIdiom()
        {
            return _EssentialsWrapper.GetDeviceInfoIdiom();
        }

        public string GetDeviceInfoName()
        {
            return _EssentialsWrapper.GetDeviceInfoName();
        }

        public double GetDeviceDisplayHeight()
        {
            return _EssentialsWrapper.GetDeviceDisplayHeight();
        }

        public bool HasThisIphoneNotch()
        {
            // Unlike GetDeviceInfoModel, this never checks the platform; it lowercases the raw
            // identifier before comparing.
            var Model = _EssentialsWrapper.GetDeviceInfoModel();
            var Lower = Model.ToLower();
            // Returns true for iphone10,3 and iphone10,6, and for any identifier containing
            // iphone11 through iphone15 except iphone12,8 and iphone14,6, which the table names as
            // SE models. Contains matches substrings, so "iphone14,7" gives true and "iphone10,1"
            // gives false.
            if (Lower == "iphone10,3" || Lower == "iphone10,6" ||
                ((Lower.Contains("iphone11") || Lower.Contains("iphone12") || Lower.Contains("iphone13") ||
                  Lower.Contains("iphone14") || Lower.Contains("iphone15")) &&
                 Lower != "iphone12,8" && Lower != "iphone14,6"))
            {
                return true;
            }

            return false;
        }

        public bool IsAndroidPlatform()
        {
            return _EssentialsWrapper.IsAndroidPlatform();
        }

        public void BeginInvokeOnMainThread(Action Action)
        {
            _EssentialsWrapper.BeginInvokeOnMainThread(Action);
        }

        public string RuntimePlatform()
        {
            return _EssentialsWrapper.RuntimePlatform();
        }

        public bool IsIosPlatform()
        {
            return _EssentialsWrapper.IsIosPlatform();
        }

        public async Task<bool> OpenExternalBrowserAsync(string Url)
        {
            try
            {
                // The browser opens externally with its title shown. Both colours come from the
                // app resource named "Violet", so an exception while fetching or casting either
                // colour is caught like a launch failure and yields false.
                await _EssentialsWrapper.OpenBrowserAsync(Url, new BrowserLaunchOptions
                {
                    LaunchMode = BrowserLaunchMode.External,
                    TitleMode = BrowserTitleMode.Show,
                    PreferredToolbarColor = (System.Drawing.Color)_SettingsService.GetAppResourceColor("Violet"),
                    PreferredControlColor = (System.Drawing.Color)_SettingsService.GetAppResourceColor("Violet")
                });
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool CheckForConnectivity()
        {
            return _EssentialsWrapper.CheckForConnectivity();
        }

        public string GetCurrentAppVersion()
        {
            return _EssentialsWrapper.GetCurrentAppVersion();
        }

        public string GetCurrentAppBuild()
        {
            return _EssentialsWrapper.GetCurrentAppBuild();
        }

        public async Task OpenMapsOnPlatformAsync(string Lat, string Long)
        {
            // Uses Apple Maps on iOS and Google Maps elsewhere. Coordinates are inserted as given,
            // e.g. Lat "52.1" and Long "4.3" give daddr=loc:52.1,4.3. There is no catch here, so
            // wrapper exceptions reach the caller.
            await _EssentialsWrapper.OpenMapsOnPlatformAsync(IsIosPlatform()
                ? $"https://maps.apple.com/?daddr=loc:{Lat},{Long}"
                : $"https://maps.google.com?daddr=loc:{Lat},{Long}");
        }

        public async Task<bool> OpenFileLauncher(string FilePath)
        {
            try
            {
                // Returns true only after the wrapper's task completes without throwing.
                await _EssentialsWrapper.OpenFileLauncher(FilePath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
