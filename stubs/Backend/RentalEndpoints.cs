// Stand-in for the operator's backend: the rental area (reservations, the running rental, start,
// finish, lock keys, tariff switch, replacement vehicle, damage reports, location checks, bike
// metrics). A rental is a started reservation; /rental/{id} takes the rental id or its reservation id.
namespace Backend
{
    public static class RentalEndpoints
    {
        public class PlaceRequest
        {
            public Guid ReservationId { get; set; }
            public string From { get; set; }
            public Guid TariffId { get; set; }
            public Guid ConnectionId { get; set; }
            public Guid VehicleTypeId { get; set; }
        }

        public class PositionRequest
        {
            public double? Latitude { get; set; }
            public double? Longitude { get; set; }
            public int? Major { get; set; }
            public string Identifier { get; set; }
        }

        public class MetricsRequest
        {
            public int? Mileage { get; set; }
            public int? BatteryLevel { get; set; }
        }

        static readonly IResult NoRental = BackendServer.Fail("rental_not_found", "There is no running rental with this number.");

        public static void Map(RouteGroupBuilder Secured)
        {
            Secured.MapGet("/reservations-rental", (HttpContext Context, State S) => Results.Json(S.RentalSummaryJson(BackendServer.Caller(Context))));
            Secured.MapPost("/reservations", Place);
            Secured.MapDelete("/reservations/{Id:guid}", Cancel);
            Secured.MapPost("/rental/{Id:guid}", Start);
            Secured.MapDelete("/rental/{Id:guid}", Finish);
            Secured.MapPost("/rental/{Id:guid}/lock-key", (Guid Id, HttpContext Context, State S) =>
            {
                if (S.FindRental(BackendServer.Caller(Context), Id) is not { } Rental)
                    return NoRental;
                State.NewLockSecrets(S.Bike(Rental.BikeId).Lock);
                return Results.Ok();
            });
            Secured.MapGet("/rental/{Id:guid}/available-tariffs", (Guid Id, HttpContext Context, State S) =>
            {
                var User = BackendServer.Caller(Context);
                if (S.FindRental(User, Id) is not { } Rental)
                    return NoRental;
                return Results.Json(S.Tariffs.Select(Item => State.TariffJson(Item, User, Rental.Until.AddMinutes(Item.Minutes))));
            });
            Secured.MapPut("/rental/{Id:guid}/tariff", SwitchTariff);
            Secured.MapPost("/rental/{Id:guid}/replacement-vehicle", Replace);
            Secured.MapPost("/damage-reports", ReportDamage);
            Secured.MapPut("/location/gps", (HttpContext Context, State S) => CheckLocation(Context, S, (Station, Position) =>
                Position.Latitude != null && Position.Longitude != null
                && State.DistanceMeters(Position.Latitude.Value, Position.Longitude.Value, State.Coordinate(Station.Lat), State.Coordinate(Station.Lng)) <= S.LocationRadiusMeters));
            Secured.MapPut("/location/ibeacon", (HttpContext Context, State S) => CheckLocation(Context, S, (Station, Position) =>
                Position.Major != null && Station.ProximityDetectionMethod == "beacon"));
            Secured.MapPut("/location/kontaktio-beacon", (HttpContext Context, State S) => CheckLocation(Context, S, (Station, Position) =>
                Position.Identifier != null && Position.Identifier == Station.ProximityDetectionKontaktioBeaconIdentifier));
            Secured.MapPut("/bikes/{Id:guid}/metrics", Metrics);
        }

        #region -- Reservations --

        static async Task<IResult> Place(HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            var Request = await BackendServer.Body<PlaceRequest>(Context.Request) ?? new PlaceRequest();
            var Tariff = S.Tariff(Request.TariffId);
            var Connection = S.Connection(Request.ConnectionId);
            var Errors = new List<(string, string)>();
            if (Connection == null)
                Errors.Add(("connection_id", "Please choose the departure and return station."));
            if (Tariff == null)
                Errors.Add(("tariff_id", "Please choose a tariff."));
            if (S.VehicleType(Request.VehicleTypeId) == null)
                Errors.Add(("vehicle_type_id", "Please choose a vehicle type."));
            if (!BackendServer.TryParseFrom(Request.From, out var From))
                Errors.Add(("from", "The start time could not be read."));
            else if (From < DateTimeOffset.Now.AddMinutes(-5))
                Errors.Add(("from", "The start time lies in the past."));
            if (Request.ReservationId == Guid.Empty)
                Errors.Add(("reservation_id", "The reservation has no number."));
            if (Errors.Count > 0)
                return BackendServer.Invalid(Errors.ToArray());

            // The app makes the id; the same reservation sent twice is placed once.
            if (S.Reservations.Any(Item => Item.ReservationId == Request.ReservationId))
                return Results.Ok();

            var Until = From.AddMinutes(Tariff.Minutes);
            if (S.Available(Connection.DepartureStationId, Request.VehicleTypeId, From, Until) <= 0)
                return BackendServer.Fail("not_available", "No vehicle of this type is free at the departure station at that time.");
            if (User.Balance < Tariff.Credits)
                return BackendServer.Fail("insufficient_credits", "Your credits do not cover this tariff. Please top up your account.");

            S.Book(User, -Tariff.Credits, $"Reservation {Tariff.Name}");
            S.Reservations.Add(new Reservation
            {
                ReservationId = Request.ReservationId,
                UserId = User.UserId,
                ConnectionId = Connection.ConnectionId,
                TariffId = Tariff.TariffId,
                VehicleTypeId = Request.VehicleTypeId,
                From = From,
                Until = Until,
                Expires = From.AddMinutes(S.ReservationHoldMinutes),
                Credits = Tariff.Credits
            });
            return Results.Ok();
        }

        /// <summary>Cancelling a reservation not yet started gives its credits back.</summary>
        static IResult Cancel(Guid Id, HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            var Reservation = S.Reservations.FirstOrDefault(Item => Item.UserId == User.UserId && Item.ReservationId == Id);
            if (Reservation == null)
                return BackendServer.Fail("reservation_not_found", "There is no reservation with this number.");
            if (Reservation.RentalId != null)
                return BackendServer.Fail("rental_started", "This reservation has already been started.");

            S.Reservations.Remove(Reservation);
            S.Book(User, Reservation.Credits, $"Cancellation {S.Tariff(Reservation.TariffId).Name}");
            return Results.Ok();
        }

        #endregion

        #region -- Rental --

        /// <summary>Turns the caller's reservation into the running rental with a bike from the departure station.</summary>
        static IResult Start(Guid Id, HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            var Reservation = S.Reservations.FirstOrDefault(Item => Item.UserId == User.UserId && Item.ReservationId == Id);
            if (Reservation == null)
                return BackendServer.Fail("reservation_not_found", "There is no reservation with this number, or it has expired.");
            if (Reservation.RentalId != null)
                return BackendServer.Fail("rental_started", "This reservation has already been started.");
            if (S.ActiveRental(User) != null)
                return BackendServer.Fail("rental_active", "Please finish your running rental first.");
            if (DateTimeOffset.Now < Reservation.From.AddMinutes(-1))
                return BackendServer.Fail("too_early", "This reservation cannot be started before its start time.");

            var Departure = S.Connection(Reservation.ConnectionId).DepartureStationId;
            var Bike = S.Bikes.FirstOrDefault(Item => Item.StationId == Departure && Item.VehicleTypeId == Reservation.VehicleTypeId);
            if (Bike == null)
                return BackendServer.Fail("not_available", "No vehicle of this type is at the departure station.");

            Bike.StationId = null;
            State.NewLockSecrets(Bike.Lock);
            Reservation.RentalId = Guid.NewGuid();
            Reservation.BikeId = Bike.BikeId;
            Reservation.MileageAtStart = Bike.Mileage;
            return Results.Ok();
        }

        /// <summary>Ends the rental: the bike stands at the return station, the ride counts to the user's mileage.</summary>
        static IResult Finish(Guid Id, HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            if (S.FindRental(User, Id) is not { } Rental)
                return NoRental;

            var Bike = S.Bike(Rental.BikeId);
            Bike.StationId = S.Connection(Rental.ConnectionId).ArrivalStationId;
            User.Mileage += Math.Max(0, Bike.Mileage - Rental.MileageAtStart);
            S.Reservations.Remove(Rental);
            return Results.Ok();
        }

        /// <summary>Extends the rental by the chosen tariff's duration and charges it.</summary>
        static async Task<IResult> SwitchTariff(Guid Id, HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            if (S.FindRental(User, Id) is not { } Rental)
                return NoRental;
            var Request = await BackendServer.Body<PlaceRequest>(Context.Request);
            if (S.Tariff(Request?.TariffId ?? Guid.Empty) is not { } Tariff)
                return BackendServer.Invalid(("tariff_id", "Please choose a tariff."));
            if (User.Balance < Tariff.Credits)
                return BackendServer.Fail("insufficient_credits", "Your credits do not cover this tariff. Please top up your account.");

            S.Book(User, -Tariff.Credits, $"Extension {Tariff.Name}");
            Rental.TariffId = Tariff.TariffId;
            Rental.Until = Rental.Until.AddMinutes(Tariff.Minutes);
            Rental.Credits += Tariff.Credits;
            return Results.Ok();
        }

        /// <summary>Swaps the rented bike for another one of its type at the departure station.</summary>
        static IResult Replace(Guid Id, HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            if (S.FindRental(User, Id) is not { } Rental)
                return NoRental;
            var Departure = S.Connection(Rental.ConnectionId).DepartureStationId;
            var Replacement = S.Bikes.FirstOrDefault(Item => Item.StationId == Departure && Item.VehicleTypeId == Rental.VehicleTypeId);
            if (Replacement == null)
                return BackendServer.Fail("not_available", "No replacement vehicle is at the departure station.");

            var Old = S.Bike(Rental.BikeId);
            Old.StationId = Departure;
            User.Mileage += Math.Max(0, Old.Mileage - Rental.MileageAtStart);
            Replacement.StationId = null;
            State.NewLockSecrets(Replacement.Lock);
            Rental.BikeId = Replacement.BikeId;
            Rental.MileageAtStart = Replacement.Mileage;
            return Results.Ok();
        }

        #endregion

        #region -- Reports, location, metrics --

        /// <summary>Multipart: damage_report_id, bike_id, damage_come_about, damage_description, image1..N.</summary>
        static async Task<IResult> ReportDamage(HttpContext Context, State S, ILogger<State> Log)
        {
            if (!Context.Request.HasFormContentType)
                return BackendServer.Invalid(("damage_description", "The report could not be read."));
            var Form = await Context.Request.ReadFormAsync();
            if (!Guid.TryParse(Form["bike_id"], out var BikeId) || S.Bike(BikeId) == null)
                return BackendServer.Invalid(("bike_id", "This vehicle does not exist."));
            if (string.IsNullOrWhiteSpace(Form["damage_description"]))
                return BackendServer.Invalid(("damage_description", "Please describe the damage."));

            var Report = new DamageReport
            {
                DamageReportId = Guid.TryParse(Form["damage_report_id"], out var ReportId) ? ReportId : Guid.NewGuid(),
                UserId = BackendServer.Caller(Context).UserId,
                BikeId = BikeId,
                ComeAbout = Form["damage_come_about"],
                Description = Form["damage_description"]
            };
            foreach (var File in Form.Files.OrderBy(Item => Item.Name))
            {
                using var Buffer = new MemoryStream();
                await File.CopyToAsync(Buffer);
                Report.Images.Add(Buffer.ToArray());
            }
            S.DamageReports.Add(Report);
            Log.LogInformation("Damage report {Id} for bike {Bike} with {Count} image(s)", Report.DamageReportId, BikeId, Report.Images.Count);
            return Results.Ok();
        }

        /// <summary>Compares the posted position with the return station of the caller's running rental; answers true or false.</summary>
        static async Task<IResult> CheckLocation(HttpContext Context, State S, Func<Station, PositionRequest, bool> IsAtStation)
        {
            var Rental = S.ActiveRental(BackendServer.Caller(Context));
            if (Rental == null)
                return NoRental;
            var Position = await BackendServer.Body<PositionRequest>(Context.Request);
            if (Position == null)
                return BackendServer.Invalid(("position", "The position could not be read."));

            var Station = S.Station(S.Connection(Rental.ConnectionId).ArrivalStationId);
            return Results.Content(IsAtStation(Station, Position) ? "true" : "false", "application/json");
        }

        static async Task<IResult> Metrics(Guid Id, HttpContext Context, State S)
        {
            var Rental = S.ActiveRental(BackendServer.Caller(Context));
            if (Rental == null || Rental.BikeId != Id)
                return BackendServer.Fail("not_rented", "This vehicle is not part of your running rental.");
            var Request = await BackendServer.Body<MetricsRequest>(Context.Request);
            var Bike = S.Bike(Id);
            if (Request?.Mileage == null && Request?.BatteryLevel == null)
                return BackendServer.Invalid(("mileage", "Please enter the mileage or the battery level."));
            if (Request.Mileage < Bike.Mileage)
                return BackendServer.Invalid(("mileage", "The mileage cannot be lower than before."));
            if (Request.BatteryLevel is < 0 or > 100)
                return BackendServer.Invalid(("battery_level", "The battery level lies between 0 and 100."));

            Bike.Mileage = Request.Mileage ?? Bike.Mileage;
            Bike.BatteryLevel = Request.BatteryLevel ?? Bike.BatteryLevel;
            return Results.Ok();
        }

        #endregion
    }
}
