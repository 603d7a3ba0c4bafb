/*
 * Data record for the lock on a bike: type, manufacturer, device and API identifiers, and several
 * key strings. Type, Manufacturer, Ekey and OneTimePws correspond to parameters of
 * ILockFactory.MakeLock.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class Lock
    {
        public Guid Id { get; set; }
        public string Type { get; set; }
        public string Manufacturer { get; set; }
        public string DeviceIdentifier { get; set; }
        public string ApiIdentifier { get; set; }
        public string DeviceSecurityKey { get; set; }
        public string Seed { get; set; }
        public string UserKey { get; set; }
        [ExcludeFromCodeCoverage]
        public Guid BikeId { get; set; }
        [ExcludeFromCodeCoverage]
        public Bike Bike{ get; set; }
        public string Ekey { get; set; }
        public string OneTimePws { get; set; }
    }
}
