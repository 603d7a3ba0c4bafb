/*
 * JSON model that pairs the current rental with a list of reservations, each read through the
 * shared rent and reservation models.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace torretra.Data.JsonModels
{
    public class JmRentalSummary
    {
        [JsonProperty("rental")]
        public JmRent Rent { get; set; }

        [JsonProperty("reservations")]
        public List<JmReservation> Reservations { get; set; }
    }
}
