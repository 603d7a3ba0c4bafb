using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class LegalTests
    {
        /// <summary>The web view on screen raises Navigating for the link, as it does when the user follows it; true when the page let it load.</summary>
        internal static bool FollowLink(AppSession Session, string Url) => Session.Phone.RunOnMain(() =>
        {
            var Web = Shell.Current.CurrentPage.Descendants().OfType<WebView>().Single();
            var Arguments = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, Web.Source, Url);
            ((IWebViewController)Web).SendNavigating(Arguments);
            return !Arguments.Cancel;
        });

        static void OpenLegal(AppSession Session)
        {
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "Legal information");
            Session.WaitFor("== LegalInformationPage ==");
        }

        static string ShownHtml(AppSession Session) => Session.Phone.RunOnMain(() =>
            (Shell.Current.CurrentPage.Descendants().OfType<WebView>().Single().Source as HtmlWebViewSource)?.Html);

        // Imprint, policy and terms show the operator's HTML, other the shipped package list; an e-mail link goes to the
        // mail app and a PDF link is downloaded and opened.
        [Fact]
        public async Task LegalPagesShowTheOperatorsHtmlAndHandOnMailAndPdfLinks()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            var Pdf = Session.BaseUrl + "/app/public/terms.pdf";
            Session.State.Pages["terms.pdf"] = "%PDF-1.0\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF";
            Session.State.Pages["terms-of-use"] += $"<p><a href='{Pdf}'>Terms as PDF</a> <a href='mailto:legal@demo-bikes.example'>Write to us</a></p>";
            OpenLegal(Session);

            foreach (var (Entry, Text) in new[] { ("Imprint", "Legal notice"), ("Policy", "Privacy policy"), ("Terms of use", "Terms as PDF"), ("Other", "Newtonsoft.Json") })
            {
                TapIdle(Session, Entry);
                Assert.True(Session.Phone.WaitUntil(() => ShownHtml(Session)?.Contains(Text) == true, TimeSpan.FromSeconds(30)), Entry);
                if (Entry == "Terms of use")
                {
                    Assert.False(FollowLink(Session, "mailto:legal@demo-bikes.example"));
                    Assert.False(FollowLink(Session, Pdf));
                    var Saved = Path.Combine(Session.Phone.AppData, "terms.pdf");
                    Assert.True(Session.Phone.WaitUntil(() => WasOpened(new Uri(Saved).AbsoluteUri), TimeSpan.FromSeconds(10)));
                    Assert.StartsWith("%PDF", File.ReadAllText(Saved));
                    Assert.Contains(OpenRecord.Uris.ToList(), Uri => Uri.StartsWith("mailto:legal@demo-bikes.example"));
                }
                Session.Phone.Back();
                Session.WaitFor("== LegalInformationPage ==");
            }
        }

        // Before logging in too: a link elsewhere loads in the web view; a PDF that cannot be fetched is not opened and
        // the general error shows.
        [Fact]
        public async Task APdfThatCannotBeFetchedShowsAnErrorWhileOtherLinksLoad()
        {
            await using var Session = await AppSession.StartAsync();
            Session.WaitFor("== LoginPage ==");
            TapIdle(Session, "Legal information");
            TapIdle(Session, "Imprint");
            Session.WaitFor("characters of HTML");

            Assert.True(FollowLink(Session, Session.BaseUrl + "/app/public/help"));
            Assert.False(FollowLink(Session, Session.BaseUrl + "/app/public/missing.pdf"));
            Session.WaitFor("General error");
            Assert.False(File.Exists(Path.Combine(Session.Phone.AppData, "missing.pdf")));
            Assert.DoesNotContain(OpenRecord.Uris.ToList(), Uri => Uri.EndsWith("missing.pdf"));
        }
    }
}
