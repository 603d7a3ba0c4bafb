// Stand-in for Microsoft.AppCenter.AppCenterLog (package Microsoft.AppCenter): the SDK's log, written to the debug output.
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.AppCenter
{
    [ExcludeFromCodeCoverage]
    public static class AppCenterLog
    {
        public static void Debug(string LogTag, string Message)
        {
            System.Diagnostics.Debug.WriteLine($"{LogTag}: {Message}");
        }
    }
}
