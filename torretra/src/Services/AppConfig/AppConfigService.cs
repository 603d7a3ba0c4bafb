/*
 * Holds application configuration as a plain object with settable properties. Its parameterless
 * constructor is marked for Json.NET, so a JSON document can be deserialized straight into it.
 * Each MyNuGets instance describes one library entry held in NuGetsList.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torretra.Services.AppConfig
{
    public class AppConfigService :IAppConfigService
    {
        /// <summary>
        /// Every string property starts as an empty string rather than null, so a value missing
        /// from the input stays empty.
        /// </summary>
        public string ColorHexPrimary { get; set; } = string.Empty;
        public string ColorHexPrimaryLight { get; set; } = string.Empty;
        public string ColorHexSecondary { get; set; } = string.Empty;
        public string SliderMileageImage { get; set; } = string.Empty;
        public bool ShowDebugInfo { get; set; }
        public string AppSlug { get; set; } = string.Empty;
        public string ManagerBaseUrl { get; set; } = string.Empty;
        public string HttpClientPinHostname { get; set; } = string.Empty;
        public string HttpClientPinPublicKey { get; set; } = string.Empty;
        public string OnAppLinkRequestUri { get; set; } = string.Empty;
        public string AppCenterAppSecretIos { get; set; } = string.Empty;
        public string AppCenterAppSecretAndroid { get; set; } = string.Empty;
        public string AppCenterBaseUrl { get; set; } = string.Empty;
        public string AzurePnsResourceGroup { get; set; } = string.Empty;
        public string AzurePnsHubName { get; set; } = string.Empty;
        public string AzurePnsListenConnectionString { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty list, so callers can enumerate it even when the input has no entries.
        /// </summary>
        public List<MyNuGets> NuGetsList { get; set; } = new List<MyNuGets>();
        public string AppName { get; set; } = string.Empty;

        /// <summary>
        /// Tells Json.NET to create the instance through this constructor before it sets the
        /// properties.
        /// </summary>
        [JsonConstructor]
        public AppConfigService()
        {
        }
    }

    public class MyNuGets : IMyNuGets
    {
        /// <summary>
        /// default! only silences the nullable warning; these strings stay null until assigned.
        /// </summary>
        public string Title { get; set; } = default!;
        public string Version { get; set; } = default!;
        public string Platform { get; set; } = default!;
        public string Description { get; set; } = default!;
        public string Link { get; set; } = default!;
        public MyNuGets()
        {
        }
    }
}
