using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace SelraNia.Example
{
    /// <summary>
    /// Runs requests against the example site in ASP.NET, in-process. The host object lives in
    /// the site's application domain; Create copies the program's assemblies into the site's bin
    /// folder so that ASP.NET can load them there.
    /// </summary>
    public class ExampleHost : MarshalByRefObject
    {
        public static ExampleHost Create(string siteFolder)
        {
            string bin = Path.Combine(siteFolder, "bin");
            Directory.CreateDirectory(bin);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
            }
            return (ExampleHost)ApplicationHost.CreateApplicationHost(typeof(ExampleHost), "/", Path.GetFullPath(siteFolder));
        }

        /// <summary>
        /// Requests "page?query" with the given "Name: value" headers.
        /// </summary>
        public ExampleResponse Request(string pageAndQuery, params string[] headers)
        {
            string[] parts = pageAndQuery.Split(new[] { '?' }, 2);
            var request = new ExampleWorkerRequest(parts[0].TrimStart('/'), parts.Length > 1 ? parts[1] : "", headers);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(TimeSpan.FromSeconds(30));
            return request.Response;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    [Serializable]
    public class ExampleResponse
    {
        public int Status;
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body;

        public string Header(string name)
        {
            foreach (var header in Headers)
                if (string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                    return header.Value;
            return null;
        }
    }
}
