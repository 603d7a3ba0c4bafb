/*
 * Builds this content page's interface from its XAML markup and excludes the page from code
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.Services;
using torretra.Presentation.ViewModels.Rental;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinishRentPage : ContentPage
    {
        public FinishRentPage()
        {
            // Loads the XAML layout; named elements stay unset until this call returns.
            InitializeComponent();
        }
    }
}
