using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class LocalizedException
    {
        [JsonProperty("type")]
        public string Type { get; set; }
        /// <summary>
        /// Description and details about the exception
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
        /// <summary>
        /// Contains the error code
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// Contains the localized message to display to the user
        /// </summary>
        [JsonProperty("localized_message")]
        public string LocalizedMessage { get; set; }
    }
}
