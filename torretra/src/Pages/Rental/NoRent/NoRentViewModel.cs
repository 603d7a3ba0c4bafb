/*
 * Backs the page shown when the user has no active rent. InitViewModel refreshes the menu, fetches
 * the rental summary and, if a rent is then stored in the database, navigates to the rent page;
 * any exception there is ignored so the page simply stays empty. The two commands run their work
 * through ExecuteWithTryCatch, which turns failures into alerts or a disconnected state and always
 * clears the refresh indicator and pops a popup.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Rental.Reservations;
using torretra.Services.Alerts;
using torretra.Services.Database;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Rental.NoRent
{
    /// <summary>
    /// ViewModel for the <see cref="NoRentPage"/>
    /// </summary>
    public class NoRentViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly IRentalService _RentalService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IDatabaseService _DatabaseService;
        private readonly IEssentialsService _EssentialsService;

        /// <summary>
        /// Binding for creating a new rent with reserving a vehicle
        /// </summary>
        public ICommand CreateNewRentCommand { get; set; }

        /// <summary>
        /// PullToRefreshCommand for reloading the rental state
        /// </summary>
        public ICommand PullToRefreshCommand { get; set; }

        public NoRentViewModel(INavigationService NavigationService,
                               IRentalService RentalService,
                               IPopUpService PopUpService,
                               ILocalizationService LocalizationService,
                               IAlertService AlertService,
                               IDatabaseService DatabaseService,
                               IEssentialsService EssentialsService)
        {
            _NavigationService = NavigationService;
            _RentalService = RentalService;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _DatabaseService = DatabaseService;
            _EssentialsService = EssentialsService;

            // The commands are built once here, so bindings find them as soon as the view model
            // exists; their lambdas use the services assigned above.
            InitCommands();
        }

        /// <summary>
        /// Refreshes the menu page, requests and stores the rental summary and navigates to the rent page if a rent is stored in the <see cref="IDatabaseService"/>
        /// </summary>
        public async Task InitViewModel()
        {
            _EssentialsService.RefreshMenuPage();

            try
            {
                // Runs before the database read so that a rent stored by this call is found by the
                // check below.
                await _RentalService.RequestAndStoreRentalSummaryAsync(null);

                // A null result means no rent is stored, so no navigation happens and this page
                // remains.
                if (await _DatabaseService.ReadRentAsync() != null)
                    await _RentalService.NavigateToInitialRentPage(false, null);
            }
            catch (Exception)
            {
                // Dont do anything if rental is not availiable
                // loading blank
            }
        }

        #region Private Methods

        private void InitCommands()
        {
            // Command does not await the lambda, so every exception must be caught inside
            // ExecuteWithTryCatch rather than escaping the command.
            PullToRefreshCommand = new Command(async () => await ExecuteWithTryCatch(async () =>
            {
                await _RentalService.NavigateToInitialRentPage(true, null);
            }));

            CreateNewRentCommand = new Command(async () =>
            {
                // The loading screen is pushed first; the finally block in ExecuteWithTryCatch
                // pops it whether the navigation succeeds or throws.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.ReservationPopupLoadPage, null);
                await ExecuteWithTryCatch(async () => await _NavigationService.NavigateToAsync<ReservationPage>());
            });
        }

        /// <summary>
        /// Catch order matters: a ShowDialogException shows its own message, a NoInternetException
        /// only clears Connected, and any other exception shows a general failure text. The general
        /// Exception catch must stay last.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                // Awaiting here makes exceptions from the asynchronous work reach the catch blocks
                // below.
                await Method();
            }
            catch (ShowDialogException ex)
            {
                _AlertService.ShowInfo(new InfoMessage(
                                                      _LocalizationService.DisplayAlertAttention,
                                                      ex.Message,
                                                      InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // No alert is shown for a missing connection; only the Connected flag changes for
                // the bound view.
                Connected = false;
            }
            catch (Exception)
            {
                _AlertService.ShowInfo(new InfoMessage(
                                                      _LocalizationService.DisplayAlertAttention,
                                                      _LocalizationService.ExceptionGeneralFailure,
                                                      InfoType.Danger));
            }
            finally
            {
                // Hide the Refreshing Symbol (This is important)
                IsRefreshing = false;

                // Hides the Loading Page
                await _PopUpService.PopAsync();
            }
        }

        #endregion
    }
}
