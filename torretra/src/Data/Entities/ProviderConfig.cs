/*
 * JSON model for a provider's configuration: name, admin email, hotline, logos, a payment URL,
 * images for three bike series, and registration and backend URLs. Several property names differ
 * from their keys, so look up fields by key.
 */
using Newtonsoft.Json;

namespace torretra.Data.Entities
{
    public class ProviderConfig
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("admin_email")]
        public string AdminEmail { get; set; }
        [JsonProperty("hotline")]
        public string Hotline { get; set; }
        [JsonProperty("hotline_description")]
        public string HotlineDescription { get; set; }
        [JsonProperty("logo_url")]
        public string Logo { get; set; }
        [JsonProperty("app_logo_url")]
        public string AppLogo { get; set; }
        [JsonProperty("payment_url")]
        public string PaymentUrl { get; set; }
        /// <summary>
        /// The three bike-series images use keys of the form bike_series_&lt;series&gt;_image_url.
        /// </summary>
        [JsonProperty("bike_series_comfort_image_url")]
        public string ComfortImage { get; set; }
        [JsonProperty("bike_series_e_mtb_image_url")]
        public string MtbImage { get; set; }
        [JsonProperty("bike_series_freight_bike_image_url")]
        public string FreightImage { get; set; }
        /// <summary>
        /// The key registration fills CreateAccountUrl, and the key backend fills Url.
        /// </summary>
        [JsonProperty("registration")]
        public string CreateAccountUrl { get; set; }
        [JsonProperty("backend")]
        public string Url { get; set; }
        [JsonProperty("azure_provider_name_tag")]
        public string PnTag { get; set; }
    }
}
