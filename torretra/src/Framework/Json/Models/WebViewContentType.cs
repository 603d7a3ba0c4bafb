namespace torretra.Framework.Json.Models
{
    //For webview: Needs to match the values of the API
    public enum WebViewContentType
    {
        Imprint = 1,
        TermOfUse = 2,
        PrivacyPolicy = 3,
        Help = 4
    }
}
