/*
 * Supplies a menu's display values and navigation commands. The constructor stores the injected
 * services and builds every command. InitViewModel must be called separately to fill the avatar,
 * tree count, mileage and tenant name from settings. Most commands push a localized loading popup
 * and then navigate through ExecuteWithTryCatch. That method turns failures into alerts or a
 * lost-connection flag and pops a popup in every case. The rent command instead calls the rental
 * service and leaves the choice of page to it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Rental.Reservations;
using torretra.Pages.Settings;
using torretra.Pages.Settings.MyAccount;
using torretra.Resources.Assets;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using Xamarin.Forms;
using torretra.Pages.CreditsTariffs;
using torretra.Pages.Stations;
using torretra.Pages.HelpFeedback;

namespace torretra.Pages.Menu
{
    public class MenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Commands are assigned once, in InitBtnCommands called from the constructor; the public
        /// setters allow them to be replaced afterwards.
        /// </summary>
        public ICommand NavigateToMyAccountPage { get; set; }
        public ICommand NavigateToSettingsPage { get; set; }
        public ICommand NavigateToMyRentPage { get; set; }
        public ICommand NavigateToReservationPage { get; set; }
        public ICommand NavigateToCreditsTariffsPage { get; set; }
        public ICommand NavigateToStationsPage { get; set; }
        public ICommand NavigateToHelpMenuPage { get; set; }

        readonly INavigationService _NavigationService;
        readonly ISettingsService _SettingsService;
        readonly IRentalService _RentalService;
        readonly ILocalizationService _LocalizationService;
        readonly IPopUpService _PopUpService;
        readonly IAlertService _AlertService;

        string _AvatarName;
        public string AvatarName
        {
            get => _AvatarName;
            set
            {
                SetProperty(ref _AvatarName, value);
            }
        }

        string _Trees;
        public string Trees
        {
            get => _Trees;
            set
            {
                SetProperty(ref _Trees, value);
            }
        }

        string _Mileage;
        public string Mileage
        {
            get => _Mileage;
            set
            {
                SetProperty(ref _Mileage, value);
            }
        }

        string _TenantName;
        public string TenantName
        {
            get => _TenantName;
            set
            {
                SetProperty(ref _TenantName, value);
            }
        }

        public MenuViewModel(INavigationService NavigationService, ISettingsService SettingsService, IRentalService RentalService, ILocalizationService LocalizationService, IPopUpService PopUpService, IAlertService AlertService)
        {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _RentalService = RentalService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;

            // Building the commands here means they are non-null as soon as the view model exists,
            // before InitViewModel has run.
            InitBtnCommands();
        }

        /// <summary>
        /// Copies the current settings into the display properties; nothing here listens for later
        /// settings changes, so call it again to refresh.
        /// </summary>
        public void InitViewModel()
        {
            AvatarName = _SettingsService.UserAvatarName;
            // When UserTrees is null or empty, Trees keeps whatever value it had before instead of
            // being cleared.
            if (!string.IsNullOrEmpty(_SettingsService.UserTrees))
            {
                // UserTrees must be an integer string for Convert.ToInt32; a value of 1 picks the
                // singular word, so "1" gives "1 " plus Tree while "4" gives "4 " plus Trees.
                Trees = _SettingsService.UserTrees + " " + (Convert.ToInt32(_SettingsService.UserTrees) == 1 ? _LocalizationService.Tree : _LocalizationService.Trees);
            }
            // Mileage is set unconditionally, so an empty UserMileage still yields a leading space
            // followed by the localized unit.
            Mileage = _SettingsService.UserMileage + " " + _LocalizationService.Mileage;
            TenantName = _SettingsService.TenantName;
        }

        void InitBtnCommands()
        {
            //Navigate to MyAccount screen
            NavigateToMyAccountPage = new Command(async () =>
            {
                //Push Loading Screen
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.SettingsPopupMyAccount);

                // The navigation runs inside ExecuteWithTryCatch, whose finally block pops the
                // loading popup pushed just above, even when navigation throws.
                await ExecuteWithTryCatch(async () => { await _NavigationService.NavigateToAsync<MyAccountPage>(); });
            });

            //Navigate to Settings screen
            NavigateToSettingsPage = new Command(async () =>
            {
                await ExecuteWithTryCatch(async () => { await _NavigationService.NavigateToAsync<SettingsPage>(); });
            });

            //Navigate to my rents screen
            NavigateToMyRentPage = new Command(async () =>
            {
                //Check if there is an active or reserved rent
                await _RentalService.NavigateToInitialRentPage(true);
            });

            //Navigate to active reservation screen
            NavigateToReservationPage = new Command(async () =>
            {
                //Push Loading Screen
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.ReservationPopupLoadPage);

                await ExecuteWithTryCatch(async () => { await _NavigationService.NavigateToAsync<ReservationPage>(); });
            });

            // PushLoadingScreenAsync gets an explicit null second argument here, unlike the other
            // commands, which pass only the message.
            NavigateToCreditsTariffsPage = new Command(async () =>
            {
                //Push Loading Screen
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.CreditsTariffsPopup, null);

                await ExecuteWithTryCatch(async () =>
                {
                    await _NavigationService.NavigateToAsync<CreditsTariffsPage>();
                });
            });

            NavigateToStationsPage = new Command(

                async () =>
                {
                    //Push Loading Screen
                    await _PopUpService.PushLoadingScreenAsync(_LocalizationService.StationsPopup);

                    await ExecuteWithTryCatch(async () =>
                    {
                        await _NavigationService.NavigateToAsync<StationsPage>();
                    });
                });

            //Navigate to help screen
            NavigateToHelpMenuPage = new Command(
                async () =>
                {
                    // Passes a PageConfiguration with ClearNavigationStack set, so the help page
                    // is opened with that option while the other targets use default navigation.
                    await ExecuteWithTryCatch(async () => { await _NavigationService.NavigateToAsync<HelpFeedbackPage>(new PageConfiguration() { ClearNavigationStack = true }); });
                }
            );
        }


        /// <summary>
        /// Runs one action and handles its failures in order: ShowDialogException, then
        /// NoInternetException, then any other exception; the specific catches must come before
        /// catch (Exception), which the compiler enforces.
        /// </summary>
        async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            // The finally block pops one popup after every call, whether the action succeeded,
            // threw, or had its exception handled.
            try
            {
                await Method();
            }
            catch (ShowDialogException e)
            {
                // Dialog exceptions carry their own text, which is shown as the alert body under
                // the localized attention title.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, e.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Lost connectivity raises no alert; it only sets the inherited Connected flag to
                // false.
                Connected = false;
            }
            catch (Exception e)
            {
                // Exceptions whose message contains the lowercase word canceled are dropped
                // silently; the check is case-sensitive, so "Canceled" with a capital C still
                // shows the general failure alert.
                if (!e.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                //Pop Loading Screen
                await _PopUpService.PopAsync();
            }
        }
    }
}
