/*
 * Drives the sign-in screen: Login checks Email and Password, calls the user service, and on
 * success subscribes to notifications and makes the inner shell the main page. An app link can set
 * DomainNameFromAppLink, and that setter runs AppLinkCommand to look up the provider by domain and
 * refresh the tenant logo. The navigation and pull-to-refresh commands share the IsBusy flag: each
 * sets it, awaits its work plus a 200 ms pause, then clears it. OnAppearing and a successful
 * sign-in both call SubscribeToServices, which chooses a user or operator subscription depending
 * on whether a session cookie is stored.
 */
using torretra.Framework.Json.Models;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Web;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.Providers;
using torretra.Services.Settings;
using torretra.Services.User;
using System.Threading.Tasks;
using System.Windows.Input;

namespace torretra.Presentation.ViewModels
{
    public class LoginViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IUserService _UserService;
        private readonly INotificationsService _NotificationsService;
        private readonly IProviderService _ProviderService;
        private readonly IAppCenterService _AppCenterService;

        /// <summary>
        /// Kept apart from IsBusy so that a sign-in in progress is tracked on its own; Login can
        /// execute only when both flags are false.
        /// </summary>
        private bool _IsLoggingIn;
        private string _DomainNameFromAppLink;
		private string _Email;
		private string _Password;
        /// <summary>
        /// Set only from the HistoryBack route query parameter in ApplyQueryAttributes.
        /// </summary>
        private bool _HistoryBack;
        /// <summary>
        /// Copied from settings on each OnAppearing, so it follows whatever the settings hold at
        /// that moment.
        /// </summary>
        private bool _OnlyOneProvider;
        public ICommand Login { get; set; }
        public ICommand AppLinkCommand { get; set; }
        public ICommand NavigateToHelpFeedbackPage { get; set; }
        public ICommand NavigateToUserRegistration { get; set; }
        public ICommand NavigateToProviderCodePage { get; set; }
        public ICommand NavigateToLegalAndInfos { get; set; }
        public ICommand NavigateToRestorePassword { get; set; }

        public ICommand PullToRefreshCommand { get; set; }

        public bool IsLoggingIn
        {
            get => _IsLoggingIn;
            set => SetProperty(ref _IsLoggingIn, value);
        }
        public string DomainNameFromAppLink
        {
            get => _DomainNameFromAppLink;
            // Every non-empty assignment runs AppLinkCommand, even one equal to the current value,
            // because the check reads the stored field after SetProperty; null or empty values are
            // only stored.
            set
            {
                SetProperty(ref _DomainNameFromAppLink, value);
                if (!string.IsNullOrEmpty(DomainNameFromAppLink))
                {
                    // AppLinkCommand is created in InitCommands, so this setter depends on the
                    // constructor having already run InitCommands.
                    AppLinkCommand.Execute(null);
                }
            }
        }
        public string Email
        {
            get => _Email;
            set => SetProperty(ref _Email, value);
        }
        public string Password
        {
            get => _Password;
            set => SetProperty(ref _Password, value);
        }
        public bool HistoryBack
        {
            get => _HistoryBack;
            set => SetProperty(ref _HistoryBack, value);
        }

        public bool OnlyOneProvider
        {
            get => _OnlyOneProvider;
            set => SetProperty(ref _OnlyOneProvider, value);
        }

        public LoginViewModel(
            INavigationService NavigationService,
			ISettingsService SettingsService,
            ILocalizationService LocalizationService,
            IAlertService AlertService,
            IHelperService HelperService,
            IUserService UserService,
            INotificationsService NotificationsService,
            IProviderService ProviderService,
            IAppCenterService AppCenterService)
        {
            _NavigationService = NavigationService;
			_SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _UserService = UserService;
            _NotificationsService = NotificationsService;
            _ProviderService = ProviderService;
            _AppCenterService = AppCenterService;

            InitCommands();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            // Resolves the provider from the app-link domain. The IsBusy check drops a second
            // request while one is running. An error message from the provider service is shown,
            // but the logo is still refreshed from settings afterward.
            AppLinkCommand = CommandFactory.Create(async () =>
            {
                if (IsBusy)
                    return;
                IsBusy = true;
                ServiceResponse<LoginModel> resp = await _ProviderService.RequestAndUpdateProviderUrlByDomainName(DomainNameFromAppLink);
                if (resp.ErrorMessage != null)
                    _AlertService.ShowInfo(resp.ErrorMessage);
                
                TenantLogoUrl = _SettingsService.ProviderAppLogo;

                // Writes the backing field directly instead of going through the property, so
                // clearing the domain cannot run the setter logic again and start this command a
                // second time.
                _DomainNameFromAppLink = string.Empty;
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });

            // IsLoggingIn stops a second tap from starting a parallel sign-in. The 200 ms wait
            // keeps the flag set for a short time after SignIn returns, whether SignIn succeeded
            // or showed an alert.
            Login = CommandFactory.Create(async () =>
            {
                if (IsLoggingIn)
                    return;
                IsLoggingIn = true;                
                await SignIn();
                await _HelperService.WaitFor(200);
                IsLoggingIn = false;
            },
            () =>
            {
                return !IsBusy && !IsLoggingIn;
            });

            // Has no can-execute check, so it can run while other commands are busy. IsRefreshing
            // is cleared right after OnAppearing, while IsBusy stays set for another 200 ms.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnAppearing();
                IsRefreshing = false;

                await _HelperService.WaitFor(200);
                IsBusy = false;
            });

            NavigateToRestorePassword = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                // The current Email goes into the route query as typed, without encoding; an empty
                // Email gives an empty Email parameter.
                await _NavigationService.GoTo("RequestPwCodePage?Email=" + Email, false);

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });

            NavigateToUserRegistration = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                // Opens the shared web view page in its CreateAccountPage mode, which
                // WebViewViewModel maps to the provider's create-account URL; the localized title
                // travels in the query.
                await _NavigationService.GoTo("WebViewPage?View=CreateAccountPage&Title=" + _LocalizationService.GlobalCreateAccount, false);

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });

            NavigateToHelpFeedbackPage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo("HelpFeedbackPage", false);

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });

            NavigateToProviderCodePage = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                // The stored provider settings are cleared before the navigation to the provider
                // code route starts.
                _SettingsService.ClearAndResetProviderSettings();
                await _NavigationService.GoTo("//providerCode", false);

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });

            NavigateToLegalAndInfos = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo("LegalInformationPage", false);

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });
        }

        /// <summary>
        /// Shell passes route query values here. HistoryBack is URL-decoded and then parsed with
        /// bool.Parse, which accepts only "true" or "false" in any letter case and throws on
        /// anything else, so HistoryBack=1 would throw.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            if (Query.ContainsKey("HistoryBack"))
            {
                HistoryBack = bool.Parse(HttpUtility.UrlDecode(Query["HistoryBack"]));
            }
        }

        /// <summary>
        /// Runs on each appearance and on pull-to-refresh. Subscriptions come first, then the logo
        /// and the single-provider flag are read from settings again.
        /// </summary>
        async Task OnAppearing()
        {
            await SubscribeToServices();

            TenantLogoUrl = _SettingsService.ProviderAppLogo;
            OnlyOneProvider = _SettingsService.OnlyOneProvider;
        }


        /// <summary>
        /// Both entries must be non-empty; otherwise a danger alert is shown and no request is
        /// sent. ErrorMessage is checked before ValidateMessage, and either one stops the sign-in
        /// while keeping the entries so they can be corrected.
        /// </summary>
        public async Task SignIn()
        {
            if (string.IsNullOrEmpty(Password) || string.IsNullOrEmpty(Email))
            {
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.GlobalAttention, 
                    _LocalizationService.LoginInfoBothEntryAreRequired, InfoType.Danger));
                return;
            }

            ServiceResponse<LoginModel> resp = await _UserService.LoginAsync(new RequestLogin
            {
                 Username = string.IsNullOrEmpty(Email) ? "" : Email,
                 Password = string.IsNullOrEmpty(Password) ? "" : Password
            });
            if (resp.ErrorMessage != null)
            {
                _AlertService.ShowInfo(resp.ErrorMessage);
                return;
            }
            if (resp.ValidateMessage != null)
            {
                _AlertService.ShowInfo(resp.ValidateMessage);
                return;
            }

            //sucessfull
            await SubscribeToServices();
            // The subscriptions are set up before the main page is replaced. After that, Email and
            // Password are cleared so the credentials do not stay in this view model.
            _HelperService.SetInnerShellAsMainPage();

            //delete all entries
            Email = string.Empty;
            Password = string.Empty;
        }

        /// <summary>
        /// A stored session cookie means a signed-in user: user data is fetched, and notifications
        /// are subscribed under the user's Id when that Id is non-empty. Without a cookie the
        /// operator subscription is used instead. The AppCenter user id is set in both cases.
        /// </summary>
        async Task SubscribeToServices()
        {
            if (!string.IsNullOrEmpty(_SettingsService.SessionCookie))
            {
                ServiceResponse<User> userResp = await _UserService.RequestUserData();
                if (!string.IsNullOrEmpty(userResp.Model.Id))
                    _NotificationsService.SubscribeUserAsync(userResp.Model.Id);
            }          
            else
            {
                //user not log in
                _NotificationsService.SubscribeOperator();
            }
            _AppCenterService.SetUserId();
        }
    }
}
