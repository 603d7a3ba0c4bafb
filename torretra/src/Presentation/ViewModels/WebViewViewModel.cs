/*
 * Backs a page that shows one of several kinds of web content, chosen by the View query parameter.
 * CreateAccountPage loads the provider's create-account URL, OtherPage renders a generated list of
 * NuGet packages, and any other value is parsed as a WebViewContentType and fetched as HTML from
 * the web view service. ApplyQueryAttributes has to set View before OnAppearing runs, because an
 * empty View makes OnAppearing return at once. SendEmail and OpenPdfInLauncher show a generic
 * error alert when the platform action fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.Filesystem;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Settings;
using torretra.Services.WebViews;

namespace torretra.Presentation.ViewModels
{
    public class WebViewViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IWebViewService _WebViewService;
        private readonly IHelperService _HelperService;
        private readonly ISettingsService _SettingsService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IFilesystemService _FilesystemService;
        private readonly IAppConfigService _AppConfigService;

        /// <summary>
        /// Url and WebviewSource are alternatives: the CreateAccountPage view fills Url, and every
        /// other view fills WebviewSource.
        /// </summary>
        private HtmlWebViewSource _WebviewSource;
        private string _Url;
        private string _View;
        private string _Title;

        public HtmlWebViewSource WebviewSource
        {
            get => _WebviewSource;
            set => SetProperty(ref _WebviewSource, value);
        }
        public string Url
        {
            get => _Url;
            set => SetProperty(ref _Url, value);
        }
        public string View
        {
            get => _View;
            // The setter is private, so View comes only from the route query in
            // ApplyQueryAttributes.
            private set => SetProperty(ref _View, value);
        }
        public string Title
        {
            get => _Title;
            set => SetProperty(ref _Title, value);
        }

        public ICommand PullToRefreshCommand { get; set; }

        public WebViewViewModel
            (IWebViewService WebViewService,
            IHelperService HelperService,
            ISettingsService SettingsService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            IEssentialsService EssentialsService,
            IFilesystemService FilesystemService,
            IAppConfigService AppConfigService
            )
        {
            _WebViewService = WebViewService;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _EssentialsService = EssentialsService;
            _FilesystemService = FilesystemService;
            _AppConfigService = AppConfigService;

            InitCommands();
        }

        void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(async () =>
            {
                await OnAppearing();
            });

            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnAppearing();
                IsRefreshing = false;

                await _HelperService.WaitFor(200);
                IsBusy = false;
            },
            () =>
            {
                return !IsBusy;
            });
        }

        /// <summary>
        /// Both values are URL-decoded. A key missing from the query leaves the earlier value in
        /// place.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            if (Query.ContainsKey("View"))
            {
                View = HttpUtility.UrlDecode(Query["View"]);
            }
            if (Query.ContainsKey("Title"))
            {
                Title = HttpUtility.UrlDecode(Query["Title"]);
            }
        }

        async Task OnAppearing()
        {
            if (string.IsNullOrEmpty(View))
            {
                return;
            }

            // IsBusy and ShowSkeleton are set before the fixed 500 ms delay, so the loading state
            // lasts at least that long on every path.
            SetProperties(true);
            await _HelperService.WaitFor(500);

            switch (View)
            {
                case ("CreateAccountPage"):
                    Url = _SettingsService.ProviderCreateAccountUrl;
                    break;
                case ("OtherPage"):
                    WebviewSource = new HtmlWebViewSource
                    {
                        Html = _WebViewService.DefaultHtmlPage(GetContentOtherPage())
                    };
                    break;
                default:
                    // Enum.Parse needs View to match a WebViewContentType member name exactly,
                    // letter case included, and throws ArgumentException otherwise. On an error
                    // response the loading state is cleared before returning, so the skeleton does
                    // not stay on screen.
                    ServiceResponse<WebViewModel> resp = await _WebViewService.RequestWebViewContentAsync((WebViewContentType)Enum.Parse(typeof(WebViewContentType), View));
                    if (resp.ErrorMessage != null)
                    {
                        _AlertService.ShowInfo(resp.ErrorMessage);
                        SetProperties(false);
                        return;
                    }
                    WebviewSource = new HtmlWebViewSource
                    {
                        Html = _WebViewService.DefaultHtmlPage(resp.Model.WebViewContent.Content)
                    };
                    break;
            }

            SetProperties(false);
        }

        void SetProperties(bool IsLoading)
        {
            IsBusy = IsLoading;
            ShowSkeleton = IsLoading;
        }

        /// <summary>
        /// Builds HTML for the package list and skips entries meant for the other platform. On iOS,
        /// items whose Platform is "android" are left out; on Android, those whose Platform is
        /// "ios". Entries with any other Platform value appear on both.
        /// </summary>
        string GetContentOtherPage()
        {
            string content = "<h2>NuGets</h2>";
            foreach (MyNuGets item in _AppConfigService.NuGetsList)
            {
                if ((_EssentialsService.IsIosPlatform() && item.Platform == "android")
                    || (_EssentialsService.IsAndroidPlatform() && item.Platform == "ios"))
                {
                    continue;
                }
                // Each entry ends with "<hr/>", which is five characters long, and that is why the
                // return removes the last five characters of the content.
                content += $"<p><b>{item.Title}</b> <span>{item.Version}</span><br/>{item.Description}</p>" +
                            $"<p> <a href='{item.Link}'>visit on nuget.org</a></p><hr/>";
            }
            // the last hr will be removed
            return content.Remove(content.Length - 5);
        }

        /// <summary>
        /// Opens the platform mail composer addressed only to the given address. If the essentials
        /// service returns false, the generic error alert is shown.
        /// </summary>
        public async Task SendEmail(string Email)
        {
            // no subject and body
            if (!await _EssentialsService.SendEmailAsync("", "", new List<string> { Email }))
            {
                ShowInfoWithErrorMessage();
            }

        }

        /// <summary>
        /// The path returned by WriteFileAndGetFilePath is opened in the platform launcher. An
        /// empty path, or a launcher that reports failure, shows the same generic error alert.
        /// </summary>
        public async Task OpenPdfInLauncher(string Uri)
        {
            string fullPath = await _FilesystemService.WriteFileAndGetFilePath(Uri);

            if (string.IsNullOrEmpty(fullPath))
            {
                ShowInfoWithErrorMessage();
                return;
            }
            if(!await _EssentialsService.OpenFileLauncher(fullPath))
                ShowInfoWithErrorMessage();
        }

        void ShowInfoWithErrorMessage()
        {
            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
        }
    }
}
