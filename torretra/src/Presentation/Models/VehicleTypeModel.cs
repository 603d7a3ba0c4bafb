/*
 * Holds the list of available resources, which starts empty rather than null.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class VehicleTypeModel
    {
        public List<AvailableResource> AllAvailableResources { get; set; } =
            new List<AvailableResource>();
    }
}
