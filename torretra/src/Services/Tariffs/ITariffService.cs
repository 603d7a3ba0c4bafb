/*
 * Declares async tariff queries returning ServiceResponse wrappers: every tariff, optionally from
 * a start time, or the switch tariffs for one rental.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using torretra.Presentation.Models;

using Newtonsoft.Json.Linq;

namespace torretra.Services.Tariffs
{
    public interface ITariffService
    {
        Task<ServiceResponse<TariffModel>> RequestAllTariffs(DateTime? From = null);
        Task<ServiceResponse<SwitchTariffModel>> RequestAllSwitchTariffs(Guid RentalId);
    }
}
