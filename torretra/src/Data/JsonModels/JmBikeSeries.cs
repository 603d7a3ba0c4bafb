/*
 * JSON model of a bike series, which a specification references both by id and through this nested
 * object.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{
    public class JmBikeSeries
    {
        [JsonProperty("bike_series_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }
    }
}
