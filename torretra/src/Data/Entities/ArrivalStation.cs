/*
 * Data record for an arrival station attached to a reservation. It holds the name, location text,
 * zip, city, image, a lock id and three proximity-detection settings kept as plain strings.
 * ReservationId and Reservation link it back to its reservation.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class ArrivalStation
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string LocationDescription { get; set; }
        public string ProximityDetectionMethod { get; set; }
        public string ProximityDetectionBeaconUuid { get; set; }
        public string ProximityDetectionKontaktIo { get; set; }
        [ExcludeFromCodeCoverage]
        public Guid ReservationId { get; set; }
        [ExcludeFromCodeCoverage]
        public Reservation Reservation { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string ObrevanLockId { get; set; }
        public string Image { get; set; }
    }
}
