/*
 * Request body that sends a beacon's major number as an int.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestProximityBeacon
    {
        [JsonProperty("major")]
        public int Major { get; set; }
    }
}
