using System;
using torretra.Services.Alerts;
using Xamarin.Forms;

namespace torretra.Services.Settings
{
    public interface ISettingsService
    {
        bool AppInfosShowHints { get; set; }
        bool AppInfosResetHints { get; set; }
        string AppInfosAlreadySeenHints { get; set; }
        bool StayLogged { get; set; }
        string SessionCookie { get; set; }
        string ProviderName { get; set; }
        string ProviderHotline { get; set; }
        string ProviderHotlineDescription { get; set; }
        string FeedbackEmail { get; set; }
        string ProviderUrl { get; set; }
        string ProviderCreateAccountUrl { get; set; }
        string ProviderPaymentUrl { get; set; }
        string ProviderAppLogo { get; set; }
        string ProviderPnTag { get; set; }
        bool ProviderHasPaidTariffs { get; set; }
        long ProviderConfigLastUpdated { get; set; }
        bool OnlyOneProvider { get; set; }
        int DiagnosticsConfirmation { get; set; }
        string DiagnosticLastReportTimestamp { get; set; }
        int AxaOtPwIndex { get; set; }
        string RentalStorage { get; set; }
        string HubStep { get; set; }
        string CurrentHubTemplate { get; set; }
        bool SecureHubIsClosed { get; set; }
        bool ProviderHasVehicleTypesWithPricingMultiplier { get; set; }
        bool HasOnlyOneVehicleType { get; set; }
        string AlreadyOpenedLockRentId { get; set; }
        string AlreadyOpenedLockBikeId { get; set; }
        string UserId { get; set; }
        bool FormatAsDate { get; set; }
        bool HasUsedFormatOutputToggle { get; set; }
        void ClearAndResetProviderSettings();
        string GetAppResourceString(string Key);
        double GetAppResourceDouble(string Key);
        Color GetAppResourceColor(string Key);
        void SetAppResourceColor(string Key, string HexColor);
        void SetBoolAppResource(string Key, bool Value);
        void SetStringAppResource(string Key, string Value);
        void SetInfoTypeAppResource(string Key, InfoType Value);
        bool GetAppResourceBool(string Key);
        DateTimeOffset GetDateTimeOffSetNow();
        void ShowDeviceSettingsUi();
    }
}
