/*
 * Code-behind for a Xamarin.Forms page compiled from XAML, excluded from coverage metrics.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Dev;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace torretra.Presentation.Pages.Dev
{
    [ExcludeFromCodeCoverage, XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndexPage : ContentPage
    {
        public IndexPage()
        {
            // Builds the page's elements from its XAML, so it must run before they are used.
            InitializeComponent();
        }
    }
}
