/*
 * Upload body that holds the log entries under the "logs" key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestErrorReportUpload
    {
        [JsonProperty("logs")]
        public List<Logs> JmLogs;
    }
}
