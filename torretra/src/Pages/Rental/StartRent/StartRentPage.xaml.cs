/*
 * Code-behind for a compiled XAML page that builds its controls and binds them to the view model
 * passed to its constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.StartRent
{
    [XamlCompilation(XamlCompilationOptions.Compile), ExcludeFromCodeCoverage]
    public partial class StartRentPage : ContentPage
    {
        public StartRentPage(StartRentViewModel ViewModel)
        {
            InitializeComponent();
            BindingContext = ViewModel;
        }
    }
}
