/*
 * Body for resetting a password with an emailed token. It carries the new password twice.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestPwChangeWithToken
    {
        [JsonProperty("email")]
        public string Email;
        [JsonProperty("token")]
        public string Token;
        [JsonProperty("new_password_1")]
        public string NewPassword;
        /// <summary>
        /// Goes out under "new_password_2", the repeat of NewPassword.
        /// </summary>
        [JsonProperty("new_password_2")]
        public string NewPasswordRepeated;
    }
}
