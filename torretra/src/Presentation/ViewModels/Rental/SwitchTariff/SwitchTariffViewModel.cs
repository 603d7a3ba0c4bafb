/*
 * Backs a tariff-switch screen for a running rental: InitViewModel shows placeholder tariffs,
 * fetches the tariffs available for RentalId and flags whether any of them is unaffordable, and
 * ExtendRentalCommand asks the rental service to switch to SelectedTariff, then navigates back and
 * reports success. The other commands refresh the list, dismiss the page or open the provider's
 * payment page in the external browser. Every command's can-execute check returns false while
 * IsBusy is set, which also covers the time InitViewModel is loading. RentalId is sent as it
 * stands, so it must be set before InitViewModel or ExtendRentalCommand runs.
 */
using torretra.Framework.Json.Models;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Rental.SwitchTariff
{
    public class SwitchTariffViewModel : BaseViewModel
    {
        private readonly ITariffService _TariffService;
        private readonly IAlertService _AlertService;
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;
        private readonly IEssentialsService _EssentialsService;
        private readonly ISettingsService _SettingsService;
        private readonly IRentalService _RentalService;
        private readonly ILocalizationService _LocalizationService;

        private List<Tariff> _SkeletonItems;
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand DismissCommand { get; set; }
        public ICommand ExtendRentalCommand { get; set; }
        public ICommand OpenCreditStoreCommand { get; set; }

        public List<Tariff> Tariffs
        {
            get => _Tariffs;
            set { SetProperty(ref _Tariffs, value); }
        }

        public System.Guid RentalId
        {
            get => _RentalId;
            set { SetProperty(ref _RentalId, value); }
        }

        public string CurrentRentalString
        {
            get => _CurrentRentalString;
            set { SetProperty(ref _CurrentRentalString, value); }
        }

        public object SelectedTariff
        {
            get => _SelectedTariff;
            set { SetProperty(ref _SelectedTariff, value); }
        }

        public bool ShowRechargeButton
        {
            get => _ShowRechargeButton;
            set { SetProperty(ref _ShowRechargeButton, value); }
        }

        private List<Tariff> _Tariffs = new List<Tariff>();
        private System.Guid _RentalId;
        private string _CurrentRentalString;
        private object _SelectedTariff;
        private bool _ShowRechargeButton;

        public SwitchTariffViewModel(ITariffService TariffService, IAlertService AlertService, INavigationService NavigationService, IHelperService HelperService, IEssentialsService EssentialsService, ISettingsService SettingsService, IRentalService RentalService, ILocalizationService LocalizationService)
        {
            _TariffService = TariffService;
            _AlertService = AlertService;
            _NavigationService = NavigationService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;
            _SettingsService = SettingsService;
            _RentalService = RentalService;
            _LocalizationService = LocalizationService;

            CreateSkeletonItems();
            InitCommands();
        }

        #region -Methods-

        /// <summary>
        /// Four references to one dummy Tariff give the skeleton layout rows to render while
        /// loading; its Name is only the method's name.
        /// </summary>
        private void CreateSkeletonItems()
        {
            var item = new Tariff() { Type = "business", Name = nameof(CreateSkeletonItems), Credits = 20, Remarks = "Remarks" };
            _SkeletonItems = new List<Tariff>() { item, item, item, item };
        }

        private void InitCommands()
        {
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                await InitViewModel();

                // IsRefreshing is cleared only after loading, so the pull-to-refresh spinner stays
                // until InitViewModel finishes.
                IsRefreshing = false;
                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            DismissCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // Navigates up one level with "..".
                await _NavigationService.GoTo("..", true);
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            OpenCreditStoreCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // A false result means the browser could not be opened, and it is shown as a
                // general error.
                if (!await _EssentialsService.OpenExternalBrowserAsync(_SettingsService.ProviderPaymentUrl))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
                }

                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            ExtendRentalCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // SelectedTariff is bound as object and is cast back to Tariff to take its Id for
                // the request.
                var response = await _RentalService.RequestRentalTariffSwitch(RentalId, new RequestSwitchTariff() { TariffId = (SelectedTariff as Tariff).Id });
                // On error the message is shown and IsBusy is cleared, leaving the page open so
                // another tariff can be picked.
                if (response.ErrorMessage != null)
                {
                    _AlertService.ShowInfo(response.ErrorMessage);

                    IsBusy = false;
                    return;
                }

                // On success the page is left first, and the success alert is shown after the 200
                // ms pause, over the previous page.
                await _NavigationService.GoTo("..", true);
                await _HelperService.WaitFor(200);

                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess, _LocalizationService.SwitchTariffDialogExtendRentalSuccessMessage, InfoType.Success));

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });
        }

        public async System.Threading.Tasks.Task InitViewModel()
        {
            IsBusy = true;
            ShowSkeleton = true;
            // Clears the selection and the recharge button so nothing left from an earlier load
            // shows while fetching.
            SelectedTariff = null;
            ShowRechargeButton = false;

            Tariffs = _SkeletonItems;
            ShowCircles = _SettingsService.ProviderHasPaidTariffs;

            var response = await _TariffService.RequestAllSwitchTariffs(RentalId);
            if (response.ErrorMessage != null)
            {
                // After an error is shown, the list is still replaced from
                // response.Model.AllTariffs.
                _AlertService.ShowInfo(response.ErrorMessage);
            }
            Tariffs = response.Model.AllTariffs;
            if (Tariffs.Count > 0)
            {
                // Example: among three tariffs, if one has Affordable false the recharge button
                // appears, and if all are affordable it stays hidden; an empty list leaves it
                // false from the reset above.
                ShowRechargeButton = Tariffs.Any(Tariff => !Tariff.Affordable);
            }

            ShowSkeleton = false;
            IsBusy = false;
        }
        #endregion
    }
}
