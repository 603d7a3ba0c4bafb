/*
 * Data record for a bike within a rent. It holds the bike's name, a tracking-module value stored
 * as text, and the Lock fitted to the bike.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class Bike
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        [ExcludeFromCodeCoverage]
        public Guid RentId { get; set; }
        [ExcludeFromCodeCoverage]
        public Rent Rent { get; set; }
        public string TrackingModuleInstalled { get; set; }
        public Lock Lock { get; set; }
    }
}
