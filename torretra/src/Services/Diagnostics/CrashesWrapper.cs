/*
 * Exposes the App Center Crashes API through an instance so callers can depend on ICrashesWrapper
 * instead of static SDK calls. The constructor hooks the SDK's static report events and its
 * confirmation callback, so every instance receives them from the moment it is built. The three
 * report events are re-raised to this wrapper's own subscribers. The remaining methods pass
 * straight through to the SDK, apart from Log, which writes a debug-level App Center log line.
 */
using System;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Services.Diagnostics
{
    [ExcludeFromCodeCoverage]
    public class CrashesWrapper : ICrashesWrapper
    {
        public event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;
        public event EventHandler<SentErrorReportEventArgs> SentErrorReport;
        public event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;
        public ShouldAwaitUserConfirmationListener Confirmation { get; set; }

        public CrashesWrapper()
        {
            // The SDK gets a method rather than the Confirmation delegate itself, so Confirmation
            // is read only when a crash report is pending; DiagnosticsService can therefore assign
            // it after construction.
            Crashes.ShouldAwaitUserConfirmation = ShouldAwaitUserConfirmation;
            Crashes.SendingErrorReport += CrashesOnSendingErrorReport;
            Crashes.SentErrorReport += CrashesOnSentErrorReport;
            Crashes.FailedToSendErrorReport += CrashesOnFailedToSendErrorReport;
        }

        private bool ShouldAwaitUserConfirmation() => this.Confirmation.Invoke();

        /// <summary>
        /// Each handler re-raises the SDK event with the original sender and arguments; with no
        /// subscribers the null-conditional call does nothing.
        /// </summary>
        void CrashesOnSentErrorReport(object Sender, SentErrorReportEventArgs EventArgs) => SentErrorReport?.Invoke(Sender, EventArgs);
        void CrashesOnSendingErrorReport(object Sender, SendingErrorReportEventArgs EventArgs) => SendingErrorReport?.Invoke(Sender, EventArgs);
        void CrashesOnFailedToSendErrorReport(object Sender, FailedToSendErrorReportEventArgs EventArgs) => FailedToSendErrorReport?.Invoke(Sender, EventArgs);
        public void SetUserId(string UserId) => Microsoft.AppCenter.AppCenter.SetUserId(UserId);
        public async Task<bool> IsEnabledAsync() => await Crashes.IsEnabledAsync();
        public async Task SetEnabledAsync(bool IsEnabled) => await Crashes.SetEnabledAsync(IsEnabled);
        public void ThrowCrashTest()
        {
        }
        public void NotifyUserConfirmation(UserConfirmation UserConfirmation) => Crashes.NotifyUserConfirmation(UserConfirmation);
        public async Task<bool> HasCrashedInLastSessionAsync() => await Crashes.HasCrashedInLastSessionAsync();
        public async Task<ErrorReport> GetLastSessionCrashReportAsync() => await Crashes.GetLastSessionCrashReportAsync();

        public void Log(string LogTag, string Message) => AppCenterLog.Debug(LogTag, Message);
    }
}
