/*
 * JSON model for the app's title, legal-information text and logo URL, read from camelCase keys.
 */
using Newtonsoft.Json;

namespace torretra.Data.Entities
{
    public class ManagerAppConfig
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        /// <summary>
        /// The plural JSON key legalInformations fills the singular property name.
        /// </summary>
        [JsonProperty("legalInformations")]
        public string LegalInformation { get; set; }
        [JsonProperty("appLogoUrl")]
        public string AppLogoUrl { get; set; }
    }
}
