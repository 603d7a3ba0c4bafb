/*
 * JSON model of a credit balance; a missing balance key leaves it at zero.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels
{
    public class JmCredits
    {
        [JsonProperty("balance")]
        public int Balance { get; set; }
    }
}
