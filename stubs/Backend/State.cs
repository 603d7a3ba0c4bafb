// Stand-in for the operator's backend and the provider lookup: the in-memory state, seeded from
// seed.json at start, and the rules the endpoints share (availability, charging, distances, the JSON
// shapes the app parses). Names follow the app's Framework/Json/Models through the snake_case policy.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend
{
    #region -- Seeded records --

    public class Provider
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string SubDomain { get; set; }
        public string Hotline { get; set; }
        public string HotlineDescription { get; set; }
        public string FeedbackEmail { get; set; }
        public string AppLogoUrl { get; set; }
        public string AzureProviderNameTag { get; set; }
        public bool HasPaidTariffs { get; set; }
        public bool HasVehicleTypesWithPricingMultiplier { get; set; }
        public bool HasOnlyOneVehicleType { get; set; }
    }

    public class ManagerApp
    {
        public string Title { get; set; }
        public string LegalInformations { get; set; }
        public string AppLogoUrl { get; set; }
    }

    public class Contact
    {
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }

    public class Station
    {
        public Guid StationId { get; set; }
        public string Name { get; set; }
        public string ProximityDetectionMethod { get; set; }
        public string ProximityDetectionBeaconUuid { get; set; }
        public string ProximityDetectionKontaktioBeaconIdentifier { get; set; }
        public string LocationDescription { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string Country { get; set; }
        public string ObrevanLockId { get; set; }
        public string Image { get; set; }
        public string OpeningHoursText { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
        public Dictionary<string, List<string>> OpeningHours { get; set; }
        public Contact Contact { get; set; }
    }

    public class Connection
    {
        public Guid ConnectionId { get; set; }
        public Guid DepartureStationId { get; set; }
        public Guid ArrivalStationId { get; set; }
    }

    public class Tariff
    {
        public Guid TariffId { get; set; }
        public string Name { get; set; }
        public string Remarks { get; set; }
        public string AvailabilityText { get; set; }
        public int Credits { get; set; }
        public string Type { get; set; }
        public int Minutes { get; set; }
    }

    public class VehicleType
    {
        public Guid VehicleTypeId { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string Image { get; set; }
    }

    public class Lock
    {
        public string Type { get; set; }
        public string Manufacturer { get; set; }
        public string DeviceIdentifier { get; set; }
        public string ApiIdentifier { get; set; }
        public string DeviceSecurityKey { get; set; }
        public string Seed { get; set; }
        public string UserKey { get; set; }
        public string EKey { get; set; }
        public string Otps { get; set; }
        public string Pin { get; set; }
        public string MacAddress { get; set; }
        public bool HasChainLock { get; set; }
        public string AccessToken { get; set; }
    }

    public class Bike
    {
        public Guid BikeId { get; set; }
        public string Name { get; set; }
        public Guid VehicleTypeId { get; set; }
        /// <summary>Where the bike stands; null while it is rented.</summary>
        public Guid? StationId { get; set; }
        public bool TrackingModuleInstalled { get; set; }
        public bool RequireManualMileageSubmission { get; set; }
        public bool RequireManualBatteryLevelSubmission { get; set; }
        public int Mileage { get; set; }
        public int BatteryLevel { get; set; }
        public Lock Lock { get; set; }
    }

    public class User
    {
        public Guid UserId { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Balance { get; set; }
        public int Mileage { get; set; }
        public int Trees { get; set; }
    }

    #endregion

    #region -- Records made at run time --

    /// <summary>A booking; once started it carries a rental id and a bike and is the running rental.</summary>
    public class Reservation
    {
        public Guid ReservationId { get; set; }
        public Guid UserId { get; set; }
        public Guid ConnectionId { get; set; }
        public Guid TariffId { get; set; }
        public Guid VehicleTypeId { get; set; }
        public DateTimeOffset From { get; set; }
        public DateTimeOffset Until { get; set; }
        public DateTimeOffset Expires { get; set; }
        public int Credits { get; set; }
        public Guid? RentalId { get; set; }
        public Guid? BikeId { get; set; }
        public int MileageAtStart { get; set; }
    }

    public class Transaction
    {
        public Guid UserId { get; set; }
        public DateTimeOffset Date { get; set; }
        public int Credits { get; set; }
        public string Purpose { get; set; }
    }

    public class DamageReport
    {
        public Guid DamageReportId { get; set; }
        public Guid UserId { get; set; }
        public Guid BikeId { get; set; }
        public string ComeAbout { get; set; }
        public string Description { get; set; }
        public List<byte[]> Images { get; set; } = new();
    }

    #endregion

    public class State
    {
        public static readonly JsonSerializerOptions Json = new()
        {
            PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
            PropertyNameCaseInsensitive = true
        };

        public Provider Provider { get; set; }
        public ManagerApp App { get; set; }
        public List<Station> Stations { get; set; } = new();
        public List<Connection> Connections { get; set; } = new();
        public List<Tariff> Tariffs { get; set; } = new();
        public List<VehicleType> VehicleTypes { get; set; } = new();
        public List<Bike> Bikes { get; set; } = new();
        public List<User> Users { get; set; } = new();
        public Dictionary<string, string> Pages { get; set; } = new();
        /// <summary>Minutes after its start time in which a reservation must be started.</summary>
        public int ReservationHoldMinutes { get; set; } = 30;
        /// <summary>How close to the return station a GPS position counts as there.</summary>
        public double LocationRadiusMeters { get; set; } = 150;
        /// <summary>How far from its nearest station a position still lies in the provider's area.</summary>
        public double AreaRadiusMeters { get; set; } = 50000;

        public List<Reservation> Reservations { get; } = new();
        public List<Transaction> Transactions { get; } = new();
        public List<DamageReport> DamageReports { get; } = new();
        /// <summary>The logs uploaded to App Center's log intake, as posted.</summary>
        public List<JsonNode> CrashLogs { get; } = new();
        /// <summary>Session cookie value to user id.</summary>
        public Dictionary<string, Guid> Sessions { get; } = new();
        /// <summary>E-mail address (lower case) to the recovery code last handed out.</summary>
        public Dictionary<string, string> RecoveryTokens { get; } = new();

        public static State Load(string Path) => JsonSerializer.Deserialize<State>(File.ReadAllText(Path), Json);

        #region -- Lookups --

        public User UserByEmail(string Email) => Users.FirstOrDefault(Item => string.Equals(Item.Email, Email?.Trim(), StringComparison.OrdinalIgnoreCase));
        public Station Station(Guid Id) => Stations.FirstOrDefault(Item => Item.StationId == Id);
        public Connection Connection(Guid Id) => Connections.FirstOrDefault(Item => Item.ConnectionId == Id);
        public Tariff Tariff(Guid Id) => Tariffs.FirstOrDefault(Item => Item.TariffId == Id);
        public VehicleType VehicleType(Guid Id) => VehicleTypes.FirstOrDefault(Item => Item.VehicleTypeId == Id);
        public Bike Bike(Guid? Id) => Bikes.FirstOrDefault(Item => Item.BikeId == Id);

        public Reservation ActiveRental(User User) => Reservations.FirstOrDefault(Item => Item.UserId == User.UserId && Item.RentalId != null);

        /// <summary>The app names a running rental by its rental id or by its reservation id: both are accepted.</summary>
        public Reservation FindRental(User User, Guid Id) => Reservations.FirstOrDefault(Item =>
            Item.UserId == User.UserId && Item.RentalId != null && (Item.RentalId == Id || Item.ReservationId == Id));

        #endregion

        #region -- Rules --

        /// <summary>Reservations not started before their time limit drop out.</summary>
        public void DropExpired(DateTimeOffset Now) => Reservations.RemoveAll(Item => Item.RentalId == null && Item.Expires < Now);

        /// <summary>Bikes of the type standing at the station, less the open reservations overlapping the time span.</summary>
        public int Available(Guid StationId, Guid VehicleTypeId, DateTimeOffset From, DateTimeOffset Until)
        {
            var Standing = Bikes.Count(Item => Item.StationId == StationId && Item.VehicleTypeId == VehicleTypeId);
            var Booked = Reservations.Count(Item => Item.RentalId == null && Item.VehicleTypeId == VehicleTypeId
                && Connection(Item.ConnectionId).DepartureStationId == StationId && Item.From < Until && From < Item.Until);
            return Standing - Booked;
        }

        /// <summary>Moves credits on the user's balance (negative = charge) and writes the transaction.</summary>
        public void Book(User User, int Credits, string Purpose)
        {
            User.Balance += Credits;
            Transactions.Add(new Transaction { UserId = User.UserId, Date = DateTimeOffset.Now, Credits = Credits, Purpose = Purpose });
        }

        /// <summary>New keys for a rental; the e-key is upper-case hex, as the app reads lock keys.</summary>
        public static void NewLockSecrets(Lock Lock)
        {
            Lock.EKey = NewToken().ToUpperInvariant();
            Lock.Otps = string.Join(",", Enumerable.Range(0, 3).Select(_ => RandomNumberGenerator.GetInt32(100000, 1000000)));
            Lock.AccessToken = NewToken();
        }

        public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        public static double Coordinate(string Text) => double.Parse(Text, CultureInfo.InvariantCulture);

        public static double DistanceMeters(double Lat1, double Lng1, double Lat2, double Lng2)
        {
            double Radians(double Degrees) => Degrees * Math.PI / 180;
            var A = Math.Pow(Math.Sin(Radians(Lat2 - Lat1) / 2), 2)
                + Math.Cos(Radians(Lat1)) * Math.Cos(Radians(Lat2)) * Math.Pow(Math.Sin(Radians(Lng2 - Lng1) / 2), 2);
            return 6371000 * 2 * Math.Asin(Math.Sqrt(A));
        }

        /// <summary>Nearest first when a position is given, else in seed order.</summary>
        public static IEnumerable<Station> ByDistance(IEnumerable<Station> Items, string Lat, string Lng)
        {
            if (!double.TryParse(Lat, NumberStyles.Float, CultureInfo.InvariantCulture, out var Latitude)
                || !double.TryParse(Lng, NumberStyles.Float, CultureInfo.InvariantCulture, out var Longitude))
                return Items;
            return Items.OrderBy(Item => DistanceMeters(Latitude, Longitude, Coordinate(Item.Lat), Coordinate(Item.Lng)));
        }

        /// <summary>Whether the position lies in the provider's area: within AreaRadiusMeters of one of its stations.</summary>
        public bool InArea(string Lat, string Lng) =>
            double.TryParse(Lat, NumberStyles.Float, CultureInfo.InvariantCulture, out var Latitude)
            && double.TryParse(Lng, NumberStyles.Float, CultureInfo.InvariantCulture, out var Longitude)
            && Stations.Any(Item => DistanceMeters(Latitude, Longitude, Coordinate(Item.Lat), Coordinate(Item.Lng)) <= AreaRadiusMeters);

        /// <summary>Seeded image paths on this server ("/app/public/name.png") become its URLs once it listens.</summary>
        public void ServeImagesFrom(string BaseUrl)
        {
            foreach (var Station in Stations.Where(Item => Item.Image?.StartsWith('/') == true))
                Station.Image = BaseUrl + Station.Image;
            foreach (var Type in VehicleTypes.Where(Item => Item.Image?.StartsWith('/') == true))
                Type.Image = BaseUrl + Type.Image;
        }

        #endregion

        #region -- JSON shapes --

        public object ProviderJson(string BaseUrl) => new
        {
            Provider.Name,
            Provider.Hotline,
            Provider.HotlineDescription,
            Provider.FeedbackEmail,
            Provider.AppLogoUrl,
            PaymentUrl = BaseUrl + "/payment",
            Registration = BaseUrl + "/registration",
            Backend = BaseUrl,
            Provider.AzureProviderNameTag,
            Provider.HasPaidTariffs,
            Provider.HasVehicleTypesWithPricingMultiplier,
            Provider.HasOnlyOneVehicleType
        };

        public static JsonNode StationJson(Station Station, Connection Connection = null)
        {
            var Node = JsonSerializer.SerializeToNode(Station, Json);
            if (Connection != null)
                Node["connection"] = new JsonObject { ["connection_id"] = Connection.ConnectionId.ToString() };
            return Node;
        }

        public static object TariffJson(Tariff Tariff, User User, DateTimeOffset ExpectedArrival) => new
        {
            Tariff.TariffId,
            Tariff.Name,
            Tariff.Remarks,
            Tariff.AvailabilityText,
            Tariff.Credits,
            Affordable = User.Balance >= Tariff.Credits,
            Tariff.Type,
            ExpectedArrivalDate = ExpectedArrival
        };

        public static object UserJson(User User) => new
        {
            UserId = User.UserId.ToString(),
            User.Email,
            User.FirstName,
            User.LastName,
            Mileage = User.Mileage.ToString(),
            Trees = User.Trees.ToString(),
            User.Balance
        };

        public object ReservationJson(Reservation Reservation, User User)
        {
            var Connection = this.Connection(Reservation.ConnectionId);
            return new
            {
                Reservation.ReservationId,
                Reservation.From,
                Reservation.Until,
                Reservation.Expires,
                DepartureStation = StationJson(Station(Connection.DepartureStationId)),
                ArrivalStation = StationJson(Station(Connection.ArrivalStationId)),
                Tariff = TariffJson(Tariff(Reservation.TariffId), User, Reservation.Until),
                VehicleType = VehicleType(Reservation.VehicleTypeId),
                ObrevanAccessToken = (string)null,
                TotalCredits = Reservation.Credits.ToString()
            };
        }

        public object RentalSummaryJson(User User)
        {
            var Rental = ActiveRental(User);
            return new
            {
                Rental = Rental == null ? null : new
                {
                    Rental.RentalId,
                    Reservation = ReservationJson(Rental, User),
                    Bike = Bike(Rental.BikeId),
                    ObrevanAccessToken = (string)null
                },
                Reservations = Reservations.Where(Item => Item.UserId == User.UserId && Item.RentalId == null)
                    .OrderBy(Item => Item.From).Select(Item => ReservationJson(Item, User)).ToList()
            };
        }

        #endregion
    }
}
