/*
 * Holds suggested dates and suggested times as two separate lists, both starting empty.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class StartTimeModel
    {
        public List<SuggestedDate> Dates { get; set; } = new();
        public List<SuggestedTime> Times { get; set; } = new();
    }
}
