/*
 * Backs a developer debug page that exercises push-tag subscription, date formatting across
 * cultures, page lifecycle commands, a connection flag kept in app resources, and provider and
 * cookie reset. Commands write their outcome, including exception messages, into the bindable
 * Response or CommandValue strings, so errors appear on the page instead of leaving the command.
 * The constructor creates all commands first, then sets the default tag and builds the date label.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Input;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Framework.Localization;
using torretra.Services;
using torretra.Services.HelperService;
using torretra.Services.Notifications;
using torretra.Services.Settings;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    [ExcludeFromCodeCoverage]
    public class DebugViewModel : BaseViewModel
    {
        private string _Tag, _Response, _DateTimeFormatLabel, _CommandValue;
        private readonly INotificationsService _NotificationsService;
        private readonly IUserService _UserService;
        private readonly ILocalize _Localize;
        private readonly IHelperService _HelperService;
        private readonly ISettingsService _SettingsService;
        private readonly IHttpClient _HttpClient;

        public ICommand SubscribeUser { get; set; }
        public ICommand SubscribeTag { get; set; }
        public ICommand ClearProviderAndDeleteCookieCommand { get; set; }
        public ICommand DeleteCookieCommand { get; set; }
        [ExcludeFromCodeCoverage] public ICommand ToggleConnectedCommand { get; set; }

        public string Tag { get => _Tag; set => SetProperty(ref _Tag, value); }
        public string Response { get => _Response; set => SetProperty(ref _Response, value); }
        public string DateTimeFormatLabel { get => _DateTimeFormatLabel; set => SetProperty(ref _DateTimeFormatLabel, value); }
        public string CommandValue { get => _CommandValue; set => SetProperty(ref _CommandValue, value); }

        public DebugViewModel(INotificationsService NotificationsService, IUserService UserService, ILocalize Localize, IHelperService HelperService, ISettingsService SettingsService, IHttpClient HttpClient)
        {
            _NotificationsService = NotificationsService;
            _UserService = UserService;
            _Localize = Localize;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _HttpClient = HttpClient;

            InitCommands();
            
            // Tag has no value yet at this point, so every new instance starts with "ebike" as the
            // tag to subscribe.
            if (string.IsNullOrEmpty(Tag))
                Tag = "ebike";
            
            SetDateTime();
        }

        private void SetDateTime()
        {
            // Each part calls Now() separately and uses the same pattern. The first part goes
            // through string.Format, which applies the current culture; the next two pass the "ar"
            // and "en" cultures explicitly, so the label shows how each culture writes the month
            // name.
            string P1 = "DateTime.Now dd.MM.yy HH:mm:\n " + string.Format("{0:dd. MMMM yyyy, HH:mm}\n", _HelperService.Now());
            string P2 = "DateTime.Now dd.MM.yy HH:mm Culture ar:\n " + _HelperService.Now().ToString("dd. MMMM yyyy, HH:mm", new CultureInfo("ar")) + "\n";
            string P3 = "DateTime.Now dd.MM.yy HH:mm Culture en:\n " + _HelperService.Now().ToString("dd. MMMM yyyy, HH:mm", new CultureInfo("en")) + "\n";

            // The null-conditional operator leaves the culture name empty if no culture info is
            // returned; the three formatted times still follow.
            DateTimeFormatLabel = "Devices Culture:\n " + _Localize.GetCurrentCultureInfo()?.Name + "\n" + P1 + P2 + P3;
        }

        private void InitCommands()
        {
            SubscribeUser = CommandFactory.Create(async () =>
            {
                try
                {
                    // The subscribed tag is the Id of the user returned by RequestUserData. Any
                    // failure along the way, including a response without a model, lands in the
                    // catch and shows the exception message.
                    ServiceResponse<User> UserResponse = await _UserService.RequestUserData();
                    Response = _NotificationsService.SubscribeTag(UserResponse.Model.Id);
                }
                catch (System.Exception E)
                {
                    Response = E.Message;
                }
            });

            SubscribeTag = CommandFactory.Create(() =>
            {
                try
                {
                    Response = _NotificationsService.SubscribeTag(Tag);
                }
                catch (System.Exception E)
                {
                    Response = E.Message;
                }
            });

            // These replace the lifecycle commands inherited from the base view model and only
            // record in CommandValue which one fired.
            OnAppearingCommand = CommandFactory.Create(()
                =>
            {
                CommandValue = "----- TestPage OnAppearingCommand";
            });

            OnDisappearingCommand = CommandFactory.Create(()
                =>
            {
                CommandValue = "----- TestPage OnDisappearingCommand";
            });

            ToggleConnectedCommand = CommandFactory.Create(() =>
            {
                // Only "Connected" is read. The two resources are always written as opposites, so
                // each run flips between the two states.
                if (_SettingsService.GetAppResourceBool("Connected"))
                {
                    _SettingsService.SetBoolAppResource("Connected", false);
                    _SettingsService.SetBoolAppResource("IsNotConnected", true);
                    CommandValue = "isNotConnected true";

                    return;
                }

                _SettingsService.SetBoolAppResource("Connected", true);
                _SettingsService.SetBoolAppResource("IsNotConnected", false);
                CommandValue = "isNotConnected false";
            });

            ClearProviderAndDeleteCookieCommand = CommandFactory.Create(() =>
            {
                _SettingsService.ClearAndResetProviderSettings();
                // DeleteCookieCommand is read when this command runs, not when the lambda is
                // created. The constructor creates both commands before either can execute, so
                // this line runs even though DeleteCookieCommand is assigned further down.
                DeleteCookieCommand.Execute(null);
            });

            DeleteCookieCommand = CommandFactory.Create(() =>
            {
                _HttpClient.DeleteCurrentCookie();
            });
        }
    }
}
