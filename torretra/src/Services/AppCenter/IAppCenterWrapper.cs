using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

namespace torretra.Services.AppCenter.Wrapper
{
    public interface IAppCenterWrapper
    {
        ShouldAwaitUserConfirmationListener Confirmation { get; set; }
        void SetUserId(string UserId);
        Task<bool> IsEnabledAsync();
        Task SetEnabledAsync(bool IsEnabled);
        void ThrowCrashTest();
        void NotifyUserConfirmation(UserConfirmation UserConfirmation);
        Task<bool> HasCrashedInLastSessionAsync();
        Task<ErrorReport> GetLastSessionCrashReportAsync();
        void TrackError(System.Exception Exception, Dictionary<string, string> Properties = null);
        void TrackEvent(string EventName, Dictionary<string, string> EventProperties);
    }
}
