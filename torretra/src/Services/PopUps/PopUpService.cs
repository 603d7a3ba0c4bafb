/*
 * Opens app popups through the popup library's shared navigation stack: a loading screen and
 * several selection pages, each pushed without animation. Every selection page receives this
 * service, so it can push or close further popups itself, along with the callback passed in. The
 * loading screen's text is changed later through a broadcast message rather than a direct page
 * reference. Closing removes every open popup at once.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using torretra.Data.JsonModels;
using torretra.Pages.Rental.CreateRent.SelectArrivalStation;
using torretra.Pages.Rental.CreateRent.SelectDepartureStation;
using torretra.Pages.Rental.CreateRent.SelectResource;
using torretra.Pages.Rental.CreateRent.SelectTariff;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace torretra.Services.PopUps
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PopUpService : IPopUpService
    {
        /// <summary>
        /// Passing null, which is the default, is allowed; the page receives the token source as
        /// given.
        /// </summary>
        public async Task PushLoadingScreenAsync(string Message, CancellationTokenSource CancellationTokenSource = null)
        {
            await PopupNavigation.Instance.PushAsync(new PopUpPage(Message, CancellationTokenSource), false);
        }

        public async Task PushSelectDepartureStationAsync(SelectDepartureStationCallback SelectDepartureStationCallback, System.Collections.Generic.List<JmDepartureStation> AllDepartureStations)
        {
            await PopupNavigation.Instance.PushAsync(new SelectDepartureStationPage(SelectDepartureStationCallback, AllDepartureStations, this), false);
        }

        public async Task PushSelectArrivalStationAsync(SelectArrivalStationCallback SelectArrivalStationCallback, System.Collections.Generic.List<JmArrivalStation> AllArrivalStations)
        {
            await PopupNavigation.Instance.PushAsync(new SelectArrivalStationPage(SelectArrivalStationCallback, AllArrivalStations, this), false);
        }

        /// <summary>
        /// Unlike the other pickers, the tariff page receives no prepared list. It gets the
        /// services it works with, this service and the optional start time instead.
        /// </summary>
        public async Task PushSelectTariffsAsync(SelectTariffCallback SelectTariffCallback, ISettingsService SettingsService, ITariffService TariffService, IAlertService AlertService, ILocalizationService LocalizationService, IEssentialsService EssentialsService, IHelperService HelperService, DateTime? StartDateTime)
        {
            await PopupNavigation.Instance.PushAsync(new SelectTariffPage(SelectTariffCallback, SettingsService, TariffService, AlertService, LocalizationService, this, EssentialsService, HelperService, StartDateTime), false);
        }

        public async Task PushSelectResourceAsync(SelectResourceCallback SelectResourceCallback, System.Collections.Generic.List<JmResource> AllResources)
        {
            await PopupNavigation.Instance.PushAsync(new SelectResourcePage(SelectResourceCallback, AllResources, this), false);
        }

        /// <summary>
        /// The count check skips PopAllAsync when nothing is open. When popups are open, all of
        /// them are removed rather than only the top one, so a loading screen and a picker beneath
        /// it close together.
        /// </summary>
        public async Task PopAsync()
        {
            if(PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync(false);
            }
        }

        /// <summary>
        /// Sends on the "LoadingMessage" key with PopUpService as the sender type and a string
        /// payload. Only subscribers registered with those same types and key receive the new text.
        /// </summary>
        public void UpdateMessage(string Message)
        {
            MessagingCenter.Send<PopUpService, string>(this, "LoadingMessage", Message);
        }
    }
}
