/*
 * Request body that sends the reservation id under the key reservation_id.
 */
using Newtonsoft.Json;

namespace torretra.Data.JsonModels.Request
{
    public class JmRequestStartReservation
    {
        [JsonProperty("reservation_id")]
        public string ReservationId;
    }
}
