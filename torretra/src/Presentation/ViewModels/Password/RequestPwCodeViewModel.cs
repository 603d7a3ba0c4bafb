/*
 * Starts a password reset. The user enters an email, and the request command asks the user service
 * for a reset token. On success it opens the code-entry page with the email in the route's query.
 * A second command opens that same page directly without requesting a token. Both commands bracket
 * their work with IsBusy, and each can-execute lambda returns false while it is set. On appearing,
 * the tenant logo URL is read from settings.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models.Send;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Password
{
    public class RequestPwCodeViewModel : BaseViewModel
    {
        #region Services

        private readonly INavigationService _NavigationService;
        private readonly IUserService _UserService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly ISettingsService _SettingsService;

        #endregion

        #region Constructor

        public RequestPwCodeViewModel(INavigationService NavigationService,
            IUserService UserService,
            IAlertService AlertService,
            IHelperService HelperService,
            ISettingsService SettingsService)
        {
            _NavigationService = NavigationService;
            _UserService = UserService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _SettingsService = SettingsService;

            InitCommands();
        }

        #endregion

        #region Commands

        public ICommand RequestEmailCommand { get; set; }
        public ICommand NavigateToEnterPwCodePage { get; set; }

        #endregion

        #region Properties

        private string _Email;
        public string Email
        {
            get => _Email;
            set
            {
                // Null values are ignored and equal values are skipped, and no change notification
                // is raised. The field starts as null until the first non-null value arrives.
                if (value is not null && _Email != value) _Email = value;
            }
        }

        #endregion

        #region Init Commands

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            RequestEmailCommand = CommandFactory.Create(async ()
                   =>
            {
                IsBusy = true;

                await RequestEmailAsync();
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);

            NavigateToEnterPwCodePage = CommandFactory.Create(async ()
                =>
            {
                // Both commands share IsBusy, so while one navigates, the can-execute lambdas of
                // both return false.
                IsBusy = true;
                
                // Plain concatenation into the query string. A null Email adds nothing, leaving
                // the route ending in "?Email=".
                await _NavigationService.GoTo($"{Shared.Routes.Page.EnterPwCodePage}?Email=" + Email);
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);
        }

        private void OnAppearing()
        {
            // The logo URL is read each time the page appears, not once in the constructor.
            TenantLogoUrl = _SettingsService.ProviderAppLogo;
        }

        #endregion

        #region ViewModel

        private async Task RequestEmailAsync()
        {
            // Only the email is sent. The error message is checked first, then the validation
            // message, and either one stops before navigation.
            var response = await _UserService.RequestNewPwTokenAsync(new RequestPwTokenWithEmail() { Email = Email });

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

            // Same route as NavigateToEnterPwCodePage, but reached only after the token request
            // came back without error or validation messages.
            await _NavigationService.GoTo($"{Shared.Routes.Page.EnterPwCodePage}?Email=" + Email);
        }

        #endregion
    }
}
