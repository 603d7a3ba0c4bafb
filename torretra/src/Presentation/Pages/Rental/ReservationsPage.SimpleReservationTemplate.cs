/*
 * Builds the list-item template for reservations. Each item becomes a vertical stack of four
 * labels, showing the tariff type, the departure and arrival station names and the vehicle type
 * name, plus a tap recognizer that carries the item's Id. All bindings resolve against the item
 * the list assigns as BindingContext.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Autofac;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReservationsPage : ContentPage
    {
        /// <summary>
        /// Static, so it reads no page state.
        /// </summary>
        private static DataTemplate CreateReservationTemplate()
        {
            // The factory runs once for each realized item, so each row gets its own labels and
            // recognizer.
            return new DataTemplate(() =>
            {
                var tariffLabel = new Label();
                // Dotted paths walk nested properties, so a null Tariff leaves the label empty
                // instead of throwing.
                tariffLabel.SetBinding(Label.TextProperty, new Binding("Tariff.Type"));

                var departureLabel = new Label();
                departureLabel.SetBinding(Label.TextProperty, new Binding("DepartureStation.Name"));

                var arrivalLabel = new Label();
                arrivalLabel.SetBinding(Label.TextProperty, new Binding("ArrivalStation.Name"));

                var vehicleTypeLabel = new Label();
                vehicleTypeLabel.SetBinding(Label.TextProperty, new Binding("VehicleType.Name"));

                var tapGesture = new TapGestureRecognizer();
                // Only the reservation's Id, not the whole item, is passed as the command
                // parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));

                var layout = new StackLayout
                {
                    Children =
                    {
                        tariffLabel,
                        departureLabel,
                        arrivalLabel,
                        vehicleTypeLabel
                    }
                };
                // The recognizer sits on the stack, so a tap anywhere in the row triggers it.
                layout.GestureRecognizers.Add(tapGesture);

                return layout;
            });
        }
    }
}
