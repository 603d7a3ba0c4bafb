/*
 * Stores app and provider settings in Xamarin.Essentials preferences, and reads or writes values
 * in the current application's resource dictionary. Each getter passes a default that
 * Preferences.Get returns while its key has never been written, so a first run sees those
 * defaults. Several properties use keys that differ from their names, such as the Provider ones
 * stored under Tenant keys, so changing a key string would hide values already saved. The resource
 * helpers cast raw dictionary entries, so they need Application.Current to exist and a value of
 * the matching type under the key.
 */
using Microsoft.AppCenter.Crashes;
using torretra.Services.Alerts;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Services.Settings
{
    [ExcludeFromCodeCoverage]
    public class SettingsService : ISettingsService
    {
        /// <summary>
        /// Defaults to true, so hints show until this is written as false.
        /// </summary>
        public bool AppInfosShowHints
        {
            get => Xamarin.Essentials.Preferences.Get("AppInfosShowHints", true);
            set => Xamarin.Essentials.Preferences.Set("AppInfosShowHints", value);
        }

        public bool AppInfosResetHints
        {
            get => Xamarin.Essentials.Preferences.Get("AppInfosResetHints", true);
            set => Xamarin.Essentials.Preferences.Set("AppInfosResetHints", value);
        }

        public string AppInfosAlreadySeenHints
        {
            get => Xamarin.Essentials.Preferences.Get("AppInfosAlreadySeenHints", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("AppInfosAlreadySeenHints", value);
        }

        public bool StayLogged
        {
            get => Xamarin.Essentials.Preferences.Get("StayLogged", true);
            set => Xamarin.Essentials.Preferences.Set("StayLogged", value);
        }

        /// <summary>
        /// Defaults to an empty string; ClearAndResetProviderSettings also writes it empty, so a
        /// provider reset drops the stored session.
        /// </summary>
        public string SessionCookie
        {
            get => Xamarin.Essentials.Preferences.Get("SessionCookie", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("SessionCookie", value);
        }

        /// <summary>
        /// Stored under TenantName; the hotline, description and URL properties below also use
        /// Tenant-prefixed keys.
        /// </summary>
        public string ProviderName
        {
            get => Xamarin.Essentials.Preferences.Get("TenantName", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantName", value);
        }

        public string ProviderHotline
        {
            get => Xamarin.Essentials.Preferences.Get("TenantHotline", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantHotline", value);
        }

        public string ProviderHotlineDescription
        {
            get => Xamarin.Essentials.Preferences.Get("TenantHotlineDescription", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantHotlineDescription", value);
        }

        public string FeedbackEmail
        {
            // While nothing has been written, the built-in support address is returned instead of
            // an empty string.
            get => Xamarin.Essentials.Preferences.Get("FeedbackEmail", "support@rental.example");
            set => Xamarin.Essentials.Preferences.Set("FeedbackEmail", value);
        }


        public string ProviderUrl
        {
            get => Xamarin.Essentials.Preferences.Get("TenantUrl", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantUrl", value);
        }

        public string ProviderCreateAccountUrl
        {
            get => Xamarin.Essentials.Preferences.Get("TenantCreateAccountUrl", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantCreateAccountUrl", value);
        }

        public string ProviderPaymentUrl
        {
            get => Xamarin.Essentials.Preferences.Get("TenantPaymentUrl", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("TenantPaymentUrl", value);
        }

        public string ProviderAppLogo
        {
            get => Xamarin.Essentials.Preferences.Get("ProviderAppLogo", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("ProviderAppLogo", value);
        }

        public string ProviderPnTag
        {
            get => Xamarin.Essentials.Preferences.Get("ProviderPnTag", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("ProviderPnTag", value);
        }

        /// <summary>
        /// Defaults to true when never written, but ClearAndResetProviderSettings stores false, so
        /// after a reset the getter reports false rather than the default.
        /// </summary>
        public bool ProviderHasPaidTariffs
        {
            get => Xamarin.Essentials.Preferences.Get("ProviderHasPaidTariffs", true);
            set => Xamarin.Essentials.Preferences.Set("ProviderHasPaidTariffs", value);
        }

        /// <summary>
        /// The long cast on the default makes the call resolve to the long overload of
        /// Preferences.Get, matching the long that the setter stores; without it the int overload
        /// would be chosen.
        /// </summary>
        public long ProviderConfigLastUpdated
        {
            get => Xamarin.Essentials.Preferences.Get("ProviderLastUpdated", (long)0);
            set => Xamarin.Essentials.Preferences.Set("ProviderLastUpdated", value);
        }

        /// <summary>
        /// ClearAndResetProviderSettings does not touch this value, so it survives a provider
        /// reset.
        /// </summary>
        public bool OnlyOneProvider
        {
            get => Xamarin.Essentials.Preferences.Get("OnlyOneProvider", false);
            set => Xamarin.Essentials.Preferences.Set("OnlyOneProvider", value);
        }

        /// <summary>
        /// Stored under DiagnosticsUserConfirmation and read as 0 until first written.
        /// </summary>
        public int DiagnosticsConfirmation
        {
            get => Xamarin.Essentials.Preferences.Get("DiagnosticsUserConfirmation", 0);
            set => Xamarin.Essentials.Preferences.Set("DiagnosticsUserConfirmation", value);
        }

        /// <summary>
        /// Kept as a string, so parsing and formatting the timestamp are left to callers.
        /// </summary>
        public string DiagnosticLastReportTimestamp
        {
            get => Xamarin.Essentials.Preferences.Get("DiagnosticLastReportTimestamp", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("DiagnosticLastReportTimestamp", value);
        }

        public int AxaOtPwIndex
        {
            get => Xamarin.Essentials.Preferences.Get("AxaOtPwIndex", 0);
            set => Xamarin.Essentials.Preferences.Set("AxaOtPwIndex", value);
        }

        public string RentalStorage
        {
            get => Xamarin.Essentials.Preferences.Get("RentalStorage", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("RentalStorage", value);

        }

        public string HubStep
        {
            get => Xamarin.Essentials.Preferences.Get("HubStep", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("HubStep", value);
        }

        public string CurrentHubTemplate
        {
            get => Xamarin.Essentials.Preferences.Get("CurrentHubTemplate", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("CurrentHubTemplate", value);
        }

        public bool SecureHubIsClosed
        {
            get => Xamarin.Essentials.Preferences.Get("SecureHubIsClosed", false);
            set => Xamarin.Essentials.Preferences.Set("SecureHubIsClosed", value);
        }

        /// <summary>
        /// Stored under HasVehicleTypesWithPricingMultiplier, without the Provider prefix that the
        /// property name carries.
        /// </summary>
        public bool ProviderHasVehicleTypesWithPricingMultiplier
        {
            get => Xamarin.Essentials.Preferences.Get("HasVehicleTypesWithPricingMultiplier", false);
            set => Xamarin.Essentials.Preferences.Set("HasVehicleTypesWithPricingMultiplier", value);
        }

        public bool HasOnlyOneVehicleType
        {
            get => Xamarin.Essentials.Preferences.Get("HasOnlyOneVehicleType", false);
            set => Xamarin.Essentials.Preferences.Set("HasOnlyOneVehicleType", value);
        }

        /// <summary>
        /// Stored under AlreadyOpenedLockId, while the bike counterpart below uses
        /// AlreadyOpenedLockBikeId.
        /// </summary>
        public string AlreadyOpenedLockRentId
        {
            get => Xamarin.Essentials.Preferences.Get("AlreadyOpenedLockId", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("AlreadyOpenedLockId", value);
        }

        public string AlreadyOpenedLockBikeId
        {
            get => Xamarin.Essentials.Preferences.Get("AlreadyOpenedLockBikeId", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("AlreadyOpenedLockBikeId", value);
        }

        public string UserId
        {
            get => Xamarin.Essentials.Preferences.Get("UserId", string.Empty);
            set => Xamarin.Essentials.Preferences.Set("UserId", value);
        }

        /// <summary>
        /// Backed by the DateCountdownToggle key; false until first written.
        /// </summary>
        public bool FormatAsDate
        {
            get => Xamarin.Essentials.Preferences.Get("DateCountdownToggle", false);
            set => Xamarin.Essentials.Preferences.Set("DateCountdownToggle", value);
        }

        /// <summary>
        /// Backed by the HasUsedDateCountdownToggle key; false until first written.
        /// </summary>
        public bool HasUsedFormatOutputToggle
        {
            get => Xamarin.Essentials.Preferences.Get("HasUsedDateCountdownToggle", false);
            set => Xamarin.Essentials.Preferences.Set("HasUsedDateCountdownToggle", value);
        }

        /// <summary>
        /// Writes fixed values instead of removing keys. FeedbackEmail, ProviderConfigLastUpdated,
        /// OnlyOneProvider and all non-provider settings keep their stored values.
        /// </summary>
        public void ClearAndResetProviderSettings()
        {
            ProviderCreateAccountUrl = string.Empty;
            ProviderUrl = string.Empty;
            ProviderName = string.Empty;
            ProviderHotline = string.Empty;
            ProviderHotlineDescription = string.Empty;
            ProviderPaymentUrl = string.Empty;
            ProviderPnTag = string.Empty;
            ProviderHasPaidTariffs = false;
            ProviderAppLogo = string.Empty;
            ProviderHasVehicleTypesWithPricingMultiplier = false;
            HasOnlyOneVehicleType = false;
            SessionCookie = string.Empty;
        }

        /// <summary>
        /// Casts the entry directly; a value of another type under Key throws, and unlike
        /// GetAppResourceColor nothing is caught here.
        /// </summary>
        public string GetAppResourceString(string Key)
        {
            return (string)Application.Current.Resources[Key];
        }

        /// <summary>
        /// Unboxing needs a stored double; a boxed int, such as one written by SetIntAppResource,
        /// throws instead of converting.
        /// </summary>
        public double GetAppResourceDouble(string Key)
        {
            return (double)Application.Current.Resources[Key];
        }

        /// <summary>
        /// Any exception from the lookup or the cast is sent to App Center Crashes together with
        /// the key, or the word empty for a null or empty key. The caller then receives gray
        /// instead of an exception.
        /// </summary>
        public Color GetAppResourceColor(string Key)
        {
            try
            {
                return (Color)Xamarin.Forms.Application.Current.Resources[Key];
            }
            catch (Exception exc)
            {
                Crashes.TrackError(exc, new Dictionary<string, string> { { "Key", string.IsNullOrEmpty(Key) ? "empty" : Key } });
                // return default color
                return Color.Gray;
            }
        }

        public void SetAppResourceColor(string Key, string HexColor)
        {
            // Converts the hex text to a Color before storing it, so GetAppResourceColor can read
            // the entry back with a direct cast.
            Application.Current.Resources[Key] = Xamarin.Forms.Color.FromHex(HexColor);
        }

        public void SetBoolAppResource(string Key, bool Value)
        {
            // Stores a boxed bool, which GetAppResourceBool unboxes directly.
            Application.Current.Resources[Key] = Value;
        }

        public void SetIntAppResource(string Key, int Value)
        {
            // Stores a boxed int; reading the same key through GetAppResourceDouble would fail to
            // unbox it.
            Application.Current.Resources[Key] = Value;
        }

        public void SetStringAppResource(string Key, string Value)
        {
            Application.Current.Resources[Key] = Value;
        }

        public void SetInfoTypeAppResource(string Key, InfoType Value)
        {
            // Stores the InfoType enum value itself in the resource dictionary.
            Application.Current.Resources[Key] = Value;
        }

        public bool GetAppResourceBool(string Key)
        {
            return (bool)Xamarin.Forms.Application.Current.Resources[Key];
        }

        /// <summary>
        /// Local time carrying the device's current UTC offset.
        /// </summary>
        public DateTimeOffset GetDateTimeOffSetNow()
        {
            return DateTimeOffset.Now;
        }

        public void ShowDeviceSettingsUi()
        {
            // Opens the operating system's settings page for this app.
            Xamarin.Essentials.AppInfo.ShowSettingsUI();
        }
    }
}
