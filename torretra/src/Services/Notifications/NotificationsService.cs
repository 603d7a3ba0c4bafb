/*
 * Turns push payload dictionaries into an on-screen alert and an optional tab change, and
 * registers the device token with tags. A payload arrives through MessagingCenter or a direct call
 * to InitPushNotifications. It is parsed into the three _Push fields, then handed to the main
 * thread, where the alert is awaited before navigation. Navigation happens only inside
 * "InnerShell" and is blocked while a page from DisableRedirectForPages is showing. The subscribe
 * methods assemble tag lists and send them with a fresh config through the wrapper.
 */
using torretra.Framework.Bluetooth;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace torretra.Services.Notifications
{
    public class NotificationsService : INotificationsService
    {
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly INotificationsWrapper _NotificationsWrapper;
        private readonly IEssentialsService _EssentialsService;
        private readonly IBleContext _BleContext;
        private readonly IAppConfigService _AppConfigService;
        private readonly IAppCenterService _AppCenterService;

        /// <summary>
        /// Entries are compared with type names from GetCurrentPageName, so they must match page
        /// class names exactly.
        /// </summary>
        private static readonly List<string> DisableRedirectForPages = new List<string>
        {
            "StartAndReturnPage",
            "StartTimePage",
            "SummaryPage",
            "TariffsPage",
            "VehicleSeriesPage",
            "FinishRentPage"
        };

        /// <summary>
        /// Holds the title of the payload most recently parsed. Action writes it again before
        /// ShowMessage reads it.
        /// </summary>
        private string _PushTitle;

        private string _PushMessage;

        private string _PushPageName;

        public NotificationsService(
            INavigationService NavigationService,
            ISettingsService SettingsService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            INotificationsWrapper NotificationsWrapper,
            IEssentialsService EssentialsService,
            IBleContext BleContext,
            IAppConfigService AppConfigService,
            IAppCenterService AppCenterService)
        {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _NotificationsWrapper = NotificationsWrapper;
            _EssentialsService = EssentialsService;
            _BleContext = BleContext;
            _AppConfigService = AppConfigService;
            _AppCenterService = AppCenterService;
        }

        [ExcludeFromCodeCoverage]
        public void InitReceiveNewMessageListener()
        {
            // Only messages sent with an Application sender under the key "OnMessageReceived"
            // reach this handler.
            MessagingCenter.Subscribe<Application, Dictionary<string, string>>(this, "OnMessageReceived", (_, Arg) =>
            {
                InitPushNotifications(Arg);
            });
        }

        /*
         * PushNotifications
         * Keys:  title, body, alert
             navigate_to => ReservationsPage, VehiclePage, CreditsTariffsPage
         */
        public void InitPushNotifications(Dictionary<string, string> MessageDictionary)
        {
            // A missing key becomes an empty string, not null.
            _PushTitle = MessageDictionary.ContainsKey("title")
                ? MessageDictionary.GetValueOrDefault("title")
                : string.Empty;

            _PushMessage = string.Empty;

            if (MessageDictionary.ContainsKey("body"))
            {
                _PushMessage = MessageDictionary.GetValueOrDefault("body");
            }

            // "alert" is checked after "body" and overrides it. A payload with body "A" and alert
            // "B" shows "B".
            if (MessageDictionary.ContainsKey("alert"))
            {
                _PushMessage = MessageDictionary.GetValueOrDefault("alert");
            }

            _PushPageName = MessageDictionary.ContainsKey("navigate_to")
                ? MessageDictionary.GetValueOrDefault("navigate_to")
                : string.Empty;

            Push();
        }

        private void Push()
        {
            // Copying into locals ties the queued action to this payload's values, even if another
            // push overwrites the fields before the main thread runs it.
            var Title = _PushTitle;
            var Message = _PushMessage;
            var PageName = _PushPageName;

            // Alerts and Shell navigation are UI work, so both run through the main-thread
            // dispatcher.
            _EssentialsService.BeginInvokeOnMainThread(() => Action(Title, Message, PageName));
        }

        private async void Action(string Title, string Message, string PageName)
        {
            // An empty message skips the alert, but a navigate_to target is still processed.
            if (!string.IsNullOrEmpty(Message))
            {
                _PushTitle = Title;
                _PushMessage = Message;
                // Navigation starts only after the ShowAlert task completes.
                await ShowMessage();
            }

            if (!string.IsNullOrEmpty(PageName))
            {
                _PushPageName = PageName;
                await NavigateToPage();
            }
        }

        private async Task ShowMessage()
        {
            await _AlertService.ShowAlert(_PushTitle, _PushMessage, _LocalizationService.GlobalOk);
        }

        private async Task NavigateToPage()
        {
            try
            {
                // Outside "InnerShell" a navigate_to target is ignored entirely.
                if (_NavigationService.GetCurrentShellName() != "InnerShell")
                {
                    return;
                }

                switch (_PushPageName)
                {
                    case "CreditsTariffsPage":

                        if (DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
                        {
                            break;
                        }

                        // Interpolating the bool true yields "True", so the route is
                        // "//TabCreditsTariffs?PullToRefresh=True".
                        await _NavigationService.GoTo($"//TabCreditsTariffs?PullToRefresh={true}");
                        break;

                    case "VehiclePage":

                        if (DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
                        {
                            break;
                        }

                        // The Bluetooth disconnect is awaited before the vehicle tab opens, and it
                        // is skipped when redirect is blocked.
                        await _BleContext.DisconnectAsyncWrapper();

                        await _NavigationService.GoTo($"//TabVehicle?PullToRefresh={true}");
                        break;

                    case "ReservationsPage":

                        // This case applies the same block-list rule as the two cases above,
                        // written as a positive check. Unknown page names match no case and do
                        // nothing.
                        if (!DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
                        {
                            await _NavigationService.GoTo($"//TabReservations?PullToRefresh={true}");
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                // Failures from the Shell lookups, the disconnect or GoTo are reported and
                // swallowed, so Action continues without an exception.
                TrackError($"{GetType().Name}.NavigateToPage()", e.Message);
            }
        }

        [Obsolete("only for diagnostic/debug (can remove in Version > 3.14)")]
        private void TrackError(string ExceptionTitle, string ErrorMessage)
        {
            // The title becomes the exception message. The error text, provider name and user id
            // go along as properties.
            _AppCenterService.TrackError(new Exception(ExceptionTitle), new Dictionary<string, string>
            {
                {"ErrorMessage", ErrorMessage},
                {"ProviderName", _SettingsService.ProviderName},
                {"UserId", _SettingsService.UserId}
            });
        }

        private string GetToken()
        {
            var Token = _NotificationsWrapper.GetToken();

            // A null token from the platform is normalized to an empty string.
            return string.IsNullOrEmpty(Token) ? string.Empty : Token;
        }

        public void SubscribeOperator()
        {
            var Token = GetToken();

            // Without a token nothing is registered.
            if (string.IsNullOrEmpty(Token))
            {
                return;
            }

            var Tags = new List<string>();

            // The operator subscription carries at most one tag: the resource group, when it is
            // configured.
            if ((string.IsNullOrEmpty(_AppConfigService.AzurePnsResourceGroup) == false))
            {
                Tags.Add(_AppConfigService.AzurePnsResourceGroup);
            }

            SubscribeToPlatform(nameof(SubscribeOperator), Tags, Token);
        }

        /// <summary>
        /// Runs synchronously. Tags are added in order: user id, provider tag, resource group.
        /// Empty values are skipped, so the list can end up empty.
        /// </summary>
        public void SubscribeUserAsync(string UserId)
        {
            var Token = GetToken();

            if (string.IsNullOrEmpty(Token))
            {
                return;
            }

            var Tags = new List<string>();

            if (string.IsNullOrEmpty(UserId) == false)
            {
                Tags.Add(UserId);
            }

            if (string.IsNullOrEmpty(_SettingsService.ProviderPnTag) == false)
            {
                Tags.Add(_SettingsService.ProviderPnTag);
            }

            if (string.IsNullOrEmpty(_AppConfigService.AzurePnsResourceGroup) == false)
            {
                Tags.Add(_AppConfigService.AzurePnsResourceGroup);
            }

            SubscribeToPlatform(nameof(SubscribeUserAsync), Tags, Token);
        }

        public string SubscribeTag(string Tag)
        {
            var Token = GetToken();

            if (string.IsNullOrEmpty(Token))
            {
                // This method reports status as a string rather than failing silently.
                return "No Token!";
            }

            var Tags = new List<string>();

            if (string.IsNullOrEmpty(Tag) == false)
            {
                Tags.Add(Tag);
            }

            SubscribeToPlatform(nameof(SubscribeTag), Tags, Token);

            // For token "abc" and tag "t", the result is "Token: abc| Subscribe Tags: t".
            return "Token: " + Token + "| Subscribe Tags: " + string.Join(", ", Tags.ToArray());
        }

        private void SubscribeToPlatform(string MethodeName, List<string> SubscribeTags, string Token)
        {
            _NotificationsWrapper.Subscribe(SubscribeTags, GetPnConfig(), Token);
        }

        private Dictionary<string, string> GetPnConfig()
        {
            // A new dictionary is built on each subscribe, so config changes take effect on the
            // next call. debug_tag appends "Debug" to the resource group, so "grp" becomes
            // "grpDebug". Both templates place messageParam into the FCM data.message field and
            // the APNs aps.alert field respectively.
            return new Dictionary<string, string>
            {
                {"channel_name", _AppConfigService.AzurePnsResourceGroup},
                {"hub_name", _AppConfigService.AzurePnsHubName},
                {"connection_string", _AppConfigService.AzurePnsListenConnectionString},
                {"debug_tag", _AppConfigService.AzurePnsResourceGroup + "Debug"},
                {"fcm_template_body", "{\"data\":{\"message\":\"$(messageParam)\"}}"},
                {"apn_template_body", "{\"aps\":{\"alert\":\"$(messageParam)\"}}"}
            };
        }
    }
}
