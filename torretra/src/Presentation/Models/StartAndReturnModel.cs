/*
 * Holds a list of all stations, which starts empty rather than null.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class StartAndReturnModel
    {
        public List<Station> AllStations { get; set; } = new();
    }
}
