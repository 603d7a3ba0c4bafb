/*
 * Builds the reservations page by loading its XAML-defined layout, with no other setup in this
 * constructor.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Rental;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReservationsPage : ContentPage
    {
        public ReservationsPage()
        {
            // Creates the XAML elements, so it must run before any named element from the markup
            // is used.
            InitializeComponent();
        }
    }
}
