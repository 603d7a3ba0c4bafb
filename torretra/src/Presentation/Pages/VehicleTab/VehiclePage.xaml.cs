/*
 * Code-behind for a XAML-compiled content page, excluded from coverage, that only loads its
 * markup.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePage : ContentPage
    {
        public VehiclePage()
        {
            // Builds the controls declared in XAML; named elements are unusable before this runs.
            InitializeComponent();
        }
    }
}
