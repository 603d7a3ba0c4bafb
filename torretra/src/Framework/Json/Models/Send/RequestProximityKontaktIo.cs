using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestProximityKontaktIo
    {
        /// <summary>
        /// Beacon's unique identifier
        /// </summary>
        [JsonProperty("identifier")]
        public string Identifier;
        /// <summary>
        /// Beacon's battery level
        /// </summary>
        [JsonProperty("battery_level")]
        public string BatteryLevel;
    }
}
