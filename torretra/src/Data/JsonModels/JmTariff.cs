/*
 * JSON model of a tariff offered for a reservation, with its credit cost, availability text and
 * type.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmTariff
    {
        [JsonProperty("tariff_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("remarks")]
        public string Remarks { get; set; }

        [JsonProperty("availability_text")]
        public string AvailabilityText { get; set; }

        /// <summary>
        /// Credits is an int, so a non-numeric value makes deserialization fail, while Affordable
        /// stays an unparsed string.
        /// </summary>
        [JsonProperty("credits")]
        public int Credits { get; set; }

        [JsonProperty("affordable")]
        public string Affordable { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
        
    }
}
