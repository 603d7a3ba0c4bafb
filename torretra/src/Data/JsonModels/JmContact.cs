/*
 * JSON model of a station's contact channels under the contact key of station details; each field
 * stays null when its key is absent.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmContact
    {
        [JsonProperty("phone")]
        public String Phone { get; set; }

        [JsonProperty("fax")]
        public String Fax { get; set; }

        [JsonProperty("email")]
        public String Email { get; set; }
    }
}
