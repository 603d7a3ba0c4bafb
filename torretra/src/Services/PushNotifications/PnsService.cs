/*
 * Receives push messages from MessagingCenter, shows their text as an alert, optionally redirects
 * to one of three pages, and registers the device's push token under a list of tags.
 * InitReceiveNewMessageListener hands each "OnMessageReceived" dictionary to
 * InitPushNotifications, which fills the three _Push fields and calls Push. Push runs ShowMessage
 * and then NavigateToPage on the main thread, and both read those fields. Each subscribe method
 * gets the token through the wrapper and stops when it is empty. Otherwise it builds a tag list
 * and passes it, with the fixed GetPnConfig dictionary, to the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using Xamarin.Forms;

using torretra.Data.Entities;
using torretra.Data.JsonModels.Response;
using torretra.Pages.CreditsTariffs;
using torretra.Pages.Deposit;
using torretra.Pages.Rental;
using torretra.Pages.Rental.Reservations;

using torretra.Framework.Navigation;

using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Services.User;


namespace torretra.Services.PushNotifications
{
    /// <summary>
    /// The three _Push fields carry one message from parsing to display, and they are overwritten
    /// by every incoming message.
    /// </summary>
    public class PnsService : IPnsService
	{

		private readonly INavigationService _NavigationService;
		private readonly IRentalService _RentalService;
		private readonly ISettingsService _SettingsService;
		private readonly IAlertService _AlertService;
		private readonly ILocalizationService _LocalizationService;
		private readonly IUserService _UserService;

		/// <summary>
		/// Resolves the token and performs the subscription on the native platform.
		/// </summary>
		private readonly IPnsToPlatformWrapper _PnsToPlatformWrapper;
		private readonly IEssentialsService _EssentialsService;



		#region Constants

		/// <summary>
		/// Sent as a subscription tag by SubscribeOperator and SubscribeUserAsync, and as
		/// "channel_name" in the config.
		/// </summary>
		private const string RESOURCE_GROUP = "groupservices";
		private const string HUB_NAME = "groupservices_production";
		/// <summary>
		/// Passed unchanged to the platform as "connection_string".
		/// </summary>
		private const string LISTEN_CONNECTION_STRING = "Endpoint=sb://pushhub.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_LISTEN_ACCESS_KEY";
		/// <summary>
		/// Each subscribe method adds this as a tag only when it is non-empty.
		/// </summary>
		private const string HIDDEN_DEBUG_TAG = "";

		#endregion Constants



		#region Instance Members

		private string _PushTitle;
		private string _PushMessage;
		/// <summary>
		/// Holds a page class name that NavigateToPage compares against nameof values, or empty.
		/// </summary>
		private string _PushPageName;

		#endregion Instance Members


		#region Static Fields

		/// <summary>
		///     +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		///     + ACHTUNG: MapPage / DashboardPage DÜRFEN NICHT HIER REIN!!
		///     + Wird dadurch immer ausgeblendet (PnsService.NavigateToPage())
		///     +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		/// </summary>
		private static readonly List<string> DisableRedirectForPages = new List<string>
		{
			"torretra.Pages.Rental.CreateRent.RentNow.RentNowPage", // Geht auch ueber GPS-Start hierhin!
			"torretra.Pages.Rental.CreateRent.RentLater.RentLaterPage", // Geht auch ueber GPS-Start hierhin!
		};

		#endregion Static Fields



		public PnsService(INavigationService NavigationService, IRentalService RentalService, ISettingsService SettingsService, IAlertService AlertService, ILocalizationService LocalizationService, IUserService UserService, IPnsToPlatformWrapper PnsToPlatformWrapper, IEssentialsService EssentialsService)
		{

            _PnsToPlatformWrapper = PnsToPlatformWrapper;
            _NavigationService = NavigationService;
			_RentalService = RentalService;
			_SettingsService = SettingsService;
			_AlertService = AlertService;
			_LocalizationService = LocalizationService;
			_UserService = UserService;
			_EssentialsService = EssentialsService;
		}

		/// <summary>
		///     https://docs.microsoft.com/en-us/azure/app-center/app-center-push-ios#implement-push-events-in-your-app
		/// </summary>
		[ExcludeFromCodeCoverage]
		public void InitReceiveNewMessageListener()
		{
			// The payload must be a Dictionary<string, string> sent with an Application as sender,
			// or this handler does not receive it.
			MessagingCenter.Subscribe<Application, Dictionary<string, string>>(this, "OnMessageReceived", (Sender, Arg) =>
			{
				InitPushNotifications(Arg);
			});
		}

		private void InitPushNotifications(Dictionary<string, string> MessageDictionary)
		{
			// A missing key gives an empty title, not null.
			_PushTitle = MessageDictionary.ContainsKey("title") ? MessageDictionary.GetValueOrDefault("title") : string.Empty;

			_PushMessage = string.Empty;

			if (MessageDictionary.ContainsKey("body"))
			{
				_PushMessage = MessageDictionary.GetValueOrDefault("body");
			}

			// "alert" is read after "body", so it wins when both are present: {body: "A", alert:
			// "B"} shows "B".
			if (MessageDictionary.ContainsKey("alert"))
			{
				_PushMessage = MessageDictionary.GetValueOrDefault("alert");
			}

			_PushPageName = MessageDictionary.ContainsKey("navigate_to") ? MessageDictionary.GetValueOrDefault("navigate_to") : string.Empty;

			Push();
		}

		private void Push()
		{
			// These locals keep this message's values for the deferred main-thread work, which
			// writes them back into the fields just before ShowMessage or NavigateToPage reads
			// them.
			var Title = _PushTitle;
			var Message = _PushMessage;
			var PageName = _PushPageName;

			// Navigation is awaited after the ShowAlert task completes, so a message with both
			// text and a target shows the alert first.
			_EssentialsService.BeginInvokeOnMainThread(async () =>
			{
				// An empty message skips the alert, but a page name is still handled.
				if (!string.IsNullOrEmpty(Message))
				{
					_PushTitle = Title;
					_PushMessage = Message;
					await ShowMessage();
				}

				if (!string.IsNullOrEmpty(PageName))
				{
					_PushPageName = PageName;
					await NavigateToPage();
				}
			});
		}

		private async Task ShowMessage()
		{
			await _AlertService.ShowAlert(_PushTitle, _PushMessage, _LocalizationService.DisplayAlertOk);
		}

		private async Task NavigateToPage()
		{
			// Only the three class names below act; any other navigate_to value does nothing.
			switch (_PushPageName)
			{
				case nameof(CreditsTariffsPage):

					// No redirect happens while the user is on a page listed in
					// DisableRedirectForPages, such as the rent-now or rent-later screens.
					if (DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
						break;

					await _NavigationService.NavigateToAsync<CreditsTariffsPage>();
					break;

				case nameof(InitialRentPage):

					// This runs before the redirect check. GetUserData turns failures into null,
					// so this step does not throw.
					await GetUserData();

					if (DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
						break;

					// This route goes through the rental service, not NavigateToAsync.
					await _RentalService.NavigateToInitialRentPage();

					break;

				case nameof(ReservationPage):

					if (DisableRedirectForPages.Contains(_NavigationService.GetCurrentPageName()))
						break;

					await _NavigationService.NavigateToAsync<ReservationPage>();
					break;
			}
		}



		#region Subscribe


		private string GetToken()
		{
			var Token = _PnsToPlatformWrapper.GetToken();

			// Turns a null token into an empty string, so callers only need the empty check.
			return string.IsNullOrEmpty(Token) ? string.Empty : Token;
		}

		/// <summary>
		///     SubscribeOperator ist nur fuer Operator NICHT ToxicRadar
		///     https://docs.microsoft.com/en-us/previous-versions/azure/mobile-services/mobile-services-xamarin-ios-get-started-notifications?tabs=vs#code
		/// </summary>
		public void SubscribeOperator()
		{
			var Token = GetToken();
			// Without a token nothing is registered.
			if (string.IsNullOrEmpty(Token))
				return;

			var SubscribeTags = new List<string>();

			if (!string.IsNullOrEmpty(RESOURCE_GROUP))
			{
				SubscribeTags.Add(RESOURCE_GROUP);
			}

			if (!string.IsNullOrEmpty(HIDDEN_DEBUG_TAG))
			{
				SubscribeTags.Add(HIDDEN_DEBUG_TAG);
			}

			SubscribeToPlatform(nameof(SubscribeOperator), SubscribeTags, Token);
		}

		public async Task SubscribeUserAsync()
		{
			// User data is requested before the token. A failed request gives null, so only the Id
			// tag is left out and the rest still subscribe.
			var userData = await GetUserData();
			var Token = GetToken();

			if (string.IsNullOrEmpty(Token))
				return;

			var SubscribeTags = new List<string>();

			// Tag order is user Id, ProviderPnTag, RESOURCE_GROUP, then the debug tag, with empty
			// values skipped.
			if (userData != null && !string.IsNullOrEmpty(userData.Id))
			{
				SubscribeTags.Add(userData.Id);
			}

			if (!string.IsNullOrEmpty(_SettingsService.ProviderPnTag))
            {
				SubscribeTags.Add(_SettingsService.ProviderPnTag);
			}

			if (!string.IsNullOrEmpty(RESOURCE_GROUP))
			{
				SubscribeTags.Add(RESOURCE_GROUP);
			}

			if (!string.IsNullOrEmpty(HIDDEN_DEBUG_TAG))
			{
				SubscribeTags.Add(HIDDEN_DEBUG_TAG);
			}

			SubscribeToPlatform(nameof(SubscribeUserAsync), SubscribeTags, Token);
		}

		/// <summary>
		/// Returns a readable summary instead of throwing. For token "abc" and Tag "x" it gives
		/// "Token: abc| Subscribe Tags: x", and with no token it gives "No Token!".
		/// </summary>
		public string SubscribeTag(string Tag)
		{
			var Token = GetToken();
			if (string.IsNullOrEmpty(Token))
				return "No Token!";

			var SubscribeTags = new List<string>();
			if (!string.IsNullOrEmpty(Tag))
			{
				SubscribeTags.Add(Tag);
			}

			if (!string.IsNullOrEmpty(HIDDEN_DEBUG_TAG))
			{
				SubscribeTags.Add(HIDDEN_DEBUG_TAG);
			}

			SubscribeToPlatform(nameof(SubscribeTag), SubscribeTags, Token);

			return "Token: " + Token + "| Subscribe Tags: " + string.Join(", ", SubscribeTags.ToArray());
		}



		private void SubscribeToPlatform(string MethodeName, List<string> SubscribeTags, string Token)
		{
			// A fresh config dictionary is built for every subscription.
			_PnsToPlatformWrapper.Subscribe(SubscribeTags, GetPnConfig(), Token);
		}

		#endregion Subscribe



		/// <summary>
		/// Both templates fill the $(messageParam) placeholder: the FCM body puts it under
		/// data.message, and the APNs body puts it under aps.alert.
		/// </summary>
		private Dictionary<string, string> GetPnConfig()
		{
			return new Dictionary<string, string>
			{
				{ "channel_name", RESOURCE_GROUP },
				{ "hub_name", HUB_NAME },
				{ "connection_string", LISTEN_CONNECTION_STRING },
				{ "debug_tag", "groupservicesDebug" },
				{ "fcm_template_body", "{\"data\":{\"message\":\"$(messageParam)\"}}" },
				{ "apn_template_body", "{\"aps\":{\"alert\":\"$(messageParam)\"}}" },
				{ "template_name", "defaultTemplate" }
			};
		}


		/// <summary>
		/// Any exception from the request becomes null, so callers must handle a null user.
		/// </summary>
		private async Task<JmResponseUser> GetUserData()
		{
			try
			{
				return await _UserService.RequestUserData();
			}
			catch (Exception)
			{
				return null;
			}
		}



	}
}
