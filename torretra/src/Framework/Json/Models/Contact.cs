/*
 * Maps contact details; each field is plain text and may be absent.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Contact
    {
        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
