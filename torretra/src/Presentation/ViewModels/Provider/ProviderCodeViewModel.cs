/*
 * Drives a provider selection screen. On appearing it loads the app configuration for the logo,
 * then fetches the provider list, passing the device position when one can be obtained. While the
 * list loads, placeholder entries are shown, and if exactly one provider comes back the user is
 * sent straight to login. A provider can also be picked from the list, typed as a code, or
 * scanned. Each of these paths registers the provider's URLs through the provider service before
 * navigating to login, and IsBusy plus the two request flags gate the commands so actions don't
 * overlap with loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Providers;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Scanner;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Provider
{
    public class ProviderCodeViewModel : BaseViewModel
    {
        #region Services

        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IProviderService _ProviderService;
        private readonly IScannerService _ScannerService;
        private readonly IHelperService _HelperService;
        private readonly IPermissionService _PermissionService;
        private readonly IGeolocation _Geolocation;
        private readonly IAppCenterService _AppCenterService;

        #endregion

        #region Constructor

        public ProviderCodeViewModel(INavigationService NavigationService,
                                        ILocalizationService LocalizationService,
                                        IAlertService AlertService,
                                        IProviderService ProviderService,
                                        IScannerService ScannerService,
                                        IHelperService HelperService,
                                        IPermissionService PermissionService,
                                        IGeolocation Geolocation,
                                        IAppCenterService AppCenterService)
        {
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _ProviderService = ProviderService;
            _ScannerService = ScannerService;
            _HelperService = HelperService;
            _PermissionService = PermissionService;
            _Geolocation = Geolocation;
            _AppCenterService = AppCenterService;

            // Builds the placeholders first so that _SkeletonItems is set before any command that
            // loads providers can run.
            CreateSkeletonItems();
            InitCommands();
            InitCommandsExcludeFromCodeCoverage();
        }

        #endregion

        #region Properties

        private string _AppLogoUrl;
        public string AppLogoUrl
        {
            get => _AppLogoUrl;
            set => SetProperty(ref _AppLogoUrl, value);
        }

        /// <summary>
        /// Bound to the entered code, which CheckProviderCode sends; a lookup that reaches
        /// navigation clears it to an empty string.
        /// </summary>
        private string _ProviderCode;
        public string ProviderCode
        {
            get => _ProviderCode;
            set => SetProperty(ref _ProviderCode, value);
        }

        /// <summary>
        /// This flag and IsRequestingAppConfig are combined by IsRequesting, which the can-execute
        /// checks of the commands consult.
        /// </summary>
        private bool _IsRequestingProviders;
        public bool IsRequestingProviders
        {
            get => _IsRequestingProviders;
            set => SetProperty(ref _IsRequestingProviders, value);
        }

        private bool _IsRequestingAppConfig;
        public bool IsRequestingAppConfig
        {
            get => _IsRequestingAppConfig;
            set => SetProperty(ref _IsRequestingAppConfig, value);
        }

        /// <summary>
        /// Always assigned a whole list: first the placeholders, then the list from the response.
        /// </summary>
        private List<ProviderConfig> _ProviderList = new List<ProviderConfig>();
        public List<ProviderConfig> ProviderList
        {
            get => _ProviderList;
            set => SetProperty(ref _ProviderList, value);
        }

        /// <summary>
        /// Two placeholder entries with a filler name, shown while the real list is fetched.
        /// </summary>
        private List<ProviderConfig> _SkeletonItems;
        #endregion

        #region Commands

        public ICommand OpenProviderCodeHelpPage { get; set; }
        public ICommand OpenScanPage { get; private set; }

        public ICommand ProviderSelected { get; set; }

        public ICommand ListViewPullToRefreshCommand { get; set; }

        public ICommand CheckProviderCode { get; set; }

        #endregion

        #region Init Commands

        /// <summary>
        /// Init the following implemented commands
        /// </summary>
        private void InitCommands()
        {
            // Runs the config request and then the provider list request, in that order.
            OnAppearingCommand = CommandFactory.Create(async ()
                => await InitViewModel(),
                _ => !IsBusy || !IsRequesting());

            // IsBusy is held through navigation and the WaitFor(200) pause, so the can-execute
            // check blocks a second tap in that window.
            OpenProviderCodeHelpPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                await _NavigationService.GoTo(nameof(Pages.Provider.ProviderCodeHelpPage));
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, _ => !IsBusy && !IsRequesting());

            OpenScanPage = CommandFactory.Create(async () =>
            {
                // Returns before IsBusy is set when camera permission is refused, so nothing needs
                // resetting.
                if (await _PermissionService.RequestCameraPermission() == false) return;

                IsBusy = true;

                try
                {
                    // A null or empty scan result is ignored. Any exception from the scan or the
                    // lookup is tracked and shown as a danger alert, and finally always clears
                    // IsBusy.
                    var result = await _ScannerService.ScanAsync(_LocalizationService.ProviderCodeScannerTextTop, _LocalizationService.ProviderCodeScannerTextBottom, _LocalizationService.GlobalCancel, _LocalizationService.ProviderCodeScannerTextFlash);
                    if (!string.IsNullOrEmpty(result)) await RequestProviderByProviderCodeAsync(result);
                }
                catch (Exception ex)
                {
                    _AppCenterService.TrackError(ex);

                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.ProviderCodeScannerOpenException, InfoType.Danger));
                }
                finally
                {
                    IsBusy = false;
                }
            }, _ => !IsBusy && !IsRequesting());

            ListViewPullToRefreshCommand = CommandFactory.Create(async ()
                =>
            {
                // The refresh indicator is cleared at once; the placeholder items that
                // RequestAndSetProviderList shows take over as the loading cue.
                IsRefreshing = false;
                await RequestAndSetProviderList();
            }, _ => !IsBusy || !IsRequesting());

            // Unlike the other commands, its can-execute check ignores IsBusy and only looks at
            // the request flags.
            CheckProviderCode = CommandFactory.Create(async ()
                =>
            {
                IsBusy = true;

                await RequestProviderByProviderCodeAsync(ProviderCode);
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, _ => !IsRequesting());
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void InitCommandsExcludeFromCodeCoverage()
        {
            // Passes the selection event's CurrentSelection on; OnProviderSelected then makes its
            // own busy and refreshing check.
            ProviderSelected = CommandFactory.Create<SelectionChangedEventArgs>(async Item
                => await OnProviderSelected(Item.CurrentSelection), _ => !IsBusy && !IsRequesting());
        }

        #endregion

        #region ViewModel

        /// <summary>
        /// The two requests run one after the other, so the logo is set before the provider list is
        /// fetched.
        /// </summary>
        public async Task InitViewModel()
        {
            await RequestAndSetAppConfig();
            await RequestAndSetProviderList();
        }

        /// <summary>
        /// Fetch and set current AppConfig
        /// </summary>
        private async Task RequestAndSetAppConfig()
        {
            IsRequestingAppConfig = true;

            var response = await _ProviderService.GetAppConfigAsync();

            // The error is shown, but the logo is still read from response.Model afterwards.
            if (response.ErrorMessage != null) _AlertService.ShowInfo(response.ErrorMessage);

            AppLogoUrl = response.Model.AppConfig.AppLogoUrl;

            IsRequestingAppConfig = false;
        }

        /// <summary>
        /// Fetch and set the list of available providers
        /// </summary>
        private async Task RequestAndSetProviderList()
        {
            IsRequestingProviders = true;

            // Shows the placeholders until the response replaces them or the method navigates
            // away.
            ProviderList = _SkeletonItems;
            
            GpsLocation location = null;
            Dictionary<string, string> parameter = new Dictionary<string, string>();

            try
            {
                // Any failure to get a location is swallowed, and the list is then requested
                // without coordinates.
                location = await _Geolocation.GetLocationAsync();
            }
            catch (Exception)
            {
            }

            if (location != null)
            {
                // Invariant formatting keeps a dot as the decimal separator, so a latitude of 48.1
                // is sent as "48.1" even in a locale that writes "48,1".
                parameter.Add("lat", location.Latitude.ToString(_LocalizationService.GetInvariantCulture()));
                parameter.Add("lng", location.Longitude.ToString(_LocalizationService.GetInvariantCulture()));
            }

            var response = await _ProviderService.GetListAsync(parameter);

            // If there is only one provider we can skip the selection and directly go to the login
            if (response.Model.ProviderConfigList.Count == 1)
            {
                // Registers that provider's URLs and goes to login as the root route with
                // HistoryBack false, returning before the error check and before the list is
                // replaced.
                var config = response.Model.ProviderConfigList.First();
                await _ProviderService.RegisterUrlsAndUpdateProvider(config.Url, config.CreateAccountUrl);

                await _NavigationService.GoTo($"//login?HistoryBack={false}");
                await _HelperService.WaitFor(200);
                IsRequestingProviders = false;
                return;
            }

            if (response.ErrorMessage != null) _AlertService.ShowInfo(response.ErrorMessage);

            ProviderList = response.Model.ProviderConfigList;

            IsRequestingProviders = false;
        }

        /// <summary>
        /// Request the provider matching the given code
        /// </summary>
        /// <param name="Code">Code</param>
        private async Task RequestProviderByProviderCodeAsync(string Code)
        {
            // A null or empty code gets the same not-found alert as an empty result list, without
            // any request.
            if (string.IsNullOrEmpty(Code))
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.ProviderCodeMessageBoxProviderNotFound, InfoType.Danger));
                return;
            }

            var parameter = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(Code)) parameter.Add("providerCode", Code);

            var response = await _ProviderService.GetListAsync(parameter);
            // A service error stops here, before any provider is registered or navigation happens.
            if (response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(response.ErrorMessage);
                return;
            }

            if (response.Model.ProviderConfigList.Count == 0)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.ProviderCodeMessageBoxProviderNotFound, InfoType.Danger));
                return;
            }
            
            // The first match is taken when several providers share the code.
            var result = response.Model.ProviderConfigList.FirstOrDefault();

            if (result is not null)
            {
                await _ProviderService.RegisterUrlsAndUpdateProvider(result.Url, result.CreateAccountUrl);
            }

            // Navigates with HistoryBack true, unlike the single-provider route, which goes to the
            // root login route with false.
            await _NavigationService.GoTo($"{nameof(Pages.LoginPage)}?HistoryBack={true}");

            // Cleared only on this path; each early return keeps the code the user entered.
            ProviderCode = string.Empty;
        }

        /// <summary>
        /// True while either the app config or the provider list is being fetched.
        /// </summary>
        private bool IsRequesting() => IsRequestingAppConfig || IsRequestingProviders;

        /// <summary>
        /// Select provider from the selection list
        /// </summary>
        public async Task OnProviderSelected(IReadOnlyList<object> CurrentSelection)
        {
            // Selections made while busy or refreshing are ignored, and IsBusy is left unchanged.
            if (IsBusy || IsRefreshing)
            {
                return;
            }

            IsBusy = true;

            var provider = (ProviderConfig)CurrentSelection.FirstOrDefault();
            // Matches by Name against the current list; First throws InvalidOperationException if
            // no entry has that name.
            var savedProvider = ProviderList.First(Config => Config.Name == provider?.Name);

            // The URLs from the list entry are registered before navigating, the same order as the
            // code and single-provider paths.
            await _ProviderService.RegisterUrlsAndUpdateProvider(savedProvider.Url, savedProvider.CreateAccountUrl);
            await _NavigationService.GoTo($"{nameof(Pages.LoginPage)}?HistoryBack={true}");
            await _HelperService.WaitFor(200);

            IsBusy = false;
        }

        #endregion

        #region Helper

        private void CreateSkeletonItems()
        {
            var ItemOne = new ProviderConfig()
            {
                Name = "FillingString"
            };
            
            // The same instance is added twice, giving two placeholder rows.
            _SkeletonItems = new List<ProviderConfig> { ItemOne, ItemOne };
        }

        #endregion
    }
}
