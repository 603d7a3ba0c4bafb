/*
 * Request body that wraps tracking metrics under a metrics key, with mileage and battery level
 * both sent as strings.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels
{
    public class SendTrackingData
    {
        [JsonProperty("metrics")]
        public TrackingData Metrics;
    }
    public class TrackingData
    {
        [JsonProperty("mileage")]
        public string Mileage { get; set; }

        [JsonProperty("battery_level")]
        public string BatteryLevel { get; set; }
    }
}
