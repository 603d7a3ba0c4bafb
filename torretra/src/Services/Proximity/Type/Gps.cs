/*
 * Measures proximity by reading the current location and sends its latitude and longitude as the
 * request payload. GpsLocation is a small value holder whose timestamp is fixed at construction
 * while its coordinates stay settable.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Json.Models.Send;

namespace torretra.Services.Proximity.Type
{
    public class Gps : IProximityType
    {
        private readonly IGeolocation _Geolocation;

        public Gps(IGeolocation Geolocation)
        {
            _Geolocation = Geolocation;
        }
        
        public async Task<object> CheckProximityAsync()
        {
            // Only the coordinates are sent; any other data in the location is dropped.
            var location = await _Geolocation.GetLocationAsync();
            return new RequestProximityGps { Latitude = location.Latitude, Longitude = location.Longitude };
        }
    }
    
    public class GpsLocation
    {
        public DateTimeOffset Timestamp { get; }
        public double         Latitude  { get; set; }
        public double         Longitude { get; set; }
        
        /// <summary>
        /// The constructor is the only place Timestamp can be set.
        /// </summary>
        public GpsLocation(double Latitude, double Longitude, DateTimeOffset Timestamp)
        {
            this.Latitude  = Latitude;
            this.Longitude = Longitude;
            this.Timestamp = Timestamp;
        }
    }
}
