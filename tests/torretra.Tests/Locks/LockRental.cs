using System;
using System.Threading.Tasks;
using torretra.Tests.Support;

namespace torretra.Tests.Locks
{
    /// <summary>
    /// Starts the app with the seeded user already riding the first bike, whose lock (and data) the test sets in the
    /// backend's state, and logs in: the vehicle tab shows the running rental.
    /// </summary>
    public static class LockRental
    {
        public static async Task<AppSession> StartAsync(Action<Backend.Lock> SetLock, Action<Backend.State> SetState = null)
        {
            var Session = await AppSession.StartAsync();
            var S = Session.State;
            var Bike = S.Bikes[0];
            SetLock(Bike.Lock);
            SetState?.Invoke(S);
            Bike.StationId = null;
            S.Reservations.Add(new Backend.Reservation
            {
                ReservationId = Guid.NewGuid(),
                UserId = S.Users[0].UserId,
                ConnectionId = S.Connections[0].ConnectionId,
                TariffId = S.Tariffs[0].TariffId,
                VehicleTypeId = Bike.VehicleTypeId,
                From = DateTimeOffset.Now,
                Until = DateTimeOffset.Now.AddHours(1),
                Expires = DateTimeOffset.Now.AddMinutes(30),
                Credits = 2,
                RentalId = Guid.NewGuid(),
                BikeId = Bike.BikeId
            });

            Session.WaitFor("== LoginPage ==");
            Session.Phone.Type("Email", AppSession.Email);
            Session.Phone.Type("Password", AppSession.Password);
            Session.Phone.Tap("Login button");
            Session.WaitFor("== VehiclePage ==");
            return Session;
        }
    }
}
