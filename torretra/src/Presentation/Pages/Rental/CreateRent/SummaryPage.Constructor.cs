/*
 * Builds the summary page for creating a rent, with its UI defined in XAML. Shell navigation fills
 * the page's properties from query parameters of the same names, such as stations, tariff, start
 * time and vehicle type.
 */
using torretra.Presentation.ViewModels.Rental.CreateRent;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(Rent), nameof(Rent))]
    [QueryProperty(nameof(StartStationId), nameof(StartStationId))]
    [QueryProperty(nameof(StartStationName), nameof(StartStationName))]
    [QueryProperty(nameof(ReturnStationId), nameof(ReturnStationId))]
    [QueryProperty(nameof(ReturnStationName), nameof(ReturnStationName))]
    [QueryProperty(nameof(TariffId), nameof(TariffId))]
    [QueryProperty(nameof(TariffName), nameof(TariffName))]
    [QueryProperty(nameof(ConnectionId), nameof(ConnectionId))]
    [QueryProperty(nameof(StartDateTime), nameof(StartDateTime))]
    [QueryProperty(nameof(VehicleTypeId), nameof(VehicleTypeId))]
    [QueryProperty(nameof(VehicleTypeName), nameof(VehicleTypeName))]
    public partial class SummaryPage : ContentPage
    {
        /// <summary>
        /// Shell uses this parameterless constructor to create the page when navigating to it.
        /// </summary>
        public SummaryPage()
        {
            // Builds the XAML element tree and assigns named elements. Without this call the page
            // shows nothing.
            InitializeComponent();
        }
    }
}
