/*
 * Maps one bike entry, including its nested lock object and whether mileage and battery level must
 * be entered by hand.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Framework.Json.Models
{
    public class Bike
    {
        [JsonProperty("bike_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("tracking_module_installed")]
        public bool TrackingModuleInstalled { get; set; }

        /// <summary>
        /// Filled from the nested "lock" object, or null when the key is absent.
        /// </summary>
        [JsonProperty("lock")]
        public Lock Lock { get; set; }

        [JsonProperty("require_manual_mileage_submission")]
        public bool RequireManualMileageSubmission { get; set; }

        [JsonProperty("require_manual_battery_level_submission")]
        public bool RequireManualBatteryLevelSubmission { get; set; }

        /// <summary>
        /// An int, so a fractional or text mileage in the JSON fails to deserialize.
        /// </summary>
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
    }
}
