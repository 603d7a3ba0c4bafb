// Stand-in for Microsoft.AppCenter.Crashes.Crashes (package Microsoft.AppCenter.Crashes): crash reporting, a service that
// cannot be had here. Tracked errors and sent reports are kept in memory for the host and tests to read. Once started, an
// unhandled exception (AppDomain.UnhandledException) is kept as a crash in the app's data folder, as the SDK does; the next
// start takes it from there as the crash of the last session.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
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
        private static bool _KeepingCrashes;

        /// <summary>The crash of the last session; null when the last session did not crash.</summary>
        private static ErrorReport LastSessionCrashReport;

        #region The stand-in's own: what the host and tests read

        /// <summary>Every error tracked so far, in order.</summary>
        public static readonly List<(Exception Exception, IDictionary<string, string> Properties)> TrackedErrors = new List<(Exception Exception, IDictionary<string, string> Properties)>();

        /// <summary>The crash reports sent so far.</summary>
        public static readonly List<ErrorReport> SentErrorReports = new List<ErrorReport>();

        #endregion

        public static ShouldAwaitUserConfirmationCallback ShouldAwaitUserConfirmation { get; set; }

        public static event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;

        public static event EventHandler<SentErrorReportEventArgs> SentErrorReport;

        public static event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;

        /// <summary>The file in the app's data folder (as the Xamarin.Essentials stand-in's) that keeps a crash until the next start.</summary>
        private static string CrashFile => Path.Combine(Environment.GetEnvironmentVariable("TORRETRA_APP_DATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torretra"), "appcenter-crash.txt");

        /// <summary>
        /// Called by AppCenter.Start: from now on a crash is kept; the one kept by the last session becomes its crash report and,
        /// as the SDK does, is worked through after Start has returned (here: posted to the caller's thread, e.g. the main
        /// thread), then sent, or held until the user confirms.
        /// </summary>
        private static void OnAppCenterStarted()
        {
            if (!_KeepingCrashes)
            {
                _KeepingCrashes = true;
                AppDomain.CurrentDomain.UnhandledException += (Sender, Args) => KeepCrash((Exception)Args.ExceptionObject);
            }

            LastSessionCrashReport = null;
            if (File.Exists(CrashFile))
            {
                string[] Lines = File.ReadAllText(CrashFile).Split(new[] { '\n' }, 3);
                LastSessionCrashReport = new ErrorReport(DateTimeOffset.Parse(Lines[0], CultureInfo.InvariantCulture),
                    DateTimeOffset.Parse(Lines[1], CultureInfo.InvariantCulture), Lines[2]);
                File.Delete(CrashFile);
            }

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
            SendingErrorReport?.Invoke(null, new SendingErrorReportEventArgs());
            lock (SentErrorReports)
            {
                SentErrorReports.Add(Report);
            }
            SentErrorReport?.Invoke(null, new SentErrorReportEventArgs());
        }

        /// <summary>Keeps the crash for the next start: its start and error times, then its stack trace.</summary>
        private static void KeepCrash(Exception Exception)
        {
            if (!_Enabled)
            {
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(CrashFile));
            File.WriteAllText(CrashFile, new DateTimeOffset(Process.GetCurrentProcess().StartTime).ToString("o") + "\n" + DateTimeOffset.Now.ToString("o") + "\n" + Exception);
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
