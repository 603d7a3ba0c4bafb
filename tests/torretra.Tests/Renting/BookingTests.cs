using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Renting
{
    public class BookingTests
    {
        // Rent now: departure and return station, tariff, vehicle type, summary; the vehicle tab shows the
        // reservation, ready to start, and the tariff is charged.
        [Fact]
        public async Task RentNowPlacesTheReservationShownOnTheVehicleTab()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Session.Touch("Rents", "[Rent now]");
            Session.Touch("Rent now", "[Harbour Station]");
            Session.Touch("Central Station", "StartAndReturnPage ==\nReturn");
            Session.Touch("Park Station", "== TariffsPage ==");
            Session.Touch("1 hour", "== VehicleTypePage ==");
            Session.Touch("City bike", "== SummaryPage ==");
            Session.Touch("Create rent", "[Start rent]");

            var Reservation = Assert.Single(Session.State.Reservations);
            Assert.Equal(Booking.CentralToPark, Reservation.ConnectionId);
            Assert.Equal(Booking.CityBike, Reservation.VehicleTypeId);
            Assert.Equal(18, Session.State.Users[0].Balance);
        }

        // Rent later: the start time page suggests days and times; the reservation starts at the chosen one and the
        // vehicle tab counts down to it.
        [Fact]
        public async Task RentLaterPlacesTheReservationAtTheSuggestedDayAndTime()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Session.Touch("Rents", "[Rent later]");
            Session.Touch("Rent later", "[Harbour Station]");
            Session.Touch("Park Station", "== StartTimePage ==");
            Session.Touch("Tomorrow", "[07:00]");
            Session.Touch("07:00", "[Continue]\n");
            Session.Touch("Continue", "== TariffsPage ==");
            Session.Touch("1 hour", "== SummaryPage ==");
            Session.Touch("Create rent", "Reservation starts in");

            var Reservation = Assert.Single(Session.State.Reservations);
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(7), Reservation.From.LocalDateTime);
            Assert.DoesNotContain("[Start rent]", Session.Phone.Screen());
        }

        // A departure station with one return station goes straight to the tariffs, and one vehicle type straight to
        // the summary, which names the steps' choices.
        [Fact]
        public async Task StepsWithOneChoiceAreSkipped()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Session.Touch("Rents", "[Rent now]");
            Session.Touch("Rent now", "[Harbour Station]");
            Session.Touch("Park Station", "== TariffsPage ==");
            var Summary = Session.Touch("1 hour", "== SummaryPage ==");

            Assert.Contains("Central Station", Summary);
            Assert.Contains("City bike", Summary);
            Assert.DoesNotContain(Session.Phone.Screens, Screen => Screen.StartsWith("== VehicleTypePage =="));
        }

        // Station names reach the summary whole, an ampersand or an equals sign in them too.
        [Fact]
        public async Task StationNamesWithAnAmpersandReachTheSummaryWhole()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.State.Stations[0].Name = "Central & Main";
            Session.State.Stations[1].Name = "Park = Ride";

            Session.Touch("Rents", "[Rent now]");
            Session.Touch("Rent now", "[Harbour Station]");
            Session.Touch("Park = Ride", "== TariffsPage ==");
            var Summary = Session.Touch("1 hour", "== SummaryPage ==");

            Assert.Contains("Park = Ride", Summary);
            Assert.Contains("Central & Main", Summary);
        }

        // A tariff the balance does not cover leads nowhere, and one that no longer fits the balance when the
        // reservation is placed is refused with the operator's message.
        [Fact]
        public async Task ATariffTheBalanceDoesNotCoverIsRefused()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Session.Touch("Rents", "[Rent now]");
            Session.Touch("Rent now", "[Harbour Station]");
            Session.Touch("Park Station", "[Recharge credits]");
            Session.WaitFor("Business week");
            Session.Phone.Tap("Business week");
            await Task.Delay(1000);
            Assert.StartsWith("== TariffsPage ==", Session.Phone.Screen());
            Session.Touch("1 hour", "== SummaryPage ==");

            Session.State.Users[0].Balance = 1;
            Session.Touch("Create rent", "Your credits do not cover this tariff");

            Assert.Empty(Session.State.Reservations);
            Assert.StartsWith("== SummaryPage ==", Session.Phone.Screen());
        }
    }
}
