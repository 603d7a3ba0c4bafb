using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Reservation
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty("reservation_id")]
        public Guid Id { get; set; }
        /// <summary>
	    /// Timestamp of reservation start
	    /// </summary>
        [JsonProperty("from")]
        public DateTimeOffset From { get; set; }
        /// <summary>
        /// Timestamp of reservation end
        /// </summary>
        [JsonProperty("until")]
        public DateTimeOffset Until { get; set; }
        /// <summary>
        /// Timestamp of expiration of the reservation
        /// </summary>
		[JsonProperty("expires")]
        public DateTimeOffset Expires { get; set; }
        /// <summary>
        /// Departure station
        /// </summary>
        [JsonProperty("departure_station")]
        public Station DepartureStation { get; set; }
        /// <summary>
        /// Arrival station
        /// </summary>
        [JsonProperty("arrival_station")]
        public Station ArrivalStation { get; set; }
        /// <summary>
        /// Tariff
        /// </summary>
        [JsonProperty("tariff")]
        public Tariff Tariff { get; set; }
        /// <summary>
        /// VehicleType
        /// </summary>
        [JsonProperty("vehicle_type")]
        public VehicleType VehicleType { get; set; }
        /// <summary>
        /// Obrevan access token for this reservation
        /// </summary>
        [JsonProperty("obrevan_access_token")]
        public string ObrevanAccessToken { get; set; }
        [JsonProperty("total_credits")]
        public string TotalCredits { get; set; }
    }
}
