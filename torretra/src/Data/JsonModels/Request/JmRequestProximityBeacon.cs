/*
 * Request body that reports a beacon's major number as an integer.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestProximityBeacon
    {
        [JsonProperty("major")]
        public int Major { get; set; }
    }
}
