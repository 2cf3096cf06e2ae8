/*
 * Drives an example ASP.NET site through ExampleHost, which is created lazily from the "site"
 * folder beside the test binaries and shared by every test in the class. Each request returns an
 * ExampleResponse whose headers and body bytes are checked for page script output, the resource
 * handler's caching and compression, and forms-authentication cookies. TicketMaker runs in a
 * second application on the same site folder, so its tickets use that site's machine key. The last
 * test calls JSManager and the client-side event classes directly, without the host.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using SelraNia.Example;
using SelraNia.Shared.Web.Common;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    /// <summary>
    /// Makes logon tickets inside the example site's application, which shares its machine key.
    /// </summary>
    public class TicketMaker : MarshalByRefObject
    {
        /// <summary>
        /// The ticket is persistent, is issued ten minutes before it expires, and stores the user
        /// id as its user data. A minutes value of -1 therefore gives a ticket that has already
        /// expired.
        /// </summary>
        public string Encrypt(long userId, string userName, int minutes)
        {
            return FormsAuthentication.Encrypt(new FormsAuthenticationTicket(1, userName, DateTime.Now.AddMinutes(minutes - 10), DateTime.Now.AddMinutes(minutes), true, userId.ToString()));
        }
    }

    public class WebTests
    {
        private static readonly string Site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
        /// <summary>
        /// Lazy builds the host once, on first use, so all tests share one hosted site.
        /// </summary>
        private static readonly Lazy<ExampleHost> Host = new Lazy<ExampleHost>(() => ExampleHost.Create(Site));

        private static string Text(ExampleResponse response)
        {
            return Encoding.UTF8.GetString(response.Body);
        }

        [Fact]
        public void APageWritesEachControlsScriptOnceInsideTheReadyWrapper()
        {
            string html = Text(Host.Value.Request("/Default.aspx"));

            // Splitting on the stylesheet link leaves exactly one piece after the first only if
            // the link appears once.
            Assert.Single(html.Split(new[] { "<link href=\"site.css\"" }, StringSplitOptions.None).Skip(1));
            string[] expected =
            {
                "loading.Show();", "var Greeting;", "var Farewell;", "var examplePage;", "$(window).ready(function() {",
                "Greeting = new S.E.C.Greeting(\"Hello\");", "Farewell = new S.E.C.Greeting(\"Good bye\");",
                "examplePage = new S.E.C.Page(Greeting, Farewell, true);", "});", "loading.Hide();"
            };
            // Each expected line must appear after the previous one, and only once: IndexOf
            // searches from just past the last match, and LastIndexOf must land on that same
            // match.
            int at = -1;
            foreach (string line in expected)
            {
                int next = html.IndexOf(line, at + 1, StringComparison.Ordinal);
                Assert.True(next > at, line);
                Assert.Equal(next, html.LastIndexOf(line, StringComparison.Ordinal));
                at = next;
            }
        }

        [Fact]
        public void TheResourceHandlerCachesAndCompressesByAcceptEncoding()
        {
            // The same resource is fetched with and without gzip. The ETag must match, and the
            // gzip body must decompress to the plain body while being smaller.
            var gzip = Host.Value.Request("/Resource.axd?site", "Accept-Encoding: gzip, deflate");
            Assert.Equal("gzip", gzip.Header("Content-Encoding"));
            Assert.Equal("text/css", gzip.Header("Content-Type"));
            Assert.Contains("public", gzip.Header("Cache-Control"));
            Assert.Contains("max-age=2592000", gzip.Header("Cache-Control"));
            Assert.StartsWith("\"", gzip.Header("ETag"));
            string css;
            using (var unzip = new StreamReader(new GZipStream(new MemoryStream(gzip.Body), CompressionMode.Decompress)))
                css = unzip.ReadToEnd();

            var plain = Host.Value.Request("/Resource.axd?site");
            Assert.Null(plain.Header("Content-Encoding"));
            Assert.Equal(Text(plain), css);
            Assert.Equal(gzip.Header("ETag"), plain.Header("ETag"));
            Assert.True(gzip.Body.Length < plain.Body.Length);
        }

        [Fact]
        public void ALogonCookieGivesItsUserBackOnlyWhileValidAndUnchanged()
        {
            var signIn = Host.Value.Request("/SignIn.aspx?id=7&name=Jo&minutes=5");
            // Keeps only the name=value pair of the SelraNiaLogon cookie and drops the attributes
            // after the first semicolon.
            string cookie = signIn.Headers.Where(h => h.Key == "Set-Cookie" && h.Value.StartsWith("SelraNiaLogon=")).Select(h => h.Value.Split(';')[0]).Single();

            Assert.Equal("7 Jo", Text(Host.Value.Request("/WhoAmI.aspx", "Cookie: " + cookie)));
            Assert.Equal("anonymous", Text(Host.Value.Request("/WhoAmI.aspx")));
            // Swaps the third-to-last character between A and B, so the cookie differs by one
            // character and must not give back a user.
            string changed = cookie.Substring(0, cookie.Length - 3) + (cookie[cookie.Length - 3] == 'A' ? 'B' : 'A') + cookie.Substring(cookie.Length - 2);
            Assert.Equal("anonymous", Text(Host.Value.Request("/WhoAmI.aspx", "Cookie: " + changed)));

            // CreateApplicationHost returns a proxy to an object in a new application domain,
            // which is why TicketMaker derives from MarshalByRefObject.
            var maker = (TicketMaker)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(TicketMaker), "/", Site);
            Assert.Equal("8 Al", Text(Host.Value.Request("/WhoAmI.aspx", "Cookie: SelraNiaLogon=" + maker.Encrypt(8, "Al", 5))));
            Assert.Equal("anonymous", Text(Host.Value.Request("/WhoAmI.aspx", "Cookie: SelraNiaLogon=" + maker.Encrypt(8, "Al", -1))));
        }

        [Fact]
        public void InitializationScriptsShortenNamespacesAndNameClientObjects()
        {
            var events = new ExampleEvents();
            events.RegisterClientSideEventHandler("Click", "function(s, e) { go(\"x\"); }");
            // GetJSON lists events in the order they were added, gives null to events with no
            // handler, and escapes quotes in handler text.
            Assert.Equal("{ \"Init\": null, \"Click\": function(s, e) { go(\\\"x\\\"); } }", events.GetJSON().JSScript);

            var hidden = new Control { Visible = false };
            var popup = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl { ID = "popup1" };
            var button = new DevExpress.Web.ASPxEditors.ASPxButton { ClientInstanceName = "okButton" };
            // Arguments render by kind. A quoted string keeps its outer quotes with the inner ones
            // escaped, numbers and booleans become literals, and null or an invisible control
            // becomes null. A control without ClientInstanceName renders as its ID, one with it as
            // that name, and an events object as its JSON. The type name's namespace parts shrink
            // to their first letters, as in S.W.T.Grid.
            string script = JSManager.CreateInitializationScript("grid", "SelraNia.Web.Tests.Grid", "\"say \"hi\"\"", 42, false, null, hidden, popup, button, events);
            Assert.Equal("grid = new S.W.T.Grid(\"say \\\"hi\\\"\", 42, false, null, null, popup1, okButton, { \"Init\": null, \"Click\": function(s, e) { go(\\\"x\\\"); } });", script);
            // With no variable name there is no assignment and no trailing semicolon.
            Assert.Equal("new S.W.T.Row()", JSManager.CreateInitializationScript(null, "SelraNia.Web.Tests.Row"));
        }

        /// <summary>
        /// Its constructor registers Init with no handler, which is why the JSON above shows
        /// "Init": null.
        /// </summary>
        private class ExampleEvents : ClientSideEventsClass
        {
            public ExampleEvents()
            {
                AddClientSideEvent("Init");
            }
        }
    }
}
