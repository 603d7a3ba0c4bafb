/*
 * JSON model that pairs a bike specification with a count, kept as a string rather than a number.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{
    public class JmResource
    {
        [JsonProperty("specifications")]
        public JmSpecification JmSpecification { get; set; }

        [JsonProperty("count")]
        public String Count { get; set; }
    }
}
