/*
 * JSON model of a rental that links the rented bike with its reservation and an access token.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{
    public class JmRent
    {
        [JsonProperty("rental_id")]
        public Guid Id { get; set; }

        [JsonProperty("bike")]
        public JmBike Bike { get; set; }

        [JsonProperty("obrevan_access_token")]
        public string ObrevanAccessToken { get; set; }

        [JsonProperty("reservation")]
        public JmReservation Reservation { get; set; }

        /// <summary>
        /// Creates both nested objects in advance so they are non-null even when the JSON leaves
        /// them out; an explicit null in the JSON still overwrites them.
        /// </summary>
        public JmRent()
        {
            Reservation = new JmReservation();
            Bike = new JmBike();
        }
    }
}
