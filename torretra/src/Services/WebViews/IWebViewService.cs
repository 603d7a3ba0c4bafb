/*
 * Declares fetching web-view content of a given type as a ServiceResponse, plus building a default
 * HTML page string from content.
 */
using torretra.Presentation.Models;

using Newtonsoft.Json.Linq;

using System.Net.Http;
using System.Threading.Tasks;

namespace torretra.Services.WebViews
{
    public interface IWebViewService
    {
        Task<ServiceResponse<Presentation.Models.WebViewModel>> RequestWebViewContentAsync(Framework.Json.Models.WebViewContentType ContentType);
        string DefaultHtmlPage(string Content);
    }
}
