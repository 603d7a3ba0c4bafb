using System;
using System.Threading.Tasks;
using torretra.Presentation.Models;

namespace torretra.Services.Inventory
{
    public interface IInventoryService
    {
        Task<ServiceResponse<InventoryModel>> RequestBikeMetricsAsync(Guid BikeId, Tuple<bool, int> TupleMileage, Tuple<bool, int> TupleBattery);
    }
}
