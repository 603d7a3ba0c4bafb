/*
 * Login request body whose username and password fields bind to explicit keys.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestLogin
    {
        [JsonProperty("username")]
		public string Username;

        [JsonProperty("password")]
		public string Password;

    }
}
