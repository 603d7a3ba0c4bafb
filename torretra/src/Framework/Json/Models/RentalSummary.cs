/*
 * Wraps the current rental together with a list of reservations.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models
{
    public class RentalSummary
    {
        [JsonProperty("rental")]
        public Rent Rent { get; set; }
        [JsonProperty("reservations")]
        public List<Reservation> Reservations { get; set; }
    }
}
