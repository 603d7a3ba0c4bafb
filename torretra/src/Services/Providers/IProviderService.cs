using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Presentation.Models;

namespace torretra.Services.Providers
{
    public interface IProviderService
    {
        Task RegisterUrlsAndUpdateProvider(string Url, string CreateAccountUrl);
        Task<ServiceResponse<ProviderConfigModel>> Update();
        Task<ServiceResponse<ProviderCodeModel>> GetListAsync(Dictionary<string, string> Parameter);
        Task<ServiceResponse<ProviderCodeModel>> GetAppConfigAsync();
        Task<ServiceResponse<VehicleIndexModel>> RequestAllVehicleTypes();
        Task<ServiceResponse<VehicleTypeDetailModel>> RequestVehicleTypeDetail(Guid VehicleTypeId);
        void UpdateProviderConfigAllTwentyFourHours();
        Task<ServiceResponse<LoginModel>> RequestAndUpdateProviderUrlByDomainName(string DomainName);
    }
}
