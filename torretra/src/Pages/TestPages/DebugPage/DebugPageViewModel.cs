/*
 * Backs a debug screen that sets up three commands, defaults the tag and builds a text block
 * showing the current time under the device culture, Arabic and English. The two subscribe
 * commands pass either the current user's id or the entered tag to the push notification service.
 * Each puts the service's reply, or the message of any exception, into Response.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using torretra.Framework.Localization;
using torretra.Framework.MVVM;
using torretra.Services.HelperService;
using torretra.Services.PushNotifications;
using torretra.Services.User;
using Xamarin.Forms;

namespace torretra.Pages.TestPages.DebugPage
{
    public class DebugPageViewModel: BaseViewModel
    {
        private IPnsService _PnsService;
        private readonly IUserService _UserService;
        private readonly ILocalize _Localize;
        private readonly IHelperService _HelperService;

        public ICommand SubscribeUser { get; set; }
        public ICommand SubscribeTag { get; set; }
        public ICommand TestExceptionCommand { get; set; }

        private string _Tag;
        public string Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                SetProperty(ref _Tag, value);
            }
        }


        private string _Response;
        public string Response
        {
            get
            {
                return _Response;
            }
            set
            {
                SetProperty(ref _Response, value);
            }
        }

        private string _DateTimeFormatLabel;
        public string DateTimeFormatLabel
        {
            get
            {
                return _DateTimeFormatLabel;
            }
            set
            {
                SetProperty(ref _DateTimeFormatLabel, value);
            }
        }

        public DebugPageViewModel(IPnsService PnsService, IUserService UserService, ILocalize Localize, IHelperService HelperService)
        {
            _PnsService = PnsService;
            _UserService = UserService;
            _Localize = Localize;
            _HelperService = HelperService;

            InitCommands();
            // _Tag is still null at this point in the constructor, so every new instance starts
            // with this default; it goes through the setter like any other change.
            if (string.IsNullOrEmpty(Tag))
                Tag = "ebike";

            SetDateTime();

        }

        private void SetDateTime()
        {
            // Now() is called separately for each line, so the lines can show different minutes if
            // a minute passes between calls. The full month name (MMMM) shows each culture's month
            // names side by side. The ?. turns a null culture into an empty line.
            DateTimeFormatLabel = $"Geräte Culture:\n {_Localize.GetCurrentCultureInfo()?.Name}\n" +
                $"DateTime.Now dd.MM.yy HH:mm:\n {_HelperService.Now():dd. MMMM yyyy, HH:mm}\n" +
                $"DateTime.Now dd.MM.yy HH:mm Culture ar:\n {_HelperService.Now().ToString("dd. MMMM yyyy, HH:mm", new CultureInfo("ar") { })}\n" +
                $"DateTime.Now dd.MM.yy HH:mm Culture en:\n {_HelperService.Now().ToString("dd. MMMM yyyy, HH:mm", new CultureInfo("en") { })}\n";
        }


        private void InitCommands()
        {
            // Awaits the user data and uses that user's Id as the tag. A failure in either step
            // lands in the catch, so errors show up in Response.
            SubscribeUser = new Command(async () =>
            {
                try
                {
                    var user = await _UserService.RequestUserData();
                    Response = _PnsService.SubscribeTag(user.Id);
                }
                catch (Exception exc)
                {
                    Response = exc.Message;
                }
            });

            SubscribeTag = new Command(() =>
            {
                try
                {
                    Response = _PnsService.SubscribeTag(Tag);
                }
                catch (Exception exc)
                {
                    Response = exc.Message;
                }
            });

            // Nothing catches this, so the exception escapes the command handler on purpose and
            // exercises the app's unhandled exception path.
            TestExceptionCommand = new Command(() =>
            {
                throw new Exception("Test");
            });
        }
    }
}
