// Stand-in for the Android init calls of ZXing.Net.Mobile (PermissionsHandler) and ZXing.Net.Mobile.Forms (Platform.Init):
// nothing to set up, as the stand-in scanner needs no camera and no permission prompt.
using System.Diagnostics.CodeAnalysis;

namespace ZXing.Net.Mobile.Android
{
    [ExcludeFromCodeCoverage]
    public static class PermissionsHandler
    {
        public static void OnRequestPermissionsResult(int RequestCode, string[] Permissions, object GrantResults)
        {
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    [ExcludeFromCodeCoverage]
    public static class Platform
    {
        public static void Init()
        {
        }
    }
}
