/*
 * Request body naming the tariff to switch to by its Guid.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestSwitchTariff
    {
        /// <summary>
        /// Tariff identifier
        /// </summary>
        [JsonProperty("tariff_id")]
        public Guid TariffId { get; set; }
    }
}
