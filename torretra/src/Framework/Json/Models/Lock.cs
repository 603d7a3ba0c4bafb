/*
 * Lock data read from JSON with Newtonsoft: device and API identifiers, key material, PIN, MAC
 * address and an access token, each kept as the raw string from the matching snake_case key.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Lock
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
        /// The "otps" key maps to one string, not a list, so any splitting into single codes has to
        /// happen where this value is read.
        /// </summary>
        [JsonProperty("otps")]
        public string OneTimePws { get; set; }
        [JsonProperty("pin")]
        public string Pin { get; set; }
        [JsonProperty("mac_address")]
        public string MacAddress { get; set; }
        /// <summary>
        /// Newtonsoft only sets a property when its key is present, so a missing key leaves this at
        /// false.
        /// </summary>
        [JsonProperty("has_chain_lock")]
        public bool HasChainLock { get; set; }
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
    }
}
