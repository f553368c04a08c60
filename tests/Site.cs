/*
 * SiteFixture picks a free loopback port and copies the seed data into a temp folder. It then runs
 * start.sh with the port and the data paths in its environment and polls until the start page
 * answers. Browser keeps a cookie session, parses each response with AngleSharp and builds form
 * posts from the current page's fields plus overrides. Every call that loads a page replaces Page,
 * so helpers that read Page must run while their target page is the current one. SiteCollection
 * ties the fixture to the "site" collection, so the test classes share one server.
 */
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
        /// <summary>
        /// The temp folder is created when the fixture is constructed and is deleted with
        /// everything in it in Dispose.
        /// </summary>
        private readonly string m_dataDir = Directory.CreateTempSubdirectory("telephony-tests").FullName;

        public SiteFixture()
        {
            // Binding to port 0 and stopping again yields a free port number, which the server
            // then binds on its own.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Climbs four directories from the test output folder to the folder holding start.sh
            // and the tests folder.
            string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            var start = new ProcessStartInfo("bash", Path.Combine(root, "start.sh")) { WorkingDirectory = root, RedirectStandardOutput = true, RedirectStandardError = true };
            start.Environment["PORT"] = Port.ToString();
            // The seed data is copied, so changes made by tests never reach the original file.
            File.Copy(Path.Combine(root, "tests", "data.json"), Path.Combine(m_dataDir, "data.json"));
            start.Environment["TELEPHONY_DATA_FILE"] = Path.Combine(m_dataDir, "data.json");
            start.Environment["TELEPHONY_SERVER_FOLDER"] = m_dataDir;
            m_process = Process.Start(start);
            // The redirected output is read and discarded asynchronously, so the child process
            // never stalls on a full pipe.
            m_process.OutputDataReceived += (s, e) => { };
            m_process.ErrorDataReceived += (s, e) => { };
            m_process.BeginOutputReadLine();
            m_process.BeginErrorReadLine();
            using var client = new HttpClient();
            // Polls every half second. A connection error is swallowed only while the three-minute
            // deadline has not passed and the process is still alive, otherwise the exception
            // escapes and the fixture fails.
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
        /// <summary>The server's folder: the data file and the folders the server's file explorer lists.</summary>
        public string DataDir => m_dataDir;
        /// <summary>
        /// The trailing slash lets callers append paths such as Default.aspx directly.
        /// </summary>
        public string BaseUrl => "http://127.0.0.1:" + Port + "/";

        public void Dispose()
        {
            // Sends SIGTERM through kill, then waits up to twenty seconds for the server to exit
            // before removing its folder.
            Process.Start("kill", "-TERM " + m_process.Id).WaitForExit();
            m_process.WaitForExit(20000);
            Directory.Delete(m_dataDir, true);
        }
    }

    /// <summary>
    /// The name must match the Collection attribute on the test classes for them to receive this
    /// fixture.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>A browser session: GETs the start page, posts its form back as a browser would.</summary>
    public class Browser
    {
        private readonly HttpClient m_client;
        private readonly string m_baseUrl;

        /// <summary>A browser asking for the language given (none: the site's English).</summary>
        public Browser(SiteFixture a_site, string a_language = null)
        {
            m_baseUrl = a_site.BaseUrl;
            // The cookie container keeps the session cookie, so successive requests continue the
            // same server session.
            m_client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            if (a_language != null) m_client.DefaultRequestHeaders.AcceptLanguage.ParseAdd(a_language);
            // Loads the start page at once, so Page is set before any helper reads it.
            Reload();
        }

        public IDocument Page { get; private set; }

        /// <summary>The character set the last page was sent in.</summary>
        public string CharSet { get; private set; }

        private void Load(HttpResponseMessage a_response)
        {
            // The body is read before the status check so a failing assertion shows the returned
            // HTML. CharSet is null when the response names none.
            string html = a_response.Content.ReadAsStringAsync().Result;
            Assert.True(a_response.IsSuccessStatusCode, html);
            CharSet = a_response.Content.Headers.ContentType?.CharSet;
            Page = new HtmlParser().ParseDocument(html);
        }

        /// <summary>GETs the start page, as the address bar or a new tab does.</summary>
        public IDocument Reload()
        {
            Load(m_client.GetAsync(m_baseUrl).Result);
            return Page;
        }

        /// <summary>Posts the form with its current fields, the given field values and a postback target or a button.</summary>
        public IDocument Post(IDictionary<string, string> a_values)
        {
            Load(m_client.PostAsync(m_baseUrl + "Default.aspx", new FormUrlEncodedContent(Fields(a_values))).Result);
            return Page;
        }

        /// <summary>Posts the form as multipart with a file in the file field, as its change does.</summary>
        public IDocument Upload(string a_field, byte[] a_content, string a_fileName)
        {
            var content = new MultipartFormDataContent();
            // Giving the file field a null value drops it from the plain parts, so it is sent only
            // as the file part added next.
            foreach (KeyValuePair<string, string> field in Fields(new Dictionary<string, string> { ["__EVENTTARGET"] = a_field, [a_field] = null })) content.Add(new StringContent(field.Value), field.Key);
            content.Add(new ByteArrayContent(a_content), a_field, a_fileName);
            Load(m_client.PostAsync(m_baseUrl + "Default.aspx", content).Result);
            return Page;
        }

        /// <summary>Calls a method of a host web service as the page's scripts do (JSON, in the browser's session); gives the answer's "d".</summary>
        public string Service(string a_path, string a_method, string a_json)
        {
            HttpResponseMessage response = m_client.PostAsync(m_baseUrl + a_path + "/" + a_method, new StringContent(a_json, System.Text.Encoding.UTF8, "application/json")).Result;
            string json = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, json);
            // Returns the text of the "d" property of the JSON answer.
            return System.Text.Json.JsonDocument.Parse(json).RootElement.GetProperty("d").ToString();
        }

        /// <summary>GETs a page or file of the site in the browser's session.</summary>
        public byte[] Get(string a_path) => m_client.GetByteArrayAsync(m_baseUrl + a_path).Result;

        /// <summary>
        /// Collects what a browser would submit: named inputs except submit buttons and unchecked
        /// checkboxes or radios. A checkbox without a value is sent as "on". Each select sends its
        /// selected option, or else its first option, or an empty string. Entries named in the
        /// overrides are then replaced, and an override with a null value removes the field
        /// entirely.
        /// </summary>
        private List<KeyValuePair<string, string>> Fields(IDictionary<string, string> a_values)
        {
            var fields = new List<KeyValuePair<string, string>>();
            foreach (IElement input in Page.QuerySelectorAll("form input[name]"))
            {
                string type = input.GetAttribute("type") ?? "text";
                if (type == "submit" || ((type == "checkbox" || type == "radio") && !input.HasAttribute("checked"))) continue;
                fields.Add(new(input.GetAttribute("name"), input.GetAttribute("value") ?? (type == "checkbox" ? "on" : string.Empty)));
            }
            foreach (IElement select in Page.QuerySelectorAll("form select[name]"))
            {
                fields.Add(new(select.GetAttribute("name"), (select.QuerySelector("option[selected]") ?? select.QuerySelector("option"))?.GetAttribute("value") ?? string.Empty));
            }
            fields.RemoveAll(f => a_values.ContainsKey(f.Key));
            fields.AddRange(a_values.Where(v => v.Value != null));
            return fields;
        }

        /// <summary>Follows a javascript:__doPostBack('target','argument') link.</summary>
        public IDocument Follow(IElement a_link, IDictionary<string, string> a_values = null)
        {
            // Splitting on apostrophes turns javascript:__doPostBack('target','arg') into five
            // pieces. The target is at index 1 and the argument at index 3.
            string[] args = a_link.GetAttribute("href").Split('\'');
            // Copies the caller's dictionary, so adding the event fields does not change it.
            var values = new Dictionary<string, string>(a_values ?? new Dictionary<string, string>()) { ["__EVENTTARGET"] = args[1], ["__EVENTARGUMENT"] = args[3] };
            return Post(values);
        }

        /// <summary>
        /// Single requires exactly one tree link whose text matches exactly.
        /// </summary>
        public IDocument SelectNode(string a_name) => Follow(Page.QuerySelectorAll("#tree a").Single(a => a.TextContent == a_name));

        public IDocument RunAction(string a_name, string a_rowText = null)
        {
            // Without row text the action is looked up in the page's action bar, and with it in
            // that grid row only.
            IElement scope = a_rowText == null ? Page.QuerySelector("#detail .actions") : Row(a_rowText);
            return Follow(scope.QuerySelectorAll("a.action").Single(a => a.TextContent == a_name));
        }

        public IDocument Click(string a_buttonId, IDictionary<string, string> a_values = null)
        {
            IElement button = Page.QuerySelectorAll("input[type=submit]").Single(b => b.GetAttribute("name").EndsWith("$" + a_buttonId));
            // Posting the button's name and value tells the server which button was clicked.
            var values = new Dictionary<string, string>(a_values ?? new Dictionary<string, string>()) { [button.GetAttribute("name")] = button.GetAttribute("value") };
            return Post(values);
        }

        /// <summary>The name of the form field whose id ends with the control's id.</summary>
        public string Field(string a_id) => Page.QuerySelectorAll("input[name]").Single(i => (i.Id ?? string.Empty).EndsWith("_" + a_id)).GetAttribute("name");

        /// <summary>
        /// Throws unless exactly one grid body row contains the text.
        /// </summary>
        public IElement Row(string a_text) => Page.QuerySelectorAll("#detail .grid tbody tr").Single(r => r.TextContent.Contains(a_text));

        /// <summary>
        /// Empty header cells are skipped, so the array holds only the titled columns.
        /// </summary>
        public string[] Headers => Page.QuerySelectorAll("#detail .grid th").Select(h => h.TextContent).Where(t => t.Length > 0).ToArray();

        /// <summary>
        /// Null when the page shows no message element.
        /// </summary>
        public string Message => Page.QuerySelector(".message")?.TextContent;
    }
}
