/*
 * Turns a list of terms into a styled HTML page for a web view. The terms become a bulleted list.
 * Three colour values read from the application's resources are spliced into the page's CSS. The
 * result is kept in _HtmlContent.
 */
using Xamarin.Forms;

namespace torretra.Services.Hints.Types
{
    public class HtmlHint : Hint
    {
        /// <summary>
        /// Holds the complete page built by the constructor, including the term list and the
        /// resolved colours.
        /// </summary>
        public HtmlWebViewSource _HtmlContent;

        public HtmlHint(System.Collections.Generic.List<string> Content)
        {
            // The same list object is stored in the inherited TermList and iterated below.
            TermList = Content;

            // Each term is wrapped in li tags inside one ul. For example, ["a","b"] yields
            // "<ul><li>a</li><li>b</li></ul>", and an empty list yields "<ul></ul>". Terms are
            // inserted verbatim, so any markup they contain is rendered as HTML.
            string htmlList = string.Empty;
            htmlList += "<ul>";

            foreach (var item in TermList)
            {
                htmlList += "<li>"+item+"</li>";
            }

            htmlList += "</ul>";

            // Requires Application.Current to be set and the three keys to exist in its resources.
            // Whatever ToString returns for each value is pasted directly into the CSS as a
            // colour.
            string headlineColor = Application.Current.Resources["TextHeadLinesAndListings"].ToString();
            string textColor = Application.Current.Resources["TextContinuousTextAndLabelContent"].ToString();
            string linkColor = Application.Current.Resources["TextLinks"].ToString();

            // The verbatim string segments are concatenated. textColor styles the body,
            // headlineColor styles h1 to h3, and linkColor styles links with !important.
            _HtmlContent = new HtmlWebViewSource()
            {
                Html=@"<!DOCTYPE html>
            <html>
                <head>
                    <style type='text/css'>
                        @font-face { font-family: AzoSansBoldItalic; src: url('AzoSansBoldItalic.otf') }
                        @font-face { font-family: AzoSansLightItalic; src: url('AzoSansLightItalic.otf') }
                        @font-face { font-family: AzoSansLight; src: url('AzoSansLight.otf') }
                        *{margin-top: 0;}
                            body {
                                padding: 12px 17px;
                                font-size:13px;
                                font-family: AzoSansLight;
                                color: "+ textColor + @";
                            }
                            ul{
                                margin-left:0px;
                                padding-left:0px;
                                }
                            h1{
                                font-size:23px;
                                font-family: AzoSansBoldItalic;
                                margin-top:1em;
                                color: " + headlineColor + @";
                            }
                            h2{
                                font-family: AzoSansLightItalic;
                                font-size:18px;
                                margin-bottom:0.4em;
                                margin-top:1.5em;
                                color: " + headlineColor + @";
                            }
                            h3{
                                font-family: AzoSansLightItalic;
                                font-size:15px;
                                margin-bottom:0.4em;
                                color: " + headlineColor + @";
                            }
                            a{
                                font-size:17px;
                                color: "+ linkColor + @" ! important;
                            }
                    </style>
                </head>
                <body>
                    "+ htmlList + @"
                </body>
            </html>"
            };
    }
    }
}
