/*
 * JSON model of the bike inside a rental, together with its nested lock data.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmBike
    {
        [JsonProperty("bike_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Kept as a string, so the flag arrives unparsed and callers have to interpret it.
        /// </summary>
        [JsonProperty("tracking_module_installed")]
        public string TrackingModuleInstalled { get; set; }

        [JsonProperty("lock")]
        public JmLock Lock { get; set; }
    }
}
