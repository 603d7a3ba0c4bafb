/*
 * JSON model of a requested bike: a size plus the series, given both as an id and as a nested
 * object that may be null.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.JsonModels
{

    public class JmSpecification
    {
        [JsonProperty("size")]
        public string Size { get; set; }

		/// <summary>
		/// The coverage attribute only affects coverage tools and has no effect on serialization.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [JsonProperty("bike_series_id")]
        public Guid BikeSeriesId { get; set; }

        [JsonProperty("bike_series")]
        public JmBikeSeries BikeSeries { get; set; }
    }
}
