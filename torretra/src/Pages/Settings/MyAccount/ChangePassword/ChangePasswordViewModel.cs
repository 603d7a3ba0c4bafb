/*
 * Backs a change-password screen: it holds the three entered passwords and, for each one, an error
 * message, a visibility flag and a border color for the view to show. CreatePw resets those error
 * states and shows a loading popup tied to a cancellation source. It then sends the change
 * request, and on success logs out, opens the login page and shows a success alert. Server
 * validation errors are routed to the matching field by field name, lost connectivity clears
 * Connected, and other failures raise a general alert. The finally block calls PopAsync on every
 * path.
 */
using System;
using System.Threading;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Data.JsonModels.Request;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login;
using torretra.Services.Alerts;
using torretra.Services.Authentication;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Settings.MyAccount.ChangePassword
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        readonly INavigationService _NavigationService;
        readonly IAuthenticationService _AuthenticationService;
        readonly IJsonParser _JsonParser;
        readonly IPopUpService _PopUpService;
        readonly ILocalizationService _LocalizationService;
        readonly IAlertService _AlertService;
        readonly IHelperService _HelperService;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand CreateNewPasswordCommand { get; set; }

        string _CurrentPassword;
        public string CurrentPassword
        {
            get { return _CurrentPassword; }
            set { SetProperty(ref _CurrentPassword, value); }
        }

        string _CurrentPasswordValidateMessage;
        public string CurrentPasswordValidateMessage
        {
            get { return _CurrentPasswordValidateMessage; }
            set { SetProperty(ref _CurrentPasswordValidateMessage, value); }
        }

        bool _ShowCurrentPasswordValidateMessage;
        public bool ShowCurrentPasswordValidateMessage
        {
            get { return _ShowCurrentPasswordValidateMessage; }
            set { SetProperty(ref _ShowCurrentPasswordValidateMessage, value); }
        }

        /// <summary>
        /// Transparent while the field has no error; set to Red when the server reports an error
        /// for the current password.
        /// </summary>
        Color _CurrentPasswordBorderColor;
        public Color CurrentPasswordBorderColor
        {
            get { return _CurrentPasswordBorderColor; }
            set { SetProperty(ref _CurrentPasswordBorderColor, value); }
        }

        string _NewPassword;
        public string NewPassword
        {
            get { return _NewPassword; }
            set { SetProperty(ref _NewPassword, value); }
        }

        string _NewPasswordValidateMessage;
        public string NewPasswordValidateMessage
        {
            get { return _NewPasswordValidateMessage; }
            set { SetProperty(ref _NewPasswordValidateMessage, value); }
        }

        bool _ShowNewPasswordValidateMessage;
        public bool ShowNewPasswordValidateMessage
        {
            get { return _ShowNewPasswordValidateMessage; }
            set { SetProperty(ref _ShowNewPasswordValidateMessage, value); }
        }

        Color _NewPasswordBorderColor;
        public Color NewPasswordBorderColor
        {
            get { return _NewPasswordBorderColor; }
            set { SetProperty(ref _NewPasswordBorderColor, value); }
        }

        string _NewPasswordRepeat;
        public string NewPasswordRepeat
        {
            get { return _NewPasswordRepeat; }
            set { SetProperty(ref _NewPasswordRepeat, value); }
        }

        string _NewPasswordRepeatValidateMessage;
        public string NewPasswordRepeatValidateMessage
        {
            get { return _NewPasswordRepeatValidateMessage; }
            set { SetProperty(ref _NewPasswordRepeatValidateMessage, value); }
        }

        bool _ShowNewPasswordRepeatValidateMessage;
        public bool ShowNewPasswordRepeatValidateMessage
        {
            get { return _ShowNewPasswordRepeatValidateMessage; }
            set { SetProperty(ref _ShowNewPasswordRepeatValidateMessage, value); }
        }

        Color _NewPasswordRepeatBorderColor;
        public Color NewPasswordRepeatBorderColor
        {
            get { return _NewPasswordRepeatBorderColor; }
            set { SetProperty(ref _NewPasswordRepeatBorderColor, value); }
        }

        public ChangePasswordViewModel(
            INavigationService NavigationService,
            IAuthenticationService AuthenticationService,
            IJsonParser JsonParser,
            IPopUpService PopUpService,
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IHelperService HelperService)
        {
            _NavigationService = NavigationService;
            _AuthenticationService = AuthenticationService;
            _JsonParser = JsonParser;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;

            // ClearValidateMessages doubles as initial state, so the view opens with every message
            // hidden and every border transparent.
            InitBtnCommands();

            ClearValidateMessages();
        }

        void InitBtnCommands()
        {
            PullToRefreshCommand = new Command(() =>
            {
                // Resets the flag at once, so a pull-to-refresh gesture only ends the spinner and
                // reloads nothing.
                IsRefreshing = false;
            });

            // The async lambda becomes an async void action, so whoever runs the command does not
            // wait for CreatePw to finish.
            CreateNewPasswordCommand = new Command(async () => await CreatePw());
        }

        public async System.Threading.Tasks.Task CreatePw()
        {
            // Clears errors from the previous attempt, so only errors from this request remain
            // visible.
            ClearValidateMessages();

            // The same source goes to the loading screen, and its token goes to both the change
            // and logout calls, so cancelling it reaches either request still running.
            CancellationTokenSource cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.SettingsTenantPopupChangePassword, cancellationTokenSource);

            try
            {
                // All three values are sent exactly as entered, even if empty or null; any match
                // or strength checks come back from the server as validation errors.
                await _AuthenticationService.ChangePasswordAsync(new JmRequestPwChange { old_password = CurrentPassword, new_password_1 = NewPassword, new_password_2 = NewPasswordRepeat }, cancellationTokenSource.Token);

                // Removes the loading popup before logging out and navigating away.
                await _PopUpService.PopAsync();

                // After a successful change the session is ended, so the user must sign in again
                // with the new password on the login page.
                await _AuthenticationService.LogoutAsync(cancellationTokenSource.Token);
                await _NavigationService.NavigateToAsync<LoginPage>();
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertSuccess, _LocalizationService.SettingsAppInfosChangePasswordChanged, InfoType.Success));
            }
            catch (NoInternetException)
            {
                // Only the base Connected flag changes here, and no alert is shown for this case.
                Connected = false;
            }
            catch (ServerValidationException svex)
            {
                // The exception message carries the server's serialized error list, which is
                // parsed into field and message pairs. If several errors name the same field, the
                // last one's message is the one left showing.
                foreach (JmValidationError validationError in _JsonParser.DeserializeValidationErrorToList(svex.Message))
                {
                    // Contains is used rather than equality, so any field name that includes the
                    // key matches. A name containing more than one key marks each of those fields.
                    if (validationError.Field.Contains("oldPassword"))
                    {
                        CurrentPasswordValidateMessage = validationError.Message;
                        ShowCurrentPasswordValidateMessage = true;
                        CurrentPasswordBorderColor = Color.Red;
                    }

                    if (validationError.Field.Contains("newPassword1"))
                    {
                        NewPasswordValidateMessage = validationError.Message;
                        ShowNewPasswordValidateMessage = true;
                        NewPasswordBorderColor = Color.Red;
                    }

                    if (validationError.Field.Contains("newPassword2"))
                    {
                        NewPasswordRepeatValidateMessage = validationError.Message;
                        ShowNewPasswordRepeatValidateMessage = true;
                        NewPasswordRepeatBorderColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                // Cancellation is skipped on purpose: for example, a TaskCanceledException reads
                // "A task was canceled." and shows no alert, while any other failure shows the
                // general danger message.
                if (!ex.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // Runs after success, after each handled error, and after a cancellation alike.
                await _PopUpService.PopAsync();
            }
        }

        /// <summary>
        /// Gives each of the three fields an empty message, a hidden message label and a
        /// transparent border. It runs from the constructor and at the start of every CreatePw.
        /// </summary>
        void ClearValidateMessages()
        {
            CurrentPasswordValidateMessage = string.Empty;
            ShowCurrentPasswordValidateMessage = false;
            CurrentPasswordBorderColor = Color.Transparent;

            NewPasswordValidateMessage = string.Empty;
            ShowNewPasswordValidateMessage = false;
            NewPasswordBorderColor = Color.Transparent;

            NewPasswordRepeatValidateMessage = string.Empty;
            ShowNewPasswordRepeatValidateMessage = false;
            NewPasswordRepeatBorderColor = Color.Transparent;
        }
    }
}
