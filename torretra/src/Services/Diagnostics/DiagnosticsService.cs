/*
 * Manages crash reporting: it decides whether App Center may send pending crash reports and can
 * resend the last session's crash by hand. The constructor installs ConfirmationHandler as the
 * wrapper's confirmation callback. When the SDK asks, the handler answers from the stored
 * DiagnosticsConfirmation setting, or shows an action sheet whose answer CheckUserConfirmation
 * turns into an SDK confirmation and a new setting. GetLastSessionCrashReportAsync builds a log
 * payload from the last report and posts it over HTTP. It stores the crash time in settings so the
 * same report is not sent twice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using torretra.Data.JsonModels.Request;
using torretra.Framework.Http;
using torretra.Framework.Json;
using torretra.Services.EssentialsService;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;

namespace torretra.Services.Diagnostics
{
    public class DiagnosticsService : IDiagnosticsService
    {
        readonly IEssentialsService _EssentialsService;
        readonly ISettingsService _SettingsService;
        readonly ILocalizationService _LocalizationService;
        readonly ICrashesWrapper _CrashesWrapper;
        readonly IAlertService _AlertService;
        readonly IHttpClient _HttpClient;
        readonly IJsonParser _JsonParser;

        const string CUSTOM_DIAGNOSTIC_TITLE = "ManualUserReport";

        public DiagnosticsService(
            IEssentialsService EssentialsService,
            ISettingsService SettingsService,
            ILocalizationService LocalizationService,
            ICrashesWrapper CrashesWrapper,
            IAlertService AlertService,
            IHttpClient HttpClient,
            IJsonParser JsonParser)
        {
            _EssentialsService = EssentialsService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _CrashesWrapper = CrashesWrapper;
            _AlertService = AlertService;
            _HttpClient = HttpClient;
            _JsonParser = JsonParser;

            // Registering here means the SDK can only consult the user-preference logic once this
            // service exists.
            _CrashesWrapper.Confirmation = new ShouldAwaitUserConfirmationListener(ConfirmationHandler);
        }

        #region Public Methods
        /// <summary>
        /// Sends the composite id from GetCustomUserId, so it reflects the provider and user
        /// settings at the moment of the call.
        /// </summary>
        public void SetUserId() => _CrashesWrapper.SetUserId(GetCustomUserId());
        public async Task<bool> IsEnabledAsync() => await _CrashesWrapper.IsEnabledAsync();
        public async Task SetEnabledAsync(bool IsEnabled) => await _CrashesWrapper.SetEnabledAsync(IsEnabled);
        public void ThrowCrashTest() => _CrashesWrapper.ThrowCrashTest();
        public async Task<bool> HasCrashedInLastSessionAsync() => await _CrashesWrapper.HasCrashedInLastSessionAsync();
        public async Task GetLastSessionCrashReportAsync()
        {
            var lastReport = await _CrashesWrapper.GetLastSessionCrashReportAsync();
            // Times are compared as "s" strings, which keep whole seconds only; a report whose
            // error time matches the last uploaded one is treated as already sent.
            if (lastReport == null || _SettingsService.DiagnosticLastReportTimestamp == lastReport.AppErrorTime.ToString("s"))
            {
                // Callers see this as a dialog message, not a crash: either there is no report, or
                // it was already uploaded.
                throw new ShowDialogException(_LocalizationService.CrashReportDialogNoCrashReportToSend);
            }
            var headers = new Dictionary<string, string>
            {
                { "app-secret", GetAppSecret() },
                { "install-id", "00000000-0000-0000-0000-000000000001" }
            };
            // The payload carries a single fatal log whose exception and inner exception both use
            // the fixed manual-report title; the stack trace is the only crash detail copied.
            JmRequestErrorReportUpload jmRequestErrorReport = new JmRequestErrorReportUpload()
            {
                JmLogs = new List<JmLogs>() { new JmLogs()
                {
                    AppLaunchTimestamp = lastReport.AppStartTime.ToString("s"),
                    TimeStamp = lastReport.AppErrorTime.ToString("s"),
                    Fatal = true,
                    Id = Guid.NewGuid().ToString(),
                    Type = "managedError",
                    ProcessId = "123",
                    ProcessName = "Process",
                    UserId = GetCustomUserId(),
                    Device = new JmDevice()
                    {
                        Model = lastReport.Device.Model,
                        AppBuild = lastReport.Device.AppBuild,
                        Locale = lastReport.Device.Locale,
                        AppNamespace = lastReport.Device.AppNamespace,
                        AppVersion = lastReport.Device.AppVersion,
                        OsName = lastReport.Device.OsName,
                        OsVersion = lastReport.Device.OsVersion,
                        SdkName = "appcenter.custom",
                        SdkVersion = lastReport.Device.SdkVersion
                    },
                    Exception = new JmException()
                    {
                        Type = CUSTOM_DIAGNOSTIC_TITLE,
                        Frames = new List<JmFrame>(),
                        InnerExceptions = new List<JmInnerException>()
                        {
                            new JmInnerException()
                            {
                                Type = CUSTOM_DIAGNOSTIC_TITLE
                            }
                        },
                        StackTrace = lastReport.StackTrace,
                    },
                }}
            };
            var requestMessage = new RequestMessage(HttpMethod.Post, "https://in.appcenter.ms/logs?Api-Version=1.0.0", _JsonParser.SerializeObject(jmRequestErrorReport), null, headers);
            await _HttpClient.SendAsync(requestMessage, System.Threading.CancellationToken.None);
            // The timestamp is saved only after SendAsync returns; if sending throws, it stays
            // unchanged and the same report can be sent again.
            _SettingsService.DiagnosticLastReportTimestamp = lastReport.AppErrorTime.ToString("s");
        }

        /// <summary>
        /// Only Send and DontSend reach the SDK; any other value, such as AllowAlways, is ignored
        /// here.
        /// </summary>
        public void NotifyUserConfirmation(Services.Diagnostics.DiagnosticsUserConfirmation DiagnosticsUserConfirmation)
        {
            if (DiagnosticsUserConfirmation == DiagnosticsUserConfirmation.Send)
                _CrashesWrapper.NotifyUserConfirmation(UserConfirmation.Send);
            if (DiagnosticsUserConfirmation == DiagnosticsUserConfirmation.DontSend)
                _CrashesWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Joins provider tag and user id with "_". Example: tag " North Depot " is trimmed to
        /// "North Depot", spaces become hyphens, and with UserId "42" the result is
        /// "North-Depot_42". If both are empty, the result is "no-provider-selected_not-logged-in".
        /// </summary>
        private string GetCustomUserId()
        {
            List<string> userIdList = new List<string>
            {
                !string.IsNullOrEmpty(_SettingsService.ProviderPnTag) ? _SettingsService.ProviderPnTag.Trim().Replace(" ", "-") : "no-provider-selected",
                !string.IsNullOrEmpty(_SettingsService.UserId) ? _SettingsService.UserId : "not-logged-in"
            };
            return string.Join("_", userIdList);
        }
        private string GetAppSecret() => _EssentialsService.IsAndroidPlatform() ? "<ANDROID_APP_SECRET>" : "<IOS_APP_SECRET>";
        /// <summary>
        /// Always returns true, so the SDK keeps the report until NotifyUserConfirmation is called.
        /// Every path, including the asynchronous dialog, ends in exactly one such call.
        /// </summary>
        private bool ConfirmationHandler()
        {
            // Without internet access the report is declined at once and no dialog is shown; the
            // stored preference is left alone.
            if (!_EssentialsService.CheckForConnectivity())
            {
                _CrashesWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);
                return true;
            }

            // The setting is stored as an int, so the enum values are cast for matching;
            // AskNextTime or any other value falls through to the dialog.
            switch (_SettingsService.DiagnosticsConfirmation)
            {
                // always send
                case (int)DiagnosticsUserConfirmation.AllowAlways:
                    _CrashesWrapper.NotifyUserConfirmation(UserConfirmation.Send);
                    return true;
                
                // never send
                case (int)DiagnosticsUserConfirmation.DenyAlways:
                    _CrashesWrapper.NotifyUserConfirmation(UserConfirmation.DontSend);
                    return true;

                default:
                    break;
            }

            // The action sheet must be created on the UI thread; the handler returns before the
            // user answers.
            _EssentialsService.BeginInvokeOnMainThread(async () =>
            {
                await CreateUserConfirmationDialog().ContinueWith(CheckUserConfirmation);
            });

            return true;
        }
        private Task<string> CreateUserConfirmationDialog() => _AlertService.ShowActionSheet(
            _LocalizationService.DiagnosticsServiceDialogTitleCrashDetected,
            null,
            null,
            _LocalizationService.DiagnosticsServiceDialogSendThisTime,
            _LocalizationService.DiagnosticsServiceDialogAlwaysSend,
            _LocalizationService.DiagnosticsServiceDialogDoNotSendThisTime,
            _LocalizationService.DiagnosticsServiceDialogNeverSend);
        /// <summary>
        /// Arg.Result is read inside a continuation, so the dialog task has already completed. The
        /// chosen button text is compared with the localized labels, so the labels must match the
        /// ones passed to the action sheet.
        /// </summary>
        private void CheckUserConfirmation(Task<string> Arg)
        {
            var result = Arg.Result;
            // If the user dismisses the sheet or picks no known option, the report is not sent and
            // DiagnosticsConfirmation keeps its previous value.
            UserConfirmation userConfirmation = UserConfirmation.DontSend;
            if (result == _LocalizationService.DiagnosticsServiceDialogSendThisTime)
            {
                userConfirmation = UserConfirmation.Send;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
            }
            else if (result == _LocalizationService.DiagnosticsServiceDialogAlwaysSend)
            {
                userConfirmation = UserConfirmation.Send;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AllowAlways;
            }
            else if (result == _LocalizationService.DiagnosticsServiceDialogDoNotSendThisTime)
            {
                userConfirmation = UserConfirmation.DontSend;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
            }
            else if (result == _LocalizationService.DiagnosticsServiceDialogNeverSend)
            {
                userConfirmation = UserConfirmation.DontSend;
                _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.DenyAlways;
            }
            _CrashesWrapper.NotifyUserConfirmation(userConfirmation);
        }

        #endregion
    }
}
