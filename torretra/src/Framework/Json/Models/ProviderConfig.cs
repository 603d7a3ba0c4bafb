/*
 * Provider settings from JSON: contact details, app URLs, the backend address, a tag for Azure
 * naming and feature flags about tariffs and vehicle types. Several property names differ from
 * their keys, so renaming a property does not change the JSON format, but editing an attribute
 * string does.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class ProviderConfig
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("hotline")]
        public string Hotline { get; set; }
        [JsonProperty("hotline_description")]
        public string HotlineDescription { get; set; }
        [JsonProperty("feedback_email")]
        public string FeedbackEmail { get; set; }
        [JsonProperty("app_logo_url")]
        public string AppLogo { get; set; }
        [JsonProperty("payment_url")]
        public string PaymentUrl { get; set; }
        /// <summary>
        /// The "registration" key fills CreateAccountUrl and "backend" fills Url.
        /// </summary>
        [JsonProperty("registration")]
        public string CreateAccountUrl { get; set; }
        [JsonProperty("backend")]
        public string Url { get; set; }
        [JsonProperty("azure_provider_name_tag")]
        public string AzurePnTag { get; set; }
        [JsonProperty("has_paid_tariffs")]
        public bool HasPaidTariffs { get; set; }
        /// <summary>
        /// The initializers only make the bool default explicit: a missing key leaves these two
        /// flags false.
        /// </summary>
        [JsonProperty("has_vehicle_types_with_pricing_multiplier")]
        public bool HasVehicleTypesWithPricingMultiplier { get; set; } = false;
        [JsonProperty("has_only_one_vehicle_type")]
        public bool HasOnlyOneVehicleType { get; set; } = false;

    }
}
