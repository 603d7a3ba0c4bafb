/*
 * JSON model of an error response carrying a type, a technical message, a code and a localized
 * message; the code stays a string.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels.Response
{

    public class JmResponseLocalizedException
    {

        [JsonProperty("type")]
	    public string Type { get; set; }

        [JsonProperty("message")]
		public string Message { get; set; }

        [JsonProperty("code")]
		public string Code { get; set; }

        [JsonProperty("localized_message")]
		public string LocalizedMessage { get; set; }

    }
}
