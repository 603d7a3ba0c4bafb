/*
 * Backs the password-reset page, where the user enters the reset code or token and a new password
 * twice. The constructor stores the injected services, sets the email from its argument, builds
 * the two commands and resets all field errors. Submitting runs CreatePasswordAsync. It shows a
 * loading popup and sends all four inputs to the authentication service. On success it navigates
 * to the login page and shows a success alert. Server validation errors are mapped back onto
 * per-field message, visibility and border-color properties, other failures become alerts or a
 * lost-connection flag, and the popup is popped in every case.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Services.Alerts;
using torretra.Services.Authentication;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Login.RecoverPassword.EnterPwCode
{
    /// <summary>
    /// Holds four input properties that are read when the request is sent, and twelve validation
    /// properties that this class writes only in ClearValidateMessages and the server-validation
    /// handler.
    /// </summary>
    public class EnterPwCodeViewModel : BaseViewModel
    {
        #region Services
        private readonly INavigationService _NavigationService;
        private readonly IAuthenticationService _AuthenticationService;
        private readonly IPopUpService _PopUpService;
        private readonly IJsonParser _JsonParser;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly ISettingsService _SettingsService;
        #endregion

        /// <summary>
        /// Bound to the submit action and assigned once in InitBtnCommands.
        /// </summary>
        public ICommand RequestCreatePasswordCommand { get; set; }
        /// <summary>
        /// Assigned once in InitBtnCommands; it only resets field errors and the refresh indicator.
        /// </summary>
        public ICommand PullToRefreshCommand { get; set; }

        /// <summary>
        /// Starts empty, so the first non-null assignment from the constructor is accepted.
        /// </summary>
        private string _Email = string.Empty;
        public string Email
        {
            get => _Email;
            set
            {
                // Stores the value only when the current field is not null and the value differs,
                // and raises no change notification. Example: if the constructor passes null,
                // _Email becomes null and every later assignment is skipped.
                if (_Email != null && Equals(value, _Email) == false)
                {
                    _Email = value;
                }
            }
        }
        private string _PwCode = string.Empty;
        /// <summary>
        /// Code or token
        /// </summary>
        public string PwCode
        {
            get => _PwCode;
            set
            {
                // The same guard as Email applies, so once the field holds null, later assignments
                // are skipped.
                if (_PwCode != null && Equals(value, _PwCode) == false)
                {
                    _PwCode = value;
                }
            }
        }
        private string _NewPw = string.Empty;
        /// <summary>
        /// New password.
        /// </summary>
        public string NewPw
        {
            get => _NewPw;
            set
            {
                if (_NewPw != null && Equals(value, _NewPw) == false)
                {
                    _NewPw = value;
                }
            }
        }
        private string _NewPwRepeated = string.Empty;
        /// <summary>
        /// New password repeated
        /// </summary>
        public string NewPwRepeated
        {
            get => _NewPwRepeated;
            set
            {
                if (_NewPwRepeated != null && Equals(value, _NewPwRepeated) == false)
                {
                    _NewPwRepeated = value;
                }
            }
        }

        #region Validierungsmeldungen und Rahmenfarben
        #region Email
        private string _EmailValidateMessage;
        public string EmailValidateMessage
        {
            get => _EmailValidateMessage;
            // The validation properties go through SetProperty, unlike the four input properties
            // above.
            set => SetProperty(ref _EmailValidateMessage, value);
        }

        private bool _ShowEmailValidateMessage;
        public bool ShowEmailValidateMessage
        {
            get => _ShowEmailValidateMessage;
            set => SetProperty(ref _ShowEmailValidateMessage, value);
        }

        private Color _EmailBorderColor;
        public Color EmailBorderColor
        {
            get => _EmailBorderColor;
            set => SetProperty(ref _EmailBorderColor, value);
        }
        #endregion

        #region PwCode/Token
        private string _PwCodeValidateMessage;
        public string PwCodeValidateMessage
        {
            get => _PwCodeValidateMessage;
            set => SetProperty(ref _PwCodeValidateMessage, value);
        }

        private bool _ShowPwCodeValidateMessage;
        public bool ShowPwCodeValidateMessage
        {
            get => _ShowPwCodeValidateMessage;
            set => SetProperty(ref _ShowPwCodeValidateMessage, value);
        }

        private Color _PwCodeBorderColor;
        public Color PwCodeBorderColor
        {
            get => _PwCodeBorderColor;
            set => SetProperty(ref _PwCodeBorderColor, value);
        }
        #endregion
        #region NewPw
        private string _NewPwValidateMessage;
        public string NewPwValidateMessage
        {
            get => _NewPwValidateMessage;
            set => SetProperty(ref _NewPwValidateMessage, value);
        }

        private bool _ShowNewPwValidateMessage;
        public bool ShowNewPwValidateMessage
        {
            get => _ShowNewPwValidateMessage;
            set => SetProperty(ref _ShowNewPwValidateMessage, value);
        }

        private Color _NewPwBorderColor;
        public Color NewPwBorderColor
        {
            get => _NewPwBorderColor;
            set => SetProperty(ref _NewPwBorderColor, value);
        }
        #endregion
        #region NewPwRepeated
        private string _NewPwRepeatedValidateMessage;
        public string NewPwRepeatedValidateMessage
        {
            get => _NewPwRepeatedValidateMessage;
            set => SetProperty(ref _NewPwRepeatedValidateMessage, value);
        }

        private bool _ShowNewPwRepeatedValidateMessage;
        public bool ShowNewPwRepeatedValidateMessage
        {
            get => _ShowNewPwRepeatedValidateMessage;
            set => SetProperty(ref _ShowNewPwRepeatedValidateMessage, value);
        }

        private Color _NewPwRepeatedBorderColor;
        public Color NewPwRepeatedBorderColor
        {
            get => _NewPwRepeatedBorderColor;
            set => SetProperty(ref _NewPwRepeatedBorderColor, value);
        }
        #endregion
        #endregion

        public EnterPwCodeViewModel(
            INavigationService NavigationService,
            IAuthenticationService AuthenticationService,
            IPopUpService PopUpService,
            IJsonParser JsonParser,
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IHelperService HelperService,
            ISettingsService SettingsService,
            string EmailTakeOver
            )
        {
            _NavigationService = NavigationService;
            _AuthenticationService = AuthenticationService;
            _PopUpService = PopUpService;
            _JsonParser = JsonParser;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _SettingsService = SettingsService;

            // Goes through the Email setter; since _Email is still empty, any non-empty argument
            // is stored.
            Email = EmailTakeOver;
            InitBtnCommands();
            // Starts every field in its neutral state: empty message, hidden, transparent border.
            ClearValidateMessages();
        }

        public void InitViewModel()
        {
        }

        /// <summary>
        /// Initializes Button commands.
        /// </summary>
        private void InitBtnCommands()
        {
            // The async lambda awaits CreatePasswordAsync, which handles exceptions from its
            // request in its own catch blocks.
            RequestCreatePasswordCommand = new Command(async () => { await CreatePasswordAsync(); });
            PullToRefreshCommand = new Command(() =>
            {
                ClearValidateMessages();
                // InitViewModel has no body, so a refresh only clears the field errors and then
                // ends the refresh indicator through IsRefreshing.
                InitViewModel();
                IsRefreshing = false;
            });
        }

        #region Commands
        /// <summary>
        /// Tries to create new password with entered code.
        /// </summary>
        public async Task CreatePasswordAsync()
        {
            // Sets the "ShowInfo" app resource to false first, on every submit.
            _SettingsService.SetBoolAppResource("ShowInfo", false);

            // A fresh token source for each attempt; its token is passed to the request, and a
            // cancelled request is recognised by its message in the last catch block.
            CancellationTokenSource cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.EnterPwCodePopupLoadContent, null);
            // Clearing after the popup is pushed and before the request removes errors from a
            // previous attempt, so only errors from this response are shown.
            ClearValidateMessages();

            try
            {
                // Both password entries are sent as typed; no comparison of the two is made in
                // this class.
                await _AuthenticationService.RequestPwChangeWithTokenAsync(Email, PwCode, NewPw, NewPwRepeated, cancellationTokenSource.Token);
                await _PopUpService.PopAsync(); //Pops any popup
                // The success alert is shown only after navigation to the login page has been
                // awaited.
                await _NavigationService.NavigateToAsync<LoginPage>();
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.EnterPwCodeMessageTitleSuccess, _LocalizationService.EnterPwCodeMessagePasswordChanged, InfoType.Success));
            }
            catch (ServerValidationException ex)
            {
                // The exception message is parsed as a list of items, each with a Field and a
                // Message.
                var response = _JsonParser.DeserializeValidationErrorToList(ex.Message);
                foreach (var item in response)
                {
                    // Matching uses case-sensitive Contains, and the four checks are independent,
                    // so one field name can fill several groups. A later item matching the same
                    // group overwrites the earlier message, and items matching none are ignored.
                    // Example: an item with Field "newPassword2" fills only the repeated-password
                    // group and turns its border red.
                    if (item.Field.Contains("email"))
                    {
                        EmailValidateMessage = item.Message;
                        ShowEmailValidateMessage = true;
                        EmailBorderColor = Color.Red;
                    }

                    if (item.Field.Contains("token"))
                    {
                        PwCodeValidateMessage = item.Message;
                        ShowPwCodeValidateMessage = true;
                        PwCodeBorderColor = Color.Red;
                    }

                    if (item.Field.Contains("newPassword1"))
                    {
                        NewPwValidateMessage = item.Message;
                        ShowNewPwValidateMessage = true;
                        NewPwBorderColor = Color.Red;
                    }

                    if (item.Field.Contains("newPassword2"))
                    {
                        NewPwRepeatedValidateMessage = item.Message;
                        ShowNewPwRepeatedValidateMessage = true;
                        NewPwRepeatedBorderColor = Color.Red;
                    }
                }
            }
            catch (LocalizedException ex)
            {
                // ex.Message is shown directly as the alert body under the error title.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.EnterPwCodeMessageTitleError, ex.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Sets the inherited Connected flag instead of showing an alert.
                Connected = false;
            }
            catch (Exception ex)
            {
                // Receives whatever the three handlers above did not catch. A message containing
                // "canceled" ends the method with no alert, and this return still runs the finally
                // block, so the loading popup is popped.
                if (ex.Message.Contains("canceled")) return; //do nothing, because the request was canceled by user
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // Runs on every path, including after the PopAsync in the success branch and after
                // the early return for cancellation.
                await _PopUpService.PopAsync();
            }
        }
        #endregion

        /// <summary>
        /// Resets all four field groups. Called from the constructor, from pull-to-refresh and
        /// before each request.
        /// </summary>
        private void ClearValidateMessages()
        {
            EmailValidateMessage = string.Empty;
            ShowEmailValidateMessage = false;
            EmailBorderColor = Color.Transparent;

            PwCodeValidateMessage = string.Empty;
            ShowPwCodeValidateMessage = false;
            PwCodeBorderColor = Color.Transparent;

            NewPwValidateMessage = string.Empty;
            ShowNewPwValidateMessage = false;
            NewPwBorderColor = Color.Transparent;

            NewPwRepeatedValidateMessage = string.Empty;
            ShowNewPwRepeatedValidateMessage = false;
            NewPwRepeatedBorderColor = Color.Transparent;
        }
    }
}
