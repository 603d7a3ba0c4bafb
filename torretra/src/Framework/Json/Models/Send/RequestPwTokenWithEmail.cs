/*
 * Request body holding only the email address.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestPwTokenWithEmail
    {
        [JsonProperty("email")]
        public string Email;
    }
}
