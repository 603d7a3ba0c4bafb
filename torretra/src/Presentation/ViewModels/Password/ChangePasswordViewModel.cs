/*
 * Lets a signed-in user change their password. The command sends the current password and the new
 * one twice to the user service. If the service returns an error or validation message, that
 * message is shown and the flow stops. Otherwise the flow logs out, clears the three fields, runs
 * the notification call, disconnects the Bluetooth context, swaps the main page, goes to login and
 * finally shows a success alert. IsBusy brackets the whole run, and the command's can-execute
 * lambda returns false while it is set.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Bluetooth;
using torretra.Framework.Json.Models.Send;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Password
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        #region Services

        private readonly INavigationService _NavigationService;
        private readonly IUserService _UserService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IBleContext _BleContext;
        private readonly INotificationsService _NotificationsService;

        #endregion

        #region Constructor

        public ChangePasswordViewModel(INavigationService NavigationService,
                                       IUserService UserService,
                                       ILocalizationService LocalizationService,
                                       IAlertService AlertService,
                                       IHelperService HelperService,
                                       IBleContext BleContext,
                                       INotificationsService NotificationsService)
        {
            _NavigationService = NavigationService;
            _UserService = UserService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _BleContext = BleContext;
            _NotificationsService = NotificationsService;

            InitCommands();
        }

        #endregion

        #region Commands

        public ICommand CreateNewPasswordCommand { get; set; }

        #endregion

        #region Properties

        private string _CurrentPassword;
        public string CurrentPassword
        {
            get => _CurrentPassword;
            set => SetProperty(ref _CurrentPassword, value);
        }

        private string _NewPassword;
        public string NewPassword
        {
            get => _NewPassword;
            set => SetProperty(ref _NewPassword, value);
        }

        private string _NewPasswordRepeat;
        public string NewPasswordRepeat
        {
            get => _NewPasswordRepeat;
            set => SetProperty(ref _NewPasswordRepeat, value);
        }

        #endregion

        #region Init Commands

        private void InitCommands()
        {
            CreateNewPasswordCommand = CommandFactory.Create(async ()
                   =>
            {
                // IsBusy is set before the request and cleared only after the extra WaitFor(200),
                // so can-execute stays false for the whole sequence.
                IsBusy = true;

                await CreatePw();
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);
        }

        #endregion

        #region ViewModel  

        public async Task CreatePw()
        {
            // No local check is made on the passwords. Any rejection, such as the two new entries
            // differing, can only come back through the response's messages.
            var response = await _UserService.ChangePasswordAsync(new RequestPwChange() { old_password = CurrentPassword, new_password_1 = NewPassword, new_password_2 = NewPasswordRepeat });

            // ErrorMessage is tested before ValidateMessage, so when both are set only the error
            // is shown. Either one ends the method with the entered fields kept.
            if (response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(response.ErrorMessage);
                return;
            }

            if (response.ValidateMessage != null)
            {
                _AlertService.ShowInfo(response.ValidateMessage);
                return;
            }

            // Logout and NavigateToLoginPage
            await Logout();
            // Clearing happens after logout and before navigation, so the three password strings
            // do not stay on the view model once the user is sent to login.
            ClearProperties();
            await UnsubscribeServicesAndNavigateToLoginPage();

            // Raised only after the await on navigation to login has completed.
            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess, _LocalizationService.ChangePasswordInfoSuccess, InfoType.Success));
        }

        private async Task Logout()
        {
            // A failed logout only shows a general error. CreatePw then still clears the fields
            // and navigates to login.
            if (await _UserService.LogoutAsync() == false)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
            }
        }

        private async Task UnsubscribeServicesAndNavigateToLoginPage()
        {
            // Four steps run in this order: the notification call, the awaited Bluetooth
            // disconnect, setting the outer shell as main page, then the absolute login route.
            _NotificationsService.SubscribeOperator();
            await _BleContext.DisconnectAsyncWrapper();
            _HelperService.SetOuterShellAsMainPage();

            // The interpolated bool renders as "False", giving the route
            // "//login?HistoryBack=False".
            await _NavigationService.GoTo($"//login?HistoryBack={false}");
        }

        private void ClearProperties()
        {
            CurrentPassword = string.Empty;
            NewPassword = string.Empty;
            NewPasswordRepeat = string.Empty;
        }

        #endregion
    }
}
