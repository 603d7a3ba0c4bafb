/*
 * Data record for a bike series with a name and image. SpecificationId and Specification link it
 * to the specification that refers to it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Data.Entities
{
    public class BikeSeries
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        [ExcludeFromCodeCoverage]
        public Guid SpecificationId {get; set;}
        [ExcludeFromCodeCoverage]
        public Specification Specification { get; set; }
    }
}
