using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class RequestPlaceReservation
    {
        [JsonProperty("reservation_id")]
        public Guid Id { get; set; }
        /// <summary>
        /// Reservation start timestamp
        /// </summary>
        [JsonProperty("from")]
        public string From { get; set; }
        /// <summary>
        /// Tariff identifier
        /// </summary>
        [JsonProperty("tariff_id")]
        public Guid TariffId { get; set; }
        /// <summary>
        /// Connection identifier
        /// </summary>
        [JsonProperty("connection_id")]
        public Guid ConnectionId { get; set; }
        /// <summary>
        /// VehicleType identifier
        /// </summary>
        [JsonProperty("vehicle_type_id")]
        public Guid VehicleTypeId { get; set; }
    }
}
