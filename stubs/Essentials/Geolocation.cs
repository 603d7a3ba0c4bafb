// Stand-in for Xamarin.Essentials.Geolocation and its request and location types (package Xamarin.Essentials, its Android
// build): the phone's position is Geolocation.SimulatedLocation when the host or a test has set it, else the setting
// TORRETRA_LOCATION="lat,lng"; with neither there is no location (null).
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class Geolocation
    {
        /// <summary>The stand-in's own: the phone's position, set by the host or a test; it wins over TORRETRA_LOCATION.</summary>
        public static Location SimulatedLocation { get; set; }

        public static Task<Location> GetLastKnownLocationAsync()
        {
            return Task.FromResult(CurrentLocation());
        }

        public static Task<Location> GetLocationAsync(GeolocationRequest Request, CancellationToken CancelToken)
        {
            return Task.FromResult(CurrentLocation());
        }

        private static Location CurrentLocation()
        {
            if (SimulatedLocation != null)
            {
                return new Location(SimulatedLocation.Latitude, SimulatedLocation.Longitude);
            }

            string[] Setting = Environment.GetEnvironmentVariable("TORRETRA_LOCATION")?.Split(',');
            if (Setting?.Length == 2
                && double.TryParse(Setting[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double Latitude)
                && double.TryParse(Setting[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double Longitude))
            {
                return new Location(Latitude, Longitude);
            }

            return null;
        }
    }

    [ExcludeFromCodeCoverage]
    public class Location
    {
        /// <summary>A position fixed now.</summary>
        public Location(double Latitude, double Longitude)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            Timestamp = DateTimeOffset.UtcNow;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public DateTimeOffset Timestamp { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy Accuracy)
        {
        }
    }

    /// <summary>Only the member the app uses, with the package's value.</summary>
    public enum GeolocationAccuracy
    {
        High = 4
    }
}
