/*
 * Request body for setting a new password with an email and token; the keys come from the
 * attributes, not the C# names.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestPwChangeWithToken
    {
        [JsonProperty("email")]
        public string Email;

        [JsonProperty("token")]
		public string Token;

        [JsonProperty("new_password_1")]
		public string NewPassword;

        [JsonProperty("new_password_2")]
		public string NewPasswordRepeated;

    }
}
