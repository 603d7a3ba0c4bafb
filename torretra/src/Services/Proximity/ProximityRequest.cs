/*
 * JSON request body for a proximity lookup, built either from GPS coordinates or from a beacon
 * major value. Each constructor fills only one branch of Data and leaves the other one null. Wire
 * names come from the Newtonsoft JsonProperty attributes, so the nesting serializes as
 * data.gps.position or data.beacon.major.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace torretra.Services.Proximity
{
    [ExcludeFromCodeCoverage]
    public class ProximityRequest
    {
        [JsonProperty("data")]
        public Data Data;

        /// <summary>
        /// Coordinates arrive as strings and are stored as float, which keeps roughly seven
        /// significant digits.
        /// </summary>
        public ProximityRequest(string Latitude, string Longitude)
        {
            Data = new Data();
            Data.Gps = new GeolocationRequest();
            Data.Gps.Position = new Position();
            // float.Parse uses the current culture and throws on null or non-numeric text.
            Data.Gps.Position.Latitude = float.Parse(Latitude);
            Data.Gps.Position.Longitude = float.Parse(Longitude);
            // Every GPS request carries the same fixed gps_hdop value of 100.
            Data.Gps.Position.GpsHdop = 100;
        }

        /// <summary>
        /// Beacon variant: only the major value is sent, as the string it was given.
        /// </summary>
        public ProximityRequest(string Major)
        {
            Data = new Data();
            Data.Beacon = new BeaconRequest();
            Data.Beacon.Major = Major;
        }
    }

    public class Data
    {
        [JsonProperty("gps")]
        public GeolocationRequest Gps;
        [JsonProperty("beacon")]
        public BeaconRequest Beacon;
    }

    public class GeolocationRequest
    {
        [JsonProperty("position")]
        public Position Position;
    }

    [ExcludeFromCodeCoverage]
    public class BeaconRequest
    {
        [JsonProperty("major")]
        public string Major { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class Position
    {
        [JsonProperty("latitude")]
        public float Latitude { get; set; }
        [JsonProperty("longitude")]
        public float Longitude { get; set; }
        [JsonProperty("gps_hdop")]
        public int GpsHdop { get; set; }
    }
}
