using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Renting
{
    public class DamageReportTests
    {
        // From the options menu a damage report with a photo from the camera goes to the operator; the rent goes on.
        [Fact]
        public async Task ADamageReportWithAPhotoIsSentAndTheRentGoesOn()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("More", "[Report defect]");
            Session.Touch("Report defect", "== DamageReportPage ==");
            Session.Phone.Type("Editor damage description", "Front light broken");
            Session.Touch("Upload images", "[Upload more images]");
            Session.Touch("Send report", "Send report success");

            var Report = Assert.Single(Session.State.DamageReports);
            Assert.Equal(("Front light broken", "City bike 1"), (Report.Description, Session.State.Bike(Report.BikeId).Name));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, Assert.Single(Report.Images).Take(2));
            Assert.NotNull(Session.State.Reservations.Single().RentalId);
        }

        // From the finish page the report is sent and the rent finished together.
        [Fact]
        public async Task ReportAndFinishEndsTheRent()
        {
            using var Position = Booking.StandAt("52.5145,13.3501");
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("Return ebike", "[Report damage]");
            Session.Touch("Report damage", "== DamageReportPage ==");
            Session.Phone.Type("Editor damage description", "Chain off");
            Session.Touch("Finish rent", "[Rent later]");

            Assert.Single(Session.State.DamageReports);
            Assert.Empty(Session.State.Reservations);
        }

        // Replace vehicle, which the menu offers for a rent to a secure hub (Park Station's): after the report the rent goes
        // on with another bike of its type from the departure station.
        [Fact]
        public async Task ReplaceVehicleGivesTheRentAnotherBike()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.State.Stations[1].ObrevanLockId = Convert.ToBase64String(new byte[] { 1, 2, 3, 4 });
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("More", "[Replace vehicle]");
            Session.Touch("Replace vehicle", "== ReplaceVehiclePage ==");
            Session.Touch("Continue", "== DamageReportPage ==");
            Session.Phone.Type("Editor damage description", "Flat tyre");
            Session.Touch("Replace vehicle", "City bike 2");

            Assert.Equal("City bike 2", Session.State.Bike(Session.State.Reservations.Single().BikeId).Name);
            Assert.Equal(new Guid("5a000000-0000-0000-0000-000000000001"), Session.State.Bikes.First(Bike => Bike.Name == "City bike 1").StationId);
        }
    }
}
