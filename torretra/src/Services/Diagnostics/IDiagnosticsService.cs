/*
 * App-facing diagnostics API that mirrors ICrashesWrapper. It takes the app's own
 * DiagnosticsUserConfirmation and sets the user id without taking an argument.
 */
using System.Threading.Tasks;

namespace torretra.Services.Diagnostics
{
    public interface IDiagnosticsService
    {
        void SetUserId();
        Task<bool> IsEnabledAsync();
        Task SetEnabledAsync(bool IsEnabled);
        void ThrowCrashTest();
        Task<bool> HasCrashedInLastSessionAsync();
        Task GetLastSessionCrashReportAsync();

        void NotifyUserConfirmation(DiagnosticsUserConfirmation DiagnosticsUserConfirmation);
    }
}
