/*
 * Serves a resource picked by the raw query string. ProcessRequest clears the response, has the
 * subclass write the body, then sets the content type, Vary and optional caching headers with an
 * ETag from the subclass hash, and finally wraps the output in gzip or deflate before ending the
 * response. The three abstract methods all receive the same query string, so a subclass must
 * derive body, hash and content type from that one key.
 */
using System;
using System.Text;
using System.Web;
using SelraNia.Common.Logging;
using HtmlAgilityPack;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseResourceHandler : IHttpHandler
    {
        /// <summary>
        /// Used for both the Expires date and max-age, so 30 days gives a max-age of 2,592,000
        /// seconds.
        /// </summary>
        private const int DAYS_IN_CACHE = 30;
        private const string GZIP = "gzip";
        private const string DEFLATE = "deflate";

        protected abstract void WriteResponse(string request, HttpResponse response);
        /// <summary>
        /// Its result becomes the quoted ETag value, so a hash of 12345 is sent as "12345".
        /// </summary>
        protected abstract int GetHashCode(string request);
        protected abstract string GetContentType(string request);

        public void ProcessRequest(HttpContext context)
        {
            Log.GetLog().Debug("Entered " + this.GetType().Name + " Handler.");

            context.Response.Clear();

            // The whole query string becomes one string here, for example "a.js&b.js", rather than
            // a single named parameter.
            string request = context.Request.QueryString.ToString();

            WriteResponse(request, context.Response);
            SetHeaders(GetHashCode(request), GetContentType(request), context);
            Compress(context);

            context.Response.End();
        }

        private static void SetHeaders(int hash, string contentType, HttpContext context)
        {
            context.Response.ContentType = contentType;
            // Because the body may or may not be compressed, caches must keep separate copies per
            // Accept-Encoding value.
            context.Response.Cache.VaryByHeaders["Accept-Encoding"] = true;

            // When caching is off, only the content type and Vary header are set, and no ETag or
            // expiry is sent.
            if (JSManager.Settings.EnableResourceCaching)
            {
                context.Response.Cache.SetExpires(DateTime.Now.ToUniversalTime().AddDays(DAYS_IN_CACHE));
                context.Response.Cache.SetCacheability(HttpCacheability.Public);
                context.Response.Cache.SetMaxAge(new TimeSpan(DAYS_IN_CACHE, 0, 0, 0));
                context.Response.Cache.SetRevalidation(HttpCacheRevalidation.AllCaches);
                context.Response.Cache.SetETag("\"" + hash + "\"");
            }
        }

        private static void Compress(HttpContext context)
        {
            // MSIE 6 user agents always get uncompressed output with no Content-encoding header.
            if (context.Request.UserAgent != null && context.Request.UserAgent.Contains("MSIE 6"))
                return;

            // Gzip wins when both are listed, so "gzip, deflate" picks gzip; if neither substring
            // appears, the body is sent uncompressed.
            if (IsEncodingAccepted(GZIP))
            {
                context.Response.Filter = new System.IO.Compression.GZipStream(context.Response.Filter, System.IO.Compression.CompressionMode.Compress);
                SetEncoding(GZIP);
            }
            else if (IsEncodingAccepted(DEFLATE))
            {
                context.Response.Filter = new System.IO.Compression.DeflateStream(context.Response.Filter, System.IO.Compression.CompressionMode.Compress);
                SetEncoding(DEFLATE);
            }
        }

        private static bool IsEncodingAccepted(string encoding)
        {
            // A missing header counts as not accepted, and the check is a plain substring match.
            return HttpContext.Current.Request.Headers["Accept-encoding"] != null && HttpContext.Current.Request.Headers["Accept-encoding"].Contains(encoding);
        }

        private static void SetEncoding(string encoding)
        {
            HttpContext.Current.Response.AppendHeader("Content-encoding", encoding);
        }

        /// <summary>
        /// The handler holds no per-request fields, since everything is passed as parameters, so
        /// one instance can serve many requests.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }
    }
}
