/*
 * One stack frame of a reported exception, giving class, file, method and line.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class Frame
    {
        [JsonProperty("className")]
        public string ClassName;
        [JsonProperty("fileName")]
        public string FileName;
        /// <summary>
        /// An int field, so it is sent as 0 when no line number was filled in.
        /// </summary>
        [JsonProperty("lineNumber")]
        public int LineNumber;
        [JsonProperty("methodName")]
        public string MethodName;
    }
}
