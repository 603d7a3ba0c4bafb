using torretra.Utility.BaseUrl;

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
