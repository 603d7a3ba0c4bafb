/*
 * Request body with a beacon identifier and its battery level, both sent as strings.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestProximityKontaktIo
    {
        [JsonProperty("identifier")]
        public string Identifier;

        [JsonProperty("battery_level")]
        public string BatteryLevel;
    }
}
