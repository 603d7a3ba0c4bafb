/*
 * Backs the account settings screen. It loads the current user through the user service and maps
 * the result into bindable name, email and avatar properties. It also exposes commands for
 * refresh, password change, a hidden debug entry and logout. Service calls go through
 * ExecuteWithTryCatch, which turns failures into alerts and pops a popup afterwards. Logout moves
 * on to clearing local data, disconnecting Bluetooth and showing the login page only when the
 * authentication service reports success, with _LogoutOk carrying that result out of the wrapped
 * call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Data.JsonModels.Response;
using torretra.Framework.Bluetooth;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login;
using torretra.Pages.Settings.MyAccount.ChangePassword;
using torretra.Pages.TestPages.DebugPage;
using torretra.Services.Alerts;
using torretra.Services.Authentication;
using torretra.Services.Database;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.PushNotifications;
using torretra.Services.Settings;
using torretra.Services.User;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Settings.MyAccount
{
    public class MyAccountViewModel : BaseViewModel
    {
        #region -- Private readonly Properties --

        private readonly IUserService _UserService;
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly IAuthenticationService _AuthenticationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IDatabaseService _DatabaseService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IBleContext _BleContext;
        private readonly IPnsService _PnsService;
        private readonly IEssentialsService _EssentialsService;
        /// <summary>
        /// Counts taps on EasterLogger and is reset to 0 after the debug page is opened.
        /// </summary>
        private int _EasterLoggerCount;

        #endregion

        #region -- Public Properties --

        public ICommand EasterLogger { get; set; }
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand NavigateToChangePasswordPage { get; set; }
        public ICommand Logout { get; set; }

        private string _AvatarName;
        public string AvatarName
        {
            get => _AvatarName;
            set => SetProperty(ref _AvatarName, value);
        }

        private string _Fullname;
        public string FullName
        {
            get => _Fullname;
            set => SetProperty(ref _Fullname, value);
        }

        private string _EMail;
        public string EMail
        {
            get => _EMail;
            set => SetProperty(ref _EMail, value);
        }

        private bool _StayLogged;
        public bool StayLogged
        {
            get => _StayLogged;
            set
            {
                // Settings are written only on an actual change, so assigning the same value, as
                // SetProperties may do, leaves the settings service untouched.
                if (_StayLogged != value)
                {
                    SetProperty(ref _StayLogged, value);

                    _SettingsService.StayLogged = value;
                }
            }
        }

        private JmResponseUser _User;
        #endregion

        #region -- Constructor --

        public MyAccountViewModel(IUserService UserService, INavigationService NavigationService, ISettingsService SettingsService, IAuthenticationService AuthenticationService, ILocalizationService LocalizationService, IPopUpService PopUpService, IDatabaseService DatabaseService, IAlertService AlertService, IHelperService HelperService
            , IBleContext BleContext
            , IPnsService PnsService
            , IEssentialsService EssentialsService)
        {
            this._UserService = UserService;
            this._NavigationService = NavigationService;
            this._SettingsService = SettingsService;
            this._AuthenticationService = AuthenticationService;
            // Sets the backing field directly, skipping the setter, so construction reads the
            // stored value without writing it back to settings.
            this._StayLogged = this._SettingsService.StayLogged;
            this._LocalizationService = LocalizationService;
            this._PopUpService = PopUpService;
            this._DatabaseService = DatabaseService;
            this._AlertService = AlertService;
            this._HelperService = HelperService;
            this._BleContext = BleContext;
            this._PnsService = PnsService;
            this._EssentialsService = EssentialsService;

            // Commands are built in the constructor, so the view can bind to them before
            // InitViewModel has run.
            this.InitBtnCommands();
        }

        #endregion

        #region -- Public Methods --

        public async Task InitViewModel()
        {
            await ExecuteWithTryCatch(async () =>
            {
                // If the request throws, this assignment is skipped and _User keeps its previous
                // value, which is null on the first load.
                _User = await _UserService.RequestUserData(cancelToken: _HelperService.CreateCancellationToken());
            });

            // Runs even after a failed request. With a null user it does nothing, and on a failed
            // refresh it reapplies the previously loaded user.
            SetProperties();
        }

        #endregion

        #region -- Private Helpers --

        private void SetProperties()
        {
            if (_User is null)
                return;

            _EssentialsService.RefreshMenuPage();

            var names = new List<string>();
            if (!string.IsNullOrEmpty(_User.Firstname))
                names.Add(_User.Firstname);
            if (!string.IsNullOrEmpty(_User.Lastname))
                names.Add(_User.Lastname);
            // Empty parts are left out, so Firstname "Ada" with an empty Lastname gives "ADA",
            // while "Ada" and "Lee" give "ADA LEE".
            FullName = string.Join(" ", names).ToUpper();

            // A null or empty email becomes string.Empty, so the bound value is never null.
            EMail = !string.IsNullOrEmpty(_User.Email)
                ? _User.Email
                : string.Empty;

            AvatarName = !string.IsNullOrEmpty(_User.AvatarName)
                ? _User.AvatarName
                : string.Empty;

            // Goes through the setter, which does nothing unless the stored setting differs from
            // the current value.
            StayLogged = _SettingsService.StayLogged;
        }

        private void InitBtnCommands()
        {
            EasterLogger = new Command(async () =>
            {
                // Taps are neither counted nor acted on unless the provider tag is exactly "test".
                if (_SettingsService.ProviderPnTag != "test")
                    return;

                // Starting from 0, taps one to seven raise the count to 7, and the eighth tap sees
                // 7 > 6, opens the debug page and resets the count.
                if (_EasterLoggerCount > 6)
                {
                    await _NavigationService.NavigateToAsync<DebugPage>();
                    _EasterLoggerCount = 0;
                }
                else
                    _EasterLoggerCount++;
            });

            PullToRefreshCommand = new Command(async () =>
            {
                await InitViewModel();

                // Clears the refresh indicator after loading, whether or not the request
                // succeeded, because InitViewModel handles request errors itself.
                IsRefreshing = false;
            });

            NavigateToChangePasswordPage = new Command(async () =>
                await _NavigationService.NavigateToAsync<ChangePasswordPage>());

            Logout = new Command(async () =>
            {
                await ExecuteWithTryCatch(async () =>
                {
                    // The result is stored in a field because ExecuteWithTryCatch takes a
                    // Func<Task> and cannot return the lambda's value.
                    _LogoutOk = await _AuthenticationService.LogoutAsync(cancelToken: _HelperService.CreateCancellationToken());
                });

                if (!_LogoutOk)
                    return;

                await ClearUserDataAndUnsubscribeServicesAfterLogout();
            });
        }

        private bool _LogoutOk;

        private async Task ClearUserDataAndUnsubscribeServicesAfterLogout()
        {
            // The push subscription is switched first, and then the stored user id is blanked
            // before local data is removed.
            _PnsService.SubscribeOperator();
            _SettingsService.UserId = string.Empty;

            // A database clearing failure shows a general alert, but logout still continues to the
            // Bluetooth and navigation steps.
            try
            {
                await _DatabaseService.ClearDb();
            }

            catch (Exception)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }

            // Disconnect failures are swallowed silently, so the login page is still shown when no
            // device is connected or the disconnect throws.
            try
            {
                await _BleContext.DisconnectAsync();
            }

            catch (Exception)
            { }

            await _NavigationService.NavigateToAsync<LoginPage>();
        }

        /// <summary>
        /// ShowDialogException messages are shown to the user as they are. NoInternetException
        /// raises no alert; it falls back to the cached avatar name and sets Connected to false.
        /// For other exceptions, a message containing "canceled" is ignored and anything else shows
        /// a general failure alert.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method();
            }

            catch (ShowDialogException exDialog)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, exDialog.Message, InfoType.Danger));
            }

            catch (NoInternetException)
            {
                AvatarName = _SettingsService.UserAvatarName;

                Connected = false;
            }

            //We try to execute the MethodAttempted, if there is an exception we inform the user about the issue. -- Cancel Requests will be ignored
            catch (Exception ex)
            {
                // This is a case-sensitive substring test on the message, so cancellations are
                // recognised only by that word.
                if (ex.Message.Contains("canceled"))
                    return;

                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }

            finally
            {
                // Pops a popup on every path, both on success and after any of the handled
                // exceptions.
                await _PopUpService.PopAsync();
            }
        }
        #endregion

    }
}
