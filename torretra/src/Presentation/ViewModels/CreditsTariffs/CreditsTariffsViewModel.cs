/*
 * Shows the user's credit balance and the provider's tariffs, with commands to open the payment
 * page and to go to the transactions page. On appearing it shows placeholder tariffs and sets the
 * circle and payment-button visibility from settings. It requests the balance only when the
 * provider has paid tariffs, then requests the tariffs and finally sets the logo. While either
 * request is in flight, IsRequesting blocks the three commands. The instance registers its refresh
 * command with the helper service under its type name, so a refresh can be started from outside or
 * through a "PullToRefresh" query attribute.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.CreditsTariffs
{
    public class CreditsTariffsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly ITariffService _TariffService;
        private readonly ISettingsService _SettingsService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IUserService _UserService;
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;

        private int _MyCredits;
        private bool _ShowPaymentButton;

        /// <summary>
        /// Each flag is true only while its own request awaits the service; IsRequesting combines
        /// the two to gate the commands.
        /// </summary>
        private bool _IsRequestingCredits;
        private bool _IsRequestingTariffs;

        private List<Framework.Json.Models.Tariff> _SkeletonItems;

        public ICommand OpenCreditStoreCommand { get; private set; }
        public ICommand PullToRefreshCommand { get; private set; }
        public ICommand NavigateToAccountTransactionsPage { get; private set; }

        public int MyCredits
        {
            get => _MyCredits;
            set => SetProperty(ref _MyCredits, value);
        }

        public bool ShowPaymentButton
        {
            get => _ShowPaymentButton;
            set => SetProperty(ref _ShowPaymentButton, value);
        }

        private bool IsRequestingCredits
        {
            get => _IsRequestingCredits;
            set => SetProperty(ref _IsRequestingCredits, value);
        }

        private bool IsRequestingTariffs
        {
            get => _IsRequestingTariffs;
            set => SetProperty(ref _IsRequestingTariffs, value);
        }

        public List<Framework.Json.Models.Tariff> Tariffs
        {
            get => _Tariffs;
            set => SetProperty(ref _Tariffs, value);
        }
        private List<Framework.Json.Models.Tariff> _Tariffs = new List<Framework.Json.Models.Tariff>();

        public CreditsTariffsViewModel(ITariffService TariffService, ISettingsService SettingsService, IAlertService AlertService, IHelperService HelperService, IEssentialsService EssentialsService, IUserService UserService, INavigationService NavigationService, ILocalizationService LocalizationService)
        {
            _TariffService = TariffService;
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;
            _UserService = UserService;
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;

            // InitCommands must run before SubscribeListener, since the listener receives
            // PullToRefreshCommand and that property is null until InitCommands assigns it.
            InitCommands();
            CreateSkeletonItems();
            SubscribeListener();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(async () => await OnAppearing());

            // Reloads everything through OnAppearing, waits on the helper, then clears
            // IsRefreshing so the pull-to-refresh spinner stops.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await OnAppearing();
                await _HelperService.WaitFor();
                IsRefreshing = false;
            }, () => !IsRequesting());

            // Opens the provider's payment URL in the external browser; if the essentials service
            // reports failure, a localized danger alert is shown.
            OpenCreditStoreCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                if (!await _EssentialsService.OpenExternalBrowserAsync(_SettingsService.ProviderPaymentUrl))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
                }
                await _HelperService.WaitFor();
                IsBusy = false;
            }, () => !IsRequesting());

            // Navigates by the route name "AccountTransactionsPage" and keeps IsBusy set until the
            // helper's wait completes.
            NavigateToAccountTransactionsPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo("AccountTransactionsPage");
                await _HelperService.WaitFor();
                IsBusy = false;
            }, () => !IsRequesting());
        }

        private void CreateSkeletonItems()
        {
            Framework.Json.Models.Tariff Dummy = new Framework.Json.Models.Tariff
            {
                Type = "Type",
                Name = "Name",
                AvailabilityText = "AvailabilityText",
                Credits = 0
            };

            // Four identical placeholder tariffs, all referencing the same Dummy object.
            _SkeletonItems = new List<Framework.Json.Models.Tariff>
            {
                Dummy,
                Dummy,
                Dummy,
                Dummy
            };
        }

        /// <summary>
        /// The key is the runtime class name; the finalizer unsubscribes with the same key.
        /// </summary>
        private void SubscribeListener()
            => _HelperService.SubscribeRefreshListener(GetType().Name, PullToRefreshCommand);

        private async Task OnAppearing()
        {
            IsBusy = true;
            ShowSkeleton = true;

            // The logo is cleared while loading and restored from settings only after both
            // requests have finished.
            TenantLogoUrl = string.Empty;
            Tariffs = _SkeletonItems;

            // The credits request below is skipped when this is false, so MyCredits keeps whatever
            // value it held before.
            ShowCircles = _SettingsService.ProviderHasPaidTariffs;
            ShowPaymentButton = IsPaymentButtonVisible();

            if (ShowCircles)
            {
                await RequestCredits();
            }

            // Runs after the credits request, not in parallel, so the two flags are never set at
            // the same time.
            await RequestTariffs();

            TenantLogoUrl = _SettingsService.ProviderAppLogo;
            ShowSkeleton = false;
            IsBusy = false;
        }

        /// <summary>
        /// Both conditions are needed: for example, a non-empty payment URL with
        /// ProviderHasPaidTariffs false gives false, and so does an empty URL with paid tariffs.
        /// </summary>
        private bool IsPaymentButtonVisible()
            => !string.IsNullOrEmpty(_SettingsService.ProviderPaymentUrl) && _SettingsService.ProviderHasPaidTariffs;

        private async Task RequestCredits()
        {
            IsRequestingCredits = true;
          
            var Response = await _UserService.RequestCreditData();
            if(Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
            }
            // Reached even after an error alert, because the model's balance is read without a
            // check.
            MyCredits = Response.Model.Balance;
           
            IsRequestingCredits = false;
        }

        private async Task RequestTariffs()
        {
            IsRequestingTariffs = true;

            var Response = await _TariffService.RequestAllTariffs();
            if(Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
            }
            Tariffs = Response.Model.AllTariffs;
          
            IsRequestingTariffs = false;
        }

        /// <summary>
        /// True while either request is awaiting its response; used as the can-execute condition of
        /// all three commands.
        /// </summary>
        private bool IsRequesting()
            => IsRequestingCredits || IsRequestingTariffs;

        /// <summary>
        /// A query without the "PullToRefresh" key is ignored. Otherwise the value is URL-decoded
        /// and parsed, so "true" triggers a refresh and "false" does nothing. Text that is not a
        /// boolean makes bool.Parse throw.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            if (!Query.ContainsKey("PullToRefresh"))
            {
                return;
            }

            if (bool.Parse(System.Web.HttpUtility.UrlDecode(Query["PullToRefresh"])))
            {
                PullToRefreshCommand.Execute(null);
            }
        }

        /// <summary>
        /// The finalizer runs only when the garbage collector collects the instance, and it removes
        /// the listener registered under the class name.
        /// </summary>
        ~CreditsTariffsViewModel()
            => _HelperService.UnsubscribeRefreshListener(GetType().Name);
    }
}
