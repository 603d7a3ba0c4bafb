/*
 * Manages App Center crash reporting in two ways. First, a confirmation callback registered on the
 * wrapper at construction decides whether pending crash reports are sent. It uses connectivity,
 * then a stored preference, and otherwise asks the user with an action sheet and saves the choice.
 * Second, the previous session's crash report can be uploaded on demand as a custom log posted
 * over HTTP, and its error timestamp is stored so the same report is not sent twice. Both paths
 * identify the user with an id built from the provider tag and user id settings.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using torretra.Framework.Http;
using torretra.Framework.Json.Models.Send;
using torretra.Services.Alerts;
using torretra.Services.AppCenter.Wrapper;
using torretra.Services.AppConfig;
using torretra.Services.Diagnostics;
using torretra.Services.Essentials;
using torretra.Services.Localization;
using torretra.Services.Settings;
using Exception = torretra.Framework.Json.Models.Send.Exception;

namespace torretra.Services.AppCenter
{
    public class AppCenterService : IAppCenterService
    {
        /// <summary>
        /// Used as the exception type of both the outer and the inner exception of a manually
        /// uploaded report.
        /// </summary>
        private const string CustomDiagnosticTitle = "ManualUserReport";
        private readonly IAlertService _AlertService;
        private readonly IAppCenterWrapper _AppCenterWrapper;
        private readonly IAppConfigService _AppConfigService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHttpClient _HttpClient;
        private readonly ILocalizationService _LocalizationService;
        private readonly ISettingsService _SettingsService;

        public AppCenterService(
            IEssentialsService EssentialsService,
            ISettingsService SettingsService,
            ILocalizationService LocalizationService,
            IAppCenterWrapper AppCenterWrapper,
            IAlertService AlertService,
            IHttpClient HttpClient,
            IAppConfigService AppConfigService)
        {
            _EssentialsService = EssentialsService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _AppCenterWrapper = AppCenterWrapper;
            _AlertService = AlertService;
            _HttpClient = HttpClient;
            _AppConfigService = AppConfigService;

            // From here on, every time the SDK asks whether to wait for user confirmation, the
            // wrapper calls ConfirmationHandler on this instance.
            _AppCenterWrapper.Confirmation = ConfirmationHandler;
        }

        public void SetUserId()
        {
            _AppCenterWrapper.SetUserId(GetCustomUserId());
        }

        /// <summary>
        /// The tuple holds title, message and severity, in the same order as InfoMessage's
        /// constructor. The result is a warning when offline or when there is nothing new, success
        /// after an upload, and danger when sending throws.
        /// </summary>
        public async Task<Tuple<string, string, InfoType>> GetLastSessionCrashReportAsync()
        {
            if (!_EssentialsService.CheckForConnectivity())
                return new Tuple<string, string, InfoType>(_LocalizationService.GlobalAttention, _LocalizationService.ExceptionNoInternet, InfoType.Warning);

            ErrorReport LastReport = await _AppCenterWrapper.GetLastSessionCrashReportAsync();

            // Timestamps are compared as sortable "s" strings with second precision, the same
            // format stored after a successful upload.
            if (LastReport is null || _SettingsService.DiagnosticLastReportTimestamp == LastReport.AppErrorTime.ToString("s"))
                return new Tuple<string, string, InfoType>(_LocalizationService.GlobalAttention, _LocalizationService.CrashReportInfoNoReportToSend, InfoType.Warning);

            // Name/value pairs passed with the request; the app secret is chosen by platform,
            // Android or iOS.
            Dictionary<string, string> CustomNameValues = new Dictionary<string, string>
            {
                {"app-secret", _EssentialsService.IsAndroidPlatform() ? _AppConfigService.AppCenterAppSecretAndroid : _AppConfigService.AppCenterAppSecretIos},
                {"install-id", "00000000-0000-0000-0000-000000000001"}
            };

            RequestErrorReportUpload ErrorReportUpload = new RequestErrorReportUpload
            {
                JmLogs = new List<Logs>
                {
                    new Logs
                    {
                        // Both times use the "s" format, matching the stored timestamp.
                        AppLaunchTimestamp = LastReport.AppStartTime.ToString("s"),
                        TimeStamp = LastReport.AppErrorTime.ToString("s"),
                        Fatal = true,
                        Id = Guid.NewGuid().ToString(),
                        Type = "managedError",
                        ProcessId = "123",
                        ProcessName = "Process",
                        UserId = GetCustomUserId(),

                        Device = new Device
                        {
                            Model = LastReport.Device.Model,
                            AppBuild = LastReport.Device.AppBuild,
                            Locale = LastReport.Device.Locale,
                            AppNamespace = LastReport.Device.AppNamespace,
                            AppVersion = LastReport.Device.AppVersion,
                            OsName = LastReport.Device.OsName,
                            OsVersion = LastReport.Device.OsVersion,
                            SdkName = "appcenter.custom",
                            SdkVersion = LastReport.Device.SdkVersion
                        },

                        Exception = new Exception
                        {
                            Type = CustomDiagnosticTitle,
                            Frames = new List<Frame>(),
                            InnerExceptions = new List<InnerException>
                            {
                                new InnerException
                                {
                                    // The inner exception gets the same fixed type as the outer
                                    // one, and the stack trace comes from the report.
                                    Type = CustomDiagnosticTitle
                                }
                            },
                            StackTrace = LastReport.StackTrace
                        }
                    }
                }
            };

            // If the configured base URL is null or empty, the public ingestion host is used; the
            // logs path is appended either way.
            RequestMessage RequestMessage = new RequestMessage(HttpMethod.Post,
                                                               (string.IsNullOrEmpty(_AppConfigService.AppCenterBaseUrl) ? "https://in.appcenter.ms" : _AppConfigService.AppCenterBaseUrl) + "/logs?Api-Version=1.0.0",
                                                               string.Empty,
                                                               null,
                                                               CustomNameValues)
            {
                Payload = ErrorReportUpload
            };

            try
            {
                await _HttpClient.SendAsync(RequestMessage, CancellationToken.None);

                // The timestamp is stored only after the send completes without throwing, so a
                // failed upload can be tried again later.
                _SettingsService.DiagnosticLastReportTimestamp = LastReport.AppErrorTime.ToString("s");

                return new Tuple<string, string, InfoType>(_LocalizationService.GlobalSuccess, _LocalizationService.CrashReportInfoSendReportSuccess, InfoType.Success);
            }
            catch (System.Exception e)
            {
                // The failure is reported through the wrapper before the danger result is
                // returned.
                TrackError(e);

                return new Tuple<string, string, InfoType>(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger);
            }
        }

        /// <summary>
        /// Only Send and DontSend produce an SDK call; any other value, such as AllowAlways or
        /// AskNextTime, is ignored here.
        /// </summary>
        public void NotifyUserConfirmation(DiagnosticsUserConfirmation DiagnosticsUserConfirmation)
        {
            if (DiagnosticsUserConfirmation == DiagnosticsUserConfirmation.Send)
                _AppCenterWrapper.NotifyUserConfirmation(UserConfirmation.Send);

            if (DiagnosticsUserConfirmation == DiagnosticsUserConfirmation.DontSend)
                _AppCenterWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);
        }

        public async Task<bool> IsEnabledAsync()
        {
            return await _AppCenterWrapper.IsEnabledAsync();
        }

        public async Task SetEnabledAsync(bool IsEnabled)
        {
            await _AppCenterWrapper.SetEnabledAsync(IsEnabled);
        }

        public void ThrowCrashTest()
        {
            _AppCenterWrapper.ThrowCrashTest();
        }

        public async Task<bool> HasCrashedInLastSessionAsync()
        {
            return await _AppCenterWrapper.HasCrashedInLastSessionAsync();
        }

        /// <summary>
        /// Builds "&lt;provider&gt;_&lt;user&gt;". For example, a provider tag " My Provider " and
        /// user id "42" become "My-Provider_42", and if both are empty the result is
        /// "no-provider-selected_not-logged-in". Only space characters are replaced, after
        /// trimming.
        /// </summary>
        private string GetCustomUserId()
        {
            List<string> CustomIdComponents = new List<string>
            {
                !string.IsNullOrEmpty(_SettingsService.ProviderPnTag) ? _SettingsService.ProviderPnTag.Trim().Replace(" ", "-") : "no-provider-selected",
                !string.IsNullOrEmpty(_SettingsService.UserId) ? _SettingsService.UserId : "not-logged-in"
            };

            return string.Join("_", CustomIdComponents);
        }

        /// <summary>
        /// Always returns true, so the SDK holds reports until NotifyUserConfirmation is called.
        /// Each path either notifies at once or schedules the dialog that notifies later.
        /// </summary>
        private bool ConfirmationHandler()
        {
            // Without connectivity, reports are declined for this crash, and the stored preference
            // is neither read nor changed.
            if (!_EssentialsService.CheckForConnectivity())
            {
                _AppCenterWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);

                return true;
            }

            switch (_SettingsService.DiagnosticsConfirmation)
            {
                // A stored "always" choice answers without showing any dialog.
                case (int)DiagnosticsUserConfirmation.AllowAlways:
                    _AppCenterWrapper.NotifyUserConfirmation(UserConfirmation.Send);

                    return true;

                case (int)DiagnosticsUserConfirmation.DenyAlways:
                    _AppCenterWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);

                    return true;
            }

            // Any other stored value, such as AskNextTime, leads here. The dialog is queued on the
            // main thread and this method returns before the user answers.
            _EssentialsService.BeginInvokeOnMainThread(Action);

            return true;
        }

        private async void Action()
        {
            // ContinueWith passes the finished dialog task to CheckUserConfirmation, which awaits
            // it again to read the chosen label.
            await CreateUserConfirmationDialog().ContinueWith(CheckUserConfirmation);
        }

        public Task<string> CreateUserConfirmationDialog()
        {
            // Cancel and destruction are null, so the sheet offers only the four choices, and the
            // returned label is matched against these same localized strings.
            return _AlertService.ShowActionSheet(_LocalizationService.DiagnosticsServiceDialogTitleCrashDetected, null, null, _LocalizationService.DiagnosticsServiceDialogSendThisTime,
                                                 _LocalizationService.GlobalAlwaysSend, _LocalizationService.DiagnosticsServiceDialogDoNotSendThisTime, _LocalizationService.GlobalNeverSend);
        }

        public async Task CheckUserConfirmation(Task<string> Arg)
        {
            string Result = await Arg;

            // Stays DontSend when the result matches none of the four labels, and in that case the
            // stored preference is left unchanged.
            UserConfirmation Confirmation = UserConfirmation.DontSend;

            // "This time" choices store AskNextTime so the next crash asks again. "Always" and
            // "never" store values that ConfirmationHandler later answers without a dialog.
            if (Result == _LocalizationService.DiagnosticsServiceDialogSendThisTime)
            {
                Confirmation = UserConfirmation.Send;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
            }
            else if (Result == _LocalizationService.GlobalAlwaysSend)
            {
                Confirmation = UserConfirmation.Send;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AllowAlways;
            }
            else if (Result == _LocalizationService.DiagnosticsServiceDialogDoNotSendThisTime)
            {
                Confirmation = UserConfirmation.DontSend;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
            }
            else if (Result == _LocalizationService.GlobalNeverSend)
            {
                Confirmation = UserConfirmation.DontSend;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.DenyAlways;
            }

            // Exactly one confirmation is sent per dialog, whatever was chosen.
            _AppCenterWrapper.NotifyUserConfirmation(Confirmation);
        }

        public void TrackError(System.Exception Exception, Dictionary<string, string> Properties = null)
        {
            _AppCenterWrapper.TrackError(Exception, Properties);
        }

        public void TrackEvent(string EventName, Dictionary<string, string> EventProperties)
        {
            _AppCenterWrapper.TrackEvent(EventName, EventProperties);
        }
    }
}
