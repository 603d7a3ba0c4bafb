/*
 * JSON model for a station with its id, address, opening-hours text, image URL, location text and
 * proximity-detection settings, each read from a snake_case key.
 */
using Newtonsoft.Json;
using torretra.Services.Proximity.Type;
using System;

namespace torretra.Data.Entities
{
    public class Station
    {
        [JsonProperty("station_id")]
        public Guid StationId { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("street")]
        public string Street { get; set; }
        [JsonProperty("zip")]
        public string Zip { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("country")]
        public string Country { get; set; }
        [JsonProperty("opening_hours_text")]
        public string OpeningHoursText { get; set; }
        [JsonProperty("image")]
        public string ImageUrl { get; set; }
        /// <summary>
        /// Starts as an empty string, so a payload that lacks this key leaves the description
        /// non-null.
        /// </summary>
        [JsonProperty("location_description")]
        public string LocationDescription { get; set; } = "";
        /// <summary>
        /// Deserialized into the ProximityType enum, whereas ArrivalStation keeps the detection
        /// method as a string.
        /// </summary>
        [JsonProperty("proximity_detection_method")]
        public ProximityType ProximityType { get; set; }
        /// <summary>
        /// Read as a Guid, so the JSON value has to parse as a GUID.
        /// </summary>
        [JsonProperty("proximity_detection_beacon_uuid")]
        public Guid ProximityUuid { get; set; }
    }
}
