/*
 * Fetches provider data from the server and copies it into settings, which is the state shared by
 * all methods here. Update first lists all providers to record whether only one exists, then loads
 * the provider config and stores its fields through RegisterConfig. The other entry points either
 * write a provider URL into settings before calling Update, or limit Update to once per day. The
 * remaining methods fetch provider lists, app config and vehicle types and wrap each HTTP result
 * as a service response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.HelperService;
using torretra.Services.Settings;
using torretra.Services.Url;

namespace torretra.Services.Providers
{
    public class ProviderService : BaseService, IProviderService
    {
        private readonly IHttpClient       _HttpClient;
        private readonly IUrlService       _UrlService;
        private readonly ISettingsService  _SettingsService;
        private readonly IHelperService    _HelperService;

        public ProviderService(
            IHttpClient HttpDecorator,
            IUrlService UrlService,
            ISettingsService SettingsService,
            IHelperService HelperService
        )
        {
            _HttpClient       = HttpDecorator;
            _UrlService       = UrlService;
            _SettingsService  = SettingsService;
            _HelperService    = HelperService;
        }

        /// <summary>
        /// Both settings are written before Update runs. Update's response is not returned to the
        /// caller.
        /// </summary>
        public async Task RegisterUrlsAndUpdateProvider(string Url, string CreateAccountUrl)
        {
            _SettingsService.ProviderUrl = Url;
            _SettingsService.ProviderCreateAccountUrl = CreateAccountUrl;
            
            await Update();
        }

        public async Task<ServiceResponse<ProviderConfigModel>> Update()
        {
            // A default CancellationToken can never be cancelled, so these requests last until the
            // HTTP client completes or fails.
            var cancellationToken = new System.Threading.CancellationToken();
            
            // No parameters are passed, so the provider list is requested without a subdomain
            // filter.
            var allProvidersResponse = await GetListAsync(new Dictionary<string, string>
            { });
            
            // OnlyOneProvider changes only when the list call succeeded; otherwise the previous
            // value stays. For example, a list of 1 sets true and a list of 3 sets false.
            if (!allProvidersResponse.HasMessage)
            {
                _SettingsService.OnlyOneProvider = allProvidersResponse.Model.ProviderConfigList.Count == 1;
            }
            // The config request runs whether or not the list call failed.
            var providerConfigResponse = await _HttpClient.SendAsync<ProviderConfig>(new RequestMessage(HttpMethod.Get, _UrlService.ProviderConfigUrl(), "", null, null), cancellationToken);
            if (!providerConfigResponse.HasMessage)
            {
                RegisterConfig(providerConfigResponse.Model);
            }
            
            // Null-conditional access leaves Name and LogoUrl null when the config call returned
            // no model. The returned response carries only the config call's outcome, so a failed
            // list call is not reported here.
            return MakeServiceResponse(providerConfigResponse, new ProviderConfigModel
            {
                Name = providerConfigResponse.Model?.Name,
                LogoUrl = providerConfigResponse.Model?.AppLogo
            });
        }

        /// <summary>
        /// Each setting is assigned whatever the config holds, including null values, so an earlier
        /// provider's values are overwritten.
        /// </summary>
        private void RegisterConfig(ProviderConfig ProviderConfig)
        {
            _SettingsService.ProviderName                       = ProviderConfig.Name;
            _SettingsService.ProviderHotline                    = ProviderConfig.Hotline;
            _SettingsService.ProviderHotlineDescription         = ProviderConfig.HotlineDescription;
            _SettingsService.FeedbackEmail                      = ProviderConfig.FeedbackEmail;
            _SettingsService.ProviderAppLogo                    = ProviderConfig.AppLogo;
            _SettingsService.ProviderPaymentUrl                 = ProviderConfig.PaymentUrl;
            _SettingsService.ProviderPnTag                      = ProviderConfig.AzurePnTag;
            _SettingsService.ProviderHasPaidTariffs             = ProviderConfig.HasPaidTariffs;
            _SettingsService.ProviderHasVehicleTypesWithPricingMultiplier = ProviderConfig.HasVehicleTypesWithPricingMultiplier;
            _SettingsService.HasOnlyOneVehicleType              = ProviderConfig.HasOnlyOneVehicleType;
        }

        public async Task<ServiceResponse<ProviderCodeModel>> GetListAsync(Dictionary<string, string> Parameter)
        {
            var response = await _HttpClient.SendAsync<List<ProviderConfig>>(new RequestMessage(HttpMethod.Get, _UrlService.ManagerProvidersUrl(Parameter), "", null, null), new System.Threading.CancellationToken());
            return MakeServiceResponse<ProviderCodeModel>(response, new ProviderCodeModel
            {
                ProviderConfigList = response.Model
            });
        }

        public async Task<ServiceResponse<ProviderCodeModel>> GetAppConfigAsync()
        {
            var response = await _HttpClient.SendAsync<ManagerAppConfig>(new RequestMessage(HttpMethod.Get, _UrlService.ManagerAppsUrl(), "", null, null), new System.Threading.CancellationToken());
            return MakeServiceResponse<ProviderCodeModel>(response, new ProviderCodeModel
            {
                AppConfig = response.Model
            });
        }

        public async Task<ServiceResponse<VehicleIndexModel>> RequestAllVehicleTypes()
        {
            var response = await _HttpClient.SendAsync<List<VehicleType>>(new RequestMessage(HttpMethod.Get, _UrlService.AllVehicles(), "", null, null), new System.Threading.CancellationToken());
            // On error no model is built and the placeholder loop is skipped.
            if (response.HasMessage)
            {
                return MakeServiceResponse<VehicleIndexModel>(response, null);
            }
                
            // Vehicle types with a null or empty image get a bundled placeholder file name. The
            // items are changed in place before being wrapped.
            foreach (var item in response.Model.Where(Item => String.IsNullOrEmpty(Item.Image)))
            {
                item.Image = "placeholder_vehicle.png";
            }
                
            return MakeServiceResponse(response, new VehicleIndexModel
            {
                VehicleTypes = response.Model
            });
        }

        public async Task<ServiceResponse<VehicleTypeDetailModel>> RequestVehicleTypeDetail(Guid VehicleTypeId)
        {
            var response = await _HttpClient.SendAsync<VehicleType>(new RequestMessage(HttpMethod.Get, _UrlService.VehicleTypeDetail(VehicleTypeId), "", null, null), new System.Threading.CancellationToken());
            return MakeServiceResponse(response, new VehicleTypeDetailModel
            {
                Detail = response.Model
            });
        }

        /// <summary>
        /// Limits provider refresh to once every 24 hours. ProviderConfigLastUpdated holds the next
        /// due time in Unix seconds, and 0 means it has never been set. For example, a call at
        /// 1,000,000 with 900,000 stored runs the refresh and stores 1,086,400, so calls before
        /// that time skip it.
        /// </summary>
        public void UpdateProviderConfigAllTwentyFourHours()
        {
            var now = _HelperService.Now();
            if (now.ToUnixTimeSeconds() >= _SettingsService.ProviderConfigLastUpdated || _SettingsService.ProviderConfigLastUpdated == 0)
            {
                // The next due time is stored before the refresh starts, so a failed Update still
                // waits a day before it is tried again.
                _SettingsService.ProviderConfigLastUpdated = now.AddDays(1).ToUnixTimeSeconds();
                // This method does not await Update, so it returns without waiting for the
                // refresh.
                _HelperService.RunTask(Update);
            }
        }
        
        /// <summary>
        /// Looks up providers by subdomain, stores the first match's URL in settings, then
        /// refreshes the config through Update.
        /// </summary>
        public async Task<ServiceResponse<LoginModel>> RequestAndUpdateProviderUrlByDomainName(string DomainName)
        {
            var requestResponse = await _HttpClient.SendAsync<List<ProviderConfig>> (new RequestMessage(HttpMethod.Get, _UrlService.ManagerProvidersUrl(new Dictionary<string, string>
            {
                { "subDomain", DomainName }
            }), "", null, null), new System.Threading.CancellationToken());

            // An error or an empty list returns early, before any setting is changed.
            if (requestResponse.HasMessage || requestResponse.Model.Count <= 0)
            {
                return MakeServiceResponse<LoginModel>(requestResponse, null);
            }

            // When several providers match, only the first one's URL is stored.
            _SettingsService.ProviderUrl = requestResponse.Model.FirstOrDefault()?.Url;
            var providerConfigResponse = await Update();
            if (providerConfigResponse.HasMessage)
            {
                // The config error is copied onto the lookup response so that the single returned
                // response reports it. The LoginModel is null on every path.
                requestResponse.ErrorMessage = providerConfigResponse.ErrorMessage;
            }

            return MakeServiceResponse<LoginModel>(requestResponse, null);
        }

    }
}
