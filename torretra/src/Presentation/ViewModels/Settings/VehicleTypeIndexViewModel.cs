/*
 * Lists all vehicle types from the provider service and opens a type's detail page when one is
 * selected. OnAppearing shows three skeleton entries, fetches the list and replaces them with it,
 * showing any error message after the assignment. Selection builds a route with the type id as a
 * query parameter, navigates, pauses, then clears the selection. IsBusy is set during load and
 * selection and disables the selection command, while refresh is also blocked by IsRefreshing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Providers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Settings
{
    public class VehicleTypeIndexViewModel : BaseViewModel
    {
        readonly INavigationService _NavigationService;
        readonly IProviderService _ProviderService;
        readonly IAlertService _AlertService;
        readonly IHelperService _HelperService;
        readonly ILocalizationService _LocalizationService;
        /// <summary>
        /// Starts as an empty list so the list binding has a non-null source before the first load.
        /// </summary>
        List<VehicleType> _AllVehicles = new List<VehicleType>();
        List<VehicleType> _SkeletonItems;
        /// <summary>
        /// Reset to null after each navigation to clear the selection in the list.
        /// </summary>
        VehicleType _SelectedVehicle;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand VehicleTypeSelectedCommand { get; set; }

        #region Observable Objects

        public List<VehicleType> AllVehicles
        {
            get => _AllVehicles;
            set => SetProperty(ref _AllVehicles, value);
        }

        public VehicleType SelectedVehicle
        {
            get => _SelectedVehicle;
            set => SetProperty(ref _SelectedVehicle, value);
        }

        #endregion

        public VehicleTypeIndexViewModel(INavigationService NavigationService, IProviderService ProviderService, IAlertService AlertService, IHelperService HelperService, ILocalizationService LocalizationService)
        {
            _NavigationService = NavigationService;
            _ProviderService = ProviderService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _LocalizationService = LocalizationService;

            // Built before the commands exist, so the skeleton list is ready for the first
            // OnAppearing.
            CreateSkeletonItems();

            InitCommands();
        }

        void InitCommands()
        {
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await OnAppearing();
                IsRefreshing = false;
            }, _ => !IsBusy && !IsRefreshing);

            // The ?. operator turns null event args into a null selection, which
            // OnVehicleTypeSelected answers with the general error alert.
            VehicleTypeSelectedCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (Item) => await OnVehicleTypeSelected(Item?.CurrentSelection), _ => !IsBusy);
        }

        void CreateSkeletonItems()
        {
            VehicleType VehicleType = new VehicleType()
            {
                Name = "Name",
                ShortDescription = "ShortDescription"
            };
            // Three references to one placeholder VehicleType fill the list while loading.
            _SkeletonItems = new List<VehicleType>() { VehicleType, VehicleType, VehicleType };
        }

        public async Task OnVehicleTypeSelected(IEnumerable<object> CurrentSelection)
        {
            IsBusy = true;

            // A null selection shows the general error alert and releases IsBusy before returning,
            // so the commands become usable again.
            if (CurrentSelection == null)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
                IsBusy = false;
                return;
            }

            // An empty selection yields null. The route then carries an empty VehicleTypeId, and
            // navigation still runs.
            VehicleType vehicleType = (VehicleType)CurrentSelection.FirstOrDefault();

            var route = $"{Shared.Routes.Page.VehicleTypeDetailPage}?VehicleTypeId={vehicleType?.Id}";

            await _NavigationService.GoTo(route, false);
            // Pauses 100 ms through the helper service before clearing the selection and IsBusy.
            await _HelperService.WaitFor(100);

            SelectedVehicle = null;

            IsBusy = false;
        }

        public async Task OnAppearing()
        {
            IsBusy = true;
            ShowSkeleton = true;

            // Shows the skeleton entries while the request is pending.
            AllVehicles = _SkeletonItems;

            ServiceResponse<VehicleIndexModel> Response = await _ProviderService.RequestAllVehicleTypes();

            // Assigned before the error check, so the list shows whatever Model the response
            // carries even when an error message is present.
            AllVehicles = Response.Model.VehicleTypes;

            if (Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
            }

            IsBusy = false;
            ShowSkeleton = false;
        }
    }
}
