using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Xunit;

namespace Tests
{
    /// <summary>Runs start.sh on a free port with its own data file for the whole test run.</summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process m_process;
        private readonly string m_dataDir = Directory.CreateTempSubdirectory("telephony-tests").FullName;

        public SiteFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            var start = new ProcessStartInfo("bash", Path.Combine(root, "start.sh")) { WorkingDirectory = root, RedirectStandardOutput = true, RedirectStandardError = true };
            start.Environment["PORT"] = Port.ToString();
            start.Environment["TELEPHONY_DATA_FILE"] = Path.Combine(m_dataDir, "data.json");
            m_process = Process.Start(start);
            m_process.OutputDataReceived += (s, e) => { };
            m_process.ErrorDataReceived += (s, e) => { };
            m_process.BeginOutputReadLine();
            m_process.BeginErrorReadLine();
            using var client = new HttpClient();
            for (DateTime until = DateTime.Now.AddMinutes(3); ; Thread.Sleep(500))
            {
                try
                {
                    if (client.GetAsync(BaseUrl).Result.IsSuccessStatusCode) break;
                }
                catch (AggregateException) when (DateTime.Now < until && !m_process.HasExited)
                {
                }
            }
        }

        public int Port { get; }
        public string BaseUrl => "http://127.0.0.1:" + Port + "/";

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + m_process.Id).WaitForExit();
            m_process.WaitForExit(20000);
            Directory.Delete(m_dataDir, true);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>A browser session: GETs the start page, posts its form back as a browser would.</summary>
    public class Browser
    {
        private readonly HttpClient m_client;
        private readonly string m_baseUrl;

        public Browser(SiteFixture a_site)
        {
            m_baseUrl = a_site.BaseUrl;
            m_client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            Load(m_client.GetAsync(m_baseUrl).Result);
        }

        public IDocument Page { get; private set; }

        private void Load(HttpResponseMessage a_response)
        {
            string html = a_response.Content.ReadAsStringAsync().Result;
            Assert.True(a_response.IsSuccessStatusCode, html);
            Page = new HtmlParser().ParseDocument(html);
        }

        /// <summary>Posts the form with its current fields, the given field values and a postback target or a button.</summary>
        public IDocument Post(IDictionary<string, string> a_values)
        {
            var fields = new List<KeyValuePair<string, string>>();
            foreach (IElement input in Page.QuerySelectorAll("form input[name]"))
            {
                string type = input.GetAttribute("type") ?? "text";
                if (type == "submit" || ((type == "checkbox" || type == "radio") && !input.HasAttribute("checked"))) continue;
                fields.Add(new(input.GetAttribute("name"), input.GetAttribute("value") ?? string.Empty));
            }
            foreach (IElement select in Page.QuerySelectorAll("form select[name]"))
            {
                IElement option = select.QuerySelector("option[selected]") ?? select.QuerySelector("option");
                if (option != null) fields.Add(new(select.GetAttribute("name"), option.GetAttribute("value")));
            }
            fields.RemoveAll(f => a_values.ContainsKey(f.Key));
            fields.AddRange(a_values.Where(v => v.Value != null));
            Load(m_client.PostAsync(m_baseUrl + "Default.aspx", new FormUrlEncodedContent(fields)).Result);
            return Page;
        }

        /// <summary>Follows a javascript:__doPostBack('target','argument') link.</summary>
        public IDocument Follow(IElement a_link, IDictionary<string, string> a_values = null)
        {
            string[] args = a_link.GetAttribute("href").Split('\'');
            var values = new Dictionary<string, string>(a_values ?? new Dictionary<string, string>()) { ["__EVENTTARGET"] = args[1], ["__EVENTARGUMENT"] = args[3] };
            return Post(values);
        }

        public IDocument SelectNode(string a_name) => Follow(Page.QuerySelectorAll("#tree a").Single(a => a.TextContent == a_name));

        public IDocument RunAction(string a_name, string a_rowText = null)
        {
            IElement scope = a_rowText == null ? Page.QuerySelector("#detail .actions") : Row(a_rowText);
            return Follow(scope.QuerySelectorAll("a.action").Single(a => a.TextContent == a_name));
        }

        public IDocument Click(string a_buttonId, IDictionary<string, string> a_values = null)
        {
            IElement button = Page.QuerySelectorAll("input[type=submit]").Single(b => b.GetAttribute("name").EndsWith("$" + a_buttonId));
            var values = new Dictionary<string, string>(a_values ?? new Dictionary<string, string>()) { [button.GetAttribute("name")] = button.GetAttribute("value") };
            return Post(values);
        }

        /// <summary>The name of the form field whose id ends with the control's id.</summary>
        public string Field(string a_id) => Page.QuerySelectorAll("input[name]").Single(i => (i.Id ?? string.Empty).EndsWith("_" + a_id)).GetAttribute("name");

        public IElement Row(string a_text) => Page.QuerySelectorAll("#detail .grid tbody tr").Single(r => r.TextContent.Contains(a_text));

        public string[] Headers => Page.QuerySelectorAll("#detail .grid th").Select(h => h.TextContent).Where(t => t.Length > 0).ToArray();

        public string Message => Page.QuerySelector(".message")?.TextContent;
    }
}
