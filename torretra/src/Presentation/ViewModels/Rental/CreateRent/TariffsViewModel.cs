/*
 * Lists the tariffs on offer for a chosen start time and leads on to the next booking step.
 * InitViewModel first shows placeholder items, then replaces them with the service result and
 * shows the recharge button if any tariff is unaffordable. Selecting an affordable tariff asks the
 * rental service for a preselected vehicle type. It then navigates either to the vehicle type page
 * or straight to the summary page. The station, connection, rental start and date properties are
 * carried forward unchanged in the query string. StartDateTime must be set before InitViewModel,
 * because the request uses it.
 */
#region

using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using torretra.Services.Essentials;
using torretra.Services.Tariffs;
using torretra.Services.Rental;
using System.Collections.Generic;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

#endregion

namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
    #region


    #endregion

    public class TariffsViewModel : BaseViewModel
    {
        #region Readonly

        readonly ILocalizationService _LocalizationService;
        readonly IAlertService _AlertService;
        readonly ITariffService _TariffService;
        readonly INavigationService _NavigationService;
        readonly IEssentialsService _EssentialsService;
        readonly IHelperService _HelperService;
        readonly ISettingsService _SettingsService;
        readonly IRentalService _RentalService;

        #endregion
        
        #region Commands
        public ICommand PullToRefreshCommand { get; set; }

        public ICommand TariffSelectedCommand { get; set; }
        public ICommand OpenCreditStoreCommand { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// This is typed as object because it comes from the list's selection binding.
        /// TariffSelectedCommand acts only when it holds a Tariff.
        /// </summary>
        private object _SelectedTariff;

        public object SelectedTariff
        {
            get => _SelectedTariff;
            set => SetProperty(ref _SelectedTariff, value);
        }

        #region Services

        private List<Tariff> _AllTariffs = new List<Tariff>();

        public List<Tariff> AllTariffs
        {
            get => _AllTariffs;
            set => SetProperty(ref _AllTariffs, value);
        }

        /// <summary>
        /// These placeholders are built once in the constructor and put back into AllTariffs at the
        /// start of every load, while the skeleton is shown.
        /// </summary>
        private List<Tariff> _SkeletonItems;

        #endregion

        private DateTime _StartDateTime;

        public DateTime StartDateTime
        {
            get => _StartDateTime;
            set => SetProperty(ref _StartDateTime, value);
        }

        /// <summary>
        /// This is true after a load only when at least one returned tariff has Affordable set to
        /// false. Each load resets it to false first.
        /// </summary>
        private bool _ShowRechargeButton;

        public bool ShowRechargeButton
        {
            get => _ShowRechargeButton;
            set => SetProperty(ref _ShowRechargeButton, value);
        }
        #endregion

        private RentalStart _RentalStart;
        public RentalStart RentalStart
        {
            get => _RentalStart;
            set => SetProperty(ref _RentalStart, value);
        }
        private Guid _StartStationId;
        public Guid StartStationId
        {
            get => _StartStationId;
            set => SetProperty(ref _StartStationId, value);
        }
        private string _StartStationName;
        public string StartStationName
        {
            get => _StartStationName;
            set => SetProperty(ref _StartStationName, value);
        }
        private Guid _ReturnStationId;
        public Guid ReturnStationId
        {
            get => _ReturnStationId;
            set => SetProperty(ref _ReturnStationId, value);
        }
        private string _ReturnStationName;
        public string ReturnStationName
        {
            get => _ReturnStationName;
            set => SetProperty(ref _ReturnStationName, value);
        }
        private Guid _ConnectionId;
        public Guid ConnectionId
        {
            get => _ConnectionId;
            set => SetProperty(ref _ConnectionId, value);
        }

        #region Constructor
        public TariffsViewModel(ILocalizationService LocalizationService, IAlertService AlertService, ITariffService TariffService, INavigationService NavigationService, IEssentialsService EssentialsService, IHelperService HelperService, ISettingsService SettingsService, IRentalService RentalService)
        {
            #region Init Readonly

            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _TariffService = TariffService;
            _NavigationService = NavigationService;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _RentalService = RentalService;

            #endregion

            CreateSkeletonItems();

            InitCommands();
        }


        private void CreateSkeletonItems()
        {
            // One Tariff instance is reused for every placeholder. Affordable is true and Credits
            // is 10, so each placeholder looks like an ordinary entry.
            var Item = new Tariff(){Name = nameof(CreateSkeletonItems), Type = "private", Affordable = true, Credits = 10,  AvailabilityText = "AvailabilityText"};
            // The list holds four references to the same object, so the skeleton shows four rows.
            _SkeletonItems = new List<Tariff>(){Item, Item, Item, Item};
        }

        #endregion

        private void InitCommands()
        {
            //* PullToRefreshCommand
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                // InitViewModel clears IsBusy itself but not IsRefreshing, so the refresh
                // indicator is switched off here. The predicate refuses a refresh while either
                // flag is set.
                await InitViewModel();
                IsRefreshing = false;
            }, () => !IsBusy && !IsRefreshing);

            //* TariffSelectedCommand
            TariffSelectedCommand = CommandFactory.Create(async () =>
            {
                // A null selection, a non-Tariff object or an unaffordable tariff does nothing. In
                // those cases the selection is left as it is and IsBusy is not touched.
                if (SelectedTariff is (Tariff Tariff) && Tariff.Affordable)
                {
                    IsBusy = true;
                    // An Id of Guid.Empty means no vehicle type could be preselected. The user
                    // must then pick one on the vehicle type page.
                    var PreselectedVehicle = await _RentalService.TryToPreselectVehicleTypes(ConnectionId, Tariff.Id, StartDateTime);
                    if(PreselectedVehicle.Id == Guid.Empty )
                    {
                        // Station and tariff names go through Uri.EscapeDataString, and null
                        // becomes empty, so spaces or '&' in a name cannot split the query. Ids,
                        // RentalStart and StartDateTime are written with their default string
                        // form.
                        await _NavigationService.GoTo(@$"VehicleTypePage?Rent={RentalStart}&StartStationId={StartStationId}&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}&ReturnStationId={ReturnStationId}&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}&ConnectionId={ConnectionId}&StartDateTime={StartDateTime}&TariffId={Tariff.Id}&TariffName={Uri.EscapeDataString(Tariff.Name ?? string.Empty)}");
                    }
                    else
                    {
                        // This holds the same parameters as the vehicle type route, plus the
                        // preselected vehicle type's id and escaped name.
                        await _NavigationService.GoTo(@$"SummaryPage?Rent={RentalStart}&StartStationId={StartStationId}&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}&ReturnStationId={ReturnStationId}&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}&ConnectionId={ConnectionId}&StartDateTime={StartDateTime}&TariffId={Tariff.Id}&TariffName={Uri.EscapeDataString(Tariff.Name ?? string.Empty)}&VehicleTypeId={PreselectedVehicle.Id}&VehicleTypeName={Uri.EscapeDataString(PreselectedVehicle.Name ?? string.Empty)}");
                    }
                    
                    // The selection is cleared and IsBusy released only after the helper wait.
                    // Until then the list cannot start a second navigation.
                    await _HelperService.WaitFor();
                    SelectedTariff = null;
                    IsBusy = false;
                }

            }, () => !IsBusy);

            //* OpenCreditStoreCommand
            
            OpenCreditStoreCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                
                // A false result from the browser call shows a danger alert with the localized
                // general error. Either way, IsBusy is released after the helper wait.
                if (! await _EssentialsService.OpenExternalBrowserAsync(_SettingsService.ProviderPaymentUrl))
                {
                    // error message
                    _AlertService.ShowInfo(new Services.Alerts.InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError,Services.Alerts.InfoType.Danger));
                }
                await _HelperService.WaitFor();
                IsBusy = false;
            }, () => !IsBusy);
        }

        /// <summary>
        /// The placeholders and skeleton stay visible until the tariff request returns. The list is
        /// then replaced with the response model's tariffs even when the response also carries an
        /// error message. For example, if the response holds three tariffs and one has Affordable
        /// false, ShowRechargeButton becomes true.
        /// </summary>
        public async Task InitViewModel()
        {
            ShowRechargeButton = false;
            IsBusy = true;
            ShowSkeleton = true;
            AllTariffs = _SkeletonItems;
            // ShowCircles comes from the provider setting for paid tariffs and is read again on
            // each load.
            ShowCircles = _SettingsService.ProviderHasPaidTariffs;

            var TariffResponse = await _TariffService.RequestAllTariffs(StartDateTime);
            AllTariffs = TariffResponse.Model.AllTariffs;
            // With an empty list the recharge button keeps the false value set at the start of the
            // load.
            if(AllTariffs.Count > 0)
            {
                // is restricted
                ShowRechargeButton = AllTariffs.Any(Tariff=>Tariff.Affordable == false);
            }
            // The error is shown after the list is assigned, so any tariffs returned with the
            // error are still displayed.
            if (TariffResponse.ErrorMessage != null)
                _AlertService.ShowInfo(TariffResponse.ErrorMessage);

            IsBusy = false;
            ShowSkeleton = false;
        }
    }
}
