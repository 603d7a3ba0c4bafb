/*
 * Loads tariff lists from the server and prepares them for display. Both requests go through the
 * shared IHttpClient. A reply that carries a message is passed back unchanged, and a missing list
 * becomes a generic localized danger message. Otherwise each tariff's Type is replaced in place by
 * its localized text. The full list also gets the provider-wide price-multiplier flag from
 * settings, while the switch list gets an availability label built from each tariff's expected
 * arrival time.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.Settings;
using torretra.Services.Url;

namespace torretra.Services.Tariffs
{
    public class TariffService : BaseService, ITariffService
    {
        readonly IHttpClient _HttpClient;
        readonly IUrlService _UrlService;
        readonly ILocalizationService _LocalizationService;
        readonly ISettingsService _SettingsService;

        public TariffService(IHttpClient HttpClient, IUrlService UrlService, ILocalizationService LocalizationService, ISettingsService SettingsService)
        {
            _HttpClient = HttpClient;
            _UrlService = UrlService;
            _LocalizationService = LocalizationService;
            _SettingsService = SettingsService;
        }

        #region -- ITariffService implementation --

        public async Task<ServiceResponse<TariffModel>> RequestAllTariffs(System.DateTime? From = null)
        {
            var Message = await _HttpClient.SendAsync<List<Tariff>>(new RequestMessage(HttpMethod.Get, _UrlService.AllTariffs(From)), CancellationToken.None);
            if (Message.HasMessage)
                return MakeServiceResponse<TariffModel>(Message);

            var Tariffs = TranslateJsonValuesInTariffList(Message.Model);
            // A reply without a message but also without a list still reaches this point; it is
            // reported as a general error instead of an empty model.
            if(Tariffs == null)
            {
                Message.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger);
                return MakeServiceResponse<TariffModel>(Message);
            }

            // The flag is read once from settings and the same value is copied onto every tariff
            // in the list.
            var ProviderHasPriceMultiplier = _SettingsService.ProviderHasVehicleTypesWithPricingMultiplier;

            foreach (var item in Tariffs)
                item.ProviderHasPriceMultiplier = ProviderHasPriceMultiplier;

            return MakeServiceResponse(Message, new TariffModel() { AllTariffs = Tariffs });
        }

        /// <summary>
        /// Treats each Type as a localization key and overwrites it with the translated string,
        /// changing the given list and returning that same list. A null list gives null, which both
        /// callers turn into the general error.
        /// </summary>
        List<Tariff> TranslateJsonValuesInTariffList(List<Tariff> Tariffs)
        {
            if (Tariffs == null)
                return null;
            foreach(var Tariff in Tariffs)
                Tariff.Type = _LocalizationService.GetLocalizedStringByKey(Tariff.Type);
            return Tariffs;
        }

        public async Task<ServiceResponse<SwitchTariffModel>> RequestAllSwitchTariffs(System.Guid RentalId)
        {
            var Message = await _HttpClient.SendAsync<List<Tariff>>(new RequestMessage(HttpMethod.Get, _UrlService.AllAvailableTariffs(RentalId)), CancellationToken.None);
            if (Message.HasMessage)
                return MakeServiceResponse<SwitchTariffModel>(Message);

            var Tariffs = TranslateJsonValuesInTariffList(Message.Model);
            if (Tariffs == null)
            {
                Message.ErrorMessage = new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger);
                return MakeServiceResponse<SwitchTariffModel>(Message);
            }

            // The {date} placeholder gets the short date in the current culture, a space, the hour
            // without padding, a colon and the minute padded to two digits; e.g. 9 hours 5 minutes
            // gives 9:05 after the date.
            Tariffs.ForEach(Tariff => Tariff.AvailabilityText = _LocalizationService.SwitchTariffLabelExtendTo.Replace("{date}", $"{Tariff.ExpectedArrivalDate.ToShortDateString()} {Tariff.ExpectedArrivalDate.Hour}:{(Tariff.ExpectedArrivalDate.Minute < 10 ? "0" : string.Empty)}{Tariff.ExpectedArrivalDate.Minute}"));

            return MakeServiceResponse(Message, new SwitchTariffModel() { AllTariffs = Tariffs});
        }
        #endregion
    }
}
