using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Renting
{
    public class FinishRentTests
    {
        const string ParkStation = "52.5145,13.3501";
        const string CentralStation = "52.5251,13.3694";

        // At the return station the location is detected; with the vehicle return confirmed the rent finishes, the
        // bike stands at the return station and the vehicle tab shows no rent.
        [Fact]
        public async Task FinishingAtTheReturnStationEndsTheRent()
        {
            using var Position = Booking.StandAt(ParkStation);
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("Return ebike", "[Location detected]");
            Session.Touch("Vehicle return", "[Finish rent]\n");
            Session.Touch("Finish rent", "[Rent later]");

            Assert.Empty(Session.State.Reservations);
            Assert.Equal(new Guid("5a000000-0000-0000-0000-000000000002"), Session.State.Bikes.First(Bike => Bike.Name == "City bike 1").StationId);
        }

        // Away from the return station the location is not confirmed and the rent cannot be finished; a tap on the
        // location searches again.
        [Fact]
        public async Task AwayFromTheReturnStationTheRentCannotBeFinished()
        {
            using var Position = Booking.StandAt(CentralStation);
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

            Session.Touch("Return ebike", "Location determination failed");
            Session.Touch("Vehicle return", "[Finish rent] (disabled)");

            Booking.StandAt(ParkStation);
            Session.Touch("Location not detected", "[Finish rent]\n");
        }

        // A bike that asks for its mileage and battery level is not returned without them; both go to the operator.
        [Fact]
        public async Task MileageAndBatteryAreAskedForBeforeFinishing()
        {
            using var Position = Booking.StandAt(ParkStation);
            await using var Session = await AppSession.StartLoggedInAsync();
            await Session.BookAsync(Booking.CentralToPark, Booking.EBike, Start: true);

            Session.Touch("Return ebike", "Mileage before departure\n1200");
            Session.Touch("Vehicle return", "[Finish rent]\n");
            Session.Touch("Finish rent", "Approximate mileage");
            Session.Phone.Drag(15);
            Session.Touch("Finish rent", "Approximate battery level");
            Session.Touch("+", "\n20\n");
            Session.Touch("+", "\n40\n");
            Session.Touch("Finish rent", "[Rent later]");

            var Bike = Session.State.Bikes.First(Item => Item.Name == "E-bike 1");
            Assert.Equal((1215, 40), (Bike.Mileage, Bike.BatteryLevel));
        }

        // A return station found by its Kontakt.io beacon: the beacon in reach confirms the location.
        [Fact]
        public async Task AKontaktIoBeaconInReachConfirmsTheLocation()
        {
            var Beacon = new SimulatedDevice(Guid.NewGuid(), "Kontakt", new AdvertisementRecord(AdvertisementRecordType.ServiceData,
                new byte[] { 0x6A, 0xFE, 0x02, 0x01, 0x00, 0x00, 77 }.Concat(Encoding.ASCII.GetBytes("kTb1")).ToArray()));
            CrossBluetoothLE.SimulatedDevices.Add(Beacon);
            try
            {
                await using var Session = await AppSession.StartLoggedInAsync();
                var Park = Session.State.Stations.First(Station => Station.Name == "Park Station");
                (Park.ProximityDetectionMethod, Park.ProximityDetectionKontaktioBeaconIdentifier) = ("kontaktio_beacon", "kTb1");
                await Session.BookAsync(Booking.CentralToPark, Booking.CityBike, Start: true);

                Session.Touch("Return ebike", "[Location detected]");
            }
            finally
            {
                CrossBluetoothLE.SimulatedDevices.Remove(Beacon);
            }
        }
    }
}
