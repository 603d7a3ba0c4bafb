using System;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;

namespace torretra.Tests.Renting
{
    public class CreditsTariffsTests
    {
        // After a booking the credits tab shows the charged balance and the tariffs, opens the operator's payment page,
        // and lists the booking among the account transactions.
        [Fact]
        public async Task TheCreditsTabShowsBalanceTariffsRechargeAndTheBookingsTransaction()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike);

            Session.Touch("Credits and tariffs", "Current account balance\n18\n");
            Session.WaitFor("Business week");
            Session.Touch("Recharge credits", "[Detail account transactions]");
            Assert.True(Session.Phone.WaitUntil(() => OpenRecord.Uris.Contains(Session.BaseUrl + "/payment"), TimeSpan.FromSeconds(10)));

            var Transactions = Session.Touch("Detail account transactions", "Reservation 1 hour");
            Assert.Contains("-2", Transactions);
        }
    }
}
