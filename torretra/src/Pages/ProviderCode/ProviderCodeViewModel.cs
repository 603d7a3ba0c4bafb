/*
 * View model for the page where the user types or scans a provider code. When the page appears, or
 * on pull-to-refresh, it loads the app configuration from the provider service and fills the logo,
 * title, text, legal link and version shown on the page. A typed or scanned code goes to
 * RequestProviderListByCodeAsync, which validates it, fetches the matching providers and hands
 * them to ManageResponseProviderListAsync. That method shows an alert for no match, registers and
 * opens the login page for one, or opens the providers page for several. Server calls run through
 * ExecuteWithTryCatch, which turns exceptions into a validation message, an alert or Connected =
 * false, so callers detect failure only by a field left null or a flag left false.
 */
using Autofac;
using torretra.Data.Entities;
using torretra.Data.JsonModels;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Login;
using torretra.Pages.ProviderCode.Help;
using torretra.Pages.ProviderCode.Providers;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.PopUps;
using torretra.Services.Providers;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.PushNotifications;
using torretra.Services.Scanner;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.ProviderCode
{
    /// <summary>
    /// Takes every service through its constructor; page arguments are passed to the navigation
    /// service as Autofac NamedParameter values whose names must match what the target page
    /// expects.
    /// </summary>
    public class ProviderCodeViewModel : BaseViewModel
    {
        #region Services
        private readonly INavigationService _NavigationService;
        private readonly ILocalizationService _LocalizationService;
        private readonly ISettingsService _SettingsService;
        private readonly IJsonParser _JsonParser;
        private readonly IAlertService _AlertService;
        private readonly IPopUpService _PopUpService;
        private readonly IProviderService _ProviderService;
        private readonly IScannerService _ScannerService;
        private readonly IPnsService _PnsService;
        private readonly IGeolocation _Geolocation;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        private readonly IPermissionService _PermissionService;
        #endregion

        #region Commands
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand NavigateToProviderCodeHelpPage { get; set; }
        public ICommand NavigateToProvidersListPage { get; set; }
        public ICommand CheckProviderCode { get; set; }
        public ICommand OpenWebLink { get; private set; }
        public ICommand OpenScanPage { get; private set; }
        #endregion

        #region Inputs
        private string _ProviderCodeRequiredValidateMessage;
        public string ProviderCodeRequiredValidateMessage
        {
            get { return _ProviderCodeRequiredValidateMessage; }
            set { SetProperty(ref _ProviderCodeRequiredValidateMessage, value); }
        }

        private bool _ShowProviderCodeRequiredValidateMessage;
        public bool ShowProviderCodeRequiredValidateMessage
        {
            get { return _ShowProviderCodeRequiredValidateMessage; }
            set { SetProperty(ref _ShowProviderCodeRequiredValidateMessage, value); }
        }

        private Color _ProviderCodeRequiredBorderColor;
        public Color ProviderCodeRequiredBorderColor
        {
            get { return _ProviderCodeRequiredBorderColor; }
            set { SetProperty(ref _ProviderCodeRequiredBorderColor, value); }
        }
        private string _ProviderCode;
        public string ProviderCode
        {
            get { return _ProviderCode; }
            set { SetProperty(ref _ProviderCode, value); }
        }

        private string _UrlLegalInformation;
        public string UrlLegalInformation
        {
            get { return _UrlLegalInformation; }
            // An empty value only hides the link: the backing field keeps whatever URL was set
            // earlier, and that stored value is what OpenWebLink and both ProvidersPage
            // navigations read.
            private set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _UrlLegalInformation = value;
                    ShowLegalInformationLink = true;
                }
                else
                {
                    ShowLegalInformationLink = false;
                }
            }
        }

        private bool _ShowLegalInformationLink;
        public bool ShowLegalInformationLink
        {
            get { return _ShowLegalInformationLink; }
            set { SetProperty(ref _ShowLegalInformationLink, value); }
        }

        private string _AppLogoUrl;
        public string AppLogoUrl
        {
            get { return _AppLogoUrl; }
            set { SetProperty(ref _AppLogoUrl, value); }
        }

        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { SetProperty(ref _Title, value); }
        }

        private string _Text;
        public string Text
        {
            get { return _Text; }
            set { SetProperty(ref _Text, value); }
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { SetProperty(ref _Version, value); }
        }

        #endregion

        #region Data
        /// <summary>
        /// Null until a config load succeeds; a failed reload leaves the previous config in place,
        /// because the assignment inside ExecuteWithTryCatch is skipped when the call throws.
        /// </summary>
        private ManagerAppConfig _ManagerAppConfig;
        /// <summary>
        /// Holds the result of the last code request; null means the request failed or has not run,
        /// and that null is what stops the routing step.
        /// </summary>
        private List<ProviderConfig> _ProviderList;
        #endregion

        #region Ctor
        public ProviderCodeViewModel(
            INavigationService NavigationService,
            ILocalizationService LocalizationService,
            ISettingsService SettingsService,
            IJsonParser JsonParser,
            IAlertService AlertService,
            IPopUpService PopUpService,
            IProviderService ProviderService,
            IScannerService ScannerService,
            IPnsService PnsService,
            IGeolocation Geolocation,
            IEssentialsService EssentialsService,
            IHelperService HelperService,
            IPermissionService PermissionService)
        {
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _JsonParser = JsonParser;
            _PopUpService = PopUpService;
            _ProviderService = ProviderService;
            _ScannerService = ScannerService;
            _PnsService = PnsService;
            _Geolocation = Geolocation;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;
            _PermissionService = PermissionService;

            InitBtnCommands();
            // Must come after the service fields are assigned, because ClearValidateMessage reads
            // the inactive border color from _SettingsService.
            ClearValidateMessage();
        }
        #endregion

        #region OnAppearing
        public async Task OnAppearing()
        {
            await GetManagerAppConfig();
            // Runs even when the load failed; then only Version changes, or the previously loaded
            // config is applied again.
            SetProperties();
        }

        /// <summary>
        /// Loads content (app logo, title, text, legal information) from server.
        /// </summary>
        private async Task GetManagerAppConfig()
        {
            await ExecuteWithTryCatch(async () =>
            {
                // Cancellation surfaces as an exception, which ExecuteWithTryCatch ignores when
                // its message contains "canceled".
                _ManagerAppConfig = await _ProviderService.GetAppConfigAsync(_HelperService.CreateCancellationToken());
            });
        }

        /// <summary>
        /// Sets the outline configuration for the provider code entry form (app logo, title, text, legal information).
        /// </summary>
        private void SetProperties()
        {
            if (_ManagerAppConfig != null)
            {
                if (!string.IsNullOrEmpty(_ManagerAppConfig.AppLogoUrl))
                    AppLogoUrl = _ManagerAppConfig.AppLogoUrl;
                // Title and Text are both gated on the config Title; each replaces the "{title}"
                // placeholder in its localized string with the server title, so a headline such as
                // "Welcome to {title}" with title "Acme" becomes "Welcome to Acme".
                if (!string.IsNullOrEmpty(_ManagerAppConfig.Title))
                    Title = _LocalizationService.ProviderCodeLabelHeadline.Replace("{title}", _ManagerAppConfig.Title);
                if (!string.IsNullOrEmpty(_ManagerAppConfig.Title))
                    Text = _LocalizationService.ProviderCodeLabelSubline.Replace("{title}", _ManagerAppConfig.Title);
                // Passing an empty string hides the legal link, since the setter only shows it for
                // a non-empty URL.
                UrlLegalInformation = !string.IsNullOrEmpty(_ManagerAppConfig.LegalInformation) ? _ManagerAppConfig.LegalInformation : "";
            }
            // Set on every call, whether or not a config was loaded, from the localized label plus
            // the "AppVersion" app resource.
            Version = _LocalizationService.Version + " " + _SettingsService.GetAppResourceString("AppVersion");
        }
        #endregion

        #region Cmd
        private void InitBtnCommands()
        {
            PullToRefreshCommand = new Xamarin.Forms.Command(async () =>
            {
                await GetManagerAppConfig();
                SetProperties();
                // Clears the refresh indicator only after both steps finish; nothing else in this
                // class resets it.
                IsRefreshing = false;
            });

            NavigateToProviderCodeHelpPage = new Xamarin.Forms.Command(async () =>
            {
                await _NavigationService.NavigateToAsync<ProviderCodeHelpPage>();
            });

            NavigateToProvidersListPage = new Xamarin.Forms.Command(async () =>
            {
                GpsLocation location = null;
                try
                {
                    location = await _Geolocation.GetLocationAsync();
                }
                catch (Exception) { }
                // No code was entered on this path, so the providers page gets a null list and an
                // empty code, along with whatever location was found.
                await _NavigationService.NavigateToAsync<ProvidersPage>(
                    new NamedParameter("LegalInformation", UrlLegalInformation),
                    new NamedParameter("ProviderList", null),
                    new NamedParameter("ProviderCode", string.Empty),
                    new NamedParameter("Location", location)
                );
            });

            CheckProviderCode = new Xamarin.Forms.Command(async () =>
            {
                // The loading screen is pushed before the request and popped after it; the
                // single-provider branch pushes and pops its own second screen, so pushes and pops
                // stay paired.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.TenantPagePopUpLoadLogin, _HelperService.CreateCancellationTokenSource());
                await RequestProviderListByCodeAsync();
                await _PopUpService.PopAsync();
            });

            OpenWebLink = new Xamarin.Forms.Command(async () =>
            {
                try
                {
                    await _EssentialsService.OpenBrowserAsync(UrlLegalInformation);
                }
                catch (Exception) { _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.WebBrowserServiceInfoCouldNotOpenBrowser, InfoType.Danger)); }
            });

            OpenScanPage = new Xamarin.Forms.Command(async () =>
            {
                // A refused camera permission ends the command silently, with no scan and no
                // message.
                if (!await _PermissionService.RequestCameraPermission())
                    return;

                try
                {
                    var Result = await _ScannerService.ScanAsync(
                        _LocalizationService.ProviderCodeScannerTextTop,
                        _LocalizationService.ProviderCodeScannerTextBottom,
                        _LocalizationService.ProviderCodeScannerButtonCancel,
                        _LocalizationService.ProviderCodeScannerTextFlash);
                    // The entry field is overwritten even when the scan returns nothing; only a
                    // non-empty result starts a request, and no loading screen is shown on this
                    // path.
                    ProviderCode = Result;
                    if (!string.IsNullOrEmpty(Result))
                    {
                        await RequestProviderListByCodeAsync();
                    }
                }
                catch (Exception) { _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ProviderCodeScannerOpenException, InfoType.Danger)); }
            });
        }
        #endregion

        #region Validate input's
        /// <summary>
        /// Puts the code field back in its neutral state: empty, hidden message and inactive border
        /// color.
        /// </summary>
        public void ClearValidateMessage()
        {
            ProviderCodeRequiredValidateMessage = string.Empty;
            ShowProviderCodeRequiredValidateMessage = false;
            ProviderCodeRequiredBorderColor = _SettingsService.GetAppResourceColor("TextInactiveButtonAndLabel");
        }

        private void ShowValidateMessage(string Message)
        {
            ProviderCodeRequiredValidateMessage = Message;
            ShowProviderCodeRequiredValidateMessage = true;
            // Red border together with the visible message marks the code field as invalid.
            ProviderCodeRequiredBorderColor = Color.Red;
        }
        #endregion

        /// <summary>
        /// Loads the provider list from the server and saves it in the list "_ProviderList" in dependency of the providers code.
        /// </summary>
        /// <returns></returns>
        private async Task RequestProviderListByCodeAsync()
        {
            // Null or empty code shows the required message and skips the server call; whitespace
            // alone is not caught here and is sent to the server.
            if (string.IsNullOrEmpty(ProviderCode))
            {
                ShowValidateMessage(_LocalizationService.ProviderCodeInputValidateOutput);
                return;
            }

            ClearValidateMessage();

            // Reset before the call so a failed request leaves null and routing is skipped,
            // instead of acting on the list from an earlier code.
            _ProviderList = null;
            await ExecuteWithTryCatch(async () =>
            {
                // The code is sent under the query key "providerCode".
                List<ProviderConfig> providerList = await _ProviderService.GetListAsync(new Dictionary<string, string>()
                {
                    { "providerCode", ProviderCode }
                }, _HelperService.CreateCancellationToken());
                _ProviderList = providerList;
            });
            if (_ProviderList != null)
                await ManageResponseProviderListAsync();
        }

        /// <summary>
        /// If only one provider is delivered. Open the login page with subscription to the operator.
        /// Otherwise it navigates to the list of providers page.
        /// </summary>
        /// <returns></returns>
        private async Task ManageResponseProviderListAsync()
        {
            // Subscribes for every non-null response, including an empty list, before the count is
            // checked.
            _PnsService.SubscribeOperator();
            switch (_ProviderList.Count)
            {
                // No provider matched the code: only an alert is shown, and the user stays on this
                // page.
                case 0:
                    {
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ProviderCodeMessageBoxProviderNotFound, InfoType.Danger));
                    }
                    break;
                case 1:
                    {
                        // open popup
                        await _PopUpService.PushLoadingScreenAsync(_LocalizationService.TenantPagePopUpLoadLogin, _HelperService.CreateCancellationTokenSource());
                        // A short wait through the helper after showing the loading screen and
                        // before registering.
                        await _HelperService.WaitFor(300);

                        // navigate
                        ProviderConfig tenantConfigDetail = _ProviderList.FirstOrDefault();
                        // Stays false if registration throws, since ExecuteWithTryCatch handles
                        // the exception; the login navigation is then skipped but the loading
                        // screen is still popped.
                        bool registered = false;
                        if (tenantConfigDetail != null)
                            await ExecuteWithTryCatch(async () =>
                            {
                                await _ProviderService.RegisterUrlsAndUpdateProvider(tenantConfigDetail.Url, tenantConfigDetail.CreateAccountUrl);
                                registered = true;
                            });

                        if (registered)
                            await _NavigationService.NavigateToAsync<LoginPage>();
                        // Always runs in this branch, so the screen pushed above is removed
                        // whether or not navigation happened.
                        await _PopUpService.PopAsync();
                    }
                    break;
                // Two or more providers: the list and the entered code go to the providers page,
                // with a null location, unlike the manual path that first tries to read GPS.
                default:
                    {
                        await _NavigationService.NavigateToAsync<ProvidersPage>(
                            new NamedParameter("LegalInformation", UrlLegalInformation),
                            new NamedParameter("ProviderList", _ProviderList),
                            new NamedParameter("ProviderCode", ProviderCode),
                            new NamedParameter("Location", null)
                        );
                    }
                    break;
            }
        }

        /// <summary>
        /// General exception handling for our methods.
        /// </summary>
        /// <param name="Method"></param>
        /// <returns></returns>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method();
            }
            catch (ServerValidationException exceptions)
            {
                // The exception message is parsed as a JSON list of validation errors; their
                // messages are joined with no separator, so errors "A" and "B" give "AB", shown
                // under the code field.
                List<JmValidationError> results = _JsonParser.DeserializeValidationErrorToList(exceptions.Message);
                var errorMessage = results.Aggregate("", (Current, JmValidationError) => Current + JmValidationError.Message);
                ShowValidateMessage(errorMessage);
            }
            catch (ShowDialogException exception)
            {
                // The server-supplied message is shown to the user as is, in a danger alert.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, exception.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Only flags the connection state; no alert is shown for this case.
                Connected = false;
            }
            catch (Exception exception)
            {
                // Cancellations are dropped silently; .NET's TaskCanceledException, for example,
                // has the message "A task was canceled." and matches this check.
                if (exception.Message.Contains("canceled"))
                    return;
                // Any other failure shows one generic localized alert, and the exception's own
                // message is not shown.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
        }
    }
}
