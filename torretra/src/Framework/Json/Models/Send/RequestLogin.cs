/*
 * Login request body with the username and password as entered.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestLogin
    {
        [JsonProperty("username")]
        public string Username;
        [JsonProperty("password")]
        public string Password;
    }
}
