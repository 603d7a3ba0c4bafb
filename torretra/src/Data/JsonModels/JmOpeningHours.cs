/*
 * JSON model of a week of opening hours, with one list of strings per day, nested in station
 * details.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace torretra.Data.JsonModels
{
    public class JmOpeningHours
    {
        /// <summary>
        /// Each day's list is null when its key is missing and empty when the JSON holds an empty
        /// array, so callers need to handle both cases.
        /// </summary>
        [JsonProperty("monday")]
        public List<String> Monday { get; set; }

        [JsonProperty("tuesday")]
        public List<String> Tuesday { get; set; }

        [JsonProperty("wednesday")]
        public List<String> Wednesday { get; set; }

        [JsonProperty("thursday")]
        public List<String> Thursday { get; set; }

        [JsonProperty("friday")]
        public List<String> Friday { get; set; }

        [JsonProperty("saturday")]
        public List<String> Saturday { get; set; }

        [JsonProperty("sunday")]
        public List<String> Sunday { get; set; }
    }
}
