/*
 * Code-behind for a Xamarin.Forms settings page whose layout comes from compiled XAML, adding
 * nothing beyond loading that markup.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderPage : ContentPage
    {
        public ProviderPage()
        {
            // Builds the controls declared in the paired XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
