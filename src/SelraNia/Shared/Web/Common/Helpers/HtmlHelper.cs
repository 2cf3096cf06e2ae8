using System.Web;

namespace SelraNia.Shared.Web.Common.Helpers
{
    public static class HtmlHelper
    {
        /// <summary>
        /// Turns HTML-encoded text (&amp;lt;b&amp;gt;) back into its characters; null stays null.
        /// </summary>
        public static string DecodeHtml(string html)
        {
            return HttpUtility.HtmlDecode(html);
        }
    }
}
