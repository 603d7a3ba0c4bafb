/*
 * Holds the content shown by a web view, created fresh so that it is not null by default.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Framework.Json.Models;
using Xamarin.Forms;

namespace torretra.Presentation.Models
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class WebViewModel
    {
        public WebViewContent WebViewContent { get; set; }= new WebViewContent();
    }
}
