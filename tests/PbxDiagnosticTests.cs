/*
 * Tests a PBX's diagnostic, line creation and log pages. NewPbx creates a dial parameter and a PBX
 * through the site's dialogs. Each test works on a PBX with its own name because the site and its
 * data directory are shared. The log tests write files into the PBX's folder under the fixture's
 * data directory, read the logs page as raw HTML, and pull out the JSON the page hands its script.
 * They also call the log web service and the zip download directly. Line creation runs on the
 * server while the test polls the status text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Text;
using System.Text.Json;
using AngleSharp.Html.Parser;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class PbxDiagnosticTests
    {
        private readonly SiteFixture m_site;
        public PbxDiagnosticTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>Creates a dial parameter and a Fixnet PBX through their dialogs; the PBX list stays shown.</summary>
        private Browser NewPbx(string a_name)
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Dial parameters");
            browser.RunAction("New dial parameter");
            // The dial parameter takes the PBX's name plus " dialing", which keeps names distinct
            // across tests.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = a_name + " dialing" });
            browser.SelectNode("PBX Fixnet");
            browser.RunAction("New PBX");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = a_name,
                [browser.Field("BindingDefaultHost_IPAddress")] = "10.7.7.7",
                [browser.Field("BindingDefaultHost_Port")] = "7001",
            });
            return browser;
        }

        /// <summary>
        /// Trimmed text of the status text area, which the diagnostic and line creation pages both
        /// use.
        /// </summary>
        private static string Status(Browser a_browser) => a_browser.Page.QuerySelector("textarea[id$=_TextBoxStatus]").TextContent.Trim();

        private static void Link(Browser a_browser, string a_id) => a_browser.Follow(a_browser.Page.QuerySelector("a[id$=_" + a_id + "]"));

        [Fact]
        public void DiagnosticShowsThePbxStateRefreshesAndRestarts()
        {
            Browser browser = NewPbx("Diag Alpha");
            browser.RunAction("Diagnostic", "Diag Alpha");
            // A new PBX has no running connection and no lines.
            Assert.Equal("The PBX connection is not running. Lines: 0.", Status(browser));
            browser.Click("PushButtonBarButtonRestartPBX");
            // A restart leaves the status "not running" and adds the restart time before the line
            // count.
            Assert.Matches("^The PBX connection is not running. The connection was restarted at .+\\. Lines: 0\\.$", Status(browser));
            // Leaving for another node and opening the diagnostic again shows that the restart is
            // still reported after the page is rebuilt.
            browser.SelectNode("CTI logs");
            browser.RunAction("Diagnostic", "Diag Alpha");
            Link(browser, "LinkButtonRefreshStatus");
            Assert.Contains("restarted at", Status(browser));
            browser.Click("PushButtonBarButtonBack");
            Assert.NotNull(browser.Row("Diag Alpha"));
        }

        /// <summary>Opens the region dialog (Add, or Edit of the ticked region) and saves the numbers.</summary>
        private static void SaveRegion(Browser a_browser, string a_link, string a_first, string a_last, string a_ticked = null)
        {
            var values = new Dictionary<string, string>();
            if (a_ticked != null)
            {
                // Finds the region's checkbox by the row's text and posts its name and value, as a
                // ticked box would be posted.
                var box = a_browser.Page.QuerySelectorAll("table.multiselect tbody tr").Single(r => r.TextContent.Contains(a_ticked)).QuerySelector("input");
                values[box.GetAttribute("name")] = box.GetAttribute("value");
            }
            a_browser.Follow(a_browser.Page.QuerySelector("a[id$=_" + a_link + "]"), values);
            a_browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [a_browser.Field("TextFirstValue")] = a_first, [a_browser.Field("TextLastValue")] = a_last });
        }

        /// <summary>
        /// The second cell of each region row holds the region's range as "first - last".
        /// </summary>
        private static string[] Regions(Browser a_browser) =>
            a_browser.Page.QuerySelectorAll("table.multiselect tbody tr").Select(r => r.QuerySelectorAll("td")[1].TextContent).ToArray();

        [Fact]
        public void LineCreationCreatesTheLinesOfTheRegionsAndStops()
        {
            Browser browser = NewPbx("Lines Alpha");
            browser.RunAction("Line creation", "Lines Alpha");
            SaveRegion(browser, "LinkButtonAddRegion", "100", "102");
            SaveRegion(browser, "LinkButtonAddRegion", "200", "209");
            // Shrinks 200 - 209 to 200 - 201 and then removes it, which leaves one region of three
            // numbers, 100 to 102.
            SaveRegion(browser, "LinkButtonModifyRegion", "200", "201", "200 - 209");
            Assert.Equal(new[] { "100 - 102", "200 - 201" }, Regions(browser));
            var box = browser.Page.QuerySelectorAll("table.multiselect tbody tr").Single(r => r.TextContent.Contains("200 - 201")).QuerySelector("input");
            browser.Follow(browser.Page.QuerySelector("a[id$=_LinkButtonRemoveRegion]"), new Dictionary<string, string> { [box.GetAttribute("name")] = box.GetAttribute("value") });
            Assert.Equal(new[] { "100 - 102" }, Regions(browser));
            browser.Click("PushButtonBarButtonCreateLines");
            // Line creation runs on the server, so the loop refreshes every 200 ms, at most 50
            // times (about 10 seconds), until the status reports the end.
            for (int i = 0; i < 50 && !Status(browser).StartsWith("The line creation has finished"); i++)
            {
                Thread.Sleep(200);
                browser.Click("Refresh");
            }
            Assert.Equal("The line creation has finished: 3 of 3 lines created.", Status(browser));
            // The region 300 to 999 adds 700 numbers. Together with 100 - 102 the run covers 703,
            // and the 3 lines already created are left out, which gives "of 700".
            SaveRegion(browser, "LinkButtonAddRegion", "300", "999");
            browser.Click("PushButtonBarButtonCreateLines");
            // While the run is going, the hidden state holds LineCreationCancel and the same
            // button stops the run. That is why the count of created lines is matched as any
            // number.
            Assert.Equal("LineCreationCancel", browser.Page.QuerySelector("input[id$=_HiddenFieldCreateLinesState]").GetAttribute("value"));
            browser.Click("PushButtonBarButtonCreateLines");
            Assert.Matches("^The line creation was stopped: \\d+ of 700 lines created \\(3 lines of the PBX existed already\\)\\.$", Status(browser));
            browser.Click("PushButtonBarButtonClose");
            browser.SelectNode("Lines");
            // The lines of the first run are listed under Lines with the PBX's name in their rows.
            foreach (string number in new[] { "100", "101", "102" })
            {
                Assert.Contains("Lines Alpha", browser.Row(number).TextContent);
            }
        }

        [Fact]
        public void RegionWithTheFirstNumberAboveTheLastIsRefused()
        {
            Browser browser = NewPbx("Lines Beta");
            browser.RunAction("Line creation", "Lines Beta");
            SaveRegion(browser, "LinkButtonAddRegion", "500", "400");
            Assert.Equal("The first number of the region must not be greater than the last one.", browser.Message);
            // After the refusal the region dialog stays open.
            Assert.NotNull(browser.Page.QuerySelector("input[id$=_TextFirstValue]"));
        }

        /// <summary>Makes a PBX with the log files xcc.1.log (a day old), xcc.2.log and tsp.log; returns the browser, the PBX's id and its logs page's address (the row's Logs link, from the site's root).</summary>
        private (Browser browser, string id, string address) PbxWithLogs(string a_name)
        {
            Browser browser = NewPbx(a_name);
            // Log files go into a folder named after the PBX, under PBXLogs in the fixture's data
            // directory.
            string folder = Path.Combine(m_site.DataDir, "PBXLogs", a_name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "xcc.1.log"), "first xcc");
            // Makes xcc.1.log a day older than xcc.2.log.
            File.SetLastWriteTime(Path.Combine(folder, "xcc.1.log"), DateTime.Now.AddDays(-1));
            File.WriteAllText(Path.Combine(folder, "xcc.2.log"), "second xcc");
            File.WriteAllText(Path.Combine(folder, "tsp.log"), "tsp");
            // The id comes from the row's data-id. The href's leading slash is trimmed so the
            // address is relative to the site's root.
            return (browser, browser.Row(a_name).GetAttribute("data-id"), browser.Row(a_name).QuerySelector("a.logs").GetAttribute("href").TrimStart('/'));
        }

        /// <summary>The logs the page hands its script (null when it has none).</summary>
        private static JsonElement PageLogs(string a_page, string a_id) =>
            JsonDocument.Parse(Regex.Match(a_page, "\"DropDownListLogTimes\",\"" + a_id + "\",(\\[.*\\]|null)\\);pbxLogsGuiController").Groups[1].Value).RootElement;

        /// <summary>Calls the host's log web service as the page's script does (JSON over POST); returns the answer's value.</summary>
        private static string CallLogService(Browser a_browser, string a_method, object a_args) =>
            a_browser.Service("WebServices/WSPBXLogs.asmx", a_method, JsonSerializer.Serialize(a_args));

        /// <summary>
        /// Decodes the returned bytes as UTF-8 for the HTML parser and the regex.
        /// </summary>
        private static string GetPage(Browser a_browser, string a_address) => Encoding.UTF8.GetString(a_browser.Get(a_address));

        [Fact]
        public void PbxLogsAreListedByLogShownAndDownloadedAsOneZip()
        {
            (Browser browser, string id, string address) = PbxWithLogs("Logs Alpha");
            string page = GetPage(browser, address);
            Assert.Equal("Logs of 'Logs Alpha'", new HtmlParser().ParseDocument(page).Title.Trim());
            JsonElement logs = PageLogs(page, id);
            // Logs are grouped by name with tsp first, and the xcc group lists its two files in
            // this order.
            Assert.Equal(new[] { "tsp", "xcc" }, logs.EnumerateArray().Select(l => l.GetProperty("Name").GetString()));
            Assert.Equal(new[] { "xcc.1.log", "xcc.2.log" }, logs[1].GetProperty("Paths").EnumerateArray().Select(p => p.GetString()));
            Assert.Equal("second xcc", CallLogService(browser, "GetPBXLog", new { a_guidPBX = id, a_path = "xcc.2.log" }));
            // The download page, called with isAnyLog=false and an empty date, returns one zip
            // holding the configuration and the dial parameter as JSON alongside every log file.
            byte[] zip = browser.Get("WebConfigurationTelephony/PBXLogsUpload.aspx?guid=" + id + "&isAnyLog=false&date=");
            using var archive = new ZipArchive(new MemoryStream(zip));
            // Entry names are sorted because only the set of names is checked, not their order in
            // the archive.
            Assert.Equal(new[] { "configuration.json", "dialparameter.json", "tsp.log", "xcc.1.log", "xcc.2.log" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
            using var reader = new StreamReader(archive.GetEntry("xcc.2.log").Open());
            Assert.Equal("second xcc", reader.ReadToEnd());
        }

        /// <summary>Delete with "Keep the current log" deletes the older files only; with "Delete the current log as well", all.</summary>
        [Fact]
        public void DeleteKeepsTheCurrentLogUnlessAskedToDeleteItToo()
        {
            (Browser browser, string id, string address) = PbxWithLogs("Logs Beta");
            // With a_deleteActive false the call removes xcc.1.log, the day-old file, and keeps
            // tsp.log and xcc.2.log.
            CallLogService(browser, "DeletePBXLogs", new { a_guidPBX = id, a_deleteActive = false, a_deleteRecent = true });
            JsonElement logs = PageLogs(GetPage(browser, address), id);
            Assert.Equal(new[] { "tsp.log", "xcc.2.log" }, logs.EnumerateArray().SelectMany(l => l.GetProperty("Paths").EnumerateArray()).Select(p => p.GetString()));
            CallLogService(browser, "DeletePBXLogs", new { a_guidPBX = id, a_deleteActive = true, a_deleteRecent = true });
            string page = GetPage(browser, address);
            // Once every file is gone, the page passes null instead of an array, and its heading
            // says no logs exist.
            Assert.Equal(JsonValueKind.Null, PageLogs(page, id).ValueKind);
            Assert.Equal("No logs are available for this PBX.", new HtmlParser().ParseDocument(page).QuerySelector("h1").TextContent);
        }
    }
}
