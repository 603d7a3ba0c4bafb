/*
 * JSON model of a reservation: its time window, departure and arrival stations, tariff, requested
 * specification and an access token.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmReservation
    {
        [JsonProperty("reservation_id")]
        public Guid Id { get; set; }

        /// <summary>
        /// Newtonsoft parses these DateTime values from the JSON; a missing key leaves
        /// DateTime.MinValue instead of failing.
        /// </summary>
        [JsonProperty("from")]
        public DateTime From { get; set; }

        [JsonProperty("until")]
        public DateTime Until { get; set; }

        [JsonProperty("expires")]
        public DateTime Expires { get; set; }

        [JsonProperty("departure_station")]
        public JmDepartureStation DepartureStation { get; set; }

        [JsonProperty("arrival_station")]
        public JmArrivalStation ArrivalStation { get; set; }

        [JsonProperty("tariff")]
        public JmTariff Tariff { get; set; }

        /// <summary>
        /// Binds the reservation's own type key, which is separate from the type inside the nested
        /// tariff.
        /// </summary>
        [JsonProperty("type")]
        public string TariffType { get; set; }

        [JsonProperty("specifications")]
        public JmSpecification Specification { get; set; }

        [JsonProperty("obrevan_access_token")]
        public string ObrevanAccessToken { get; set; }

    }
}
