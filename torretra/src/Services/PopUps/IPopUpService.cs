/*
 * Shows popups: a loading screen whose message can be updated, and selection lists for departure
 * station, arrival station, tariff and resource. Each selection list reports the choice through
 * its callback, and PopAsync removes the top popup.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using torretra.Data.JsonModels;

namespace torretra.Services.PopUps
{
    public interface IPopUpService
    {
        /// <summary>
        /// The CancellationTokenSource is optional and defaults to null.
        /// </summary>
        Task PushLoadingScreenAsync(
            string LoadingMessage,
            CancellationTokenSource CancellationTokenSource = null);

        Task PushSelectDepartureStationAsync(
            SelectDepartureStationCallback SelectDepartureStationCallback,
            List<JmDepartureStation> AllDepartureStations);

        Task PushSelectArrivalStationAsync(
            SelectArrivalStationCallback SelectArrivalStationCallback,
            List<JmArrivalStation> AllArrivalStations);

        /// <summary>
        /// Unlike the other selectors, this one gets no tariff list. It receives settings, tariff,
        /// alert, localization, essentials and helper services, plus an optional start time.
        /// </summary>
        Task PushSelectTariffsAsync(
            SelectTariffCallback SelectTariffCallback,
            Settings.ISettingsService SettingsService,
            Tariffs.ITariffService TariffService, Alerts.IAlertService AlertService,
            Localization.ILocalizationService LocalizationService,
            Essentials.IEssentialsService EssentialsService,
            HelperService.IHelperService HelperService,
            System.DateTime? StartDateTime);

        Task PushSelectResourceAsync(
            SelectResourceCallback SelectResourceCallback,
            List<JmResource> AllResources);

        Task PopAsync();

        void UpdateMessage(string Message);
    }
}
