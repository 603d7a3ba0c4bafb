/*
 * One rental as received, tying its Guid id to the reservation, the bike and an access token.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class Rent
    {
        [JsonProperty("rental_id")]
        public Guid Id { get; set; }
        [JsonProperty("reservation")]
        public Reservation Reservation { get; set; }
        [JsonProperty("bike")]
        public Bike Bike { get; set; }
        [JsonProperty("obrevan_access_token")]
        public string ObrevanAccessToken { get; set; }
    }
}
