/*
 * Exposes the app's localized UI strings through ILocalizationService by forwarding each property
 * to the generated resource class Localized. The constructor sets the static Localized.Culture
 * once, from the platform's ILocalize implementation resolved through Xamarin.Forms
 * DependencyService, so later string reads use the device culture. The getters cache nothing: each
 * one reads Localized when it is called. Besides the plain strings, two lookup keys for tariff
 * types map to their labels. Culture helpers pick the culture used for dates, using the
 * IsDefaultLanguage resource string to choose between English and the device culture.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using torretra.Framework.Localization;
using torretra.Services.Localization.Resx;
using Xamarin.Forms;


namespace torretra.Services.Localization
{
    /// <summary>
    /// Coverage tools skip this class. Its members are resource pass-throughs and platform lookups
    /// through DependencyService, which a unit test cannot reach without a running Xamarin.Forms
    /// platform.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LocalizationService : ILocalizationService
    {
       /// <summary>
       /// Localized.Culture is static, so every construction resets the culture for all instances
       /// and for any code that reads Localized directly. A platform ILocalize implementation must
       /// be registered before this runs, because the result of DependencyService.Get is
       /// dereferenced with no null check.
       /// </summary>
       public LocalizationService()
        {
            // This must run before any property below is read, so that string lookups use the
            // device culture rather than whatever culture Localized held before.
            Localized.Culture = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
        }
        /// <summary>
        /// Every getter below is expression-bodied and reads Localized on each access. A change to
        /// Localized.Culture after construction therefore affects the next read, while strings a
        /// caller has already stored keep their old text.
        /// </summary>
        public string GlobalGeneralError => Localized.Global_General_Error;
        public string GlobalCreditsAndTariffs => Localized.Global_Credits_And_Tariffs;
        public string GlobalProvider => Localized.Global_Provider;
        public string GlobalNotification => Localized.Global_Notification;
        public string GlobalImprint => Localized.Global_Imprint;
        public string GlobalPolicy => Localized.Global_Policy;
        public string GlobalTermsOfUse => Localized.Global_Terms_Of_Use;
        public string GlobalOther => Localized.Global_Other;
        public string GlobalCreateAccount => Localized.Global_Create_Account;
        public string GlobalHelp => Localized.Global_Help;
        public string GlobalTree => Localized.Global_Tree;
        public string GlobalTrees => Localized.Global_Trees;
        public string GlobalMilage => Localized.Global_Milage;
        public string GlobalTreePlanted => Localized.Global_Tree_Planted;
        public string GlobalTreesPlanted => Localized.Global_Trees_Planted;
        public string GlobalAttention => Localized.Global_Attention;
        public string GlobalOk => Localized.Global_Ok;
        public string GlobalCancel => Localized.Global_Cancel;
        public string GlobalSuccess => Localized.Global_Success;
        public string GlobalDeviceInfoManufacturer => Localized.Global_Device_Info_Manufacturer;
        public string GlobalDeviceInfoModel => Localized.Global_Device_Info_Model;
        public string GlobalDeviceInfoPlatform => Localized.Global_Device_Info_Platform;
        public string GlobalLocation => Localized.Global_Location;
        public string GlobalApp => Localized.Global_App;
        public string GlobalVersion => Localized.Global_Version;
        public string GlobalNeverSend => Localized.Global_Never_Send;
        public string GlobalAlwaysSend => Localized.Global_Always_Send;
        public string GlobalLockNotFound => Localized.Global_Lock_Not_Found;
        /// <summary>
        /// The property name and the resource key differ here. To find or rename the text, search
        /// for Global_Location_Not_Enabled rather than the property name.
        /// </summary>
        public string GlobalLocationServiceNotEnabled => Localized.Global_Location_Not_Enabled;
        public string GlobalInfoBluetoothUsageDescription => Localized.Global_Info_Bluetooth_Usage_Description;
        public string GlobalTariffs => Localized.Global_Tariffs;
        public string GlobalRentNow => Localized.Global_Rent_Now;
        public string GlobalStart => Localized.Global_Start;
        public string GlobalReturn => Localized.Global_Return;
        public string GlobalDeleteAccount => Localized.Global_Delete_Account;
        public string GlobalPermission => Localized.Global_Permission;
        public string GlobalStatus => Localized.Global_Status;
        public string GlobalBluetooth => Localized.Global_Bluetooth;
        public string GlobalInternet => Localized.Global_Internet;
        public string GlobalCamera => Localized.Global_Camera;
        public string GlobalStorage => Localized.Global_Storage;
        public string GlobalBuild => Localized.Global_Build;
        public string GlobalOperatingSystem => Localized.Global_Operating_System;
        public string GlobalFinishRent => Localized.Global_Finish_Rent;
        public string GlobalSendReport => Localized.Global_Send_Report;
        public string GlobalContinue => Localized.Global_Continue;
        public string GlobalCredits => Localized.Global_Credits;
        public string GlobalTariff => Localized.Global_Tariff;
        public string CrashReportInfoNoReportToSend => Localized.Crash_Report_Info_No_Report_To_Send;
        public string CrashReportInfoSendReportSuccess => Localized.Crash_Report_Info_Send_Report_Success;
        public string LoginInfoBothEntryAreRequired => Localized.Login_Info_Both_Entry_Are_Required;
        public string SettingsLabelTreeText => Localized.Settings_Label_Tree_Text;
        public string SettingsLabelTreesText => Localized.Settings_Label_Trees_Text;
        public string SettingsMyAccountConfirmDeleteAccount => Localized.Settings_My_Account_Confirm_Delete_Account;
        public string SettingsMyAccountInfoDeleteAccountSuccess => Localized.Settings_My_Account_Info_Delete_Account_Success;
       public string SettingsMyAccountInfoDeleteAccountError => Localized.Settings_My_Account_Info_Delete_Account_Error;
       public string SettingsProviderDialogChangeProvider => Localized.Settings_Provider_Dialog_Change_Provider;
       public string HelpFeedbackCallPhoneNumberError => Localized.Help_Feedback_Call_Phone_Number_Error;
       public string HelpFeedBackEmailSubject => Localized.Help_Feedback_Email_Subject;
       public string HelpFeedbackEmailBodyStatusOn => Localized.Help_Feedback_Email_Body_Status_On;
       public string HelpFeedbackEmailBodyStatusOff => Localized.Help_Feedback_Email_Body_Status_Off;
       public string HelpFeedbackEmailBodyPermissionSet => Localized.Help_Feedback_Email_Body_Permission_Set;
       public string HelpFeedbackEmailBodyPermissionNotSet => Localized.Help_Feedback_Email_Body_Permission_Not_Set;
       public string ProviderCodeScannerTextBottom => Localized.Provider_Code_Scanner_Text_Bottom;
       public string ProviderCodeScannerTextTop => Localized.Provider_Code_Scanner_Text_Top;
       public string ProviderCodeScannerOpenException => Localized.Provider_Code_Scanner_Open_Exception;
       public string ProviderCodeMessageBoxProviderNotFound => Localized.Provider_Code_MessageBox_Provider_Not_Found;
       /// <summary>
       /// Help page headlines and texts come in numbered pairs, 1 and 2, each backed by its own
       /// resource key. A further section needs new resource entries and new properties here. It
       /// must also be declared on ILocalizationService to be reachable through it.
       /// </summary>
       public string ProviderCodeHelpPageHeadline1 => Localized.Provider_Code_HelpPage_Headline1;
       public string ProviderCodeHelpPageText1 => Localized.Provider_Code_HelpPage_Text1;
       public string ProviderCodeHelpPageHeadline2 => Localized.Provider_Code_HelpPage_Headline2;
       public string ProviderCodeHelpPageText2 => Localized.Provider_Code_HelpPage_Text2;
       public string ProviderCodeScannerTextFlash => Localized.Provider_Code_Scanner_Text_Flash;
       public string ProviderCodeInfoCouldNotOpenBrowser => Localized.Provider_Code_Info_Could_Not_Open_Browser;
        public string TechnicalInfosLabelLocationText => Localized.Technical_Infos_Label_Location_Text;
       /// <summary>
       /// These four technical-info labels reuse the Global_Bluetooth, Global_Internet,
       /// Global_Camera and Global_Storage resources. They always show the same text as
       /// GlobalBluetooth, GlobalInternet, GlobalCamera and GlobalStorage, so editing one of those
       /// resources changes both places.
       /// </summary>
       public string TechnicalInfosLabelBluetooth => Localized.Global_Bluetooth;
       public string TechnicalInfosLabelInternet => Localized.Global_Internet;
       public string TechnicalInfosLabelInternetText => Localized.Technical_Infos_Label_Internet_Text;
       public string TechnicalInfosLabelCamera => Localized.Global_Camera;
       public string TechnicalInfosLabelCameraText => Localized.Technical_Infos_Label_Camera_Text;
       public string TechnicalInfosLabelStorage => Localized.Global_Storage;
       public string TechnicalInfosLabelStorageText => Localized.Technical_Infos_Label_Storage_Text;
        public string TechnicalInfosLabelNotificationsText => Localized.Technical_Infos_Label_Notifications_Text;
       /// <summary>
       /// The label and its description are separate resource entries. A translation must supply
       /// both, or the pair shows mismatched text.
       /// </summary>
       public string TechnicalInfosLabelBluetoothDroidFromDroid12 => Localized.Technical_Infos_Label_Bluetooth_Droid_From_Droid_12;
       public string TechnicalInfosLabelBluetoothDroidFromDroid12Description => Localized.Technical_Infos_Label_Bluetooth_Droid_From_Droid_12_Description;
       public string PermissionServiceEnablePermissionInDeviceSettings => Localized.Permission_Service_Enable_Permission_In_Device_Settings;
       public string DiagnosticsServiceDialogTitleCrashDetected => Localized.Diagnostics_Service_Dialog_Title_Crash_Detected;
       public string DiagnosticsServiceDialogSendThisTime => Localized.Diagnostics_Service_Dialog_Send_This_Time;
       public string DiagnosticsServiceDialogDoNotSendThisTime => Localized.Diagnostics_Service_Dialog_Do_Not_Send_This_Time;
       public string ExceptionNoInternet => Localized.Exception_No_Internet;
       public string ExceptionUnauthorized => Localized.Exception_Unauthorized;
       /// <summary>
       /// ServerUnavailable and AppVersionOutdated drop the Exception prefix, but they read
       /// Exception_Server_Unavailable and Exception_App_Version_Outdated.
       /// </summary>
       public string ServerUnavailable => Localized.Exception_Server_Unavailable;
       public string AppVersionOutdated => Localized.Exception_App_Version_Outdated;
       public string ExceptionUnknownDeviceModelIos => Localized.Exception_Unknown_Device_Model_iOS;
       /// <summary>
       /// The property says NetworkFailure, but the resource key is
       /// Exception_General_Connection_Failure.
       /// </summary>
       public string ExceptionGeneralNetworkFailure => Localized.Exception_General_Connection_Failure;
       public string StationDetailPageLabelMonday => Localized.Station_Detail_Page_Label_Monday;
       public string StationDetailPageLabelTuesday => Localized.Station_Detail_Page_Label_Tuesday;
       public string StationDetailPageLabelWednesday => Localized.Station_Detail_Page_Label_Wednesday;
       public string StationDetailPageLabelThursday => Localized.Station_Detail_Page_Label_Thursday;
       public string StationDetailPageLabelFriday => Localized.Station_Detail_Page_Label_Friday;
       public string StationDetailPageLabelSaturday => Localized.Station_Detail_Page_Label_Saturday;
       public string StationDetailPageLabelSunday => Localized.Station_Detail_Page_Label_Sunday;
       public string StationDetailPageLabelClosed => Localized.Station_Detail_Page_Label_Closed;
       public string StationDetailPageEmailSubject => Localized.Station_Detail_Page_Email_Subject;
       public string GpsProximitytypeNotSupportedException => Localized.Gps_Proximitytype_Not_Supported_Exception;
       public string GpsProximitytypeNotEnabledException => Localized.Gps_Proximitytype_Not_Enabled_Exception;
       public string GpsProximitytypePermissionException => Localized.Gps_Proximitytype_Permission_Exception;
       public string CreditsTariffsLabelTypePrivate => Localized.Credits_Tariffs_Label_Type_Private;
       public string CreditsTariffsLabelTypeBusiness => Localized.Credits_Tariffs_Label_Type_Business;
        public string CreditsTariffsLabelTariffForFree => Localized.Credits_Tariffs_Label_Tariff_For_Free;
       public string EnterPwCodeMessagePasswordChanged => Localized.Enter_Pw_Code_Message_Password_Changed;
       public string ChangePasswordInfoSuccess => Localized.Change_Password_Info_Success;
       public string ReservationsConfirmCancelRent => Localized.Reservations_Confirm_Cancel_Rent;
       public string ReservationsLabelFutureReservations => Localized.Reservations_Label_Future_Reservations;
       public string ReservationsInfoReservationCancelled => Localized.Reservations_Info_Reservation_Cancelled;
       public string SummaryLabelTitleRentLater => Localized.Summary_Label_Title_Rent_Later;
        public string GlobalBookingNumber => Localized.Global_Booking_Number;
        /// <summary>
        /// The five hints are separate numbered properties, not a collection. Callers that show
        /// them in order must name each one, and adding a sixth needs a new resource key and
        /// property.
        /// </summary>
        public string HintLockNotFound1 => Localized.Hint_Lock_Not_Found_1;
        public string HintLockNotFound2 => Localized.Hint_Lock_Not_Found_2;
        public string HintLockNotFound3 => Localized.Hint_Lock_Not_Found_3;
        public string HintLockNotFound4 => Localized.Hint_Lock_Not_Found_4;
        public string HintLockNotFound5 => Localized.Hint_Lock_Not_Found_5;
       public string HintAxaLockTurnDisplayOn => Localized.Hint_AxA_Lock_Turn_Display_On;
       public string FinishRentInfoLocationDeterminationFailed => Localized.Finish_Rent_Info_Location_Determination_Failed;
       public string FinishRentInfoRentFinished => Localized.Finish_Rent_Info_Rent_Finished;
       public string FinishRentInfoSearchLocationBluetoothDisabled => Localized.Finish_Rent_Info_Search_Location_Bluetooth_Disabled;
       public string FinishRentInfoApproximateMileage => Localized.Finish_Rent_Info_Approximate_Mileage;
       public string FinishRentInfoApproximateBatteryLevel => Localized.Finish_Rent_Info_Approximate_Battery_Level;
       public string DamageReportInfoSendReportSuccess => Localized.Damage_Report_Info_Send_Report_Success;
       public string DamageReportInfoReplaceVehicleSuccess => Localized.Damage_Report_Info_Replace_Vehicle_Success;
       public string DamageReportInfoFinishRentAndSendReportSuccess => Localized.Damage_Report_Info_Finish_Rent_And_Send_Report_Success;
       public string DamageReportDialogDeletePhoto => Localized.Damage_Report_Dialog_Delete_Photo;
       public string DamageReportInfoDeviceNotSupported => Localized.Damage_Report_Info_Device_Not_Supported;
       public string ActiveRentEscalatedText => Localized.Active_Rent_Escalated_Text;
        public string ActiveRentButtonReturnEbike => Localized.Active_Rent_Button_Return_Ebike;
        public string SwitchTariffLabelExtendTo => Localized.Switch_Tariff_Label_Extend_To;
        public string SwitchTariffDialogExtendRentalSuccessMessage => Localized.Switch_Tariff_Dialog_Extend_Rental_Success_Message;
        public string SecureHubInfoTheLockCouldNotBeOpened => Localized.Secure_Hub_Info_The_Lock_Could_Not_Be_Opened;
        public string SecureHubInfoAuthenticationFailed => Localized.Secure_Hub_Info_Authentication_Failed;
        public string SwitchTariffLabelCurrentRentalInfo => Localized.Switch_Tariff_Label_Current_Rental_Info;
        /// <summary>
        /// This is a string resource, not a flag. GetCultureInfoForDateTime tests its text for the
        /// substring "True", so each translated resource file sets this value to steer date
        /// formatting for its language.
        /// </summary>
        public string IsDefaultLanguage => Localized.Is_Default_Language;
        public string ReturnBikeButtonInfoLockButtonDisconnected => Localized.Return_Bike_Button_Info_Lock_Button_Disconnected;
        public string ReturnBikeButtonInfoLockButtonStateNotClosed => Localized.Return_Bike_Button_Info_Lock_Button_State_Not_Closed;
        public string ReturnBikeButtonInfoLockButtonStateDisabled => Localized.Return_Bike_Button_Info_Lock_Button_State_Disabled;
        public string ReplaceVehicleInfoVehicleReplaceNotPossible => Localized.Replace_Vehicle_Info_Vehicle_Replace_Not_Possible;

        


        /// <summary>
        /// The lookup is case-sensitive, so "private" maps to CreditsTariffsLabelTypePrivate but
        /// "Private" falls to default. A null Key matches no case, so it also reaches default.
        /// Unknown, null and differently cased keys all yield string.Empty, never an exception. For
        /// example, "business" yields the localized business label, and "corporate" yields "".
        /// </summary>
        public string GetLocalizedStringByKey(string Key)
        {
            // Each case returns the matching property rather than reading Localized directly, so
            // the result follows the culture set in the constructor like every other string here.
            switch (Key)
            {
                case "private":
                    return CreditsTariffsLabelTypePrivate;
                case "business":
                    return CreditsTariffsLabelTypeBusiness;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The resolved IsDefaultLanguage text decides the result. If it contains "True" (an
        /// ordinal, case-sensitive match, so "true" does not count), a new English CultureInfo is
        /// created on each call. Otherwise the device culture is returned. For example, a resource
        /// value of "True" gives "en", and "False" gives GetDeviceCulture().
        /// </summary>
        public CultureInfo GetCultureInfoForDateTime()
        {
            return IsDefaultLanguage.Contains("True") ? new CultureInfo("en") : GetDeviceCulture();
        }

        /// <summary>
        /// This asks ILocalize again on every call instead of returning Localized.Culture. The
        /// result is whatever the platform reports now, not necessarily the culture stored by the
        /// constructor. It needs the same registered ILocalize implementation as the constructor.
        /// </summary>
        public CultureInfo GetDeviceCulture()
        {
            return DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
        }

        /// <summary>
        /// Returns the shared invariant culture, for formatting or parsing that must not vary with
        /// the device language, such as values exchanged with a server.
        /// </summary>
        public CultureInfo GetInvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }
    }
}
