/*
 * Receives the booking choices as Shell navigation query parameters and writes each decoded value
 * straight into the SummaryViewModel held in BindingContext. Each QueryProperty attribute maps one
 * parameter to a setter. Every value arrives as URI-escaped text, so each setter unescapes it and
 * then parses it into a Guid, DateTime or RentalStart, or keeps it as text for names. The page
 * keeps no state of its own, so the view model must already be the BindingContext when parameters
 * are applied, or the cast or member access throws.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Rental.CreateRent;
using torretra.Services.Rental;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    [ExcludeFromCodeCoverage]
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
        public string Rent
        {
            // A missing parameter means the rental starts now. Otherwise the unescaped text must
            // match a RentalStart member name exactly, because Enum.Parse here is case-sensitive
            // and throws ArgumentException on an unknown name.
            set =>
                ((SummaryViewModel) BindingContext).RentalStart = value == null
                    ? RentalStart.Now
                    : (RentalStart) System.Enum.Parse(typeof(RentalStart), System.Uri.UnescapeDataString(value));
        }

        public string StartStationId
        {
            // Null becomes an empty string, which Guid.Parse rejects with FormatException, so an
            // absent id fails rather than giving Guid.Empty.
            set =>
                ((SummaryViewModel) BindingContext).StartStationId =
                    System.Guid.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string StartStationName
        {
            // Unescaping turns "Main%20Station" into "Main Station", and a null name is stored as
            // an empty string.
            set =>
                ((SummaryViewModel) BindingContext).StartStationName =
                    System.Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ReturnStationId
        {
            set =>
                ((SummaryViewModel) BindingContext).ReturnStationId =
                    System.Guid.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string ReturnStationName
        {
            set =>
                ((SummaryViewModel) BindingContext).ReturnStationName =
                    System.Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string TariffId
        {
            set =>
                ((SummaryViewModel) BindingContext).TariffId =
                    System.Guid.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string TariffName
        {
            set =>
                ((SummaryViewModel) BindingContext).TariffName =
                    System.Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ConnectionId
        {
            set =>
                ((SummaryViewModel) BindingContext).ConnectionId =
                    System.Guid.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string StartDateTime
        {
            // DateTime.Parse reads the text with the current culture's formats, and empty text
            // throws FormatException.
            set =>
                ((SummaryViewModel) BindingContext).StartDateTime =
                    System.DateTime.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string VehicleTypeId
        {
            set =>
                ((SummaryViewModel) BindingContext).VehicleTypeId =
                    System.Guid.Parse(System.Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string VehicleTypeName
        {
            set =>
                ((SummaryViewModel) BindingContext).VehicleTypeName =
                    System.Uri.UnescapeDataString(value ?? string.Empty);
        }

        public SummaryPage()
        {
            InitializeComponent();
        }
    }
}
