/*
 * Loads the tariffs valid from a start time and exposes them as list rows for binding, together
 * with flags for an empty list and for a payment button. The constructor only stores services and
 * builds the commands, so InitViewModel must be awaited afterwards to fill the list, and it can be
 * called again to reload. Service calls run through ExecuteWithTryCatch, which turns failures into
 * alerts, marks the view model disconnected on missing internet, or ignores cancellations, so no
 * exception escapes to the caller. The dismiss command closes the popup, and the credit store
 * command opens the tenant payment URL in an external browser.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using torretra.Framework.MVVM;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using torretra.Services.Alerts;
using torretra.Pages.Rental.CreateRent.SelectPlace;
using torretra.Services.HelperService;
using torretra.Services.EssentialsService;
using torretra.Data.JsonModels;
using torretra.Utility.Exceptions;
#endregion

namespace torretra.Pages.Rental.CreateRent.SelectTariff
{
    public class SelectTariffViewModel : BaseViewModel
    {
        #region Private Service members
        private readonly ISettingsService _SettingsService;
        private readonly ITariffService _TariffService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        #endregion

        #region Private members
        /// <summary>
        /// Null means "now", resolved each time InitViewModel runs rather than at construction.
        /// </summary>
        readonly DateTime? _StartDateTime;

        bool _ListHasItems;
        bool _ShowPaymentButton;

        /// <summary>
        /// Assigned only when the request succeeds; if it throws, the field keeps its earlier value
        /// (null on the first call).
        /// </summary>
        List<JmTariff> _AllTariffs;
        #endregion

        #region ICommands
        /// <summary>
        /// The dismiss command.
        /// </summary>
        public ICommand DismissCommand { get; set; }
        /// <summary>
        /// The credit store command.
        /// </summary>
        public ICommand OpenCreditStoreCommand { get; set; }
        #endregion

        #region Public properties
        /// <summary>
        /// All tariffs list
        /// </summary>
        public ObservableCollection<SelectTariffListViewModel> AllTariffsList { get; } = new ObservableCollection<SelectTariffListViewModel>();

        /// <summary>
        /// The list has items flag.
        /// </summary>
        public bool ListHasItems
        {
            get { return _ListHasItems; }
            set
            {
                SetProperty(ref _ListHasItems, value);
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Property for show payment button
        /// </summary>
        public bool ShowPaymentButton
        {
            get { return _ShowPaymentButton; }
            set
            {
                SetProperty(ref _ShowPaymentButton, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SelectTariffViewModel(ISettingsService SettingsService,
                                    ITariffService TariffService,
                                    IAlertService AlertService,
                                    ILocalizationService LocalizationService,
                                    IPopUpService PopUpService,
                                    IEssentialsService EssentialsService,
                                    IHelperService HelperService,
                                    DateTime? StartDateTime)
        {
            _SettingsService = SettingsService;
            _TariffService = TariffService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;
            _StartDateTime = StartDateTime;

            // Commands must exist before the view binds to them.
            InitCommands();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// ListHasItems is set only after a result arrives; when the request yields null, the
        /// method returns early, so both ListHasItems and the emptied list stay as they were.
        /// </summary>
        public async Task InitViewModel()
        {
            // Clearing first keeps repeated calls from duplicating rows.
            AllTariffsList.Clear();
            // Reset before loading; the loop turns it on if any tariff has Affordable equal to
            // "0", e.g. tariffs with "1", "0", "1" show the button, and all "1" leave it hidden.
            ShowPaymentButton = false;

            //Create cancellation token source
            var TokenSource = _HelperService.CreateCancellationTokenSource();

            //Request all tariffs
            await ExecuteWithTryCatch(async () =>
            {
                // The token comes from a source created per call, so each reload uses its own
                // cancellation token.
                _AllTariffs = await _TariffService.RequestAllTariffs(_StartDateTime ?? DateTime.Now, TokenSource.Token);
            });

            //Check all tariffs
            if (_AllTariffs is null)
                return;

            //Loop over all tariffs to fill viewmodels
            _AllTariffs.ForEach(Tariff =>
            {
                //Create viewmodel for tariff
                var ItemToAdd = new SelectTariffListViewModel(Tariff);

                //Check the button should be shown
                if (Tariff.Affordable == "0" && ShowPaymentButton == false)
                    ShowPaymentButton = true;

                //Add tariff to list
                AllTariffsList.Add(ItemToAdd);
            });

            //Check list count and set list has items accordingly
            ListHasItems = AllTariffsList.Count > 0;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Init all commands
        /// </summary>
        void InitCommands()
        {
            //Dismiss command
            DismissCommand = new Command(async () =>
            {
                // Closes the popup hosting this view model.
                await _PopUpService.PopAsync();
            });

            //Open credit store Command
            OpenCreditStoreCommand = new Command(async () =>
            {
                //Check url not empty
                if (string.IsNullOrEmpty(_SettingsService.TenantPaymentUrl))
                    return;

                // An empty or null payment URL returns silently above, without an alert; only
                // failures while opening the browser reach the error handling.
                await ExecuteWithTryCatch(async () =>
                {
                    await _EssentialsService.OpenExternalBrowserAsync(_SettingsService.TenantPaymentUrl);
                });
            });
        }

        /// <summary>
        /// Executes a given method using a try catch block
        /// </summary>
        /// <returns>Task</returns>
        private async Task ExecuteWithTryCatch(Func<System.Threading.Tasks.Task> Method)
        {
            // Catch order matters: the two specific exception types must precede the general
            // Exception handler, or they would never be reached.
            try
            {
                await Method();
            }
            catch (ShowDialogException x)
            {
                // ShowDialogException carries a message meant for the user, so its own text is
                // shown instead of the generic failure text.
                _AlertService.ShowInfo(
                        new InfoMessage(
                            caption: _LocalizationService.DisplayAlertAttention,
                            message: x.Message,
                            type: InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // No alert is shown; only the Connected flag changes.
                Connected = false;
            }
            catch (Exception ex)
            {
                // Matching is a case-sensitive substring test on the message, so e.g. "A task was
                // canceled." ends quietly, while a message spelled "cancelled" still shows the
                // generic alert.
                if (ex.Message.Contains("canceled")) { return; }

                //Show information message
                _AlertService.ShowInfo(
                        new InfoMessage(
                            caption: _LocalizationService.DisplayAlertAttention,
                            message: _LocalizationService.ExceptionGeneralFailure,
                            type: InfoType.Danger));
            }
        }
        #endregion
    }
}
