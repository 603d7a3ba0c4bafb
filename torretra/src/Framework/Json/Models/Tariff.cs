/*
 * Tariff read from JSON: id, name, remarks, availability text, credit price, whether it is
 * affordable, its type and an expected arrival date.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Tariff
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("tariff_id")]
        public Guid Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("remarks")]
        public string Remarks { get; set; }
        [JsonProperty("availability_text")]
        public string AvailabilityText { get; set; }
        [JsonProperty("credits")]
        public int Credits { get; set; }
        [JsonProperty("affordable")]
        public bool Affordable { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        /// <summary>
        /// A DateTime, not a DateTimeOffset like the Reservation timestamps, so the offset part of
        /// the JSON value is not kept here.
        /// </summary>
        [JsonProperty("expected_arrival_date")]
        public DateTime ExpectedArrivalDate { get; set; }
        /// <summary>
        /// JsonIgnore keeps this out of JSON in both directions. It stays false until code sets it.
        /// </summary>
        [JsonIgnore]
        public bool ProviderHasPriceMultiplier { get; set; } = false;
    }
}
