/*
 * Pages and a handler of the example site, built on the shared web library. ExamplePage and
 * ExampleControl return initialization scripts for their client objects to their base classes.
 * ExampleResourceHandler writes the stylesheet, its content type and a hash of its text.
 * SignInPage writes the logon cookie from query values, and WhoAmIPage reads it back through
 * LogonCookieHandling.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using DevExpress.Web.ASPxPopupControl;
using SelraNia.Shared.Web.Common;
using SelraNia.Shared.Web.Common.Login;

namespace SelraNia.Example
{
    /// <summary>
    /// Default.aspx: starts its client object with its two greeting controls, around a loading
    /// popup.
    /// </summary>
    public class ExamplePage : BaseClientSidePage
    {
        protected ExampleControl Greeting;
        protected ExampleControl Farewell;

        public ExamplePage()
        {
            // ClientInstanceName is the name DevExpress gives the popup's client-side object, here
            // "loading".
            LoadingPopup = new ASPxPopupControl { ClientInstanceName = "loading" };
        }

        protected override Dictionary<string, string> CreateInitializationScriptsDictionary(string clientInstanceName)
        {
            return new Dictionary<string, string>
            {
                { "page", CreateInitializationScript("examplePage", "SelraNia.Example.Client.Page", Greeting, Farewell, true) }
            };
        }
    }

    /// <summary>
    /// A greeting that starts a client object with its message and links the site's stylesheet.
    /// </summary>
    public class ExampleControl : BaseClientSideControl
    {
        public string Message { get; set; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            AddStyleSheetReferrence("site", "site.css");
        }

        protected override Dictionary<string, string> CreateInitializationScriptsDictionary(string clientInstanceName)
        {
            return new Dictionary<string, string>
            {
                { clientInstanceName, CreateInitializationScript(clientInstanceName, "SelraNia.Example.Client.Greeting", "\"" + Message + "\"") }
            };
        }
    }

    /// <summary>
    /// Resource.axd: a stylesheet, cached and compressed by BaseResourceHandler.
    /// </summary>
    public class ExampleResourceHandler : BaseResourceHandler
    {
        private const string Css = "body { font-family: sans-serif; color: #333; }\n";

        protected override void WriteResponse(string request, HttpResponse response)
        {
            // The body is 20 copies of Css, which is 47 characters, so it holds 940 characters in
            // all.
            for (int i = 0; i < 20; i++)
                response.Write(Css);
        }

        protected override int GetHashCode(string request)
        {
            // Multiply-by-31 hash over the UTF-8 bytes of Css plus the request, so a change to
            // either changes it. For an empty request, the first byte 'b' (98) gives 17*31+98 =
            // 625. Overflow wraps in C#'s default unchecked context.
            int hash = 17;
            foreach (byte b in Encoding.UTF8.GetBytes(Css + request))
                hash = hash * 31 + b;
            return hash;
        }

        protected override string GetContentType(string request)
        {
            return "text/css";
        }
    }

    /// <summary>
    /// SignIn.aspx?id=7&amp;name=Jo&amp;minutes=20: sets the logon cookie.
    /// </summary>
    public class SignInPage : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            // long.Parse throws when id is missing or not a number. Minutes defaults to 20 when
            // absent.
            LogonCookieHandling.CreateLogonCookie(this, Request["name"], long.Parse(Request["id"]), int.Parse(Request["minutes"] ?? "20"));
            Response.Write("signed in");
        }
    }

    /// <summary>
    /// WhoAmI.aspx: the user of a valid logon cookie, or "anonymous".
    /// </summary>
    public class WhoAmIPage : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            long userId;
            string userName;
            // The output tests IsAuthenticated on the new user rather than signedIn itself, and
            // prints userId only for an authenticated user.
            bool signedIn = LogonCookieHandling.GetLogonCookie(this, out userId, out userName);
            Context.User = new SelraNiaUser(signedIn, userName);
            Response.Write(Context.User.Identity.IsAuthenticated ? userId + " " + Context.User.Identity.Name : "anonymous");
        }
    }
}
