/*
 * Holds a list of tariffs, which starts empty, together with a success flag for the request that
 * filled it.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class SwitchTariffModel
    {
        public List<Tariff> AllTariffs { get; set; } = new List<Tariff>();
        
        public bool IsSuccessStatusCode { get; set; }
    }
}
