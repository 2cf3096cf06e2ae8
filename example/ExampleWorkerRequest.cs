/*
 * Feeds "Name: value" request headers to ASP.NET as it asks for them and gathers what ASP.NET
 * sends back into an ExampleResponse. The constructor fills a header map that the two header
 * getters read. The Send overrides record the status and headers and append body bytes to a
 * buffer. EndOfRequest copies the buffer into Response.Body and sets Done, which
 * ExampleHost.Request waits on before it returns Response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SelraNia.Example
{
    /// <summary>
    /// A SimpleWorkerRequest that also passes request headers (cookies, Accept-Encoding) and keeps
    /// the response's status, headers and body bytes.
    /// </summary>
    public class ExampleWorkerRequest : SimpleWorkerRequest
    {
        /// <summary>
        /// Keys ignore case, so "accept-encoding" and "Accept-Encoding" reach the same entry.
        /// </summary>
        private readonly Dictionary<string, string> requestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly MemoryStream body = new MemoryStream();

        public ExampleResponse Response = new ExampleResponse();
        public ManualResetEvent Done = new ManualResetEvent(false);

        public ExampleWorkerRequest(string page, string query, string[] headers)
            : base(page, query, TextWriter.Null)
        {
            foreach (string header in headers)
            {
                string[] nameValue = header.Split(new[] { ':' }, 2);
                // Splits at the first colon only, so "Host: a:80" keeps its value "a:80". A header
                // with no colon throws IndexOutOfRangeException here. A repeated name keeps its
                // last value.
                requestHeaders[nameValue[0].Trim()] = nameValue[1].Trim();
            }
        }

        public override string GetKnownRequestHeader(int index)
        {
            string value;
            // Looks up the standard name for the numeric index in the map. A header the caller did
            // not give falls back to SimpleWorkerRequest's own value.
            return requestHeaders.TryGetValue(GetKnownRequestHeaderName(index), out value) ? value : base.GetKnownRequestHeader(index);
        }

        public override string GetUnknownRequestHeader(string name)
        {
            string value;
            return requestHeaders.TryGetValue(name, out value) ? value : null;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Response.Status = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            Response.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value));
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Response.Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            body.Write(data, 0, length);
        }

        public override void EndOfRequest()
        {
            // Response.Body stays null until this runs.
            Response.Body = body.ToArray();
            Done.Set();
        }
    }
}
