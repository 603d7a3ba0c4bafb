/*
 * Holds lock settings as a plain mutable property bag with no validation or behavior; System is
 * imported only for Guid.
 */
using System;

namespace torretra.Presentation.Views
{
    public class LockConfiguration
    {
        public string Identifier { get; set; }
        public string Manufacturer { get; set; }
        public string MacAddress { get; set; }
        public string Key { get; set; }
        public bool HasChainLock { get; set; }
        public string EKey { get; set; }
        public string OneTimePws { get; set; }
        /// <summary>
        /// Unlike the string properties, which start as null, this Guid starts as Guid.Empty when
        /// unset.
        /// </summary>
        public Guid RentId { get; set; }
        public string Pin { get; set; }
        public string AccessToken { get; set; }
    }
}
