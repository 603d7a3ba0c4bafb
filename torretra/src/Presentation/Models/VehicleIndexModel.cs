/*
 * Holds the list of vehicle types, which starts empty rather than null.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class VehicleIndexModel
    {
        public List<VehicleType> VehicleTypes { get; set; } = new List<VehicleType>();
    }
}
