/*
 * Web view content that is identified by the integer value of a WebViewContentType.
 */
namespace torretra.Framework.Json.Models
{
    public class WebViewContent
    {
        public int Id { get; set; }
        /// <summary>
        /// Empty until it is set, never null on a new instance.
        /// </summary>
        public string Content { get; set; } = string.Empty;
        public WebViewContent()
        {
        }
        public WebViewContent(WebViewContentType Type)
        {
            // Keeps only the enum's integer value.
            Id = (int)Type;
        }
    }
}
