using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Renting
{
    public class ReservationsTabTests
    {
        // The rents tab lists the current rent and the future reservations; a reservation is cancelled there, and a
        // tap on the current rent opens it on the vehicle tab.
        [Fact]
        public async Task TheRentsTabListsCancelsAndOpensTheActiveRent()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToCentral, Booking.EBike, From: DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm"));
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            var Rents = Session.Touch("Rents", "[Future reservations (1)]");
            Assert.Contains("[Current rent]", Rents);
            Assert.Contains("E-bike", Rents);
            Session.Touch("Reverse reservation", "-- dialog:");
            Session.Phone.Answer("Ok");
            Session.WaitFor("Reservation cancelled");
            Assert.Single(Session.State.Reservations, Reservation => Reservation.RentalId != null);
            Assert.True(Session.Phone.WaitUntil(() => !Session.Phone.Screen().Contains("Future reservations"), TimeSpan.FromSeconds(10)));

            Session.Touch("Current rent", Booking.Riding);
        }
    }
}
