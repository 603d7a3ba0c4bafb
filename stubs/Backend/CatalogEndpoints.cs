// Stand-in for the operator's backend: the catalogue area (stations, departure and arrival
// stations with their connections, tariffs, vehicle types, available vehicles, suggested departure
// dates), computed from the seeded state and the caller's balance.
using System.Globalization;

namespace Backend
{
    public static class CatalogEndpoints
    {
        public static void Map(RouteGroupBuilder Secured)
        {
            Secured.MapGet("/stations", (string Lat, string Lng, State S) =>
                Results.Json(State.ByDistance(S.Stations, Lat, Lng).Select(Item => State.StationJson(Item))));

            Secured.MapGet("/stations/{StationId:guid}", (Guid StationId, State S) =>
                S.Station(StationId) is { } Station ? Results.Json(State.StationJson(Station)) : BackendServer.Fail("not_found", "This station does not exist."));

            Secured.MapGet("/departure-stations", (string Lat, string Lng, State S) =>
                Results.Json(State.ByDistance(S.Stations.Where(Item => S.Connections.Any(Connection => Connection.DepartureStationId == Item.StationId)), Lat, Lng)
                    .Select(Item => State.StationJson(Item))));

            Secured.MapGet("/arrival-stations/{DepartureStationId:guid}", (Guid DepartureStationId, string Lat, string Lng, State S) =>
            {
                var Connections = S.Connections.Where(Item => Item.DepartureStationId == DepartureStationId).ToList();
                return Results.Json(State.ByDistance(Connections.Select(Item => S.Station(Item.ArrivalStationId)), Lat, Lng)
                    .Select(Item => State.StationJson(Item, Connections.First(Connection => Connection.ArrivalStationId == Item.StationId))));
            });

            Secured.MapGet("/tariffs", (string From, HttpContext Context, State S) =>
            {
                if (!BackendServer.TryParseFrom(From, out var Start))
                    return BackendServer.Invalid(("from", "The start time could not be read."));
                var User = BackendServer.Caller(Context);
                return Results.Json(S.Tariffs.Select(Item => State.TariffJson(Item, User, Start.AddMinutes(Item.Minutes))));
            });

            Secured.MapGet("/available-resources/{ConnectionId:guid}/{TariffId:guid}", (Guid ConnectionId, Guid TariffId, string From, HttpContext Context, State S) =>
            {
                var Connection = S.Connection(ConnectionId);
                var Tariff = S.Tariff(TariffId);
                if (Connection == null || Tariff == null)
                    return BackendServer.Fail("not_found", "This connection or tariff does not exist.");
                if (!BackendServer.TryParseFrom(From, out var Start))
                    return BackendServer.Invalid(("from", "The start time could not be read."));

                var User = BackendServer.Caller(Context);
                return Results.Json(S.VehicleTypes
                    .Select(Item => (Type: Item, Count: S.Available(Connection.DepartureStationId, Item.VehicleTypeId, Start, Start.AddMinutes(Tariff.Minutes))))
                    .Where(Item => Item.Count > 0)
                    .Select(Item => new
                    {
                        VehicleType = Item.Type,
                        Count = Item.Count.ToString(),
                        Affordable = User.Balance >= Tariff.Credits,
                        Credits = Tariff.Credits.ToString()
                    }));
            });

            // The next seven days and the half hours from 06:00 to 22:00.
            Secured.MapGet("/reservations/suggested-departure-dates", () => Results.Json(new
            {
                Dates = Enumerable.Range(0, 7).Select(Day => new
                {
                    Date = new DateTimeOffset(DateTime.Today.AddDays(Day)),
                    Title = Day == 0 ? "Today" : Day == 1 ? "Tomorrow" : DateTime.Today.AddDays(Day).ToString("dddd", CultureInfo.InvariantCulture)
                }),
                Times = Enumerable.Range(12, 33).Select(HalfHour => new { Time = TimeSpan.FromMinutes(30 * HalfHour) })
            }));

            Secured.MapGet("/vehicle-types", (State S) => Results.Json(S.VehicleTypes));

            Secured.MapGet("/vehicle-types/{VehicleTypeId:guid}", (Guid VehicleTypeId, State S) =>
                S.VehicleType(VehicleTypeId) is { } Type ? Results.Json(Type) : BackendServer.Fail("not_found", "This vehicle type does not exist."));
        }
    }
}
