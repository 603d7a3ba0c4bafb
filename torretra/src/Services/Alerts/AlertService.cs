/*
 * Shows modal alerts and action sheets on the current Xamarin.Forms main page and returns the
 * platform's answer. It also publishes an in-app info message by writing its type, title and text
 * into app resources through the settings service.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Services.Settings;
using Xamarin.Forms;

namespace torretra.Services.Alerts
{
    public class AlertService : IAlertService
    {
        private readonly ISettingsService _SettingsService;

        public AlertService(ISettingsService SettingsService)
        {
            _SettingsService = SettingsService;
        }

        [ExcludeFromCodeCoverage]
        public Task ShowAlert(string Title, string Message, string Accept)
        {
            return Application.Current.MainPage.DisplayAlert(Title, Message, Accept);
        }

        [ExcludeFromCodeCoverage]
        public Task<bool> ShowAlert(string Title, string Message, string Accept, string Cancel)
        {
            return Application.Current.MainPage.DisplayAlert(Title, Message, Accept, Cancel);
        }

        [ExcludeFromCodeCoverage]
        public async Task<string> ShowActionSheet(string Title, string Cancel, string Destruction, params string[] Buttons)
        {
            return await Application.Current.MainPage.DisplayActionSheet(Title, Cancel, Destruction, Buttons);
        }

        public void ShowInfo(InfoMessage InfoMessage)
        {
            // A "ShowInfo" flag that is already true is first set to false, so the final write
            // always turns it from false to true, even while an earlier message is still shown.
            if (_SettingsService.GetAppResourceBool("ShowInfo"))
                _SettingsService.SetBoolAppResource("ShowInfo", false);

            _SettingsService.SetInfoTypeAppResource("InfoType", InfoMessage.Type);
            _SettingsService.SetStringAppResource("InfoTitle", InfoMessage.Title);
            _SettingsService.SetStringAppResource("InfoMessage", InfoMessage.Message);
            // The flag is raised only after type, title and message are stored, so anything
            // reacting to it reads the new values.
            _SettingsService.SetBoolAppResource("ShowInfo", true);
        }
    }
}
