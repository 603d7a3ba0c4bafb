/*
 * Backs a screen that lets the user either call the provider hotline or open the damage report
 * page for the current rental. Shell navigation supplies the rental and bike ids through
 * ApplyQueryAttributes, OnAppearing loads the hotline number and its description from settings,
 * and both commands then read that state. Each command sets IsBusy while it runs, so its
 * can-execute check refuses a second tap until it finishes.
 */
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Rental.ReplaceVehicle
{
    public class ReplaceVehicleViewModel : BaseViewModel, IQueryAttributable
    {

        private readonly ISettingsService _SettingsService;
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        /// <summary>
        /// Set from the navigation query; it stays Guid.Empty when the key is absent, and the same
        /// holds for _BikeId.
        /// </summary>
        private System.Guid _RentalId;
        private Guid _BikeId;

        public ICommand CallPhoneNrCommand { get; set; }
        public ICommand NavigateToDamageReportPageCommand { get; set; }

        public ReplaceVehicleViewModel(ISettingsService SettingsService, INavigationService NavigationService, ILocalizationService LocalizationService, IEssentialsService EssentialsService, IAlertService AlertService, IHelperService HelperService)
        {
            _SettingsService = SettingsService;
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _EssentialsService = EssentialsService;
            _AlertService = AlertService;
            _HelperService = HelperService;

            InitCommands();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            CallPhoneNrCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // Relies on TenantHotline having been loaded in OnAppearing; a false result means
                // the call could not be started and is reported as an error.
                if (!await _EssentialsService.CallPhoneNumberAsync(TenantHotline))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.HelpFeedbackCallPhoneNumberError, InfoType.Danger));
                }

                // Keeps the command disabled for another 200 ms after the call attempt before
                // IsBusy is cleared.
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            NavigateToDamageReportPageCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // Hands both ids and ReplaceVehicle=true to the damage report page as query
                // parameters; Guid values format as hex digits and hyphens, so they need no
                // escaping.
                await _NavigationService.GoTo($"DamageReportPage?BikeId={_BikeId}&RentalId={_RentalId}&ReplaceVehicle=true", false);
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            if (Query.TryGetValue("RentalId", out string RentalId))
            {
                // Values are URL-decoded before parsing, and Guid.Parse throws FormatException on
                // a malformed id.
                _RentalId = Guid.Parse(HttpUtility.UrlDecode(RentalId));
            }

            if (Query.TryGetValue("BikeId", out string BikeId))
            {
                _BikeId = Guid.Parse(HttpUtility.UrlDecode(BikeId));
            }
        }

        private void OnAppearing()
        {
            TenantHotline = _SettingsService.ProviderHotline;
            TenantHotlineDescription = _SettingsService.ProviderHotlineDescription;
        }
    }
}
