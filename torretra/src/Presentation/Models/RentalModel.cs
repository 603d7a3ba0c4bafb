/*
 * Describes one rental for display: its id, reservation start and end, arrival and departure
 * station names, vehicle name and type image, tariff name and reservation tariff type, and an
 * access token string. It also carries a list of Reservation objects. Strings and the list start
 * empty, the id starts as Guid.Empty, and the two DateTime values default to DateTime.MinValue
 * until assigned.
 */
using System;
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class RentalModel
    {
        public Guid Id { get; set; } = Guid.Empty;
        public DateTime ReservationFrom { get; set; }
        public DateTime ReservationUntil { get; set; }
        public string ArrivalStationName { get; set; } = string.Empty;
        public string DepartureStationName { get; set; } = string.Empty;
        public string VehicleName { get; set; } = string.Empty;
        public string VehicleTypeImage { get; set; } = string.Empty;
        public string TariffName { get; set; } = string.Empty;
        public string ReservationTariffType { get; set; } = string.Empty;
        public List<Reservation> Reservations { get; set; } = new();
        public string ObrevanAccessToken { get; set; } = string.Empty;
    }
}
