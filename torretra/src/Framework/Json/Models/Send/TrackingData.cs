/*
 * Three tracking bodies, one with mileage, one with battery level and one with both. Each class
 * only serializes its own keys, so the class chosen decides which values are sent.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class TrackingDataOnlyMileage
    {
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
    }

    public class TrackingDataOnlyBatteryLevel
    {
        [JsonProperty("battery_level")]
        public int BatteryLevel { get; set; }
    }

    public class TrackingDataComplete
    {
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
        [JsonProperty("battery_level")]
        public int BatteryLevel { get; set; }
    }
}
