/*
 * Opening hours for each weekday, each day held as a list of strings read from its lowercase
 * day-name key. A day whose key is missing from the JSON stays null rather than becoming an empty
 * list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class OpeningHours
    {
        [JsonProperty("monday")]
        public List<string> Monday { get; set; }
        [JsonProperty("tuesday")]
        public List<string> Tuesday { get; set; }
        [JsonProperty("wednesday")]
        public List<string> Wednesday { get; set; }
        [JsonProperty("thursday")]
        public List<string> Thursday { get; set; }
        [JsonProperty("friday")]
        public List<string> Friday { get; set; }
        [JsonProperty("saturday")]
        public List<string> Saturday { get; set; }
        [JsonProperty("sunday")]
        public List<string> Sunday { get; set; }
    }
}
