using System;
using System.Web;
using System.Web.Security;

namespace SelraNia.Common.Utilities
{
    /// <summary>
    /// The cookie that keeps a user signed in to the web client. Its value is a forms
    /// authentication ticket holding the user's name, id and expiry, encrypted and signed with the
    /// site's machine key, so a changed or expired value is refused on read.
    /// </summary>
    public class WebLogonCookie
    {
        public const string CookieName = "SelraNiaLogon";

        private readonly HttpRequest request;

        public WebLogonCookie(HttpRequest request)
        {
            this.request = request;
        }

        public void CreateCookie(HttpResponse response, long userId, string userName, DateTime expires)
        {
            var ticket = new FormsAuthenticationTicket(1, userName, DateTime.Now, expires, true, userId.ToString());
            var cookie = new HttpCookie(CookieName, FormsAuthentication.Encrypt(ticket));
            cookie.Expires = expires;
            cookie.HttpOnly = true;
            response.Cookies.Set(cookie);
        }

        /// <summary>
        /// Gives the user of the request's cookie while its ticket is valid and unexpired.
        /// </summary>
        public bool GetValidCookie(out long userId, out string userName)
        {
            userId = 0;
            userName = null;
            HttpCookie cookie = request.Cookies[CookieName];
            if (cookie == null || string.IsNullOrEmpty(cookie.Value))
                return false;

            FormsAuthenticationTicket ticket;
            try
            {
                ticket = FormsAuthentication.Decrypt(cookie.Value);
            }
            catch (Exception)
            {
                return false;
            }
            if (ticket == null || ticket.Expired || !long.TryParse(ticket.UserData, out userId))
            {
                userId = 0;
                return false;
            }
            userName = ticket.Name;
            return true;
        }

        /// <summary>
        /// Expires the cookie in the browser; true when the request carried one.
        /// </summary>
        public bool DeleteCookie(HttpResponse response)
        {
            bool existed = request.Cookies[CookieName] != null;
            var cookie = new HttpCookie(CookieName, "");
            cookie.Expires = DateTime.Now.AddDays(-1);
            response.Cookies.Set(cookie);
            return existed;
        }
    }
}
