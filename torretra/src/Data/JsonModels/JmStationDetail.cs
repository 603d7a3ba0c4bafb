/*
 * JSON model of a station's detail view. It holds coordinates, and its weekly opening hours and
 * contact data are nested as their own models.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.JsonModels
{
    public class JmStationDetail
    {
        /// <summary>
        /// Unlike the other station models, the id is a plain string, so a value that is not a GUID
        /// deserializes without error.
        /// </summary>
        [JsonProperty("station_id")]
        public String StationId { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

        [JsonProperty("street")]
        public String Street { get; set; }

        /// <summary>
        /// The Town property binds to the city key.
        /// </summary>
        [JsonProperty("city")]
        public String Town { get; set; }

        [JsonProperty("zip")]
        public String Zip { get; set; }

        /// <summary>
        /// Coordinates stay strings that callers must parse, and the coverage attributes do not
        /// affect serialization.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [JsonProperty("lat")]
        public String Lat { get; set; }

        [ExcludeFromCodeCoverage]
        [JsonProperty("lng")]
        public String Long { get; set; }

        [JsonProperty("opening_hours")]
        public JmOpeningHours OpeningHours { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("contact")]
        public JmContact Contact { get; set; }
    }
}
