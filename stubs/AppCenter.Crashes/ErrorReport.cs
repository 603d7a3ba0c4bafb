// Stand-in for Microsoft.AppCenter.Crashes.ErrorReport and the report event arguments (package Microsoft.AppCenter.Crashes).
using System;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.AppCenter.Crashes
{
    [ExcludeFromCodeCoverage]
    public class ErrorReport
    {
        /// <summary>The report of a crash kept by the stand-in, made on the stand-in phone.</summary>
        internal ErrorReport(DateTimeOffset AppStartTime, DateTimeOffset AppErrorTime, string StackTrace)
        {
            this.AppStartTime = AppStartTime;
            this.AppErrorTime = AppErrorTime;
            this.StackTrace = StackTrace;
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
    }

    [ExcludeFromCodeCoverage]
    public class SentErrorReportEventArgs : EventArgs
    {
    }

    [ExcludeFromCodeCoverage]
    public class FailedToSendErrorReportEventArgs : EventArgs
    {
    }
}
