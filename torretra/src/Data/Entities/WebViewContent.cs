/*
 * Holds one kind of web-view content with a backend id and the content text. Its integer key is
 * the WebViewContentType value, and GetHeaderKey turns that key into the header name used for the
 * content's id.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torretra.Data.Entities
{
    public class WebViewContent
    {
        [Key]
        public int Id { get; set; }
        public string BackendId { get; set; }
        public string _Content { get; set; }

        public WebViewContent()
        {
        }

        public WebViewContent(WebViewContentType Type)
        {
            // Uses the enum value as the key. For example, PrivacyPolicy gives Id 3, so each
            // content type has a fixed Id.
            Id = (int) Type;
        }

        public string GetHeaderKey()
        {
            var HeaderName = "";

            switch (Id)
            {
                case (int)WebViewContentType.Imprint:
                    HeaderName = "X-Legal-Notice-Id";
                    break;
                case (int)WebViewContentType.TermOfUse:
                    HeaderName = "X-Terms-Of-Use-Id";
                    break;
                case (int)WebViewContentType.PrivacyPolicy:
                    HeaderName = "X-Privacy-Policy-Id";
                    break;
                case (int)WebViewContentType.Help:
                    HeaderName = "X-Help-Id";
                    break;
                default:
                    // Any Id outside 1 to 4 throws instead of yielding a header name. This
                    // includes 0, which the parameterless constructor leaves in place.
                    throw new InvalidEnumArgumentException("Unknown WebViewContentType: " + Id);
            }

            return HeaderName;
        }
    }
}
