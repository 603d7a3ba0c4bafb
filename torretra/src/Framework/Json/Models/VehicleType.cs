/*
 * Vehicle type with id, name, short and long descriptions, and image.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class VehicleType
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("vehicle_type_id")]
        public Guid Id { get; set; }
        /// <summary>
        /// Used in Vehicle and Reservation.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("short_description")]
        public string ShortDescription { get; set; }
        [JsonProperty("long_description")]
        public string LongDescription { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
    }
}
