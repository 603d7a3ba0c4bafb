// Stand-in for Microsoft.AppCenter.Device (package Microsoft.AppCenter): the device an error report was made on.
// The values describe the same stand-in phone as the Xamarin.Essentials stand-in (stubs/Essentials).
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Microsoft.AppCenter
{
    [ExcludeFromCodeCoverage]
    public class Device
    {
        public string Model { get; set; } = "Pixel 6";

        public string OemName { get; set; } = "Google";

        public string OsName { get; set; } = "Android";

        public string OsVersion { get; set; } = "13";

        public string Locale { get; set; } = CultureInfo.CurrentCulture.Name;

        public string AppNamespace { get; set; } = "torretra.Android";

        public string AppVersion { get; set; } = "1.0.0";

        public string AppBuild { get; set; } = "1";

        public string SdkVersion { get; set; } = "4.1.0";
    }
}
