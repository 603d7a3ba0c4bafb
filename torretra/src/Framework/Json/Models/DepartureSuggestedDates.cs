/*
 * Maps suggested departure dates and times; a missing key leaves its list null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace torretra.Framework.Json.Models
{
    public class DepartureSuggestedDates
    {
        [JsonProperty("dates")]
        public List<SuggestedDate> Dates { get; set; }

        [JsonProperty("times")]
        public List<SuggestedTime> Times { get; set; }
    }
}
