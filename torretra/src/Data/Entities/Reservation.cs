/*
 * Data record for a booking: start, end and expiry times, departure and arrival stations, tariff
 * and bike specification. The related records point back to it through their ReservationId.
 */
using System;

namespace torretra.Data.Entities
{
    public class Reservation
    {
        public Guid Id { get; set; }
        public DateTime From { get; set; }
        public DateTime Until { get; set; }
        public DateTime Expires { get; set; }
        public DepartureStation DepartureStation { get; set; }
        public ArrivalStation ArrivalStation { get; set; }
        public Tariff Tariff { get; set; }
        public Specification Specification { get; set; }
    }
}
