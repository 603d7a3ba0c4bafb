/*
 * Backs the login screen: it holds the typed credentials and each field's validation state, and
 * exposes the commands the page binds to. SignIn shows a loading popup, clears old field errors,
 * then logs in. On success it subscribes to push notifications, refreshes the menu, updates the
 * diagnostics user id and opens the first rent page, in that order. Failures are handled by
 * exception type: server validation errors go to the field messages, dialog errors send
 * "LoginFailed" and show an alert, lost connectivity sets Connected, and anything else shows a
 * general failure unless its message says it was canceled.
 */
using Autofac;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login.RecoverPassword.RequestPwCode;
using torretra.Pages.ProviderCode;
using torretra.Pages.Settings.LawAndInfo;
using torretra.Pages.WebViews.CreateAccount;
using torretra.Services.Alerts;
using torretra.Services.Authentication;
using torretra.Services.Diagnostics;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.PushNotifications;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Login
{
    public class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// All services arrive through the constructor and are only read afterwards.
        /// </summary>
        private readonly INavigationService _NavigationService;

        private readonly IAuthenticationService _AuthenticationService;
        private readonly ISettingsService _SettingsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IRentalService _RentalService;
        private readonly IJsonParser _JsonParser;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IPnsService _PnsService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IDiagnosticsService _DiagnosticsService;

        #region -- Public properties --

        private string _Version;

        /// <summary>
        /// Built by InitViewModel from the localized version label, a space, then the app resource
        /// string "AppVersion".
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { SetProperty(ref _Version, value); }
        }

        private string _Username;

        public string Username
        {
            get { return _Username; }
            set { SetProperty(ref _Username, value); }
        }

        private string _Password;

        public string Password
        {
            get { return _Password; }
            set { SetProperty(ref _Password, value); }
        }

        private string _TenantLogoUrl;

        public string TenantLogoUrl
        {
            get { return _TenantLogoUrl; }
            set { SetProperty(ref _TenantLogoUrl, value); }
        }

        /// <summary>
        /// Filled only from a server validation error whose field name contains "username", and
        /// emptied by ClearValidateMessages.
        /// </summary>
        private string _UsernameRequiredValidateMessage;

        public string UsernameRequiredValidateMessage
        {
            get { return _UsernameRequiredValidateMessage; }
            set { SetProperty(ref _UsernameRequiredValidateMessage, value); }
        }

        private bool _ShowUsernameRequiredValidateMessage;

        public bool ShowUsernameRequiredValidateMessage
        {
            get { return _ShowUsernameRequiredValidateMessage; }
            set { SetProperty(ref _ShowUsernameRequiredValidateMessage, value); }
        }

        /// <summary>
        /// Red while a username error is shown and Transparent once cleared, so the border is only
        /// visible on error.
        /// </summary>
        private Color _UsernameRequiredBorderColor;

        public Color UsernameRequiredBorderColor
        {
            get { return _UsernameRequiredBorderColor; }
            set { SetProperty(ref _UsernameRequiredBorderColor, value); }
        }

        private string _PasswordRequiredValidateMessage;

        public string PasswordRequiredValidateMessage
        {
            get { return _PasswordRequiredValidateMessage; }
            set { SetProperty(ref _PasswordRequiredValidateMessage, value); }
        }

        private bool _ShowPasswordRequiredValidateMessage;

        public bool ShowPasswordRequiredValidateMessage
        {
            get { return _ShowPasswordRequiredValidateMessage; }
            set { SetProperty(ref _ShowPasswordRequiredValidateMessage, value); }
        }

        /// <summary>
        /// Follows the same Red or Transparent rule as the username border, driven by errors whose
        /// field contains "password".
        /// </summary>
        private Color _PasswordRequiredBorderColor;

        public Color PasswordRequiredBorderColor
        {
            get { return _PasswordRequiredBorderColor; }
            set { SetProperty(ref _PasswordRequiredBorderColor, value); }
        }

        /// <summary>
        /// Runs SignIn. Every exception thrown inside its try block is caught there, so the command
        /// does not rethrow a login failure.
        /// </summary>
        public ICommand Login { get; set; }

        public ICommand NavigateToHelpMenuPage { get; set; }

        public ICommand NavigateToRecoverPasswordPage { get; set; }

        public ICommand NavigateToUserRegistration { get; set; }

        public ICommand NavigateToProviderCodePage { get; set; }

        public ICommand NavigateToLegalAndInfos { get; set; }

        public ICommand PullToRefreshCommand { get; set; }

        #endregion

        #region -- Constructors --

        /// <summary>
        /// The commands are built last, after every service field is set. InitViewModel is not
        /// called here, so the page must call it before the logo and version appear.
        /// </summary>
        public LoginViewModel(
            INavigationService NavigationService,
            IAuthenticationService AuthenticationService,
            ISettingsService SettingsService, 
            ILocalizationService LocalizationService,
            IPopUpService PopUpService,
            IRentalService RentalService,
            IJsonParser JsonParser,
            IAlertService AlertService,
            IHelperService HelperService,
            IPnsService PnsService,
            IEssentialsService EssentialsService,
            IDiagnosticsService DiagnosticsService)
        {
            _NavigationService = NavigationService;
            _AuthenticationService = AuthenticationService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _RentalService = RentalService;
            _JsonParser = JsonParser;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _PnsService = PnsService;
            _EssentialsService = EssentialsService;
            _DiagnosticsService = DiagnosticsService;

            InitBtnCommands();
        }
        #endregion

        #region -- Public methods --

        /// <summary>
        /// Also runs on pull-to-refresh. It sets the diagnostics user id before any login, and
        /// SignIn sets it again after a successful login.
        /// </summary>
        public void InitViewModel()
        {
            TenantLogoUrl = _SettingsService.TenantAppLogoUrl;

            Version = _LocalizationService.Version + " " + _SettingsService.GetAppResourceString("AppVersion");

            _DiagnosticsService.SetUserId();
        }

        #endregion

        #region -- Public helpers --

        public async Task SignIn()
        {
            // Only this source's token goes to LoginAsync. A cancellation shows up as an exception
            // whose message contains "canceled", and the general catch below handles it.
            CancellationTokenSource cancellationTokenSource = _HelperService.CreateCancellationTokenSource();

            // Display popup
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.LoginPopupLoadContent, null);

            // Runs before the try block, so a new attempt hides the previous attempt's field
            // errors whatever the new outcome is.
            ClearValidateMessages();

            try
            {
                // If this throws, none of the later steps run: no push subscription, no menu
                // refresh and no navigation.
                await _AuthenticationService.LoginAsync(Username, Password , cancellationTokenSource.Token);

                // Subscribe to push notifications                     
                await _PnsService.SubscribeUserAsync();

                // Comes after login, so the menu and diagnostics refresh with the signed-in user.
                _EssentialsService.RefreshMenuPage();

                _DiagnosticsService.SetUserId();

                await _RentalService.NavigateToInitialRentPage(true);
            }
            catch (ServerValidationException exc)
            {
               // The exception message carries the server's validation errors, which are parsed
               // into a list of field and message pairs.
               var validationErrors = _JsonParser.DeserializeValidationErrorToList(exc.Message);

                foreach(var error in validationErrors)
                {
                    // This is a case-sensitive substring test, so a field named "username" or
                    // "user.username" both match. An error whose field contains neither word is
                    // ignored. If several errors match the same field, the last one in the list is
                    // the one left shown.
                    if (error.Field.Contains("username"))
                    {
                        UsernameRequiredValidateMessage = error.Message;
                        ShowUsernameRequiredValidateMessage = true;
                        UsernameRequiredBorderColor = Color.Red;
                    }

                    if (error.Field.Contains("password"))
                    {
                        PasswordRequiredValidateMessage = error.Message;
                        ShowPasswordRequiredValidateMessage = true;
                        PasswordRequiredBorderColor = Color.Red;
                    }
                }
            }
            catch (ShowDialogException exc)
            {
                // Sent with this view model as the sender. Subscribers are not in this class, and
                // the field messages are left untouched.
                MessagingCenter.Send(this, "LoginFailed");

                _AlertService.ShowInfo(new Services.Alerts.InfoMessage(_LocalizationService.DisplayAlertAttention, exc.Message, Services.Alerts.InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // No alert is shown; only the inherited connectivity flag changes.
                Connected = false;
            }
            catch (Exception e)
            {
                // A case-sensitive substring test; for example, .NET's "A task was canceled."
                // matches and exits quietly. The finally block still pops the popup.
                if (e.Message.Contains("canceled"))
                    return;

                _AlertService.ShowInfo(new Services.Alerts.InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, Services.Alerts.InfoType.Danger));
            }
            finally
            {
                // Hide waiting popup
                await _PopUpService.PopAsync();
            }
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Puts both fields back to their neutral state: empty message, hidden, transparent border.
        /// It is used before each sign-in and on refresh.
        /// </summary>
        private void ClearValidateMessages()
        {
            UsernameRequiredValidateMessage = String.Empty;
            ShowUsernameRequiredValidateMessage = false;
            UsernameRequiredBorderColor = Color.Transparent;

            PasswordRequiredValidateMessage = String.Empty;
            ShowPasswordRequiredValidateMessage = false;
            PasswordRequiredBorderColor = Color.Transparent;
        }

        /// <summary>
        /// Called once, from the constructor. Each lambda reads the current property values when it
        /// runs, not when it is created.
        /// </summary>
        private void InitBtnCommands()
        {
            Login = new Command(async () => { await SignIn(); });

            // Reloads the logo and version and clears errors, but leaves Username and Password as
            // typed. IsRefreshing is reset right away because none of this work is awaited.
            PullToRefreshCommand = new Command(() =>
            {
                InitViewModel();
                ClearValidateMessages();
                IsRefreshing = false;
            });

            NavigateToHelpMenuPage = new Command(async () => { await _NavigationService.NavigateToAsync<HelpFeedback.HelpFeedbackPage>(); });

            NavigateToRecoverPasswordPage = new Command(async () => 
            { 
                // The current Username, which may be null or empty, is passed as an Autofac named
                // parameter "EmailTakeOver" when the page is resolved.
                await _NavigationService.NavigateToAsync<RequestPwCodePage>
                    (
                        new NamedParameter("EmailTakeOver", Username)
                    ); 
            });

            NavigateToUserRegistration = new Command(async () => { await _NavigationService.NavigateToAsync<CreateAccountPage>(); });

            NavigateToProviderCodePage = new Command(async () =>
            { 
                // Tenant settings are cleared before navigation starts, so they stay reset even if
                // the navigation fails.
                _SettingsService.ClearAndResetTenantSettings();
                await _NavigationService.NavigateToAsync<ProviderCodePage>();
            });

            NavigateToLegalAndInfos = new Command(async () => { await _NavigationService.NavigateToAsync<LawAndInfoPage>(); });
        }

        #endregion
    }
}
