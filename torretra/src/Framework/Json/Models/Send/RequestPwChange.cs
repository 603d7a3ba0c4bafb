/*
 * Password change body with no attributes, so the field names are the JSON keys.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestPwChange
    {
        public string old_password;
        public string new_password_1;
        public string new_password_2;
    }
}
