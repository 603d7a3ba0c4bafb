/*
 * Passes navigation query values into the page's view model and starts loading once the page has
 * loaded. Each write-only property unescapes its URI-encoded text, converts it and assigns it
 * through BindingContext. The XAML's ViewModelLocator wiring fills BindingContext with a
 * TariffsViewModel, so the setters need it set before the query is applied.
 */
using torretra.Presentation.ViewModels.Rental.CreateRent;
using torretra.Services.Rental;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    [ExcludeFromCodeCoverage]
    [QueryProperty("Rent", "Rent")]
    [QueryProperty("StartStationId", "StartStationId")]
    [QueryProperty("StartStationName", "StartStationName")]
    [QueryProperty("ReturnStationId", "ReturnStationId")]
    [QueryProperty("ReturnStationName", "ReturnStationName")]
    [QueryProperty("ConnectionId", "ConnectionId")]
    [QueryProperty("StartDateTime", "StartDateTime")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TariffsPage
    {
        public string Rent
        {
            // A missing value selects RentalStart.Now; otherwise the unescaped text must match an
            // enum member name exactly, because this Enum.Parse overload is case-sensitive.
            set => ((TariffsViewModel) BindingContext).RentalStart = value == null ? RentalStart.Now : (RentalStart)Enum.Parse(typeof(RentalStart), Uri.UnescapeDataString(value));
        }

        public string StartStationId
        {
            // A missing value becomes an empty string, which Guid.Parse rejects with a
            // FormatException; the two Guid setters below behave the same way.
            set =>
                     ((TariffsViewModel)BindingContext).StartStationId =
                         Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty)); }

        public string StartStationName
        {
            set => ((TariffsViewModel)BindingContext).StartStationName =
                Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ReturnStationId
        {
            set => 
                     ((TariffsViewModel)BindingContext).ReturnStationId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty)); }

        public string ReturnStationName
        {
            set => ((TariffsViewModel)BindingContext).ReturnStationName =
                Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ConnectionId
        {
            set => ((TariffsViewModel)BindingContext).ConnectionId =
                Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string StartDateTime
        {
            // DateTime.Parse reads the unescaped text with the current culture's formats.
            set => ((TariffsViewModel)BindingContext).StartDateTime =
                DateTime.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public TariffsPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // Loaded comes from the LifecycleEffect declared in the XAML, so the view model's
            // loading starts only after the page has loaded.
            await ((TariffsViewModel)BindingContext).InitViewModel();
        }
    }
}
