/*
 * Receives navigation query values as strings through setter-only properties, unescapes and parses
 * them, and writes them onto the StartTimeViewModel held in BindingContext, so that object must
 * already be bound when they arrive. When the page appears, it runs the base handling and then
 * awaits the view model's OnAppearing.
 */
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Rental.CreateRent;
using torretra.Services.Rental;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty("Rent", "Rent")]
    [QueryProperty("StartStationId", "StartStationId")]
    [QueryProperty("StartStationName", "StartStationName")]
    [QueryProperty("ReturnStationId", "ReturnStationId")]
    [QueryProperty("ReturnStationName", "ReturnStationName")]
    [QueryProperty("ConnectionId", "ConnectionId")]
    public partial class StartTimePage : ContentPage
    {

        public string Rent
        {
            // A null value selects RentalStart.Now. Otherwise the unescaped text must name a
            // RentalStart member or hold its number, and Enum.Parse throws on anything else.
            set => ((StartTimeViewModel)BindingContext).RentalStart = value == null ? RentalStart.Now : (RentalStart)Enum.Parse(typeof(RentalStart), Uri.UnescapeDataString(value));
        }

        public string StartStationId
        {
            // Null becomes an empty string, which Guid.Parse rejects with a FormatException, as it
            // does any non-Guid text.
            set => ((StartTimeViewModel)BindingContext).StartStationId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string StartStationName
        {
            // A missing name is stored as an empty string, not null.
            set => ((StartTimeViewModel)BindingContext).StartStationName = Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ReturnStationId
        {
            set => ((StartTimeViewModel)BindingContext).ReturnStationId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string ReturnStationName
        {
            set => ((StartTimeViewModel)BindingContext).ReturnStationName = Uri.UnescapeDataString(value ?? string.Empty);
        }

        public string ConnectionId
        {
            set => ((StartTimeViewModel)BindingContext).ConnectionId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public StartTimePage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ((StartTimeViewModel)BindingContext).OnAppearing();
        }
    }
}
