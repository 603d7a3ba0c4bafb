/*
 * Password change body; it has no attributes, so the snake_case field names are themselves the
 * JSON keys.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{

    public class JmRequestPwChange
    {
        public string old_password;
        public string new_password_1;
        public string new_password_2;
    }
}
