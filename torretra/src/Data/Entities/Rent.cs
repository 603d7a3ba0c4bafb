/*
 * Data record tying a reservation to the bike handed out for it, together with an access-token
 * string.
 */
using System;

namespace torretra.Data.Entities
{
    public class Rent
    {
        public Guid Id { get; set; }
        public Reservation Reservation { get; set; }
        public Bike Bike { get; set; }
        public string ObrevanAccessToken { get; set; }
    }
}
