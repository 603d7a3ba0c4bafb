/*
 * Request body for uploading error reports as a list of log entries. Each entry describes the
 * device and process and can include an exception with stack frames and nested inner exceptions.
 * All members are public fields with explicit camelCase JsonProperty names, so the serialized keys
 * come from the attributes, not the C# names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestErrorReportUpload
    {
        [JsonProperty("logs")]
        public List<JmLogs> JmLogs;
    }
    /// <summary>
    /// One log record; timestamps and the process id are sent as the strings set on them, and
    /// nothing here formats them.
    /// </summary>
    public class JmLogs
    {
        [JsonProperty("type")]
        public String Type;

        [JsonProperty("timestamp")]
        public String TimeStamp;

        [JsonProperty("appLaunchTimestamp")]
        public String AppLaunchTimestamp;

        [JsonProperty("processId")]
        public String ProcessId;

        [JsonProperty("id")]
        public String Id;

        /// <summary>
        /// Fatal is a non-nullable bool, so it is always serialized, and as false when it is never
        /// set.
        /// </summary>
        [JsonProperty("fatal")]
        public Boolean Fatal;

        [JsonProperty("processName")]
        public String ProcessName;

        [JsonProperty("device")]
        public JmDevice Device;

        [JsonProperty("userId")]
        public String UserId;

        /// <summary>
        /// Under default settings, a null Exception is written as a JSON null rather than left out.
        /// </summary>
        [JsonProperty("exception")]
        public JmException Exception;
    }
    
    public class JmDevice
    {
        [JsonProperty("appVersion")]
        public String AppVersion;

        [JsonProperty("appBuild")]
        public String AppBuild;

        [JsonProperty("sdkName")]
        public String SdkName;

        [JsonProperty("sdkVersion")]
        public String SdkVersion;

        [JsonProperty("osName")]
        public String OsName;

        [JsonProperty("osVersion")]
        public String OsVersion;

        [JsonProperty("model")]
        public String Model;

        [JsonProperty("locale")]
        public String Locale;

        [JsonProperty("appNamespace")]
        public String AppNamespace;
    }

    public class JmException
    {
        [JsonProperty("type")]
        public String Type;

        [JsonProperty("frames")]
        public List<JmFrame> Frames;

        [JsonProperty("innerExceptions")]
        public List<JmInnerException> InnerExceptions;

        [JsonProperty("stacktrace")]
        public String StackTrace;
    }

    public class JmFrame
    {
        [JsonProperty("className")]
        public String ClassName;

        [JsonProperty("fileName")]
        public String FileName;

        /// <summary>
        /// LineNumber is always written, and it is 0 when unset.
        /// </summary>
        [JsonProperty("lineNumber")]
        public Int32 LineNumber;

        [JsonProperty("methodName")]
        public String MethodName;
    }

    /// <summary>
    /// Inner exceptions reuse every exception field, so each one can carry its own frames and
    /// further inner exceptions, which makes the structure recursive.
    /// </summary>
    public class JmInnerException: JmException
    {
    }
}
