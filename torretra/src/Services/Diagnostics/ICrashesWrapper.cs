/*
 * Wraps the App Center Crashes API: enabling, setting the user id, a crash test, last-session
 * crash queries, logging, and events for sending error reports.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

namespace torretra.Services.Diagnostics
{
    public interface ICrashesWrapper
    {
        /// <summary>
        /// Holds the listener that App Center asks whether to wait for the user before sending, and
        /// NotifyUserConfirmation passes on the user's answer.
        /// </summary>
        ShouldAwaitUserConfirmationListener Confirmation { get; set; }
        event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;
        event EventHandler<SentErrorReportEventArgs> SentErrorReport;
        event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;

        void SetUserId(string UserId);

        Task<bool> IsEnabledAsync();
        Task SetEnabledAsync(bool IsEnabled);

        void ThrowCrashTest();
        
        void NotifyUserConfirmation(UserConfirmation UserConfirmation);
        Task<bool> HasCrashedInLastSessionAsync();
        Task<ErrorReport> GetLastSessionCrashReportAsync();
        void Log(string LogTag, string Message);
    }
}
