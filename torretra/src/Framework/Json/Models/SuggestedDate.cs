/*
 * Date suggestion with its title, plus text for display.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class SuggestedDate
    {
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// No attribute, so Newtonsoft matches it by its own name.
        /// </summary>
        public string FormattedDate { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
