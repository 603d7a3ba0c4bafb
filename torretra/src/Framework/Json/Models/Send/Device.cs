/*
 * Device and app details sent with error logs. It uses public fields rather than properties, which
 * Newtonsoft serializes just the same, under camelCase keys.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class Device
    {
        [JsonProperty("appVersion")]
        public string AppVersion;
        [JsonProperty("appBuild")]
        public string AppBuild;
        [JsonProperty("sdkName")]
        public string SdkName;
        [JsonProperty("sdkVersion")]
        public string SdkVersion;
        [JsonProperty("osName")]
        public string OsName;
        [JsonProperty("osVersion")]
        public string OsVersion;
        [JsonProperty("model")]
        public string Model;
        [JsonProperty("locale")]
        public string Locale;
        [JsonProperty("appNamespace")]
        public string AppNamespace;
    }
}
