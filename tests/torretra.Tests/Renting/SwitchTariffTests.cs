using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Renting
{
    public class SwitchTariffTests
    {
        // Extend rental: the chosen tariff extends the rent by its duration and is charged.
        [Fact]
        public async Task ExtendRentalSwitchesToTheChosenTariff()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);
            var Until = Session.State.Reservations.Single().Until;

            Session.Touch("Extend rental", "== SwitchTariffPage ==");
            Session.Touch("Day", "[Extend rental]\n");
            Session.Touch("Extend rental", "== VehiclePage ==");

            Assert.Equal(Until.AddDays(1), Session.State.Reservations.Single().Until);
            Assert.Equal(8, Session.State.Users[0].Balance);
        }

        // A tariff the balance does not cover cannot be chosen, and one the balance no longer covers is refused with
        // the operator's message.
        [Fact]
        public async Task AnUnaffordableTariffIsRefused()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("Extend rental", "[Business week]");
            Session.Phone.Tap("Business week");
            await Task.Delay(1000);
            Assert.Contains("[Extend rental] (disabled)", Session.Phone.Screen());

            Session.Touch("Day", "[Extend rental]\n");
            Session.State.Users[0].Balance = 5;
            Session.Touch("Extend rental", "Your credits do not cover this tariff");
            Assert.Equal((2, 5), (Session.State.Reservations.Single().Credits, Session.State.Users[0].Balance));
        }
    }
}
