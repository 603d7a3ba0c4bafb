/*
 * JSON model of a station in a list. Unlike the other station models, it names the image property
 * ImageUrl and defaults the location description.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{
    public class JmStation
    {
        [JsonProperty("station_id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

		[JsonProperty("street")]
		public String Street { get; set; }

		[JsonProperty("zip")]
		public String Zip { get; set; }

		[JsonProperty("city")]
		public String City { get; set; }

		[JsonProperty("country")]
		public String Country { get; set; }

		[JsonProperty("opening_hours_text")]
		public String OpeningHoursText { get; set; }

		[JsonProperty("image")]
		public string ImageUrl { get; set; }

		/// <summary>
		/// Set to an empty string so it is non-null when the key is missing; an explicit JSON null
		/// still replaces it.
		/// </summary>
		[JsonProperty("location_description")]
		public String LocationDescription { get; set; } = "";
	}
}
