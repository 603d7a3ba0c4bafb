using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Services.Alerts;
using torretra.Services.Diagnostics;

namespace torretra.Services.AppCenter
{
    public interface IAppCenterService
    {
        void SetUserId();
        Task<Tuple<string, string, InfoType>> GetLastSessionCrashReportAsync();
        void NotifyUserConfirmation(DiagnosticsUserConfirmation DiagnosticsUserConfirmation);
        void TrackError(System.Exception Exception, Dictionary<string, string> Properties = null);
        void TrackEvent(string EventName, Dictionary<string, string> EventProperties);
    }
}
