/*
 * Sets up the app's outer Xamarin.Forms Shell and registers name-based routes so Shell navigation
 * can create the login, provider, password, help and diagnostic pages on demand.
 */
using torretra.Presentation.Pages;
using torretra.Presentation.Pages.HelpFeedback;
using torretra.Presentation.Pages.Password;
using torretra.Presentation.Pages.Provider;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Shell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OuterShell : Xamarin.Forms.Shell
    {
        public OuterShell()
        {
            // Each call adds to the global Routing table, so navigating to the name, for example
            // "LoginPage", creates a new instance of the mapped page type.
            Routing.RegisterRoute("LoginPage", typeof(LoginPage));
            Routing.RegisterRoute("ProviderCodePage", typeof(ProviderCodePage));
            Routing.RegisterRoute("ProviderCodeHelpPage", typeof(ProviderCodeHelpPage));
            Routing.RegisterRoute("RequestPwCodePage", typeof(RequestPwCodePage));
            Routing.RegisterRoute("EnterPwCodePage", typeof(EnterPwCodePage));
            Routing.RegisterRoute("HelpFeedbackPage", typeof(HelpFeedbackPage));
            Routing.RegisterRoute("WebViewPage", typeof(WebViewPage));
            // Qualified with its Settings namespace because that namespace isn't imported above.
            Routing.RegisterRoute("LegalInformationPage", typeof(Pages.Settings.LegalInformationPage));
            Routing.RegisterRoute("TechnicalInfosPage", typeof(TechnicalInfosPage));
            Routing.RegisterRoute("CrashReportPage", typeof(CrashReportPage));

            // Routes are registered before the XAML tree loads.
            InitializeComponent();
        }
    }
}
