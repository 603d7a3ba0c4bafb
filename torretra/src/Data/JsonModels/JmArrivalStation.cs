/*
 * Newtonsoft.Json model of the arrival station nested in a reservation. Each property binds to the
 * snake_case key in its JsonProperty attribute, so a property can be renamed freely, but changing
 * an attribute string breaks binding.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmArrivalStation
    {
        /// <summary>
        /// A missing station_id leaves Guid.Empty, and a value that is not a GUID makes
        /// deserialization throw.
        /// </summary>
        [JsonProperty("station_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

        [JsonProperty("street")]
        public String Street { get; set; }

        [JsonProperty("zip")]
        public String Zip { get; set; }

        [JsonProperty("city")]
        public String City { get; set; }

        [JsonProperty("country")]
        public String Country { get; set; }

        [JsonProperty("opening_hours_text")]
        public String OpeningHoursText { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("location_description")]
        public String LocationDescription { get; set; }

        [JsonProperty("proximity_detection_method")]
        public String ProximityDetectionMethod { get; set; }

        [JsonProperty("proximity_detection_beacon_uuid")]
        public String ProximityDetectionBeaconUuid { get; set; }

        /// <summary>
        /// The C# name is shorter than the JSON key, and only the key string in the attribute takes
        /// part in binding.
        /// </summary>
        [JsonProperty("proximity_detection_kontaktio_beacon_identifier")]
        public String ProximityDetectionKontaktIo { get; set; }

        /// <summary>
        /// Nested object that holds only a connection id; it is null when the key is absent.
        /// </summary>
        [JsonProperty("connection")]        
        public JmConnection Connection { get; set; }

        [JsonProperty("obrevan_lock_id")]
        public string ObrevanLockId { get; set; }
    }
}
