/*
 * Maps one resource entry; one flag is set by code and never serialized.
 */
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class AvailableResource
    {
        [JsonProperty("vehicle_type")]
        public VehicleType VehicleType { get; set; }

        [JsonProperty("count")]
        public string Count { get; set; }
        
        /// <summary>
        /// Newtonsoft leaves this at true when the key is absent.
        /// </summary>
        [JsonProperty("affordable")]
        public bool Affordable { get; set; } = true;
        
        [JsonProperty("credits")]
        public string Credits { get; set; }
        
        /// <summary>
        /// JsonIgnore keeps the serializer from reading or writing it, so only code sets it.
        /// </summary>
        [JsonIgnore]
        public bool ProviderHasVehicleTypesWithPricingMultiplier { get; set; }
    }
}
