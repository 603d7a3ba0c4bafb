/*
 * Drives the provider selection page. It shows a list of providers, which is either passed in or
 * fetched from the provider service with an optional provider code and GPS position as query
 * parameters. InitViewModel and RefreshCommand both go through RequestTenantListAsync, which
 * fetches only when no list exists or a refresh is running, and then BuildListView turns
 * _ProviderList into row view models. Tapping a row registers that provider's URLs and navigates
 * to the login page. Both paths show a loading screen around their work and turn failures into
 * alerts or a cleared Connected flag.
 */
using torretra.Data.Entities;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login;
using torretra.Pages.ProviderCode.Providers.ListView;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Logging;
using torretra.Services.PopUps;
using torretra.Services.Providers;
using torretra.Services.Proximity.Type;
using torretra.Utility.Exceptions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.ProviderCode.Providers
{
    public class ProvidersViewModel : BaseViewModel
    {
        #region Fields

        private readonly INavigationService _NavigationService;
        private readonly IProviderService _ProviderService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IEssentialsService _EssentialsService;
 
        /// <summary>
        /// Null unless a non-empty legal information string was given to the constructor.
        /// </summary>
        private readonly string _LegalInformationUrl;
        private readonly string _ProviderCode;
        /// <summary>
        /// May be null; the lat and lng parameters are sent only when it is set.
        /// </summary>
        private readonly GpsLocation _Location;

        #endregion

        #region Command Properties

        /// <summary>
        /// Sets IsRefreshing around the reload, which forces a new fetch even when a list is
        /// already held.
        /// </summary>
        public ICommand RefreshCommand { get; set; }
        /// <summary>
        /// Opens _LegalInformationUrl in the browser. It is meant to be reachable only when
        /// ShowLegalInformationLink is true.
        /// </summary>
        public ICommand OpenWebLink { get; private set; }

        #endregion

        #region Databinding Properties

        /// <summary>
        /// The same collection instance is cleared and refilled by BuildListView, so bound views
        /// see item changes rather than a replaced collection.
        /// </summary>
        private ObservableCollection<ProviderListViewViewModel> _TenantList= new ObservableCollection<ProviderListViewViewModel>();
        public ObservableCollection<ProviderListViewViewModel> TenantList
        {
            get
            {
                return _TenantList;
            }

            set
            {
                SetProperty(ref _TenantList, value);
            }
        }

        /// <summary>
        /// Re-entry guard for ListViewClicked, so a second tap is ignored while a provider is still
        /// being loaded.
        /// </summary>
        private bool _IsLoadingTenant;
        private bool _IsListEmpty;

        public bool IsListEmpty
        {
            get => _IsListEmpty;
            set => SetProperty(ref _IsListEmpty, value);
        }

        private bool _ShowLegalInformationLink;
        public bool ShowLegalInformationLink
        {
            get => _ShowLegalInformationLink;
            set => SetProperty(ref _ShowLegalInformationLink, value);
        }

       #endregion

        /// <summary>
        /// Source data for TenantList. A non-null list from the constructor is shown as is, with no
        /// request on first load.
        /// </summary>
        private List<ProviderConfig> _ProviderList;

        #region Constructors

        public ProvidersViewModel(
            INavigationService NavigationService,
            IProviderService ProviderService,
            ILocalizationService LocalizationService,
            IPopUpService PopUpService,
            IAlertService AlertService,
            IHelperService HelperService,
            IEssentialsService EssentialsService,
            string LegalInformation,
            List<ProviderConfig> ProviderList,
            string ProviderCode,
            GpsLocation Location)
        {
            _NavigationService = NavigationService;
            _ProviderService = ProviderService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;

            _ProviderCode = ProviderCode;
            _Location = Location;

            _ProviderList = ProviderList;

            // Commands are created before the early return below, so they exist even when no legal
            // link is shown.
            InitCommands();

            // With null or empty legal information the URL stays null and the link stays hidden.
            if (String.IsNullOrEmpty(LegalInformation)) return;

            _LegalInformationUrl = LegalInformation;
            ShowLegalInformationLink = true;
        }

        private void InitCommands()
        {
            // The flag must be set before calling RequestTenantListAsync, because that method
            // checks IsRefreshing to decide whether to fetch again.
            RefreshCommand = new Command(async () =>
            {
                IsRefreshing = true;
                await RequestTenantListAsync(_HelperService.CreateCancellationToken());
                IsRefreshing = false;
            });

            OpenWebLink = new Command(async () =>
            {
                try
                {
                    // Any failure to open the browser, including with a null URL, is caught below
                    // and shown as a general failure alert.
                    await _EssentialsService.OpenBrowserAsync(_LegalInformationUrl);
                }
                catch (Exception ex)
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                                 _LocalizationService.ExceptionGeneralFailure,
                                                 InfoType.Danger));
                }
             });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call once after construction. It fetches only if no provider list was passed in, then
        /// fills TenantList either way.
        /// </summary>
        public async Task InitViewModel()
        {
            await RequestTenantListAsync(_HelperService.CreateCancellationTokenSource().Token);
        }

        #endregion

        #region Helpers

        private async Task RequestTenantListAsync(CancellationToken? CancelToken = null)
        {
  
            // Fetches when there is no data yet or on pull-to-refresh. Otherwise the existing
            // _ProviderList is only rendered again.
            if (_ProviderList == null || IsRefreshing)
            {
                Dictionary<string, string> parameter = new Dictionary<string, string>();

                if (!String.IsNullOrEmpty(_ProviderCode))
                    parameter.Add("providerCode", _ProviderCode);

                if (_Location != null)
                {
                    // Invariant culture keeps a dot as the decimal separator. For example, 52.5 is
                    // sent as "52.5", not "52,5" under a comma-decimal locale.
                    parameter.Add("lat", _Location.Latitude.ToString(CultureInfo.InvariantCulture));
                    parameter.Add("lng", _Location.Longitude.ToString(CultureInfo.InvariantCulture));
                }

                // This token source is handed to the loading screen and linked below with the
                // caller's token, so cancelling either one cancels the request.
                var LoadingTokenSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.TenantPagePopUpRequestTenants, LoadingTokenSource);
                
                try
                {
                    // A missing caller token is replaced by CancellationToken.None, so only the
                    // loading screen's source can cancel. The linked source is disposed once the
                    // request finishes.
                    using (var LinkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(LoadingTokenSource.Token, CancelToken ?? CancellationToken.None))
                        _ProviderList = await _ProviderService.GetListAsync(parameter, LinkedTokenSource.Token);
                }
                catch (ShowDialogException ex)
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                                 ex.Message,
                                                 InfoType.Danger));
                }
                catch (NoInternetException)
                {
                    // Being offline clears Connected without an alert, which also blocks
                    // ListViewClicked until Connected is true again.
                    Connected = false;
                }
                catch (Exception ex)
                {
                    // Exceptions whose message contains "canceled" are dropped silently. All
                    // others show the general failure alert, and on any failure _ProviderList
                    // keeps its previous value.
                    if (!ex.Message.Contains("canceled"))
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                                     _LocalizationService.ExceptionGeneralFailure,
                                                     InfoType.Danger));
                }
                finally
                {
                    // Pops the loading screen pushed above, whether the request succeeded, failed
                    // or was cancelled.
                    await _PopUpService.PopAsync();
                }
            }
            
            // Runs even when no fetch was made, so a list passed to the constructor still gets
            // rendered.
            BuildListView();
        }

        /// <summary>
        /// Rebuilds TenantList from _ProviderList. For example, a list of 3 configs gives 3 rows
        /// and IsListEmpty false, while null or 0 entries give an empty list and IsListEmpty true.
        /// </summary>
        private void BuildListView()
        {
            if (_ProviderList == null || _ProviderList.Count == 0)
            {
                TenantList.Clear();
                IsListEmpty = true;
                return;
            }

            TenantList.Clear();
            IsListEmpty = false;

            foreach (ProviderConfig Entry in _ProviderList)
                TenantList.Add(new ProviderListViewViewModel(Entry));
        }

        /*
         * Open login page
         */
        public async void ListViewClicked(ProviderListViewViewModel Value)
        {
            // Ignores taps while a previous tap is still in progress or while offline.
            if (_IsLoadingTenant || !Connected) return;
            _IsLoadingTenant = true;

            try
            {
                // No token source is passed, so this loading screen has nothing here that cancels
                // the work.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.TenantPagePopUpLoadLogin, null);
                // Registers the chosen provider's base and account-creation URLs before
                // navigating, so the login page is opened after the provider is set up.
                await _ProviderService.RegisterUrlsAndUpdateProvider(Value.ProviderConfig.Url, Value.ProviderConfig.CreateAccountUrl);
                await _NavigationService.NavigateToAsync<LoginPage>();
            }
            catch (ShowDialogException ex)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                             ex.Message,
                                             InfoType.Danger));
            }
            catch (NoInternetException)
            {
                Connected = false;
            }
            catch (Exception ex)
            {
                if (!ex.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                                 _LocalizationService.ExceptionGeneralFailure,
                                                 InfoType.Danger));
            }
            finally
            {
                // The guard is reset and the loading screen popped on every path. This happens
                // after navigation too, so the next tap is accepted again.
                _IsLoadingTenant = false;
                await _PopUpService.PopAsync();
            }

        }

        #endregion
    }
}
