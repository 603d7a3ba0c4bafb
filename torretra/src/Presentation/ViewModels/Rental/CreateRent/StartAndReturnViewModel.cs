/*
 * Drives the station list screen used while creating a rental. It is used first to choose a start
 * station, and a second time to choose a return station when none can be preselected. Whether
 * StartStationId is still Guid.Empty decides the title, which station request is made and where a
 * selection leads. Loading asks for the device location, shows placeholder rows while the service
 * call runs, then swaps in the returned stations. A selection builds a query-string route to the
 * start time page or the tariffs page, or reopens this page with the start station filled in.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Rental;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
    public class StartAndReturnViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly IRentalService _RentalService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IPermissionService _PermissionService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IGeolocation _Geolocation;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        /// <summary>
        /// Bound station list. It holds the placeholder rows while a request runs and the service
        /// result afterwards.
        /// </summary>
        private List<Station> _AllStations = new List<Station>();
        /// <summary>
        /// Placeholder rows shown while stations load. Built once in the constructor and reused for
        /// every load.
        /// </summary>
        private List<Station> _SkeletonItems;
        private RentalStart _RentalStart;
        /// <summary>
        /// Guid.Empty means the start station is still being chosen. Any other value means this
        /// page is picking the return station for that start.
        /// </summary>
        private Guid _StartStationId = Guid.Empty;
        private string _StartStationName;

        private string _Title;
        /// <summary>
        /// Typed as object for list binding. OnStationSelected casts it to Station and clears it
        /// back to null.
        /// </summary>
        private object _SelectedStation;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand StationSelectedCommand { get; set; }

        public List<Station> AllStations
        {
            get => _AllStations;
            set => SetProperty(ref _AllStations, value);
        }

        public RentalStart RentalStart
        {
            get => _RentalStart;
            set => SetProperty(ref _RentalStart, value);
        }

        public Guid StartStationId
        {
            get => _StartStationId;
            set => SetProperty(ref _StartStationId, value);
        }

        public string StartStationName
        {
            get => _StartStationName;
            set => SetProperty(ref _StartStationName, value);
        }

        public string Title
        {
            get => _Title;
            set => SetProperty(ref _Title, value);
        }

        public object SelectedStation
        {
            get => _SelectedStation;
            set => SetProperty(ref _SelectedStation, value);
        }

        public StartAndReturnViewModel(INavigationService NavigationService,
            IRentalService RentalService,
            IEssentialsService EssentialsService,
            IPermissionService PermissionService,
            ILocalizationService LocalizationService,
            IGeolocation Geolocation,
            IAlertService AlertService,
            IHelperService HelperService)
        {
            _NavigationService = NavigationService;
            _RentalService = RentalService;
            _EssentialsService = EssentialsService;
            _PermissionService = PermissionService;
            _LocalizationService = LocalizationService;
            _Geolocation = Geolocation;
            _AlertService = AlertService;
            _HelperService = HelperService;

            CreateSkeletonItems();
            InitCommands();
        }

        private void CreateSkeletonItems()
        {
            // All four rows reference one Station instance whose only set value is its Name. They
            // serve as layout placeholders while ShowSkeleton is on, not as real stations.
            var emptyStation = new Station { Name = nameof(CreateSkeletonItems) };
            _SkeletonItems = new List<Station>
            {
                emptyStation, emptyStation, emptyStation, emptyStation
            };
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(() => OnAppearing());

            // Reloads the list, then clears IsRefreshing so the pull gesture's refresh state ends.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await RequestAllStations();
                IsRefreshing = false;
            }, _ => !IsBusy || !IsRefreshing);

            // IsBusy is raised before navigating and, with the !IsBusy guard, keeps further taps
            // from starting a second navigation. The 300 ms wait holds that guard a little past
            // the navigation call.
            StationSelectedCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnStationSelected();
                await _HelperService.WaitFor(300);
                IsBusy = false;
            }, _ => !IsBusy);
        }

        private void OnAppearing()
        {
            // The title reads as return once a start station exists, otherwise as start.
            Title = StartStationId != Guid.Empty ? _LocalizationService.GlobalReturn : _LocalizationService.GlobalStart;
        }

        private async Task RequestAllStations()
        {
            // Placeholders go in first, so skeleton rows cover both the location lookup and the
            // service call.
            IsBusy = true;
            ShowSkeleton = true;
            AllStations = _SkeletonItems;

            ServiceResponse<StartAndReturnModel> response;

            // With a start station known, the service is asked for stations relative to it,
            // otherwise the call carries the location alone. A null location from RequestLocation
            // is passed on as is.
            if (StartStationId != Guid.Empty)
            {
                response = await _RentalService.RequestStartOrReturnStations(await RequestLocation(), StartStationId);
            }
            else
            {
                response = await _RentalService.RequestStartOrReturnStations(await RequestLocation());
            }

            // The returned list replaces the placeholders even when an error message comes back.
            // That message is then shown as an info alert.
            AllStations = response.Model.AllStations;

            if (response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(response.ErrorMessage);
            }

            // Both flags drop only after the response has been handled.
            ShowSkeleton = false;
            IsBusy = false;
        }

        private async Task OnStationSelected()
        {
            // A null selection, as raised by the clearing at the end of this method, is ignored.
            if (SelectedStation == null) return;

            var selectedStation = (Station)SelectedStation;

            // Return station chosen: the connection id comes from the selected station. Only
            // RentNow and Later lead anywhere; any other RentalStart value navigates nowhere.
            if (StartStationId != Guid.Empty)
            {
                if (RentalStart == RentalStart.RentNow)
                {
                    await _NavigationService.GoTo(CreateTariffPageRoute(
                        StartStationId,
                        StartStationName,
                        selectedStation.Id,
                        selectedStation.Name,
                        selectedStation.Connection.Id
                    ));
                }

                if (RentalStart == RentalStart.Later)
                {
                    await _NavigationService.GoTo(CreateStartTimePageRoute(
                        StartStationId,
                        StartStationName,
                        selectedStation.Id,
                        selectedStation.Name,
                        selectedStation.Connection.Id
                    ));
                }
            }
            else
            {
                // Start station chosen: the service may supply a return station, letting the
                // return pick be skipped.
                var preselectedReturnStation = await _RentalService.TryToPreselectStation(selectedStation.Id);

                // No preselection (Guid.Empty) reopens this page with the chosen start station's
                // id and escaped name in the query.
                if (preselectedReturnStation.Id == Guid.Empty)
                {
                    await _NavigationService.GoTo("StartAndReturnPage" +
                        $"?Rent={RentalStart}" +
                        $"&StartStationId={selectedStation.Id}" +
                        $"&StartStationName={Uri.EscapeDataString(selectedStation.Name ?? string.Empty)}");
                }
                else
                {
                    // With a preselection, the connection id comes from the preselected station,
                    // not from the selected one.
                    if (RentalStart == RentalStart.RentNow)
                    {
                        await _NavigationService.GoTo(CreateTariffPageRoute(
                            selectedStation.Id,
                            selectedStation.Name,
                            preselectedReturnStation.Id,
                            preselectedReturnStation.Name,
                            preselectedReturnStation.ConnectionId)
                        );
                    }

                    if (RentalStart == RentalStart.Later)
                    {
                        await _NavigationService.GoTo(CreateStartTimePageRoute(
                            selectedStation.Id,
                            selectedStation.Name,
                            preselectedReturnStation.Id,
                            preselectedReturnStation.Name,
                            preselectedReturnStation.ConnectionId)
                        );
                    }
                }
            }

            // Cleared after every path, so the list holds no selection when the user comes back.
            SelectedStation = null;
        }

        /// <summary>
        /// Builds the tariffs route. Names go through Uri.EscapeDataString with null treated as
        /// empty, so "Park &amp; Ride" becomes "Park%20%26%20Ride" and its ampersand cannot split
        /// the query. The start is the helper's current time, formatted by the interpolation with
        /// the current culture.
        /// </summary>
        private string CreateTariffPageRoute(Guid StartId,
            string StartName,
            Guid ReturnStationId,
            string ReturnStationName,
            Guid ConnectionId)
        {
            return "TariffsPage" +
                   $"?Rent={RentalStart}" +
                   $"&StartStationId={StartId}" +
                   $"&StartStationName={Uri.EscapeDataString(StartName ?? string.Empty)}" +
                   $"&ReturnStationId={ReturnStationId}" +
                   $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
                   $"&ConnectionId={ConnectionId}" +
                   $"&StartDateTime={_HelperService.Now().DateTime}";
        }

        /// <summary>
        /// Carries the same parameters as the tariffs route except StartDateTime, which the start
        /// time page adds.
        /// </summary>
        private string CreateStartTimePageRoute(Guid StartId,
            string StartName,
            Guid ReturnStationId,
            string ReturnStationName,
            Guid ConnectionId)
        {
            return "StartTimePage" +
                   $"?Rent={RentalStart}" +
                   $"&StartStationId={StartId}" +
                   $"&StartStationName={Uri.EscapeDataString(StartName ?? string.Empty)}" +
                   $"&ReturnStationId={ReturnStationId}" +
                   $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
                   $"&ConnectionId={ConnectionId}";
        }

        /// <summary>
        /// Returns a position only if one can be read. Android requires granted permission and
        /// enabled location services, while iOS reads directly. Every other path returns null.
        /// </summary>
        private async Task<GpsLocation> RequestLocation()
        {
            if (_EssentialsService.IsAndroidPlatform())
            {
                if (await _PermissionService.RequestLocationPermission())
                {
                    if (await _PermissionService.IsAndroidLocationEnabled())
                    {
                        return await GetLocationOrDefault();
                    }
                }
            }

            if (_EssentialsService.IsIosPlatform())
            {
                return await GetLocationOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Public entry that fills the station list; the appearing command only sets the title.
        /// </summary>
        public async Task InitViewModel()
        {
            await RequestAllStations();
        }

        /// <summary>
        /// Any exception from the geolocation call becomes null, so a failed lookup still lets the
        /// station request run without a position.
        /// </summary>
        private async Task<GpsLocation> GetLocationOrDefault()
        {
            try
            {
                return await _Geolocation.GetLocationAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
