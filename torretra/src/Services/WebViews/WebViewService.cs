/*
 * Fetches web view content over HTTP and renders HTML pages styled with app resources.
 * RequestWebViewContentAsync turns a content type into a WebViewContent, sends a GET to a URL
 * built from its Id, and returns the body inside a WebViewModel wrapped in a ServiceResponse.
 * DefaultHtmlPage wraps given HTML in a full document whose fonts, sizes, colors and padding come
 * from the settings service.
 */
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.Settings;
using torretra.Services.Url;
using Xamarin.Forms;

namespace torretra.Services.WebViews
{
    public class WebViewService : BaseService, IWebViewService
    {
        private readonly IHttpClient           _HttpClient;
        private readonly ISettingsService      _SettingsService;
        private readonly IUrlService           _UrlService;

        public WebViewService(IHttpClient HttpClient, IUrlService UrlService, ISettingsService SettingsService)
        {
            _HttpClient           = HttpClient;
            _UrlService           = UrlService;
            _SettingsService      = SettingsService;
        }


        public async Task<ServiceResponse<WebViewModel>> RequestWebViewContentAsync(WebViewContentType ContentType)
        {
            return await RequestByTypeAsync(new WebViewContent(ContentType));
        }

        private async Task<ServiceResponse<WebViewModel>> RequestByTypeAsync(WebViewContent WebViewContent)
        {

            var result = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Get,
                _UrlService.WebViewContentUrl(WebViewContent.Id), string.Empty), default);

            // Any error or validation message ends the request here; the response then holds those
            // messages and a new, empty WebViewModel instead of content.
            if (result.HasMessage) return MakeServiceResponse<WebViewModel>(result);

            // The response body is stored as received, with no parsing or escaping.
            WebViewContent.Content = result.Content;

            var model = new WebViewModel { WebViewContent = WebViewContent };

            return MakeServiceResponse(result, model);
        }

        public string DefaultHtmlPage(string Content)
        {
            // Braces are doubled because the string is interpolated, and the resource values are
            // looked up again on every call. Content goes into the body unescaped, so it must
            // already be HTML. ToHex gives "#AARRGGBB", and Remove(1, 2) drops the two alpha
            // digits, so "#FF336699" becomes "#336699", a form CSS accepts.
            return $@"<!DOCTYPE html>
            <html>
                <head>
                    <meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'>
                    <style type='text/css'>
                        @font-face {{ font-family: OpenSansRegular; src: url('OpenSans-Regular.ttf') }}
                        @font-face {{ font-family: OpenSansBold; src: url('OpenSans-Bold.ttf') }}
                        body{{
                            font-family: OpenSansRegular;
                            font-size: {_SettingsService.GetAppResourceDouble("Xx-Small")}px;
                            color: {_SettingsService.GetAppResourceColor("Text").ToHex().Remove(1, 2)};
                            padding: {_SettingsService.GetAppResourceString("WebViewBodyPadding")};
                        }}
                        h1{{
                            font-family: OpenSansBold;
                            font-size: {_SettingsService.GetAppResourceDouble("Medium")}px;
                        }}
                        h2{{
                            font-family: OpenSansBold;
                            font-size: {_SettingsService.GetAppResourceDouble("Small")}px;
       
                        }}
                        h3{{
                            font-family: OpenSansBold;
                            font-size: {_SettingsService.GetAppResourceDouble("Small")}px;
                        }}
                        b{{
                            font-family: OpenSansBold;
                        }}
                    </style>
                </head>
                <body style='background-color: {_SettingsService.GetAppResourceColor("BgApp").ToHex().Remove(1, 2)};'>
                    {Content}
                </body>
            </html>";
        }

    }
}
