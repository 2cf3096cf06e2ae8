/*
 * Starts the in-process host on the "site" folder beside the executable and sends one request
 * built from the command line. It prints the status, each response header in the order sent, and
 * the body, gunzipping the body first when the response marks it as gzip.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SelraNia.Example
{
    /// <summary>
    /// Runs one request against the example site and prints its status, headers and body.
    /// Usage: SelraNia.Example.exe /Default.aspx ["Accept-Encoding: gzip" ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            ExampleHost host = ExampleHost.Create(site);
            // The first argument is the page and every later argument is a header. For example,
            // "/Default.aspx" "Accept-Encoding: gzip" gives a headers array of length 1.
            string[] headers = new string[Math.Max(0, args.Length - 1)];
            Array.Copy(args, 1, headers, 0, headers.Length);
            ExampleResponse response = host.Request(args.Length > 0 ? args[0] : "/Default.aspx", headers);

            Console.WriteLine("Status: " + response.Status);
            foreach (var header in response.Headers)
                Console.WriteLine(header.Key + ": " + header.Value);
            Console.WriteLine();
            byte[] body = response.Body;
            // Header matches the name ignoring case, but the value must be exactly "gzip".
            if (response.Header("Content-Encoding") == "gzip")
            {
                Console.WriteLine("(gzip body, " + body.Length + " bytes, unpacked:)");
                using (var unzip = new GZipStream(new MemoryStream(body), CompressionMode.Decompress))
                using (var plain = new MemoryStream())
                {
                    unzip.CopyTo(plain);
                    body = plain.ToArray();
                }
            }
            Console.WriteLine(Encoding.UTF8.GetString(body));
            return 0;
        }
    }
}
