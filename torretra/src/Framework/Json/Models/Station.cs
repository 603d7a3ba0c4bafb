/*
 * Station read from JSON: its Guid id, name, address, image, opening hours text, connection,
 * coordinates and the settings for detecting that the user is nearby. Latitude and longitude stay
 * strings, so any code that computes with them has to parse them first.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Station
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("station_id")]
        public Guid Id { get; set; }
        /// <summary>
        /// Newtonsoft matches JSON keys to properties through these attributes, so each key string
        /// is the wire name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// Names how nearness to the station is detected. The beacon UUID and Kontakt.io identifier
        /// that follow hold the data for the matching method.
        /// </summary>
        [JsonProperty("proximity_detection_method")]
        public string ProximityType { get; set; }
        [JsonProperty("proximity_detection_beacon_uuid")]
        public string ProximityUuid { get; set; }
        [JsonProperty("proximity_detection_kontaktio_beacon_identifier")]
        public string ProximityDetectionKontaktIo { get; set; }
        /// <summary>
        /// Starts as an empty string, so a station whose JSON lacks this key still has a non-null
        /// description.
        /// </summary>
        [JsonProperty("location_description")]
        public string LocationDescription { get; set; } = "";
        [JsonProperty("zip")]
        public string Zip { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        /// <summary>
        /// Lock id string for the station, kept as received.
        /// </summary>
        [JsonProperty("obrevan_lock_id")]
        public string ObrevanLockId { get; set; }
        [JsonProperty("image")]
        public string ImageUrl { get; set; }
        [JsonProperty("street")]
        public string Street { get; set; }
        [JsonProperty("country")]
        public string Country { get; set; }
        [JsonProperty("opening_hours_text")]
        public string OpeningHoursText { get; set; }
        /// <summary>
        /// Nested Connection object read from the "connection" key.
        /// </summary>
        [JsonProperty("connection")]
        public Connection Connection { get; set; }
        /// <summary>
        /// Latitude
        /// </summary>
        [JsonProperty("lat")]
        public string Lat { get; set; }
        /// <summary>
        /// Longitude
        /// </summary>
        [JsonProperty("lng")]
        public string Long { get; set; }
    }
}
