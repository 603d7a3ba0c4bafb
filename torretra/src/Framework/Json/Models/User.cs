/*
 * User profile read from JSON. Mileage and trees arrive as strings while balance is an int.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class User
    {
        [JsonProperty("user_id")]
        public string Id { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("mileage")]
        public string Mileage { get; set; }
        [JsonProperty("first_name")]
        public string Firstname { get; set; }
        [JsonProperty("last_name")]
        public string Lastname { get; set; }
        [JsonProperty("trees")]
        public string Trees { get; set; }
        [JsonProperty("balance")]
        public int Balance { get; set; }
        /// <summary>
        /// No attribute, so Newtonsoft matches it only by its own name.
        /// </summary>
        public string AvatarName { get; set; }
    }
}
