/*
 * Exposes device, platform, browser, permission and connectivity features to the app, mostly by
 * passing calls straight to the injected IEssentialsWrapper. It adds app-specific behaviour on
 * top: iOS hardware identifiers are turned into display names, notched iPhones are detected from
 * their identifier, and theme colours from the settings service are applied when a browser is
 * opened. A failed connectivity check can also be raised as an exception with a localized message,
 * and some font resources are enlarged on tall iOS displays. RefreshMenuPage does not use the
 * wrapper; it posts a MessagingCenter message on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using torretra.Services.Localization;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Services.EssentialsService
{
    public class EssentialsService : IEssentialsService
    {
        readonly ISettingsService _SettingsService;
        readonly ILocalizationService _LocalizationService;
        readonly IEssentialsWrapper _EssentialsWrapper;
        /// <summary>
        /// Maps iOS hardware identifiers to display names, and several identifiers share one name
        /// (iPhone10,1 and iPhone10,4 both give "IPhone 8"). The default comparer makes keys
        /// case-sensitive. Any identifier not listed falls back to a localized text in
        /// GetDeviceInfoModel.
        /// </summary>
        readonly Dictionary<string, string> _IphoneMap = new Dictionary<string, string>()
                {
                  {"iPhone5,1","IPhone 5"},
                  {"iPhone5,2","IPhone 5" },
                  {"iPhone5,3","IPhone 5c" },
                  {"iPhone5,4","IPhone 5c" },
                  {"iPhone6,1","IPhone 5s" },
                  {"iPhone6,2","IPhone 5s" },
                  {"iPhone7,2","IPhone 6" } ,
                  {"iPhone7,1","IPhone 6 Plus" } ,
                  {"iPhone8,1","IPhone 6s" } ,
                  {"iPhone8,2","IPhone 6s Plus" } ,
                  {"iPhone8,4","IPhone SE" },
                  {"iPhone9,1","IPhone 7" } ,
                  {"iPhone9,3","IPhone 7" } ,
                  {"iPhone9,2","IPhone 7 Plus" } ,
                  {"iPhone9,4","IPhone 7 Plus" } ,
                  {"iPhone10,1","IPhone 8" } ,
                  {"iPhone10,4","IPhone 8" } ,
                  {"iPhone10,2","IPhone 8 Plus" } ,
                  {"iPhone10,5","IPhone 8 Plus" } ,
                  {"iPhone10,3","IPhone X" } ,
                  {"iPhone10,6","IPhone X" },
                  {"iPhone11,8","IPhone XR" },
                  {"iPhone11,2","IPhone XS" },
                  {"iPhone11,6","IPhone XS Max" },
                  {"iPhone12,1","IPhone 11" },
                  {"iPhone12,3","IPhone 11 Pro" },
                  {"iPhone12,5","IPhone 11 Pro Max" },
                  {"iPhone12,8","IPhone SE" },
                  {"iPhone13,1","IPhone 12 mini" },
                  {"iPhone13,2","IPhone 12" },
                  {"iPhone13,3","IPhone 12 Pro" },
                  {"iPhone13,4","IPhone 12 Pro Max" }
                };

        public EssentialsService(ISettingsService SettingsService,
                                 ILocalizationService LocalizationService,
                                 IEssentialsWrapper EssentialsWrapper)
        {
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _EssentialsWrapper = EssentialsWrapper;
        }

        /// <summary>
        /// The number is passed unvalidated after a "tel:" scheme prefix, so "123" becomes the URI
        /// "tel:123".
        /// </summary>
        public async Task CallPhoneNumberAsync(string PhoneNumber) => await _EssentialsWrapper.CallPhoneNumberAsync("tel:" + PhoneNumber);
        public async Task SendEmailAsync(string Subject, string Body, List<string> Recipients)
        {
            // The caller's Recipients list is assigned directly as the To list.
            EmailMessage message = new EmailMessage
            {
                Subject = Subject,
                Body = Body,
                To = Recipients
            };

            await _EssentialsWrapper.SendEmailAsync(message);
        }
        public string GetDeviceInfoManufacturer() => _EssentialsWrapper.GetDeviceInfoManufacturer();
        public string GetDeviceInfoModel()
        {
            // Non-iOS platforms get the wrapper's raw model string with no lookup.
            if(!_EssentialsWrapper.IsIosPlatform())
            {
                return _EssentialsWrapper.GetDeviceInfoModel();
            }

            try
            {
                // The dictionary indexer throws KeyNotFoundException for an identifier missing
                // from the map, and ArgumentNullException for a null one; both are caught below.
                return _IphoneMap[_EssentialsWrapper.GetDeviceInfoModel()];
            }
            catch (Exception ex)
            {
                // Unknown iOS models yield this localized text instead of the raw identifier.
                return _LocalizationService.ExceptionUnknownDeviceModelIos;
            }
        }
        public string GetDeviceInfoPlatform() => _EssentialsWrapper.GetDeviceInfoPlatform();
        public Version GetDeviceInfoVersion() => _EssentialsWrapper.GetDeviceInfoVersion();
        public string GetDeviceInfoIdiom() => _EssentialsWrapper.GetDeviceInfoIdiom();
        public string GetDeviceInfoName() => _EssentialsWrapper.GetDeviceInfoName();
        public double GetDeviceDisplayHeight() => _EssentialsWrapper.GetDeviceDisplayHeight();
        public bool HasThisIphoneNotch()
        {
            // No platform check is made here, so any platform's model string goes through the same
            // identifier test.
            string iphoneModel = _EssentialsWrapper.GetDeviceInfoModel();

            // Lowercasing makes the identifier comparisons below case-insensitive.
            var Lower = iphoneModel.ToLower();
            // iphone10,3 and iphone10,6 match exactly, and families 11 to 15 match by substring,
            // minus two exclusions. "iPhone13,2" gives true, but "iPhone12,8" contains "iphone12"
            // yet is excluded, so it gives false. "iPhone10,1" gives false.
            if (Lower == "iphone10,3" || Lower == "iphone10,6" ||
                ((Lower.Contains("iphone11") || Lower.Contains("iphone12") || Lower.Contains("iphone13") ||
                  Lower.Contains("iphone14") || Lower.Contains("iphone15")) &&
                 Lower != "iphone12,8" && Lower != "iphone14,6"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool IsAndroidPlatform() => _EssentialsWrapper.IsAndroidPlatform();
        public void BeginInvokeOnMainThread(Action Action) => _EssentialsWrapper.BeginInvokeOnMainThread(Action);
        public string RuntimePlatform() => _EssentialsWrapper.RuntimePlatform();
        public bool IsIosPlatform() => _EssentialsWrapper.IsIosPlatform();

        // Opens the webview in the platform optimized browser window
        public async Task OpenBrowserAsync(string Url)
        {
            // SystemPreferred lets the platform choose an in-app browser when it can. Both colours
            // are hex strings from settings, parsed by Color.FromHex.
            await _EssentialsWrapper.OpenBrowserAsync(Url, new BrowserLaunchOptions
            {
                LaunchMode = BrowserLaunchMode.SystemPreferred,
                TitleMode = BrowserTitleMode.Show,
                PreferredToolbarColor = Xamarin.Forms.Color.FromHex(_SettingsService.BgNavigationBar),
                PreferredControlColor = Xamarin.Forms.Color.FromHex(_SettingsService.BgButtons)
            });
        }

        // Opens the webview in external browser window
        public async Task OpenExternalBrowserAsync(string Url)
        {
            // Identical to OpenBrowserAsync except LaunchMode External, which hands the URL to the
            // device's separate browser app.
            await _EssentialsWrapper.OpenBrowserAsync(Url, new BrowserLaunchOptions
            {
                LaunchMode = BrowserLaunchMode.External,
                TitleMode = BrowserTitleMode.Show,
                PreferredToolbarColor = Xamarin.Forms.Color.FromHex(_SettingsService.BgNavigationBar),
                PreferredControlColor = Xamarin.Forms.Color.FromHex(_SettingsService.BgButtons)
            });
        }

        public async Task<PermissionStatus> GetPermissionStateAsync<T>(T Permission) where T : Permissions.BasePermission => await _EssentialsWrapper.GetPermissionStateAsync(Permission);
        public async Task<bool> RequestPermissionAsync<T>(T Permission) where T : Permissions.BasePermission => await _EssentialsWrapper.RequestPermissionAsync(Permission);

        // throws a NoInternetException if no internet is detected
        public void CheckForConnectivityByException()
        {
            // Returns normally when the wrapper reports connectivity; otherwise the caller gets a
            // NoInternetException carrying the localized message.
            if(!_EssentialsWrapper.CheckForConnectivity())
            {
                throw new NoInternetException(_LocalizationService.ExceptionNoInternet);
            }
            
        }
        public void AdjustFontSize()
        {
            // Both conditions must hold: the platform string equal to exactly "iOS" and a display
            // height above 1790 in the wrapper's units. The three resources are only raised here
            // and never set back for other devices.
            if (GetDeviceInfoPlatform() == "iOS" && GetDeviceDisplayHeight() > 1790)
            {
                _SettingsService.SetIntAppResource("FontSizeMenuSubTitle", 16);
                _SettingsService.SetIntAppResource("FontSizeContentNavItemLabel", 15);
                _SettingsService.SetIntAppResource("FontSizeContentNavItemIcon", 26);
            }
        }

        public void RefreshMenuPage()
        {
            try
            {
                // Only exceptions thrown while queuing the action are swallowed; an exception
                // inside the lambda happens later on the main thread, outside this try.
                this.BeginInvokeOnMainThread(() =>
                {
                    // The sender type is EssentialsService, so subscribers must subscribe with
                    // that sender type and the name "RefreshMenuPage" to receive it.
                    MessagingCenter.Send(this, "RefreshMenuPage");
                });
            }
            catch (Exception ex)
            {
                // ignored
            }
           
        }
        /// <summary>
        /// Returns the result as a bool, unlike CheckForConnectivityByException, which throws when
        /// there is no connection.
        /// </summary>
        public bool CheckForConnectivity() => _EssentialsWrapper.CheckForConnectivity();
    }
}
