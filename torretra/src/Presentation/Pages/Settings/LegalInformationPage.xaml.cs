/*
 * Code-behind for a XAML page whose markup is compiled ahead of time and excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LegalInformationPage
    {
        public LegalInformationPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
