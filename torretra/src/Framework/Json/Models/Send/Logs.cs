/*
 * One log entry for upload, combining its type, timestamps, process and user details with the
 * device and an optional exception. The timestamps and process id are plain strings, so their
 * format is set by whatever code fills them in.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class Logs
    {
        [JsonProperty("type")]
        public string Type;
        [JsonProperty("timestamp")]
        public string TimeStamp;
        [JsonProperty("appLaunchTimestamp")]
        public string AppLaunchTimestamp;
        [JsonProperty("processId")]
        public string ProcessId;
        [JsonProperty("id")]
        public string Id;
        /// <summary>
        /// A bool field, so it is sent as false unless it was set.
        /// </summary>
        [JsonProperty("fatal")]
        public bool Fatal;
        [JsonProperty("processName")]
        public string ProcessName;
        [JsonProperty("device")]
        public Device Device;
        [JsonProperty("userId")]
        public string UserId;
        /// <summary>
        /// The type is Send.Exception, the class in this namespace, not System.Exception.
        /// </summary>
        [JsonProperty("exception")]
        public Exception Exception;
    }
}
