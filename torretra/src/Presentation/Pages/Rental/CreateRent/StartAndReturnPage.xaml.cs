/*
 * Copies the navigation query values for the rent mode, the start station id and the start station
 * name into the page's StartAndReturnViewModel, then asks that view model to initialize once the
 * page has loaded.
 */
using torretra.Framework.Json.Models;
using torretra.Presentation.ViewModels.Rental.CreateRent;
using torretra.Services.Rental;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    [ExcludeFromCodeCoverage]
    [QueryProperty(nameof(Rent), nameof(Rent))]
    [QueryProperty(nameof(StartStationId), nameof(StartStationId))]
    [QueryProperty(nameof(StartStationName), nameof(StartStationName))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartAndReturnPage : ContentPage
    {
        public string Rent
        {
            // Each setter casts BindingContext, so the view model must already be attached when
            // the query values are applied.
            set
            {
                ((StartAndReturnViewModel)BindingContext).RentalStart = value == null ? RentalStart.Now : (RentalStart)Enum.Parse(typeof(RentalStart), Uri.UnescapeDataString(value));
            }
        }

        public string StartStationId
        {
            set
            {
                ((StartAndReturnViewModel)BindingContext).StartStationId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
            }
        }

        public string StartStationName
        {
            set
            {
                ((StartAndReturnViewModel)BindingContext).StartStationName = Uri.UnescapeDataString(value ?? string.Empty);
            }
        }

        public StartAndReturnPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            await ((StartAndReturnViewModel)BindingContext).InitViewModel();
        }
    }
}
