/*
 * Completes a password reset with a code. The command sends Email, the code and the new password
 * twice to the user service. If the service returns an error or validation message, the message is
 * shown and the user stays on the page. Otherwise the flow goes to the login page and shows a
 * success alert. The four input properties use hand-written setters instead of SetProperty, so
 * they raise no change notification. IsBusy brackets the command and its can-execute lambda reads
 * it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models.Send;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Password
{
    public class EnterPwCodeViewModel : BaseViewModel
    {
        #region Services

        private readonly INavigationService _NavigationService;
        private readonly IUserService _UserService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;

        #endregion

        #region Constructor

        public EnterPwCodeViewModel(INavigationService NavigationService,
            IUserService UserService, 
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IHelperService HelperService)
        {
            _NavigationService = NavigationService;
            _UserService = UserService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;

            InitCommands();
        }

        #endregion

        #region Commands

        public ICommand RequestCreatePasswordCommand { get; set; }

        #endregion

        #region Properties

        private string _Email = string.Empty;
        public string Email
        {
            get => _Email;
            set
            {
                // Assigns only when the stored value is non-null and differs from the new one. The
                // field starts as string.Empty, so the first non-empty entry is taken. The other
                // three properties follow the same rule.
                if (_Email is not null && _Email != value) _Email = value;
            }
        }

        private string _PwCode = string.Empty;
        public string PwCode
        {
            get => _PwCode;
            set
            {
                if (_PwCode is not null && _PwCode != value) _PwCode = value;
            }
        }

        private string _NewPw = string.Empty;
        public string NewPw
        {
            get => _NewPw;
            set
            {
                if (_NewPw is not null && _NewPw != value) _NewPw = value;
            }
        }

        private string _NewPwRepeated = string.Empty;
        public string NewPwRepeated
        {
            get => _NewPwRepeated;
            set
            {
                if (_NewPwRepeated is not null && _NewPwRepeated != value) _NewPwRepeated = value;
            }
        }

        #endregion

        #region Init Commands

        private void InitCommands()
        {
            RequestCreatePasswordCommand = CommandFactory.Create(async ()
                   =>
            {
                // IsBusy stays true through the request and the extra WaitFor(200), and the
                // can-execute lambda returns false for that time.
                IsBusy = true;

                await CreatePasswordAsync();
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);
        }

        #endregion

        #region ViewModel

        private async Task CreatePasswordAsync()
        {
            // PwCode is sent as Token. No local comparison of the two new passwords is made.
            var response = await _UserService.RequestPwChangeWithTokenAsync(new RequestPwChangeWithToken() { Email = Email, Token = PwCode, NewPassword = NewPw, NewPasswordRepeated = NewPwRepeated });

            // An error message takes precedence over a validation message. Either one returns
            // before any navigation.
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

            // Absolute route to login, with HistoryBack rendered as "False". Unlike the
            // change-password flow, no logout or field clearing happens here.
            await _NavigationService.GoTo($"//login?HistoryBack={false}");

            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess, _LocalizationService.EnterPwCodeMessagePasswordChanged, InfoType.Success));
        }
        #endregion
    }
}
