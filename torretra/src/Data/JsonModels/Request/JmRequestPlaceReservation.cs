/*
 * Request body for placing a reservation, with the tariff and connection referenced by id.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestPlaceReservation
    {
        [JsonProperty("reservation_id")]
        public Guid Id { get; set; }

        /// <summary>
        /// From is a string here, unlike the DateTime in the reservation response, so the caller
        /// must format the timestamp before sending.
        /// </summary>
        [JsonProperty("from")]
        public String From { get; set; }

        [JsonProperty("tariff_id")]
        public Guid TariffId { get; set; }

        [JsonProperty("connection_id")]
        public Guid ConnectionId { get; set; }

        [JsonProperty("specifications")]
        public JmRequestResource Specification { get; set; }
    }
}
