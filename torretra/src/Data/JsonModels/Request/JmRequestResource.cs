/*
 * Request-side specification holding a size and a bike series id, without the nested series
 * object.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestResource 
    {
        [JsonProperty("size")]
        public string Size;

        [JsonProperty("bike_series_id")]
        public Guid BikeSeriesId;
    }
}
