/*
 * Data record for the requested bike size and BikeSeries. ReservationId and Reservation link it
 * back to its reservation.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class Specification
    {
        public Guid Id { get; set; }
        public string Size { get; set; }
        public BikeSeries BikeSeries { get;  set; }
        [ExcludeFromCodeCoverage]
        public Guid ReservationId { get; set; }
        [ExcludeFromCodeCoverage]
        public Reservation Reservation { get; set; }
    }
}
