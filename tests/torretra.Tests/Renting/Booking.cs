using System;
using System.Threading.Tasks;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.VehicleTab;
using torretra.Services.Rental;
using torretra.Tests.Support;
using Xunit;
using XPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace torretra.Tests.Renting
{
    /// <summary>
    /// The seed's connections, tariffs and vehicle types, bookings placed through the app's own rental service (as the
    /// summary and vehicle pages place and start them), and the touches the renting tests repeat.
    /// </summary>
    public static class Booking
    {
        public static readonly Guid CentralToCentral = new Guid("c0000000-0000-0000-0000-000000000001");
        public static readonly Guid CentralToPark = new Guid("c0000000-0000-0000-0000-000000000002");
        public static readonly Guid OneHour = new Guid("7a000000-0000-0000-0000-000000000001");
        public static readonly Guid CityBike = new Guid("7e000000-0000-0000-0000-000000000001");
        public static readonly Guid EBike = new Guid("7e000000-0000-0000-0000-000000000002");

        /// <summary>The vehicle tab's return button of the active rent (the loading placeholder shows it disabled).</summary>
        public const string Riding = "[Return ebike]\n";

        public static IRentalService Rental => (IRentalService)ContainerSetup.Resolve(typeof(IRentalService));

        /// <summary>
        /// Places a reservation (From empty: now, else local "yyyy-MM-dd HH:mm"), starts it when asked, and pulls the
        /// vehicle tab to refresh until it shows the booking.
        /// </summary>
        public static async Task<Guid> BookAsync(this AppSession Session, Guid ConnectionId, Guid VehicleTypeId, bool Start = false, string From = "")
        {
            Assert.True(Session.Phone.WaitUntil(() => Session.OnScreen<VehicleViewModel>()?.IsBusy == false, TimeSpan.FromSeconds(30)));
            var Id = Guid.NewGuid();
            var Placed = await Rental.PlaceReservationAsync(new RequestPlaceReservation
            {
                Id = Id, From = From, ConnectionId = ConnectionId, TariffId = OneHour, VehicleTypeId = VehicleTypeId
            });
            Assert.Null(Placed.ErrorMessage ?? Placed.ValidateMessage);
            if (Start)
                Assert.Null((await Rental.StartReservationAsync(Id)).ErrorMessage);
            Session.Phone.Refresh();
            Session.WaitFor(Start ? Riding : "[Reverse reservation]");
            return Id;
        }

        /// <summary>Waits until Text shows and the page has loaded, touches it, and waits until Then shows.</summary>
        public static string Touch(this AppSession Session, string Text, string Then)
        {
            Session.WaitFor(Text);
            Assert.True(Session.Phone.WaitUntil(() => Session.OnScreen<BaseViewModel>()?.IsBusy != true, TimeSpan.FromSeconds(30)));
            Session.Phone.Tap(Text);
            return Session.WaitFor(Then);
        }

        /// <summary>The view model of the page on screen, a modal page's too.</summary>
        public static T OnScreen<T>(this AppSession Session) where T : class =>
            Session.Phone.RunOnMain(() => XPlatform.Current.CurrentPage?.BindingContext as T);

        /// <summary>Puts the phone at a position until disposed.</summary>
        public static IDisposable StandAt(string LatLng)
        {
            var Parts = LatLng.Split(',');
            Xamarin.Essentials.Geolocation.SimulatedLocation = new Xamarin.Essentials.Location(
                double.Parse(Parts[0], System.Globalization.CultureInfo.InvariantCulture),
                double.Parse(Parts[1], System.Globalization.CultureInfo.InvariantCulture));
            return new Reset();
        }

        sealed class Reset : IDisposable
        {
            public void Dispose() => Xamarin.Essentials.Geolocation.SimulatedLocation = null;
        }
    }
}
