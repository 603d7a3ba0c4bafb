using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Presentation.ViewModels.VehicleTab;
using torretra.Presentation.Views.ViewModels;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;

namespace torretra.Tests.Renting
{
    public class VehicleTabTests
    {
        // Start rent turns the reservation into the active rent; its bike's lock has no manufacturer, so no lock
        // button shows; the options menu routes to the start and the destination and opens the help, and offers no
        // replacement vehicle, which is for a rent to a secure hub.
        [Fact]
        public async Task StartRentShowsTheActiveRentWithItsGhostLockAndOptionsMenu()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike);

            Session.Touch("Start rent", Booking.Riding);
            Assert.Equal(LockButtonState.GhostLock, ((LockButtonViewModel)ContainerSetup.Resolve(typeof(LockButtonViewModel))).LockState);
            Assert.NotNull(Session.State.Reservations.Single().RentalId);

            foreach (var (Item, Station) in new[] { ("Route start", "52.5251,13.3694"), ("Route destination", "52.5145,13.3501") })
            {
                Session.Touch("More", "[" + Item + "]");
                Session.Phone.Tap(Item);
                Assert.True(Session.Phone.WaitUntil(() => OpenRecord.Uris.Contains("https://maps.google.com?daddr=loc:" + Station), TimeSpan.FromSeconds(10)));
            }
            Assert.DoesNotContain("Replace vehicle", Session.Touch("More", "[Help]"));
            Session.Touch("Help", "== HelpFeedbackPage ==");
        }

        // Cancelling the reservation on the vehicle tab gives its credits back and leaves no rent.
        [Fact]
        public async Task CancelReservationReturnsTheVehicleTabToNoRent()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike);

            Session.Touch("Reverse reservation", "-- dialog:");
            Session.Phone.Answer("Ok");
            Session.WaitFor("[Rent later]");

            Assert.Empty(Session.State.Reservations);
            Assert.Equal(20, Session.State.Users[0].Balance);
        }

        // A lock the app cannot drive shows the hotline under the rent, and a tap calls it.
        [Fact]
        public async Task AnUnconfiguredLockShowsTheHotlineThatATapCalls()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.State.Bikes.First(Bike => Bike.Name == "City bike 1").Lock.Manufacturer = "unknown";
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("+49 30 1234567", Booking.Riding);

            Assert.True(Session.Phone.WaitUntil(() => OpenRecord.Uris.Contains("tel:+49 30 1234567"), TimeSpan.FromSeconds(10)));
        }

        // The vehicle tab shows the running rent before any reservation, else the first reservation, else no rent;
        // without the server it shows the rent it stored last.
        [Fact]
        public async Task TheVehicleTabStatePrefersTheRentThenTheFirstReservation()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Assert.Equal(Guid.Empty, (await Booking.Rental.GetVehiclePageState()).Model.Id);

            var Later = DateTime.Now.AddHours(3).ToString("yyyy-MM-dd HH:mm");
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, From: Later);
            var First = await Session.BookAsync(Booking.CentralToCentral, Booking.EBike, From: DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm"));
            var Reserved = (await Booking.Rental.GetVehiclePageState()).Model;
            Assert.Equal((First, false), (Reserved.Id, Reserved.IsActive));

            var Riding = await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);
            var Rent = (await Booking.Rental.GetVehiclePageState()).Model;
            Assert.Equal((Riding, true, ""), (Rent.Id, Rent.IsActive, Rent.LockConfig.Manufacturer));

            await Session.Server.StopAsync();
            var Offline = await Booking.Rental.GetVehiclePageState();
            Assert.NotNull(Offline.ErrorMessage);
            Assert.Equal((Riding, Rent.BikeId), (Offline.Model.Id, Offline.Model.BikeId));
        }

        // A reservation more than a day ahead shows its start as a date, under a day as a countdown; a tap on the
        // countdown switches to the date.
        [Fact]
        public async Task TheCountdownShowsADateBeyondADayAndCountsDownWithinIt()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            var InTwoDays = DateTime.Now.AddDays(2);
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, From: InTwoDays.ToString("yyyy-MM-dd HH:mm"));
            var Vehicle = Session.OnScreen<VehicleViewModel>();
            string Date(DateTime Time) => Session.Phone.RunOnMain(() => new DateTime(Time.Year, Time.Month, Time.Day, Time.Hour, Time.Minute, 0).ToString("g"));
            Assert.True(Session.Phone.WaitUntil(() => Vehicle.StartTime == Date(InTwoDays), TimeSpan.FromSeconds(10)), Vehicle.StartTime);

            var InTwoHours = DateTime.Now.AddHours(2);
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, From: InTwoHours.ToString("yyyy-MM-dd HH:mm"));
            Assert.True(Session.Phone.WaitUntil(() => System.Text.RegularExpressions.Regex.IsMatch(Vehicle.StartTime ?? "", @"^0[12]:[05]\d:\d\d$"), TimeSpan.FromSeconds(10)), Vehicle.StartTime);

            // The countdown label's tap gesture runs this command.
            Session.Phone.RunOnMain(() => Vehicle.ToggleCountdownCommand.Execute(null));
            Assert.True(Session.Phone.WaitUntil(() => Vehicle.StartTime == Date(InTwoHours), TimeSpan.FromSeconds(10)), Vehicle.StartTime);
        }
    }
}
