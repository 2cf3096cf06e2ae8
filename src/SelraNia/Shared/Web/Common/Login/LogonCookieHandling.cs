using System;
using System.Web.UI;

using SelraNia.Common.Utilities;

namespace SelraNia.Shared.Web.Common.Login
{
    /// <summary>
    /// Page-level wrapper; every call builds a fresh WebLogonCookie from the current request.
    /// </summary>
    public class LogonCookieHandling
    {
        #region PUBLIC METHODS

        /// <summary>
        /// Creates the logon cookie, generating the cookie value based on the user's information.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="userName">The username the user logged in with.</param>
        /// <param name="userId">The id of the user.</param>
        /// <param name="expMinutes">The number of minutes the cookie should remain valid. (0 for delete)</param>
        public static void CreateLogonCookie(Page page, string userName, long userId, int expMinutes)
        {
            WebLogonCookie logonCookie = new WebLogonCookie(page.Request);

            // Zero or negative minutes delete the cookie instead of creating one. Expiry is
            // computed from local time.
            if (expMinutes > 0)
                logonCookie.CreateCookie(page.Response, userId, userName, DateTime.Now.AddMinutes(expMinutes));
            else
                logonCookie.DeleteCookie(page.Response);

            
        }

        /// <summary>
        /// Gets the logon cookie and validates the value.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="userId">The id of the user.</param>
        public static bool GetLogonCookie(Page page, out long userId, out string userName)
        {
            WebLogonCookie logonCookie = new WebLogonCookie(page.Request);

            return logonCookie.GetValidCookie(out userId, out userName);
        }

        /// <summary>
        /// Deletes the logon cookie.
        /// </summary>
        /// <param name="page">The page.</param>
        public static bool DeleteLogonCookie(Page page)
        {
            // The result is whatever WebLogonCookie.DeleteCookie reports.
            WebLogonCookie logonCookie = new WebLogonCookie(page.Request);

            return logonCookie.DeleteCookie(page.Response);
        }

        #endregion
    }
}
