/*
 * Supplies the device position, reusing the platform's last-known fix while it is no older than
 * ValidityTimeSpan and otherwise asking for a fresh high-accuracy fix. Both paths turn a
 * Xamarin.Essentials location into a GpsLocation, or into null when the platform returns none. The
 * age check compares against the helper service's Now() rather than reading the clock directly.
 */
using torretra.Services.Proximity.Type;
using System;
using System.Threading.Tasks;

namespace torretra.Services.Proximity
{
    public class Geolocation : IGeolocation
    {
        private readonly Xamarin.Essentials.Interfaces.IGeolocation _Geolocation;
        private readonly HelperService.IHelperService _HelperService;

        /// <summary>
        /// Maximum age of a cached fix that is still reused; for example, a fix stamped 10:00 stays
        /// valid through 10:15.
        /// </summary>
        public static readonly TimeSpan ValidityTimeSpan = TimeSpan.FromMinutes(15);

        public Geolocation(
            Xamarin.Essentials.Interfaces.IGeolocation Geolocation,
            HelperService.IHelperService HelperService)
        {
            _Geolocation = Geolocation;
            _HelperService = HelperService;
        }

        public async Task<GpsLocation> GetLocationAsync()
        {
            var lastKnownLocation = await GetLastKnownLocationAsync();
            if (lastKnownLocation is null)
            {
                // No cached fix exists, so a fresh one is requested; that request can also yield
                // null.
                return await RequestNewLocation();
            }

            // A fix at 10:00 gives an expiry of 10:15: Now() at 10:15 still returns the cached fix
            // (the comparison is inclusive), and Now() at 10:16 triggers a new request.
            var expirationTime = lastKnownLocation.Timestamp + ValidityTimeSpan;
            return _HelperService.Now() <= expirationTime
                ? lastKnownLocation
                : await RequestNewLocation();
        }

        private async Task<GpsLocation> RequestNewLocation()
        {
            var request = new Xamarin.Essentials.GeolocationRequest(Xamarin.Essentials.GeolocationAccuracy.High);
            // The request is bounded by a cancellation token that the helper service builds from
            // 5000; a null location from the platform becomes a null result.
            var location = await _Geolocation.GetLocationAsync(request, _HelperService.CreateCancellationToken(5000));
            return location != null ? new GpsLocation(location.Latitude, location.Longitude, location.Timestamp) : null;
        }

        private async Task<GpsLocation> GetLastKnownLocationAsync()
        {
            var Location = await _Geolocation.GetLastKnownLocationAsync();
            return Location is null ? null : new GpsLocation(Location.Latitude, Location.Longitude, Location.Timestamp);
        }
    }
}
