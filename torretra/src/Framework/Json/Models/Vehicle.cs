/*
 * Vehicle with its id, count, description, image and vehicle type.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Vehicle
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("vehicle_id")]
        public Guid Id { get; set; }
        /// <summary>
        /// Count is a string, so it has to be parsed before any arithmetic.
        /// </summary>
        [JsonProperty("count")]
        public string Count { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
        [JsonProperty("vehicle_type")]
        public VehicleType VehicleType { get; set; }
    }
}
