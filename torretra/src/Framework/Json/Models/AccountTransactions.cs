/*
 * Maps one account transaction entry; credits stay text, and the date keeps its offset.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Framework.Json.Models
{
    public class AccountTransactions
    {
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("credits")]
        public string Credits { get; set; }

        [JsonProperty("purpose")]
        public string Purpose { get; set; }
    }
}
