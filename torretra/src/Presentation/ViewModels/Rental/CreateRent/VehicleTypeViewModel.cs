/*
 * Lists the vehicle types available for a chosen connection and tariff, and moves on to the
 * summary page once one is picked. InitViewModel shows two placeholder items, then replaces them
 * with the rental service result. It turns on the recharge button when any vehicle type is
 * unaffordable. Station, tariff, connection, rental start and date values are held in properties.
 * Selecting an affordable vehicle passes them on in the summary page query string together with
 * the chosen vehicle type. ConnectionId, TariffId, RentalStart and StartDateTime must be set
 * before InitViewModel, because the request is built from them.
 */
#region

using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using torretra.Services.Essentials;
using torretra.Services.Rental;
using System.Collections.Generic;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using torretra.Services.Localization;

#endregion

namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
    #region


    #endregion

    public class VehicleTypeViewModel : BaseViewModel
    {
        #region Readonly

        readonly IRentalService _RentalService;
        readonly INavigationService _NavigationService;
        readonly IAlertService _AlertService;
        readonly ISettingsService _SettingsService;
        readonly IEssentialsService _EssentialsService;
        readonly ILocalizationService _LocalizationService;
        readonly IHelperService _HelperService;

        #endregion

        #region Commands
        
        public ICommand PullToRefreshCommand { get; set; }

        public ICommand VehicleSelectedCommand { get; set; }

        public ICommand OpenCreditStoreCommand { get; set; }
        
        #endregion

        #region Properties

        /// <summary>
        /// This is typed as object because it comes from the list's selection binding.
        /// VehicleSelectedCommand acts only when it holds an AvailableResource.
        /// </summary>
        private object _SelectedVehicle;

        public object SelectedVehicle
        {
            get => _SelectedVehicle;
            set => SetProperty(ref _SelectedVehicle, value);
        }

        /// <summary>
        /// This is true after a load only when some returned vehicle type has Affordable set to
        /// false. Each load resets it to false first.
        /// </summary>
        private bool _ShowRechargeButton;

        public bool ShowRechargeButton
        {
            get => _ShowRechargeButton;
            set => SetProperty(ref _ShowRechargeButton, value);
        }

        #region Services

        private List<AvailableResource> _AllVehicleTypes = new List<AvailableResource>();

        public List<AvailableResource> AllVehicleTypes
        {
            get => _AllVehicleTypes;
            set => SetProperty(ref _AllVehicleTypes, value);
        }

        /// <summary>
        /// These placeholders are built once in the constructor and shown again at the start of
        /// every load.
        /// </summary>
        private List<AvailableResource> _SkeletonItems;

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
        private DateTime _StartDateTime;

        public DateTime StartDateTime
        {
            get => _StartDateTime;
            set => SetProperty(ref _StartDateTime, value);
        }
        private Guid _TariffId;

        public Guid TariffId
        {
            get => _TariffId;
            set => SetProperty(ref _TariffId, value);
        }
        private string _TariffName;

        public string TariffName
        {
            get => _TariffName;
            set => SetProperty(ref _TariffName, value);
        }
        /// <summary>
        /// This is copied from the provider's paid tariffs setting on each load.
        /// </summary>
        private bool _ShowCreditsCircle;

        public bool ShowCreditsCircle
        {
            get => _ShowCreditsCircle;
            set => SetProperty(ref _ShowCreditsCircle, value);
        }
        #endregion
 
        #region Constructor
        public VehicleTypeViewModel(IRentalService RentalService, INavigationService NavigationService, IAlertService AlertService, ISettingsService SettingsService, IEssentialsService EssentialsService, ILocalizationService LocalizationService, IHelperService HelperService)
        {
            #region Init Readonly

            _RentalService = RentalService;
            _NavigationService = NavigationService;
            _AlertService = AlertService;
            _SettingsService = SettingsService;
            _EssentialsService = EssentialsService;
            _LocalizationService = LocalizationService;
            _HelperService = HelperService;

            #endregion

            CreateSkeletonItems();

            InitCommands();
        }


        private void CreateSkeletonItems()
        {
            // The placeholder fills only the nested VehicleType's name and short description,
            // which gives the skeleton rows their text.
            var Item = new AvailableResource()
            {
                VehicleType = new VehicleType()
                {
                    ShortDescription = "Description", Name = "Comfort XL"
                }
            };
            // Both entries are the same object, so the skeleton shows two identical rows.
            _SkeletonItems = new List<AvailableResource>() { Item, Item };
        }

        #endregion

        private void InitCommands()
        {
            //* PullToRefreshCommand
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                // InitViewModel does not reset IsRefreshing, so it is cleared here once the reload
                // finishes. The predicate blocks a refresh while busy or already refreshing.
                await InitViewModel();
                IsRefreshing = false;
            }, () => !IsBusy && !IsRefreshing);

            //* VehicleSelectedCommand
            VehicleSelectedCommand = CommandFactory.Create(async () =>
            {
                // A null selection, another object type or an unaffordable vehicle does nothing.
                // The selection then stays as it is.
                if (SelectedVehicle is (AvailableResource Vehicle) && Vehicle.Affordable)
                {
                    IsBusy = true;
                    // Names go through Uri.EscapeDataString with null taken as empty. The vehicle
                    // type id is taken from the nested VehicleType, not from the AvailableResource
                    // itself. Unlike TariffsViewModel, this route always ends at the summary page.
                    await _NavigationService.GoTo(@$"SummaryPage?Rent={_RentalStart}&StartStationId={StartStationId}&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}&ReturnStationId={ReturnStationId}&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}&TariffId={TariffId}&TariffName={Uri.EscapeDataString(TariffName ?? string.Empty)}&ConnectionId={ConnectionId}&StartDateTime={StartDateTime}&VehicleTypeId={Vehicle.VehicleType.Id.ToString()}&VehicleTypeName={Uri.EscapeDataString(Vehicle.VehicleType.Name ?? string.Empty)}");
                    // Clearing the selection and IsBusy waits for the helper delay. This keeps the
                    // command disabled while the navigation completes.
                    await _HelperService.WaitFor();
                    SelectedVehicle = null;
                    IsBusy = false;
                }

            }, () => !IsBusy);

            // OpenCreditStoreCommand
            OpenCreditStoreCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                
                // A false result from opening the provider payment URL shows a danger alert with
                // the localized general error.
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
        /// The placeholder list and skeleton stay up while the request runs. The response's list
        /// then replaces them, even when the response also carries an error message.
        /// </summary>
        public async Task InitViewModel()
        {
            ShowRechargeButton = false;
            IsBusy = true;
            ShowSkeleton = true;
            AllVehicleTypes = _SkeletonItems;
            ShowCreditsCircle = _SettingsService.ProviderHasPaidTariffs;

            // StartDateTime is sent only when RentalStart differs from its default value.
            // Otherwise the date argument is null. For example, a default RentalStart sends
            // ConnectionId, TariffId and null.
            var VehicleTypeResponse = await _RentalService.RequestAllVehicleTypes(ConnectionId,TariffId,RentalStart != default(RentalStart) ? StartDateTime: default(DateTime?));
            AllVehicleTypes = VehicleTypeResponse.Model.AllAvailableResources;
            // With no vehicle types returned, the recharge button keeps its false value.
            if(AllVehicleTypes.Count > 0)
            {
                // is restricted
                ShowRechargeButton = AllVehicleTypes.Any(Vehicle=>Vehicle.Affordable == false);
            }
            // The error alert comes after the list is assigned, so any types returned with the
            // error are still shown.
            if (VehicleTypeResponse.ErrorMessage != null)
                _AlertService.ShowInfo(VehicleTypeResponse.ErrorMessage);

            IsBusy = false;
            ShowSkeleton = false;
        }
    }
}
