/*
 * Data record for the tariff chosen in a reservation: name, remarks, availability text, type, and
 * a credit amount held as an integer. ReservationId links it back to the reservation.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class Tariff
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Remarks { get; set; }
        public string AvailabilityText { get; set; }
        public int Credits { get; set; }
        public string Type { get; set; }
        [ExcludeFromCodeCoverage]
        public Guid ReservationId { get; set; }
        [ExcludeFromCodeCoverage]
        public Reservation Reservation { get; set; }
    }
}
