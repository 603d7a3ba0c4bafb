/*
 * Lets the user enter a provider code, downloads the app configuration for that code over HTTP
 * and, if it parses, resets authentication and shows the sign-in shell. The click handler checks
 * the entry, disables ColorDefault and SamboleButton, and hands the work to a background task.
 * TryToReadAppConfig re-enables both controls on the main thread whenever it stops early or fails.
 */
using ModernHttpClient;
using torretra.Constants;
using torretra.Framework.Responses.Errors;
using torretra.Presentation.Components.Buttons;
using torretra.Presentation.Extensions;
using torretra.Presentation.Pages.Authentication;
using torretra.Presentation.Pages.Provider;
using torretra.Services.AppConfig;
using torretra.Services.Authentication;
using torretra.Services.Logger;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Provider
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : ContentPage
    {
        public ProviderCodePage()
        {
            InitializeComponent();
            // Prefills the entry with the current provider's name, or an empty string when no
            // provider is set.
            ProviderCodeEntry.Text = AppConfigService.CurrentProvider?.Name ?? "";
        }

        public void SwitchButton_Clicked(object sender, EventArgs e)
        {
            string value = ProviderCodeEntry.Text ?? "";
            // Null or empty input returns at once, so the controls stay enabled and nothing is
            // fetched.
            if (value.Length == 0)
            {
                return;
            }
            ColorDefault.IsEnabled = false;
            SamboleButton.IsEnabled = false;
            // The task is not awaited, so errors are handled only by the catch blocks inside
            // TryToReadAppConfig.
            Task.Run(() => TryToReadAppConfig(value));
        }

        public async void TryToReadAppConfig(string value)
        {
            try
            {
                // The entered code is placed into the URLs.AppConfig format string as typed.
                string appConfigUrl = string.Format(URLs.AppConfig, value);
                string appConfigJson;
                using (HttpClient httpClient = new HttpClient(new NativeMessageHandler()))
                {
                    appConfigJson = await httpClient.GetStringAsync(appConfigUrl);
                }

                var success = AppConfigService.ParseAppConfig(appConfigJson);
                // A failed parse re-enables both controls and tints SamboleButton PaleVioletRed to
                // mark the rejected code.
                if (!success)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ColorDefault.IsEnabled = true;
                        SamboleButton.IsEnabled = true;
                        SamboleButton.Background = Color.PaleVioletRed;
                    });
                    return;
                }

                var authenticationService = new AuthenticationService();
                var accessTokenResult = await authenticationService.GetAccessTokenAsync();

                // Only a session that yields an access token is signed out, so the user has to log
                // in again under the new configuration.
                if (accessTokenResult.IsSuccess)
                {
                    ApiLogger.LogInformation($"Code konnte Momentan noch nicht geändert werden. " +
                        $"Aus diesem grund wird man erneut aufgefordert sich einzuloggen.");

                    await authenticationService.SignOutAsync();
                }

                // Reached whether or not a token was obtained; the page swap is not awaited and
                // must run on the main thread.
                _ = Device.InvokeOnMainThreadAsync(() =>
                {
                    Application.Current.MainPage = new AuthenticationShell();
                });
            }
            catch (TimeoutException ex)
            {
                // Timeouts and other errors are logged with different messages, but both restore
                // the controls without the error color.
                ApiLogger.Log(LogLevel.Error, "['http' handling] -> ", ex);
                Device.BeginInvokeOnMainThread(() =>
                {
                    ColorDefault.IsEnabled = true;
                    SamboleButton.IsEnabled = true;
                });
            }
            catch (Exception ex)
            {
                ApiLogger.Log(LogLevel.Error, "Error on execute TryToReadAppConfig", ex);
                Device.BeginInvokeOnMainThread(() =>
                {
                    ColorDefault.IsEnabled = true;
                    SamboleButton.IsEnabled = true;
                });
            }
        }
    }
}
