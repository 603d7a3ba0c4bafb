/*
 * Loads the user's credit balance and a list of tariffs from services and exposes them for
 * binding, with a pull-to-refresh for tariffs and a command that opens the tenant payment URL in
 * an external browser. The page must call InitViewModel: it fetches credits, fetches tariffs only
 * while the collection is still empty, then checks whether a payment URL is configured. Every
 * service call runs inside ExecuteWithTryCatch, which turns failures into alerts or a
 * lost-connection flag and pops a popup after each call, whether it succeeded or not.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.Credits;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.CreditsTariffs
{
    [ExcludeFromCodeCoverage]
    public class CreditsTariffsViewModel : BaseViewModel
    {
        // ******************************************************************
        // private variables
        // ******************************************************************

        private readonly ITariffService _TariffService;
        private readonly ICreditService _CreditService;
        private readonly ISettingsService _SettingsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IEssentialsService _EssentialsService;
        private int _MyCredits;
        private bool _IsTenantPaymentUrlSet;
        /// <summary>
        /// Holds the last successful credit response; a failed request leaves the earlier value
        /// here, so MyCredits is set again from that older balance.
        /// </summary>
        private JmCredits _JmCredits;
        /// <summary>
        /// Last fetched tariff list, kept across calls like _JmCredits; on a failed refresh the
        /// previous list is cleared from and re-added to the collection.
        /// </summary>
        private List<JmTariff> _JmTariffList;

        // ******************************************************************
        // public variables
        // ******************************************************************

        public ICommand OpenCreditStoreCommand { get; private set; }
        public ICommand PullToRefreshCommand { get; private set; }
        public ObservableCollection<JmTariff> TariffCollection { get; } =
            new ObservableCollection<JmTariff>();

        public int MyCredits
        {
            get => _MyCredits;
            set => SetProperty(ref _MyCredits, value);
        }
        public bool IsTenantPaymentUrlSet
        {
            get => _IsTenantPaymentUrlSet;
            set => SetProperty(ref _IsTenantPaymentUrlSet, value);
        }

        // ******************************************************************
        // constructor
        // ******************************************************************

        public CreditsTariffsViewModel(
            ITariffService TariffService,
            ICreditService CreditService,
            ISettingsService SettingsService,
            ILocalizationService LocalizationService,
            IPopUpService PopUpService,
            IAlertService AlertService,
            IHelperService HelperService,
            IEssentialsService EssentialsService)
        {
            _TariffService = TariffService;
            _CreditService = CreditService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;
            InitCommands();
        }

        // ******************************************************************
        // public methods
        // ******************************************************************

        public async Task InitViewModel()
        {
            // Credits are requested on every init, but tariffs only on the first, so returning to
            // the page refreshes the balance without reloading the list.
            await RequestCredits();
            if (TariffCollection.Count == 0)
            {
                await RequestTariffs();
            }

            // The flag is only ever raised here, never lowered, so clearing the setting later does
            // not hide the store button until a new view model is built.
            if (!string.IsNullOrEmpty(_SettingsService.TenantPaymentUrl))
            {
                IsTenantPaymentUrlSet = true;
            }
        }

        // ******************************************************************
        // private methods
        // ******************************************************************

        private async Task RequestCredits()
        {
            await ExecuteWithTryCatch(async () => 
            {
                _JmCredits = await _CreditService.RequestCreditData(_HelperService.CreateCancellationToken());
            });

            if (_JmCredits != null)
            {
                MyCredits = _JmCredits.Balance;
            }
        }

        private async Task RequestTariffs()
        {
            await ExecuteWithTryCatch(async () => 
            {
                _JmTariffList = await _TariffService.RequestAllTariffs(_HelperService.CreateCancellationToken());
            });

            // Null only when no request has yet succeeded, since a failure inside the wrapper
            // leaves the field untouched; the bound collection is then kept as it is.
            if (_JmTariffList == null)
            {
                return;
            }

            TariffCollection.Clear();
            foreach (var tariff in _JmTariffList)
            {
                // The name is changed on the model object itself, so an earlier list reused after
                // a failed refresh is upper-cased again, which leaves it unchanged.
                tariff.Name = tariff.Name.ToUpper();
                TariffCollection.Add(tariff);
            }
        }

        private void InitCommands()
        {
            PullToRefreshCommand = new Command(async () =>
            {
                await RequestTariffs();
                // Runs after the request whether or not it failed, because the wrapper catches
                // every exception, so the refresh spinner is always stopped.
                IsRefreshing = false;
            });

            OpenCreditStoreCommand = new Command(async () =>
            {
                // Without a configured URL the command does nothing and shows no message.
                if (IsTenantPaymentUrlSet)
                {
                    await ExecuteWithTryCatch(async () => 
                    {
                        await _EssentialsService.OpenExternalBrowserAsync(_SettingsService.TenantPaymentUrl);
                    });
                }
            });
        }

        /// <summary>
        /// Shared error handling: the most specific handler wins, so a ShowDialogException shows
        /// its own message and a NoInternetException only clears Connected.
        /// </summary>
        private async Task ExecuteWithTryCatch(System.Func<Task> Method)
        {
            try
            {
                await Method();
            }
            catch (ShowDialogException ex)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ex.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                Connected = false;
            }
            catch (System.Exception ex)
            {
                // Exceptions whose message contains the lowercase word "canceled" are swallowed
                // silently, so a cancelled token from the helper service shows no alert.
                if (!ex.Message.Contains("canceled"))
                {
                    // an exception occured
                    _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.DisplayAlertAttention,
                    _LocalizationService.ExceptionGeneralFailure,
                    InfoType.Danger));
                }
            }
            finally
            {
                // Runs after every wrapped call, including successful ones, so one InitViewModel
                // that loads both credits and tariffs pops twice.
                await _PopUpService.PopAsync();
            }
        }
    }
}
