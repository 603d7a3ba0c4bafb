// Stand-in for Microsoft.AppCenter.Crashes.ErrorReport and the report event arguments (package Microsoft.AppCenter.Crashes).
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.AppCenter.Crashes
{
    [ExcludeFromCodeCoverage]
    public class ErrorReport
    {
        /// <summary>The stand-in's own: the report of a crash by the given exception, made now, on the stand-in phone.</summary>
        public ErrorReport(Exception Exception)
        {
            AppStartTime = Process.GetCurrentProcess().StartTime;
            AppErrorTime = DateTimeOffset.Now;
            StackTrace = Exception.ToString();
        }

        public DateTimeOffset AppStartTime { get; }

        public DateTimeOffset AppErrorTime { get; }

        public string StackTrace { get; }

        public Device Device { get; } = new Device();
    }

    public enum UserConfirmation
    {
        DontSend,
        Send
    }

    [ExcludeFromCodeCoverage]
    public class SendingErrorReportEventArgs : EventArgs
    {
        public ErrorReport Report { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class SentErrorReportEventArgs : EventArgs
    {
        public ErrorReport Report { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class FailedToSendErrorReportEventArgs : EventArgs
    {
        public ErrorReport Report { get; set; }
    }
}
