/*
 * Requests a password-reset code for an email address and then moves the user to the code-entry
 * page. The constructor stores the injected services, takes over a prefilled email, builds the
 * commands and resets the validation state. RequestEmailAsync shows a loading popup, asks the
 * authentication service for a new token, navigates with the email as a named parameter and shows
 * a success alert. Server validation errors about email fields are applied to the message,
 * visibility and border-color properties. Offline and general failures are handled separately, and
 * the popup is removed in finally.
 */
using torretra.Data.JsonModels;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login.RecoverPassword.EnterPwCode;
using torretra.Services.Alerts;
using torretra.Services.Authentication;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Utility.Exceptions;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Login.RecoverPassword.RequestPwCode
{
    public class RequestPwCodeViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly IAuthenticationService _AuthenticationService;
        private readonly IPopUpService _PopUpService;
        private readonly Framework.Json.IJsonParser _JsonParser;
        #region -- Services --
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        #endregion

        #region -- Public Properties --
        public ICommand RequestEmailCommand { get; set; }

        public ICommand NavigateToEnterPwCode { get; set; }

        public ICommand PullToRefreshCommand { get; set; }

        /// <summary>
        /// The setter ignores null and, unlike the other bound properties, does not call
        /// SetProperty. A null EmailTakeOver therefore leaves Email at its initial string.Empty.
        /// </summary>
        public string Email { get { return _Email; } set { if (value != null) { if (_Email != value) { _Email = value; } } } }

        private string _EmailValidateMessage;
        public string EmailValidateMessage { get { return _EmailValidateMessage; } set { SetProperty(ref _EmailValidateMessage, value); } }

        private bool _ShowEmailValidateMessage;
        public bool ShowEmailValidateMessage { get { return _ShowEmailValidateMessage; } set { SetProperty(ref _ShowEmailValidateMessage, value); } }

        private Color _EmailBorderColor;
        public Color EmailBorderColor { get { return _EmailBorderColor; } set { SetProperty(ref _EmailBorderColor, value); } }
        #endregion

        #region -- Private Helpers --
        string _Email = string.Empty;
        #endregion

        #region -- Constructor --
        public RequestPwCodeViewModel(
            INavigationService NavigationService,
            IAuthenticationService AuthenticationService,
            IPopUpService PopUpService,
            Framework.Json.IJsonParser JsonParser,
            #region -- Services --
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IHelperService HelperService,
            #endregion

            string EmailTakeOver)
        {
            _NavigationService = NavigationService;
            _AuthenticationService = AuthenticationService;
            _PopUpService = PopUpService;
            _JsonParser = JsonParser;
            #region -- Services --
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            #endregion

            Email = EmailTakeOver;

            //--> Init Commands
            InitBtnCommands();
            //--> Clear any validation message
            ClearValidateMessages();
        }
        #endregion

        #region -- Public helpers --
        public void InitViewModel()
        {

        }
        #endregion

        #region -- Private Helpers --
        private void InitBtnCommands()
        {
            RequestEmailCommand = new Command(async () => await RequestEmailAsync());

            // This skips the server request and opens the code-entry page directly. It passes the
            // current Email under the named parameter "EmailTakeOver", the same parameter name
            // this constructor receives.
            NavigateToEnterPwCode = new Command(async () => await _NavigationService.NavigateToAsync<EnterPwCodePage>(
            new Autofac.NamedParameter("EmailTakeOver", Email)));

            // Resets the validation visuals and calls InitViewModel. It then sets IsRefreshing
            // back to false so the pull-to-refresh indicator stops.
            PullToRefreshCommand = new Command(() => { ClearValidateMessages(); InitViewModel(); IsRefreshing = false; });
        }

        public async Task RequestEmailAsync()
        {
            // The token from this source is passed to the request. A cancellation that surfaces as
            // an exception whose message contains "canceled" is swallowed in the general catch
            // below.
            var cancelTokenSource = _HelperService.CreateCancellationTokenSource();

            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.EnterPwCodePopupLoadContent);

            try
            {
                // This runs inside try, so errors left from a previous attempt disappear before
                // each new request.
                ClearValidateMessages();

                await _AuthenticationService.RequestNewPwTokenAsync(Email, cancelTokenSource.Token);

                // Navigation and the success alert only happen if RequestNewPwTokenAsync completed
                // without throwing.
                await _NavigationService.NavigateToAsync<EnterPwCodePage>(new Autofac.NamedParameter("EmailTakeOver", Email));

                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.EnterPwCodeMessageTitleSuccess,
                                                                _LocalizationService.RequestPwCodeMessageSuccess,
                                                                InfoType.Success));
            }
            catch (ServerValidationException ex)
            {
                // ex.Message is parsed as a list of validation errors, and only entries whose
                // Field contains "email" are applied. If several entries match, each sets the same
                // flags and red border, and the last message overwrites the earlier ones.
                foreach (var ValidationError in _JsonParser.DeserializeValidationErrorToList(ex.Message).Where(JmValidationError => JmValidationError.Field.Contains("email")))
                {
                    EmailValidateMessage = ValidationError.Message;
                    ShowEmailValidateMessage = true;
                    EmailBorderColor = Color.Red;
                }
            }
            catch (NoInternetException)
            {
                // No alert is shown here; the offline state is only reported through Connected.
                Connected = false;
            }
            catch (Exception ex)
            {
                // Exceptions whose message mentions "canceled" return without an alert, and
                // finally still runs. Every other failure shows a generic danger alert.
                if (ex.Message.Contains("canceled")) return;
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // This runs on every path, including the early return above, so the loading screen
                // pushed before try is always dismissed.
                await _PopUpService.PopAsync();
            }
        }

        /// <summary>
        /// Puts the email field into its neutral state: an empty message, the message hidden and a
        /// transparent border. It is called from the constructor, from pull-to-refresh and before
        /// each request.
        /// </summary>
        private void ClearValidateMessages()
        {
            EmailValidateMessage = string.Empty;
            ShowEmailValidateMessage = false;
            EmailBorderColor = Color.Transparent;
        }
        #endregion
    }
}
