/*
 * Request body that sends GPS latitude and longitude as doubles.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestProximityGps
    {
        [JsonProperty("latitude")]
        public double Latitude;
        [JsonProperty("longitude")]
        public double Longitude;
    }
}
