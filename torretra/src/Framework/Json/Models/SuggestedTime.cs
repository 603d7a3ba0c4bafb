/*
 * Wraps one suggested time of day as a TimeSpan.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class SuggestedTime
    {
        [JsonProperty("time")]
        public TimeSpan Time { get; set; }
    }
}
