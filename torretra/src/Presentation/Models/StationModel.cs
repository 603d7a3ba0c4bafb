/*
 * Holds a list of stations, which starts empty rather than null.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class StationModel
    {
        public List<Station> AllStations { get; set; } = new List<Station>();
    }
}
