/*
 * Lists all stations and opens a station's detail page when one is selected. OnAppearing shows
 * four skeleton entries, tries to get the device location depending on platform and permissions,
 * and passes that location, or null, to the station request. It then replaces the skeleton with
 * the returned list. Refresh and selection are both disabled while IsBusy or IsRefreshing is set.
 * Selection navigates by route, with the station id as a query parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Stations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Settings
{
    public class StationIndexViewModel : BaseViewModel
    {
        readonly IStationService _StationService;
        readonly IAlertService _AlertService;
        readonly IGeolocation _Geolocation;
        readonly IPermissionService _PermissionService;
        readonly IEssentialsService _EssentialsService;
        readonly INavigationService _NavigationService;
        readonly IHelperService _HelperService;
        List<Station> _SkeletonItems;
        /// <summary>
        /// Starts as an empty list so the list binding has a non-null source before the first load.
        /// </summary>
        List<Station> _AllStations = new List<Station>();
        /// <summary>
        /// Typed as object to match the list's selection. It is reset to null after each
        /// navigation.
        /// </summary>
        object _SelectedStation;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand StationSelectedCommand { get; set; }

        #region GetterSetter

        public List<Station> AllStations
        {
            get => _AllStations;
            set => SetProperty(ref _AllStations, value);
        }

        public object SelectedStation
        {
            get => _SelectedStation;
            set => SetProperty(ref _SelectedStation, value);
        }

        #endregion GetterSetter

        public StationIndexViewModel(IStationService StationService, IAlertService AlertService, IGeolocation Geolocation, IPermissionService PermissionService, IEssentialsService EssentialsService, INavigationService NavigationService, IHelperService HelperService)
        {
            _StationService = StationService;
            _AlertService = AlertService;
            _Geolocation = Geolocation;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            _NavigationService = NavigationService;
            _HelperService = HelperService;

            InitCommands();
            InitCommandsExcludeFromCodeCoverage();
            CreateSkeletonItems();
        }

        void InitCommands()
        {
            // Reloads through OnAppearing, then clears IsRefreshing so the refresh indicator
            // stops.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await OnAppearing();
                IsRefreshing = false;
            }, _ => !IsBusy && !IsRefreshing);
        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Only native actions
        private void InitCommandsExcludeFromCodeCoverage()
        {
            StationSelectedCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (Item) => await OnStationSelected(Item.CurrentSelection), _ => !IsBusy && !IsRefreshing);
        }

        void CreateSkeletonItems()
        {
            // Four references to one Station with a placeholder name and description fill the list
            // while loading.
            Station station = new Station() { Name = "Name", LocationDescription = "Description" };
            _SkeletonItems = new List<Station> { station, station, station, station };
        }

        public async Task OnStationSelected(IEnumerable<object> CurrentSelection)
        {
            IsBusy = true;

            // The first selected object is cast to Station. An empty selection yields null, and
            // station?.Id then leaves the StationId value empty in the route while navigation
            // still runs.
            var station = (Station)CurrentSelection.FirstOrDefault();

            var route = $"{Shared.Routes.Page.StationDetailPage}?StationId={station?.Id}";

            await _NavigationService.GoTo(route, false);
            // Pauses 100 ms through the helper service between navigating and clearing the
            // selection and IsBusy.
            await _HelperService.WaitFor(100);

            SelectedStation = null;
            IsBusy = false;
        }

        public async Task OnAppearing()
        {
            IsBusy = true;
            ShowSkeleton = true;

            AllStations = _SkeletonItems;

            // The location is awaited first. When none is available, null is passed straight to
            // the station service.
            ServiceResponse<StationModel> Response = await _StationService.RequestAllStationsAsync(await RequestLocation());
            // Assigned before the error check, so the list shows whatever Model the response
            // carries even when an error message is also present.
            AllStations = Response.Model.AllStations;

            if (Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
            }

            ShowSkeleton = false;
            IsBusy = false;
        }

        /// <summary>
        /// On Android a location is requested only when permission is granted and location services
        /// are enabled. The &amp;&amp; short-circuit means the enabled check happens only after
        /// permission is granted. On iOS the location is requested with no permission step here,
        /// and on any other platform the result is null.
        /// </summary>
        async Task<GpsLocation> RequestLocation()
        {
            if (_EssentialsService.IsAndroidPlatform() && await _PermissionService.RequestLocationPermission() && await _PermissionService.IsAndroidLocationEnabled())
                return await GetGeolocationAsync();
            if (_EssentialsService.IsIosPlatform())
                return await GetGeolocationAsync();
            return null;
        }

        /// <summary>
        /// Any exception from the geolocation call becomes null, so a failed location fix still
        /// lets the station list load instead of aborting OnAppearing.
        /// </summary>
        async Task<GpsLocation> GetGeolocationAsync()
        {
            GpsLocation response;
            try
            {
                response = await _Geolocation.GetLocationAsync();
            }
            catch (System.Exception)
            {
                response = null;
            }

            return response;
        }
    }
}
