// Stand-in for Microsoft.AppCenter.Crashes.Crashes (package Microsoft.AppCenter.Crashes): crash reporting, a service that
// cannot be had here. Plain and in memory: tracked errors and sent reports are kept for the host and tests to read; a crash
// of the last session exists only when the host has recorded one in LastSessionCrashReport.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public delegate bool ShouldAwaitUserConfirmationCallback();

    [ExcludeFromCodeCoverage]
    public static class Crashes
    {
        private static bool _Enabled = true;
        private static bool _AwaitingUserConfirmation;

        #region The stand-in's own: what the host records and reads

        /// <summary>The crash of the last session, recorded by the host; null when the last session did not crash.</summary>
        public static ErrorReport LastSessionCrashReport { get; set; }

        /// <summary>Every error tracked so far, in order.</summary>
        public static readonly List<(Exception Exception, IDictionary<string, string> Properties)> TrackedErrors = new List<(Exception Exception, IDictionary<string, string> Properties)>();

        /// <summary>The crash reports sent so far.</summary>
        public static readonly List<ErrorReport> SentErrorReports = new List<ErrorReport>();

        #endregion

        public static ShouldAwaitUserConfirmationCallback ShouldAwaitUserConfirmation { get; set; }

        public static event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;

        public static event EventHandler<SentErrorReportEventArgs> SentErrorReport;

        public static event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;

        /// <summary>
        /// Called by AppCenter.Start: as the SDK does, the crash of the last session is worked through after Start has
        /// returned (here: posted to the caller's thread, e.g. the main thread), then sent, or held until the user confirms.
        /// </summary>
        private static void OnAppCenterStarted()
        {
            if (SynchronizationContext.Current is SynchronizationContext Context)
            {
                Context.Post(_ => ProcessLastSessionCrash(), null);
                return;
            }
            ProcessLastSessionCrash();
        }

        private static void ProcessLastSessionCrash()
        {
            if (!_Enabled || LastSessionCrashReport == null)
            {
                return;
            }

            // the callback may already answer through NotifyUserConfirmation
            _AwaitingUserConfirmation = true;
            if (ShouldAwaitUserConfirmation?.Invoke() != true && _AwaitingUserConfirmation)
            {
                _AwaitingUserConfirmation = false;
                Send(LastSessionCrashReport);
            }
        }

        private static void Send(ErrorReport Report)
        {
            SendingErrorReport?.Invoke(null, new SendingErrorReportEventArgs { Report = Report });
            lock (SentErrorReports)
            {
                SentErrorReports.Add(Report);
            }
            SentErrorReport?.Invoke(null, new SentErrorReportEventArgs { Report = Report });
        }

        public static void NotifyUserConfirmation(UserConfirmation UserConfirmation)
        {
            if (!_AwaitingUserConfirmation)
            {
                return;
            }

            _AwaitingUserConfirmation = false;
            if (UserConfirmation == UserConfirmation.Send)
            {
                Send(LastSessionCrashReport);
            }
        }

        public static Task<bool> IsEnabledAsync()
        {
            return Task.FromResult(_Enabled);
        }

        public static Task SetEnabledAsync(bool Enabled)
        {
            _Enabled = Enabled;
            return Task.CompletedTask;
        }

        public static Task<bool> HasCrashedInLastSessionAsync()
        {
            return Task.FromResult(LastSessionCrashReport != null);
        }

        public static Task<ErrorReport> GetLastSessionCrashReportAsync()
        {
            return Task.FromResult(LastSessionCrashReport);
        }

        public static void TrackError(Exception Exception, IDictionary<string, string> Properties = null)
        {
            lock (TrackedErrors)
            {
                TrackedErrors.Add((Exception, Properties));
            }
        }
    }
}
