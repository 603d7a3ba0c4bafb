/*
 * Builds the app's navigation shell and registers route names for the pages it reaches by
 * navigation rather than through its XAML-defined items. The constructor first maps each route
 * name to a page type in the static Routing table, then builds the XAML tree, then fills in the
 * title of the credits and tariffs element. That title depends on a provider setting and a
 * localized string, so the two injected services must be in place before the XAML elements are
 * touched.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using torretra.Services.Localization;
using torretra.Services.Settings;

namespace torretra.Presentation.Shell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InnerShell : Xamarin.Forms.Shell
    {
        /// <summary>
        /// Supplies the localized title strings that SetTitle picks between.
        /// </summary>
        private readonly ILocalizationService _LocalizationService;
        /// <summary>
        /// Read only for its paid-tariffs flag, which decides which title the credits and tariffs
        /// element shows.
        /// </summary>
        private readonly ISettingsService _SettingsService;

        /// <summary>
        /// Both services are stored before anything else runs, because SetTitle at the end of the
        /// constructor reads them.
        /// </summary>
        public InnerShell(ISettingsService SettingsService, ILocalizationService LocalizationService)
        {
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;


            // Routing is a static, app-wide table, so these names work from any page, not just
            // this shell. A navigation call with one of these names gets a new instance of the
            // mapped page type. The string passed to navigation must match exactly the name given
            // here.
            Routing.RegisterRoute("LoginPage", typeof(Presentation.Pages.LoginPage));
            Routing.RegisterRoute("RequestPwCodePage", typeof(Presentation.Pages.Password.RequestPwCodePage));
            Routing.RegisterRoute("EnterPwCodePage", typeof(Presentation.Pages.Password.EnterPwCodePage));

            Routing.RegisterRoute("StationIndexPage", typeof(Presentation.Pages.Settings.StationIndexPage));
            Routing.RegisterRoute("StationDetailPage", typeof(Presentation.Pages.Settings.StationDetailPage));

            Routing.RegisterRoute("ProviderCodePage", typeof(Presentation.Pages.Provider.ProviderCodePage));
            Routing.RegisterRoute("ProviderCodeHelpPage", typeof(Presentation.Pages.Provider.ProviderCodeHelpPage));

            Routing.RegisterRoute("SettingsPage", typeof(Presentation.Pages.Settings.SettingsPage));
            Routing.RegisterRoute("LegalInformationPage", typeof(Presentation.Pages.Settings.LegalInformationPage));

            Routing.RegisterRoute("WebViewPage", typeof(Presentation.Pages.WebViewPage));

            Routing.RegisterRoute("ProviderPage", typeof(Presentation.Pages.Settings.ProviderPage));
            Routing.RegisterRoute("NotificationPage", typeof(Presentation.Pages.Settings.NotificationPage));
            
            Routing.RegisterRoute("TechnicalInfosPage", typeof(Presentation.Pages.HelpFeedback.TechnicalInfosPage));
            Routing.RegisterRoute("MyAccountPage", typeof(Presentation.Pages.Settings.MyAccountPage));
            Routing.RegisterRoute("ChangePasswordPage", typeof(Presentation.Pages.Password.ChangePasswordPage));

            Routing.RegisterRoute("HelpFeedbackPage", typeof(Presentation.Pages.HelpFeedback.HelpFeedbackPage));
            Routing.RegisterRoute("CrashReportPage", typeof(Presentation.Pages.HelpFeedback.CrashReportPage));

            Routing.RegisterRoute("CreditsTariffsPage", typeof(Presentation.Pages.CreditsTariffs.CreditsTariffsPage));
            Routing.RegisterRoute("VehicleTypeIndexPage", typeof(Presentation.Pages.Settings.VehicleTypeIndexPage));
            Routing.RegisterRoute("AccountTransactionsPage", typeof(Presentation.Pages.CreditsTariffs.AccountTransactionsPage));
            Routing.RegisterRoute("VehicleTypeDetailPage", typeof(Presentation.Pages.Settings.VehicleTypeDetailPage));

            Routing.RegisterRoute("ReservationsPage", typeof(Presentation.Pages.Rental.ReservationsPage));
            Routing.RegisterRoute("VehiclePage", typeof(Presentation.Pages.VehicleTab.VehiclePage));
            Routing.RegisterRoute("StartAndReturnPage", typeof(Presentation.Pages.Rental.CreateRent.StartAndReturnPage));
            Routing.RegisterRoute("StartTimePage", typeof(Presentation.Pages.Rental.CreateRent.StartTimePage));
            Routing.RegisterRoute("SummaryPage", typeof(Presentation.Pages.Rental.CreateRent.SummaryPage));
            Routing.RegisterRoute("TariffsPage", typeof(Presentation.Pages.Rental.CreateRent.TariffsPage));
            Routing.RegisterRoute("VehicleTypePage", typeof(Presentation.Pages.Rental.CreateRent.VehicleTypePage));
            Routing.RegisterRoute("HintPage", typeof(Presentation.Pages.Hint.HintPage));
            Routing.RegisterRoute("FinishRentPage", typeof(Presentation.Pages.Rental.FinishRentPage));
            
            Routing.RegisterRoute("DamageReportPage", typeof(Presentation.Pages.Rental.DamageReport.DamageReportPage));
            Routing.RegisterRoute("ReplaceVehiclePage", typeof(Presentation.Pages.Rental.ReplaceVehicle.ReplaceVehiclePage));
            Routing.RegisterRoute("SwitchTariffPage", typeof(Presentation.Pages.Rental.SwitchTariff.SwitchTariffPage));
            
            // The developer pages are registered in the same unconditional way as the others, with
            // no build or settings check guarding them.
            Routing.RegisterRoute("IndexPage", typeof(Presentation.Pages.Dev.IndexPage));
            Routing.RegisterRoute("DebugPage", typeof(Presentation.Pages.Dev.DebugPage));
            Routing.RegisterRoute("SlideButtonPage", typeof(Presentation.Pages.Dev.SlideButtonPage));
            Routing.RegisterRoute("ButtonsPage", typeof(Presentation.Pages.Dev.ButtonsPage));
            Routing.RegisterRoute("ImplementLockPage", typeof(Presentation.Pages.Dev.ImplementLockPage));
            Routing.RegisterRoute("DiagnosticsPage", typeof(Presentation.Pages.Dev.DiagnosticsPage));
            Routing.RegisterRoute("DaltetiaPage", typeof(Presentation.Pages.Dev.DaltetiaPage));
            Routing.RegisterRoute("SliderPage", typeof(Presentation.Pages.Dev.SliderPage));


            // InitializeComponent creates the elements declared in the XAML, including
            // CreditsTariffs. It must run before SetTitle, or that field would still be null when
            // SetTitle assigns its title.
            InitializeComponent();
            SetTitle();
        }

        /// <summary>
        /// Runs once, from the constructor only, so the title reflects the provider setting at the
        /// moment the shell is built. A later change to that setting does not update the title.
        /// </summary>
        void SetTitle()
        {
            // If the provider has paid tariffs, the element is titled with the combined
            // credits-and-tariffs string. Otherwise it gets the tariffs-only string.
            CreditsTariffs.Title = _SettingsService.ProviderHasPaidTariffs
                ? _LocalizationService.GlobalCreditsAndTariffs
                : _LocalizationService.GlobalTariffs;
        }
    }
}
