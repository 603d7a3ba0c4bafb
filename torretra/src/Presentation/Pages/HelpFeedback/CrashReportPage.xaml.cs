/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time, excluded from
 * code-coverage measurement.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.HelpFeedback
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrashReportPage : ContentPage
    {
        public CrashReportPage()
        {
            // Builds the page from its compiled XAML; named XAML elements stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
