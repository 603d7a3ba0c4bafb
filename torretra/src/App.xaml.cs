/*
 * Connects the Xamarin.Forms app lifecycle to injected services. The constructor stores the
 * services and subscribes to page appearances, so every ContentPage that is shown is reported as
 * an App Center event. OnStart writes the configured colours into app resources and starts message
 * listening. It then shows the inner shell when there is a provider URL and a kept session, and
 * otherwise the outer shell. Resuming the app and pull-to-refresh app links both use RefreshPage,
 * which messages the view model of the current page; other app links open login with a domain
 * name.
 */
using torretra.Services.Essentials;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.Settings;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using torretra.Presentation.ViewModels.HelpFeedback;
using torretra.Services.HelperService;
using torretra.Services.Providers;
using torretra.Services.AppConfig;
using torretra.Services.AppCenter;

namespace torretra
{
    public partial class App : Application
    {
        private readonly ISettingsService _SettingsService;
        private readonly IEssentialsService _EssentialsService;
        private readonly INotificationsService _NotificationsService;
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;
        private readonly IProviderService _ProviderService;
        private readonly IAppConfigService _AppConfigService;
        private readonly IAppCenterService _AppCenterService;

        public App
            (
            ISettingsService SettingsService,
            IEssentialsService EssentialsService,
            INotificationsService NotificationsService,
            INavigationService NavigationService,
            IHelperService HelperService,
            IProviderService ProviderService,
            IAppConfigService AppConfigService,
            IAppCenterService AppCenterService
            )
        {
            // Every service is assigned before the PageAppearing subscription, so the handler
            // never runs with an unset App Center service.
            this._SettingsService = SettingsService;
            this._EssentialsService = EssentialsService;
            this._NotificationsService = NotificationsService;
            this._NavigationService = NavigationService;
            this._HelperService = HelperService;
            this._ProviderService = ProviderService;
            this._AppConfigService = AppConfigService;
            this._AppCenterService = AppCenterService;
            InitializeComponent();
            Application.Current.PageAppearing += OnPageAppearing;
        }

        private void OnPageAppearing (object Sender, Page E)
        {
            // Only ContentPage instances are tracked; shells and other page types produce no
            // event.
            if (E is ContentPage)
            {
                // The event name is the page's full type name. The local timestamp uses a
                // day.month.two-digit-year 24-hour format with seconds.
                _AppCenterService.TrackEvent(E.GetType().ToString(),
                                            new Dictionary<string, string>
                                            {
                                                { "Date", DateTime.Now.ToString("dd.MM.yy HH:mm:ss") },
                                                { "App Version", _EssentialsService.GetCurrentAppVersion() }
                                                });
            }
        }

        protected override async void OnStart()
        {
            // These colour resources are overwritten before any shell is set as the main page, so
            // pages built afterwards use the operator's colours.
            _SettingsService.SetAppResourceColor("Violet", _AppConfigService.ColorHexPrimary);
            _SettingsService.SetAppResourceColor("VioletDisabled", _AppConfigService.ColorHexPrimaryLight);
            _SettingsService.SetAppResourceColor("GrayBlue", _AppConfigService.ColorHexSecondary);
            _SettingsService.SetBoolAppResource("ShowDebugInfo", _AppConfigService.ShowDebugInfo);
            _NotificationsService.InitReceiveNewMessageListener();
            PreventLinkerFromStrippingCommonLocalizationReferences();
            _AppCenterService.SetUserId();

            // Without a provider URL there is no operator to load settings for, so the provider
            // refresh and the login navigation are both skipped.
            if (string.IsNullOrEmpty(_SettingsService.ProviderUrl))
            {
                _HelperService.SetOuterShellAsMainPage();
                return;
            }

            // The refresh runs on every start that has a provider URL, whichever shell is chosen
            // next.
            _ProviderService.UpdateProviderConfigAllTwentyFourHours();
            // Both the stay-logged flag and a non-empty session cookie are needed; if either is
            // missing, startup falls through to the outer shell and the login route.
            if (_SettingsService.StayLogged && !string.IsNullOrEmpty(_SettingsService.SessionCookie))
            {
                _HelperService.SetInnerShellAsMainPage();
                return;
            }

            _HelperService.SetOuterShellAsMainPage();
            await _NavigationService.GoTo("//login", false);
        }

        protected override void OnSleep()
        {
            System.Diagnostics.Debug.WriteLine("OnSleep()");
        }

        protected override void OnResume()
        {
            System.Diagnostics.Debug.WriteLine("OnResume()");
            // Subscribers to the "UpdateTechnicalInfos" key refresh their technical details
            // whenever the app returns to the foreground.
            MessagingCenter.Send(new TechnicalInfosMessage(), "UpdateTechnicalInfos", false);
            RefreshPage();

            // This uses the same guard as OnStart: provider settings are refreshed only once a
            // provider URL is stored.
            if (!string.IsNullOrEmpty(_SettingsService.ProviderUrl))
            {
                _ProviderService.UpdateProviderConfigAllTwentyFourHours();
            }
        }

        private static void PreventLinkerFromStrippingCommonLocalizationReferences ()
        {
            // The instances are discarded at once; creating them keeps these calendar types
            // referenced so the linker does not remove them.
            new System.Globalization.GregorianCalendar();
            new System.Globalization.PersianCalendar();
            new System.Globalization.UmAlQuraCalendar();
            new System.Globalization.ThaiBuddhistCalendar();
        }

        protected override async void OnAppLinkRequestReceived(Uri Uri)
        {
            // The host check is a case-insensitive suffix match, so any host ending in the
            // configured value is accepted and all others are ignored.
            if (!Uri.Host.EndsWith(_AppConfigService.OnAppLinkRequestUri, StringComparison.OrdinalIgnoreCase)) { return; }
            // The query must match exactly; extra parameters or a different case send the link to
            // the domain-name branch.
            if (Uri.Query == "?PullToRefresh=1")
            {
                System.Diagnostics.Debug.WriteLine("works");

                RefreshPage();
            }
            else
            {
                try
                {
                    // This strips the leading slash, so a path of "/acme" yields "acme". A bare
                    // "/" yields an empty name and nothing happens.
                    var DomainName = Uri.AbsolutePath.Remove(0, 1);
                    if (string.IsNullOrEmpty(DomainName)) { return; }
                    // Login opens only while the outer shell is current, so a signed-in user stays
                    // where they are. The shell is identified by its type name.
                    if (Shell.Current.GetType().Name == "OuterShell")
                    {
                        await _NavigationService.GoTo("//login/?DomainNameFromAppLink=" + DomainName, false);
                    }
                }
                catch (Exception Ex)
                {
                    System.Diagnostics.Debug.WriteLine($"GoToLoginPage() -- Ex: {Environment.NewLine} {Ex}");
                }
            }
        }

        private void RefreshPage()
        {
            try
            {
                // Pages other than the three listed receive no message. Any exception is logged
                // and swallowed, so a failed refresh does not stop resume or link handling.
                switch (_NavigationService.GetCurrentPageName())
                {
                    case "VehiclePage":

                        // The sender is the current Application; whatever has subscribed to this
                        // key performs the reload.
                        MessagingCenter.Send(Current, "RefreshVehicleViewModel");

                        break;

                    case "ReservationsPage":

                        MessagingCenter.Send(Current, "RefreshReservationsViewModel");

                        break;

                    case "CreditsTariffsPage":

                        MessagingCenter.Send(Current, "RefreshCreditsTariffsViewModel");

                        break;
                }
            }
            catch (Exception Ex)
            {
                System.Diagnostics.Debug.WriteLine($"RefreshPage() -- Ex: {Environment.NewLine} {Ex}");
            }
        }
    }
}
