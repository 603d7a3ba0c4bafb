/*
 * JSON model of a bike's lock: identifying fields plus key material and one-time values, all
 * carried as raw strings with no parsing or validation here.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels
{
    public class JmLock
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("manufacturer")]
        public string Manufacturer { get; set; }

        [JsonProperty("device_identifier")]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("api_identifier")]
        public string ApiIdentifier { get; set; }

        [JsonProperty("device_security_key")]
        public string DeviceSecurityKey { get; set; }

        [JsonProperty("seed")]
        public string Seed { get; set; }

        [JsonProperty("user_key")]
        public string UserKey { get; set; }

        [JsonProperty("e_key")]
        public string EKey { get; set; }

        /// <summary>
        /// Bound as a single string rather than a list, so a JSON array under otps would make
        /// deserialization throw.
        /// </summary>
        [JsonProperty("otps")]
        public string OneTimePws { get; set; }
    }
}
