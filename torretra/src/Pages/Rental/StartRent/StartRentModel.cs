/*
 * Settable property bag with no logic of its own, holding an id, a specification name and image
 * URL, a From–End time span, tariff text and type, and departure and arrival stations.
 */
using System;

namespace torretra.Pages.Rental.StartRent
{
    public class StartRentModel
    {
        public Guid Id { get; set; }

        public string SpecificationName { get; set; }

        public string ImageUrl { get; set; }

        public DateTime From { get; set; }

        public DateTime End { get; set; }

        public string Tariff { get; set; }

        public string TariffType { get; set; }

        public string DepartureStation { get; set; }

        public string ArrivalStation { get; set; }
    }
}
