/*
 * Station detail: address, coordinates, structured opening hours, image and contact. It fills in
 * more than Station and names some fields differently from it.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class StationDetail
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("station_id")]
        public Guid Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("street")]
        public string Street { get; set; }
        /// <summary>
        /// The "city" key fills Town here but City in Station.
        /// </summary>
        [JsonProperty("city")]
        public string Town { get; set; }
        [JsonProperty("zip")]
        public string Zip { get; set; }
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
        /// <summary>
        /// A weekday-by-weekday OpeningHours object, where Station only holds a text version.
        /// </summary>
        [JsonProperty("opening_hours")]
        public OpeningHours OpeningHours { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
        /// <summary>
        /// Nested Contact object from the "contact" key.
        /// </summary>
        [JsonProperty("contact")]
        public Contact Contact { get; set; }
    }
}
