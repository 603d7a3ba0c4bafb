/*
 * Holds one vehicle type for a detail view, initialised with an empty Guid and empty strings so
 * bindings find values before data loads.
 */
using torretra.Framework.Json.Models;
using System;

namespace torretra.Presentation.Models
{
    public class VehicleTypeDetailModel
    {
        public VehicleType Detail { get; set; } = new VehicleType
        {
            Id = Guid.Empty,
            Image = string.Empty,
            LongDescription = string.Empty,
            ShortDescription = string.Empty
        };
    }
}
