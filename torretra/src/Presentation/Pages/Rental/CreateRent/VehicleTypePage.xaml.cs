/*
 * Copies Shell navigation query parameters into the page's view model and starts its loading when
 * the page is loaded. Each setter URL-unescapes its string, parses it to the target type and
 * assigns it on the VehicleTypeViewModel held in BindingContext. BindingContext must therefore
 * already be that view model, or the cast throws. The Loaded lifecycle effect declared in the XAML
 * then calls InitViewModel.
 */
using System;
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
    [QueryProperty(nameof(ConnectionId), nameof(ConnectionId))]
    [QueryProperty(nameof(StartDateTime), nameof(StartDateTime))]
    [QueryProperty(nameof(TariffId), nameof(TariffId))]
    [QueryProperty(nameof(TariffName), nameof(TariffName))]

    public partial class VehicleTypePage : ContentPage
    {
        /// <summary>
        /// A missing value selects RentalStart.Now. Otherwise the unescaped text must name an enum
        /// member exactly, because Enum.Parse throws on anything else.
        /// </summary>
        public string Rent
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel) BindingContext).RentalStart =
                value == null ? Services.Rental.RentalStart.Now : (Services.Rental.RentalStart)Enum.Parse(typeof(Services.Rental.RentalStart), Uri.UnescapeDataString(value));
        }

        /// <summary>
        /// A missing value becomes an empty string, which Guid.Parse rejects with a
        /// FormatException, so this parameter must carry a Guid. The other id setters behave the
        /// same way.
        /// </summary>
        public string StartStationId
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).StartStationId =
                Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        /// <summary>
        /// Unescaping turns "Station%20A" into "Station A", and a missing value stores an empty
        /// name.
        /// </summary>
        public string StartStationName
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).StartStationName =
                Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ReturnStationId
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).ReturnStationId =
                Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string ReturnStationName
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).ReturnStationName =
                Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ConnectionId
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).ConnectionId =
                Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string StartDateTime
        {
            // DateTime.Parse reads the unescaped text with the current culture's date format.
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).StartDateTime =
                DateTime.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string TariffId
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).TariffId =
                Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string TariffName
        {
            set => ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).TariffName =
                Uri.UnescapeDataString(value ?? string.Empty);
        }

        public VehicleTypePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the LifecycleEffect in the XAML raises Loaded, so the vehicle types start
        /// loading once the page is in the visual tree.
        /// </summary>
        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            await ((ViewModels.Rental.CreateRent.VehicleTypeViewModel)BindingContext).InitViewModel();
        }
    }
}
