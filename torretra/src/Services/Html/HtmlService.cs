/*
 * Wraps an HTML fragment in a complete page whose stylesheet is filled from app resources. Font
 * sizes are read as strings and colors as hex values, both through the settings service on every
 * call. The three font faces are given as relative file names, so they resolve against the page's
 * base location. The caller's content is placed into the body as markup, unchanged.
 */
using System;
using torretra.Services.Settings;

namespace torretra.Services.Html
{
    public class HtmlService : IHtmlService
    {
        readonly ISettingsService _SettingsService;

        public HtmlService(ISettingsService SettingsService)
        {
            _SettingsService = SettingsService;
        }

        public String DefaultHtmlPage(String Content)
        {
            // ToHex yields "#AARRGGBB", and Remove(1,2) drops the two alpha digits after '#'. For
            // example, "#FF1A2B3C" becomes "#1A2B3C", which CSS reads as an opaque RGB color. This
            // heading color is computed once and reused for h1, h2 and h3.
            string HeadLineColor = _SettingsService.GetAppResourceColor("TextHeadLinesAndListings").ToHex().Remove(1,2);

            // In the interpolated verbatim string, doubled braces produce literal CSS braces, and
            // single-quoted attributes avoid escaping quotes inside the @"" literal. Each size
            // resource gets "px" appended, so those resource strings must be bare numbers.
            return $@"<!DOCTYPE html>
                <html>
                    <head>
                        <style type='text/css'>
                            @font-face {{ font-family: AzoSansBoldItalic; src: url('AzoSansBoldItalic.otf') }}
                            @font-face {{ font-family: AzoSansLightItalic; src: url('AzoSansLightItalic.otf') }}
                            @font-face {{ font-family: AzoSansLight; src: url('AzoSansLight.otf') }}
                            *{{margin-top: 0;}}
                                body {{
                                    font-family: AzoSansLight;
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewBody")}px;
                                    color: {_SettingsService.GetAppResourceColor("TextContinuousTextAndLabelContent").ToHex().Remove(1, 2)};
                                    padding: 12px 17px;
                                }}
                                h1{{
                                    font-family: AzoSansBoldItalic;
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewH1")}px;
                                    color: {HeadLineColor};
                                    margin-top:1em;
                                }}
                                h2{{
                                    font-family: AzoSansLightItalic;
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewH2")}px;
                                    color: {HeadLineColor};
                                    margin-bottom:0.4em;
                                    margin-top:1.5em;
                                }}
                                h3{{
                                    font-family: AzoSansLightItalic;
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewH3")}px;
                                    color: {HeadLineColor};
                                    margin-bottom:0.4em;
                                }}
                                a{{
                                    font-family: AzoSansLightItalic;                                    
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewLink")}px;
                                    color: {_SettingsService.GetAppResourceColor("TextLinks").ToHex().Remove(1, 2)} ! important;
                                }}
                                span{{
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewSpan")}px;
                                }}
                        </style> </head>
                    <body>
                        {Content}
                    </body>
                </html>";
        }
    }
}
