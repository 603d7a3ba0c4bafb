/*
 * Request body that carries only an email address for a password token request.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestPwTokenWithEmail
    {
        [JsonProperty("email")]
        public string Email;
    }
}
