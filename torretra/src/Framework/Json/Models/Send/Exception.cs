/*
 * Exception report that is serialized. Within this namespace the name Exception means this class,
 * not System.Exception, because types in the enclosing namespace win over using directives.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class Exception
    {
        [JsonProperty("type")]
        public string Type;
        [JsonProperty("frames")]
        public List<Frame> Frames;
        [JsonProperty("innerExceptions")]
        public List<InnerException> InnerExceptions;
        [JsonProperty("stacktrace")]
        public string StackTrace;
    }
}
