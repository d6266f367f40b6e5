using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Backend.Tests
{
    /// <summary>
    /// The site in an ASP.NET host of this test process: Web.config, Web/Admin and Web/bin with the
    /// test pages of site/, copied to a temporary folder that is the site root.
    /// </summary>
    public class Site : MarshalByRefObject
    {
        public static Site Start()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Backend.slnx"))) repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            string root = Path.Combine(Path.GetTempPath(), "dd-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Admin"));
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            File.Copy(Path.Combine(repo, "Web", "Web.config"), Path.Combine(root, "Web.config"));
            Copy(Path.Combine(repo, "Web", "Admin"), "*.aspx", Path.Combine(root, "Admin"));
            Copy(Path.Combine(repo, "Web", "bin"), "*.dll", Path.Combine(root, "bin"));
            Copy(Path.Combine(repo, "tests", "Backend.Tests", "site"), "*.aspx", root);
            File.Copy(typeof(Site).Assembly.Location, Path.Combine(root, "bin", "Backend.Tests.dll"));
            return (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
        }

        private static void Copy(string from, string pattern, string to)
        {
            foreach (string file in Directory.GetFiles(from, pattern))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>The site root, the folder that Server.MapPath("/") gives.</summary>
        public string Root
        {
            get { return HttpRuntime.AppDomainAppPath; }
        }

        /// <summary>A GET, or a form POST when form is given, of a page below the root.</summary>
        public Reply Request(string page, string query, string cookies, string form)
        {
            Worker worker = new Worker(page, query, cookies, form == null ? null : Encoding.UTF8.GetBytes(form));
            HttpRuntime.ProcessRequest(worker);
            worker.Done.WaitOne(TimeSpan.FromMinutes(2));
            worker.Reply.Body = worker.Output.ToString();
            return worker.Reply;
        }

        /// <summary>Runs job(argument) here, inside a request for the site root.</summary>
        public object Run(Func<string, object> job, string argument)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", new StringWriter()));
            try
            {
                return job(argument);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Serializable]
        public class Reply
        {
            public int Status;
            public string Location;
            public List<string> Cookies = new List<string>();
            public string Body;
        }

        private class Worker : SimpleWorkerRequest
        {
            public readonly StringWriter Output;
            public readonly Reply Reply = new Reply();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            private readonly string page;
            private readonly string cookies;
            private readonly byte[] body;

            public Worker(string page, string query, string cookies, byte[] body) : this(page, query, new StringWriter(), cookies, body) { }

            private Worker(string page, string query, StringWriter output, string cookies, byte[] body) : base(page, query, output)
            {
                Output = output;
                this.page = page;
                this.cookies = cookies;
                this.body = body;
            }

            // SimpleWorkerRequest reads what follows the first '/' of the page as PathInfo.
            public override string GetUriPath() { return "/" + page; }
            public override string GetFilePath() { return "/" + page; }
            public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, page); }
            public override string GetPathInfo() { return ""; }
            public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            public override void SendStatus(int statusCode, string statusDescription) { Reply.Status = statusCode; }
            public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
            public override void EndOfRequest() { base.EndOfRequest(); Done.Set(); }

            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderCookie) return cookies;
                if (index == HeaderContentType && body != null) return "application/x-www-form-urlencoded";
                if (index == HeaderContentLength && body != null) return body.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (name == "Location") Reply.Location = value;
                if (name == "Set-Cookie") Reply.Cookies.Add(value);
            }
        }
    }

    /// <summary>
    /// One visitor of the site: keeps its cookies and the form fields of the last page.
    /// Outside the ASP.NET host, Mono's HttpRuntime and HttpUtility.UrlEncode put the web
    /// configuration in place of the test's App.config, so this side of the tests uses neither.
    /// </summary>
    public class Browser
    {
        /// <summary>The one site of the test run, started on first use.</summary>
        public static readonly Site Site = Site.Start();

        public readonly Dictionary<string, string> Cookies = new Dictionary<string, string>();
        public Site.Reply Last;

        public Site.Reply Get(string page, string query = "")
        {
            return Send(page, query, null);
        }

        /// <summary>Posts the hidden fields of the last page with the given fields.</summary>
        public Site.Reply Post(string page, string query, params string[] fields)
        {
            StringBuilder form = new StringBuilder();
            foreach (Match hidden in Regex.Matches(Last.Body, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                form.Append(hidden.Groups[1].Value + "=" + Uri.EscapeDataString(hidden.Groups[2].Value) + "&");
            for (int i = 0; i < fields.Length; i += 2)
                form.Append(fields[i] + "=" + Uri.EscapeDataString(fields[i + 1]) + "&");
            return Send(page, query, form.ToString());
        }

        private Site.Reply Send(string page, string query, string form)
        {
            List<string> sent = new List<string>();
            foreach (KeyValuePair<string, string> cookie in Cookies) sent.Add(cookie.Key + "=" + cookie.Value);
            Last = Site.Request(page, query, string.Join("; ", sent), form);
            foreach (string cookie in Last.Cookies)
            {
                string pair = cookie.Split(';')[0];
                Cookies[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            }
            return Last;
        }
    }
}
