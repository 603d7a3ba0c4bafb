/*
 * Code-behind that only loads the compiled XAML layout; the view model supplies all bindings and
 * commands.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.ReplaceVehicle
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReplaceVehiclePage : ContentPage
    {
        public ReplaceVehiclePage()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
