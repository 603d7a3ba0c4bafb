/*
 * Web-view content types, numbered from 1 and used as WebViewContent ids.
 */
namespace torretra.Data.Entities
{
    public enum WebViewContentType
    {
        Imprint = 1,
        TermOfUse = 2,
        PrivacyPolicy = 3,
        Help = 4,
    }
}
