/*
 * Supplies the Android asset folder URI as the app's base address, registered with the
 * Xamarin.Forms dependency service.
 */
using torretra.Utility.BaseUrl;

[assembly: Xamarin.Forms.Dependency(typeof(torretra.Android.BaseUrl.BaseUrlDroid))]

namespace torretra.Android.BaseUrl
{
    public class BaseUrlDroid : IBaseUrl
    {
        public string Get()
        {
            return "file:///android_asset/";
        }
    }
}
