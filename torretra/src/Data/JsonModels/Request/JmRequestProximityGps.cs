/*
 * Request body holding a GPS position as two single-precision floats, which carry about seven
 * significant digits.
 */
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestProximityGps
    {
        [JsonProperty("latitude")]
        public float Latitude;

        [JsonProperty("longitude")]
        public float Longitude;
    }
}
