/*
 * Loads the signed-in user's account data into bindable display strings and offers commands to
 * refresh, change the password, toggle stay-logged, log out and delete the account. OnAppearing
 * first copies the stored stay-logged flag, then requests the account. Pull-to-refresh reuses
 * OnAppearing. Logout and account deletion both pass through HandleProcessesForLogout, which
 * resubscribes notifications, disconnects Bluetooth and restores the outer shell. Deletion also
 * resets the provider settings and leads to the provider-code route instead of login. The busy
 * commands share IsBusy and are gated by !IsBusy.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.Settings;
using torretra.Services.User;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Settings
{
    public class MyAccountViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly IUserService _UserService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IBleContext _BleContext;
        private readonly INotificationsService _NotificationsService;

        public ICommand EasterLogger { get; set; }
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand NavigateToChangePasswordPage { get; set; }
        public ICommand LogoutCommand { get; set; }
        public ICommand StayLoggedCommand { get; set; }
        public ICommand DeleteAccountCommand { get; set; }

        #region --- Binding ---

        /// <summary>
        /// Counts EasterLogger taps. It only counts while the provider tag is "test", and it
        /// returns to 0 only after the hidden navigation fires.
        /// </summary>
        private int _EasterLoggerCount = 0;

        private string _AvatarName;
        public string AvatarName { get { return _AvatarName; } set { SetProperty(ref _AvatarName, value); } }

        /// <summary>
        /// These placeholder strings show until RequestMyAccountAndSetProperties overwrites them.
        /// </summary>
        private string _Fullname = "FullName";
        public string FullName { get { return _Fullname; } set { SetProperty(ref _Fullname, value); } }

        private string _EMail = "E-Mail";
        public string EMail { get { return _EMail; } set { SetProperty(ref _EMail, value); } }

        private string _TreesHeadline = "Trees planted";
        public string TreesHeadline { get { return _TreesHeadline; } set { SetProperty(ref _TreesHeadline, value); } }

        private string _Trees = "XX trees";
        public string Trees { get { return _Trees; } set { SetProperty(ref _Trees, value); } }

        private string _Mileage = "Mileage";
        public string Mileage { get { return _Mileage; } set { SetProperty(ref _Mileage, value); } }

        private bool _StayLogged;
        public bool StayLogged
        {
            get { return _StayLogged; }
            set
            {
                // Settings are written only on a real change. When OnAppearing assigns a stored
                // value equal to the current field, nothing is written back.
                if (_StayLogged != value)
                {
                    SetProperty(ref _StayLogged, value);
                    _SettingsService.StayLogged = value;
                }
            }
        }

        #endregion

        public MyAccountViewModel(INavigationService NavigationService, ISettingsService SettingsService, IUserService UserService, ILocalizationService LocalizationService, IAlertService AlertService, IHelperService HelperService, IBleContext BleContext, INotificationsService NotificationsService)
        {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _UserService = UserService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _BleContext = BleContext;
            _NotificationsService = NotificationsService;
            InitCommands();
        }

        private void InitCommands()
        {
            // Hidden gesture worked through: with tag "test", taps 1 to 7 raise the count to 7,
            // and tap 8 sees 7 > 6, navigates to IndexPage and resets the count. With any other
            // tag, every tap returns at once.
            EasterLogger = CommandFactory.Create(async () => {

                if (_SettingsService.ProviderPnTag != "test")
                    return;

                if (_EasterLoggerCount > 6)
                {
                    await _NavigationService.GoTo(Shared.Routes.Page.IndexPage, false);
                    _EasterLoggerCount = 0;
                    return;
                }

                _EasterLoggerCount++;
            }, () => !IsBusy);

            // OnAppearing reloads the account, then IsRefreshing is cleared so the pull-to-refresh
            // indicator stops.
            PullToRefreshCommand = CommandFactory.Create(async () => {
                IsBusy = true;
                await OnAppearing();
                IsRefreshing = false;
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            NavigateToChangePasswordPage = CommandFactory.Create(async () => {
                IsBusy = true;
                await _NavigationService.GoTo(Shared.Routes.Page.ChangePasswordPage, false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            LogoutCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await Logout();
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);

            // The command goes through the StayLogged property so that the setter also persists
            // the new value to settings.
            StayLoggedCommand = new Command(() => {
                StayLogged = !StayLogged;
            });

            DeleteAccountCommand = CommandFactory.Create(async () => 
            {
                // If the user cancels the confirmation, the command returns before IsBusy is
                // touched.
                if (!await _AlertService.ShowAlert(_LocalizationService.GlobalAttention, _LocalizationService.SettingsMyAccountConfirmDeleteAccount, _LocalizationService.GlobalOk, _LocalizationService.GlobalCancel))
                    return;

                IsBusy = true;
                await DeleteAccount();
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, () => !IsBusy);
        }

        public async Task OnAppearing()
        {
            StayLogged = _SettingsService.StayLogged;
            await RequestMyAccountAndSetProperties();
        }

        private async Task RequestMyAccountAndSetProperties()
        {
            IsBusy = true;
            ShowSkeleton = true;
            var Response = await _UserService.RequestMyAccountAsync();
            // An error is shown as an info message, and the fields below are still assigned from
            // Response.Model.
            if (Response.ErrorMessage != null) { _AlertService.ShowInfo(Response.ErrorMessage); }

            AvatarName = Response.Model.AvatarName;
            FullName = $"{Response.Model.Firstname} {Response.Model.Lastname}";
            EMail = Response.Model.Email;
            TreesHeadline = GetStringTreesHeadline(Response);
            Trees = JoinStringTrees(Response);
            Mileage = JoinStringMileage(Response);
            IsBusy = false;
            ShowSkeleton = false;
        }

        /// <summary>
        /// Picks the headline's number. Null or empty Trees gives the plural text, "1" gives the
        /// singular and "5" gives the plural. A non-empty value must be an integer string for
        /// Convert.ToInt32 to parse.
        /// </summary>
        private string GetStringTreesHeadline(ServiceResponse<MyAccountModel> MyAccountModelResponse)
        {
            if (String.IsNullOrEmpty(MyAccountModelResponse.Model.Trees))
                return _LocalizationService.GlobalTreesPlanted;

            return Convert.ToInt32(MyAccountModelResponse.Model.Trees) == 1 ? _LocalizationService.GlobalTreePlanted : _LocalizationService.GlobalTreesPlanted;
        }

        private string JoinStringTrees(ServiceResponse<MyAccountModel> MyAccountModelResponse)
        {
            // Prefixes the count to the matching word: "1" gives "1 " plus GlobalTree, "12" gives
            // "12 " plus GlobalTrees. Null or empty is returned unchanged.
            return !String.IsNullOrEmpty(MyAccountModelResponse.Model.Trees) ? $"{MyAccountModelResponse.Model.Trees} {(Convert.ToInt32(MyAccountModelResponse.Model.Trees) == 1 ? _LocalizationService.GlobalTree : _LocalizationService.GlobalTrees)}" : MyAccountModelResponse.Model.Trees;
        }

        private string JoinStringMileage(ServiceResponse<MyAccountModel> MyAccountModelResponse)
        {
            // Appends the localized unit, so "250" becomes "250 " plus GlobalMilage. Null or empty
            // is returned unchanged.
            return !String.IsNullOrEmpty(MyAccountModelResponse.Model.Mileage) ? $"{MyAccountModelResponse.Model.Mileage} {_LocalizationService.GlobalMilage}" : MyAccountModelResponse.Model.Mileage;
        }

        /// <summary>
        /// A failed server logout only raises an alert. Local cleanup and navigation to the login
        /// route still run. The interpolated false appears in the route as "False".
        /// </summary>
        private async Task Logout()
        {
            var Response = await _UserService.LogoutAsync();
            if (!Response)
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));

            await HandleProcessesForLogout();
            await _NavigationService.GoTo($"//login?HistoryBack={false}", false);
        }

        /// <summary>
        /// ResetProvider stays false for a plain logout. Only DeleteAccount passes true, which also
        /// clears the provider settings.
        /// </summary>
        private async Task HandleProcessesForLogout(Boolean ResetProvider = false)
        {
            _NotificationsService.SubscribeOperator();
            await _BleContext.DisconnectAsyncWrapper();
            _HelperService.SetOuterShellAsMainPage();

            if (ResetProvider)
                _SettingsService.ClearAndResetProviderSettings();
        }

        /// <summary>
        /// On failure the method stops after the alert and the session stays as it was. On success
        /// it cleans up with a provider reset, navigates to the provider-code route, and then shows
        /// the success message.
        /// </summary>
        private async Task DeleteAccount()
        {
            var SuccessResponse = await _UserService.DeleteAccountAsync();

            if (!SuccessResponse)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.SettingsMyAccountInfoDeleteAccountError, InfoType.Danger));
                return;
            }

            await HandleProcessesForLogout(true);
            await _NavigationService.GoTo($"//providerCode?HistoryBack={false}", false);
            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess, _LocalizationService.SettingsMyAccountInfoDeleteAccountSuccess, InfoType.Success));
        }
    }
}
