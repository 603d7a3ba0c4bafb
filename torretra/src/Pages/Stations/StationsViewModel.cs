/*
 * Loads the list of stations for the stations page, passing the device location to the station
 * service when one can be obtained. InitViewModel first tries to get a GPS location, with
 * permission handling on Android and a direct request on iOS. It then passes that location, or
 * null, to the station service, refills AllStations in place and sets IsListVisible. Failures from
 * the station request become alerts or a disconnected state, and a popup is popped at the end. The
 * pull-to-refresh command reruns the same loading path.
 */
using torretra.Data.JsonModels.StaticTranslations;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Stations.StationList;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.PopUps;
using torretra.Services.Proximity;
using torretra.Services.Stations;
using torretra.Utility;
using torretra.Utility.Exceptions;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using torretra.Services.Proximity.Type;

namespace torretra.Pages.Stations
{
    public class StationsViewModel : BaseViewModel
    {
        readonly IStationService _StationService;
        readonly ILocalizationService _LocalizationService;
        readonly IPopUpService _PopUpService;
        readonly IAlertService _AlertService;
        readonly IHelperService _HelperService;
        readonly IGeolocation _Geolocation;
        readonly IPermissionService _PermissionService;
        readonly IEssentialsService _EssentialsService;
        public ICommand PullToRefreshCommand { get; set; }
        /// <summary>
        /// InitViewModel fills this in place rather than replacing it, so bound views keep the same
        /// collection instance.
        /// </summary>
        ObservableCollection<StationModel> _AllStations;
        public ObservableCollection<StationModel> AllStations
        {
            get { return _AllStations; }
            set { SetProperty(ref _AllStations, value); }
        }
        bool _IsListVisible = true;
        public bool IsListVisible
        {
            get { return _IsListVisible; }
            set { SetProperty(ref _IsListVisible, value); }
        }
        public StationsViewModel(IStationService StationService, ILocalizationService LocalizationService, IPopUpService PopUpService, IAlertService AlertService, IHelperService HelperService, IGeolocation Geolocation, IPermissionService PermissionService, IEssentialsService EssentialsService)
        {
            _StationService = StationService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _Geolocation = Geolocation;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            AllStations = new ObservableCollection<StationModel>();

            // IsRefreshing is cleared only after the reload completes; errors from the station
            // request are handled inside InitViewModel, so this line is reached in those cases
            // too.
            PullToRefreshCommand = new Command(async () =>
                                               {
                                                   await InitViewModel();
                                                   IsRefreshing = false;
                                               }
                );
        }

        /// <summary>
        /// Set on the first Android load so the runtime permission prompt is shown only once per
        /// view model; later loads only check the existing grant.
        /// </summary>
        bool _LocationAlreadyRequested;

        /// <summary>
        /// Returns null instead of throwing when the location lookup fails, so callers can fall
        /// back to loading stations without a position.
        /// </summary>
        async Task<GpsLocation> RequestLocation()
        {
            GpsLocation _Location = null;

            try
            {
                _Location = await _Geolocation.GetLocationAsync();
            }
            catch (System.Exception)
            {
                // Error message will be shown by Google Framework inside the method GetLocationAsync
                // This catch is needed because the .NET framework is causing a crash when the location fetch fails inside the method
                // Even if the method throws exceptions + catches it internally
                // Documentation here: https://developer.xamarin.com/api/property/AppDomain.FirstChanceException/
                _Location = null;
            }

            return _Location;
        }

        public async Task InitViewModel()
        {
            GpsLocation Location = null; // Stays null when no location is available

            // On Android, whichever branch runs, Location is only filled when permission is
            // granted and location services are on; otherwise the stations load with a null
            // location.
            if (_EssentialsService.IsAndroidPlatform())
            {
                if (_LocationAlreadyRequested == false)
                {
                    _LocationAlreadyRequested = true;

                    // Get Permission
                    if (await _EssentialsService.RequestPermissionAsync<Permissions.LocationWhenInUse>(new Permissions.LocationWhenInUse()))
                    {
                        // Check if the GPS hardware sensor is turned on 
                        var LocationServiceTurnedOn = await _PermissionService.IsLocationEnabledOnlyForAndroid();
                        if (LocationServiceTurnedOn)
                        {
                            // Render the Stations with the current Location
                            Location = await RequestLocation();
                        }
                    }
                    else
                    {
                        // Permission not granted
                        // In this case we are showing the stations without the distance
                    }
                }
                else
                {
                    // Do we have the location permission?
                    var LocationGranted = await _PermissionService.IsLocationPermissionGranted();
                    if (LocationGranted)
                    {
                        // Check wether the GPS hardware sensor is enabled
                        LocationGranted = await _PermissionService.IsLocationEnabledOnlyForAndroid();
                    }

                    // LocationGranted is reused here: after the second check it means that
                    // permission is granted and location services are enabled.
                    if (LocationGranted)
                    {
                        // Render the Stations with the current Location
                        Location = await RequestLocation();
                    }
                }
            }

            // On iOS no permission check is done here; the lookup is attempted on every load and
            // yields null if it fails.
            if (_EssentialsService.IsIosPlatform())
            {
                Location = await RequestLocation();
            }

            try
            {
                var stationList = await _StationService.RequestAllStationsAsync(Location, _HelperService.CreateCancellationToken());

                // The list is cleared only after the new data arrives, so a failed request leaves
                // the previous stations visible.
                AllStations.Clear();

                foreach (var _Station in stationList)
                {
                    AllStations.Add(_Station);
                }

                // An empty result hides the list; for example, 0 stations sets IsListVisible to
                // false and 3 stations sets it to true.
                IsListVisible = AllStations.Count > 0;
            }
            catch (ShowDialogException SDE)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, SDE.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // nothing to do in this case
                Connected = false;
            }
            catch (System.Exception Error)
            {
                // Exceptions whose message contains "canceled" are ignored silently; every other
                // unexpected error shows the general failure alert.
                if (!Error.Message.Contains("canceled"))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                }
            }
            finally
            {
                // Runs on success and on every handled error, so one popup is popped per load,
                // including pull-to-refresh loads.
                await _PopUpService.PopAsync();
            }
        }
    }
}
