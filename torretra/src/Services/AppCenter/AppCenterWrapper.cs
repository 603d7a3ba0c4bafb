/*
 * Exposes the static App Center Crashes and Analytics calls through an instance interface. The
 * constructor hooks the SDK's confirmation callback and its three report events. The callback is
 * relayed to the settable Confirmation delegate, and each event is re-raised as the wrapper's own
 * event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using torretra.Services.AppCenter.Wrapper;

namespace torretra.Services.AppCenter
{
    [ExcludeFromCodeCoverage]
    public class AppCenterWrapper : IAppCenterWrapper
    {
        /// <summary>
        /// Must be set before the SDK asks for confirmation, because ShouldAwaitUserConfirmation
        /// invokes it without a null check. AppCenterService sets it in its constructor.
        /// </summary>
        public ShouldAwaitUserConfirmationListener Confirmation { get; set; }

        public event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;

        public event EventHandler<SentErrorReportEventArgs> SentErrorReport;

        public event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;

        public AppCenterWrapper()
        {
            // These hooks are static. Each new wrapper replaces the callback and adds another set
            // of event handlers.
            Crashes.ShouldAwaitUserConfirmation = ShouldAwaitUserConfirmation;
            Crashes.SendingErrorReport += CrashesOnSendingErrorReport;
            Crashes.SentErrorReport += CrashesOnSentErrorReport;
            Crashes.FailedToSendErrorReport += CrashesOnFailedToSendErrorReport;
        }

        private bool ShouldAwaitUserConfirmation()
        {
            return Confirmation.Invoke();
        }

        /// <summary>
        /// Re-raised with the SDK's sender and arguments. The null-conditional call makes having no
        /// subscriber harmless, and the other two relays work the same way.
        /// </summary>
        private void CrashesOnSentErrorReport(object Sender, SentErrorReportEventArgs EventArgs)
        {
            SentErrorReport?.Invoke(Sender, EventArgs);
        }

        private void CrashesOnSendingErrorReport(object Sender, SendingErrorReportEventArgs EventArgs)
        {
            SendingErrorReport?.Invoke(Sender, EventArgs);
        }

        private void CrashesOnFailedToSendErrorReport(object Sender, FailedToSendErrorReportEventArgs EventArgs)
        {
            FailedToSendErrorReport?.Invoke(Sender, EventArgs);
        }

        public void SetUserId(string UserId)
        {
            Microsoft.AppCenter.AppCenter.SetUserId(UserId);
        }

        public async Task<bool> IsEnabledAsync()
        {
            return await Crashes.IsEnabledAsync();
        }

        public async Task SetEnabledAsync(bool IsEnabled)
        {
            await Crashes.SetEnabledAsync(IsEnabled);
        }

        public void ThrowCrashTest()
        {
        }

        public void NotifyUserConfirmation(UserConfirmation UserConfirmation)
        {
            Crashes.NotifyUserConfirmation(UserConfirmation);
        }

        public async Task<bool> HasCrashedInLastSessionAsync()
        {
            return await Crashes.HasCrashedInLastSessionAsync();
        }

        public async Task<ErrorReport> GetLastSessionCrashReportAsync()
        {
            return await Crashes.GetLastSessionCrashReportAsync();
        }

        /// <summary>
        /// Optional properties are passed unchanged, and null when omitted.
        /// </summary>
        public void TrackError(System.Exception Exception, Dictionary<string, string> Properties = null)
        {
            Crashes.TrackError(Exception, Properties);
        }

        public void TrackEvent(string EventName, Dictionary<string, string> EventProperties)
        {
            // Events go to Analytics, while errors go to Crashes.
            Analytics.TrackEvent(EventName, EventProperties);
        }
    }
}
