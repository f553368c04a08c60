/*
 * These tests drive the PBX pages of the running site through Browser sessions. Each test creates
 * a dial parameter, opens the New PBX dialog under a tree node and posts field values. It then
 * checks the server's message, the grid row's cells and, for some tests, the matching CTI log
 * rows. Helpers turn control ids into posted field names and option texts into option values,
 * because the form is keyed by generated names. All tests share one server and its stored data, so
 * each test uses its own dial-parameter and PBX names to keep its rows apart from the others.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AngleSharp.Dom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes marked with the "site" collection share one SiteFixture instance, and xUnit runs
    /// them one after another rather than in parallel.
    /// </summary>
    [Collection("site")]
    public class PbxTests
    {
        /// <summary>
        /// Every test builds its own Browser, so cookies and page state are per test, but whatever
        /// a test saves stays on the shared server for later tests.
        /// </summary>
        private readonly SiteFixture m_site;
        public PbxTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>Creates a dial parameter through its dialog, then opens the new-PBX dialog of the node.</summary>
        private Browser OpenNewDialog(string a_node, string a_dialParam)
        {
            var browser = new Browser(m_site);
            // The dial parameter must exist before the PBX dialog opens, because TcpValues picks
            // it from the dialog's dropdown by its text, and Option throws if that text is absent.
            NewDialParam(browser, a_dialParam);
            browser.SelectNode(a_node);
            browser.RunAction("New PBX");
            return browser;
        }

        /// <summary>
        /// Posts the dial-parameter dialog with a name, a country prefix and an internal number
        /// length. It leaves the browser on the page the save returns, so callers select a node
        /// afterwards.
        /// </summary>
        internal static void NewDialParam(Browser browser, string a_dialParam)
        {
            browser.SelectNode("Dial parameters");
            browser.RunAction("New dial parameter");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = a_dialParam,
                [browser.Field("TextBoxCountryPreDailNumber")] = "49",
                [browser.Field("TextBoxLenInternalCallNumber")] = "3",
            });
        }

        /// <summary>
        /// Finds the select whose id ends with "_" plus the control id and returns its posted name.
        /// If nothing matches, GetAttribute runs on null and the test fails with a
        /// NullReferenceException.
        /// </summary>
        internal static string Select(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("select[id$=_" + a_id + "]").GetAttribute("name");

        /// <summary>
        /// Single needs exactly one option with this exact text. A second dial parameter with the
        /// same name would make it throw, which is why each test uses a name of its own.
        /// </summary>
        internal static string Option(Browser a_browser, string a_id, string a_text) =>
            a_browser.Page.QuerySelectorAll("select[id$=_" + a_id + "] option").Single(o => o.TextContent == a_text).GetAttribute("value");

        /// <summary>
        /// The keys are read from the current page when this is called, so it must be called while
        /// the New PBX dialog is shown. Fields not named here are posted with the values the page
        /// already holds.
        /// </summary>
        private static Dictionary<string, string> TcpValues(Browser a_browser, string a_name, string a_dialParam, string a_host, string a_port) => new Dictionary<string, string>
        {
            [a_browser.Field("TextBoxName")] = a_name,
            [Select(a_browser, "DropDownListDialParam")] = Option(a_browser, "DropDownListDialParam", a_dialParam),
            [a_browser.Field("BindingDefaultHost_IPAddress")] = a_host,
            [a_browser.Field("BindingDefaultHost_Port")] = a_port,
        };

        /// <summary>
        /// Skipping the two leading cells puts the name first. Taking five gives name, link type,
        /// host, port and dial parameter, in the order the tests compare. Row throws if the name
        /// appears in more than one row.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(5).Select(c => c.TextContent).ToArray();

        /// <summary>
        /// Gives the whole text of each grid body row. Callers use Contains, so a name that is part
        /// of a longer name also matches.
        /// </summary>
        private static string[] Rows(Browser a_browser) => a_browser.Page.QuerySelectorAll("#detail .grid tbody tr").Select(r => r.TextContent).ToArray();

        /// <summary>
        /// Reads the value attribute as the server rendered it, which is what the dialog shows
        /// before anything is posted.
        /// </summary>
        private static string Value(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("input[id$=_" + a_id + "]").GetAttribute("value");

        [Fact]
        public void NewCtiPbxIsListedWithItsStateAndGetsItsCtiLogEntry()
        {
            Browser browser = OpenNewDialog("PBX Fixnet", "Fixnet dialing");
            // Checks that the dialog fills in a default port before any value has been posted.
            Assert.Equal("7001", Value(browser, "BindingDefaultHost_Port"));
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Alpha", "Fixnet dialing", "10.1.2.3", "7005"));
            Assert.Equal("The PBX 'Fixnet Alpha' has been created.", browser.Message);
            Assert.Equal(new[] { "Fixnet Alpha", "TCP CTI link", "10.1.2.3", "7005", "Fixnet dialing" }, Cells(browser, "Fixnet Alpha"));
            // The state icon is the first image in the row. Its file name and title both show the
            // stopped connection.
            IElement state = browser.Row("Fixnet Alpha").QuerySelector("img");
            Assert.EndsWith("pbxStopped.png", state.GetAttribute("src"));
            Assert.Equal("The PBX connection is not running.", state.GetAttribute("title"));
            browser.SelectNode("CTI logs");
            // In the CTI log grid the fourth cell of the PBX's row holds its log level.
            Assert.Equal("Standard", browser.Row("Fixnet Alpha").QuerySelectorAll("td")[3].TextContent);
        }

        [Fact]
        public void NewMobilePbxNeedsACertificateBindingAndIsListed()
        {
            Browser browser = OpenNewDialog("PBX Mobile", "Mobile dialing");
            // The heading shows that the mobile node opens the mobile variant of the dialog.
            Assert.Equal("New mobile PBX", browser.Page.QuerySelector("#detail h1").TextContent);
            var values = new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Mobile Alpha",
                [browser.Field("BindingMXPHost_IPAddress")] = "10.9.8.7",
            };
            // The first save posts only the host of one binding and leaves the certificate binding
            // empty, which the server refuses.
            browser.Click("PushButtonBarButtonSave", values);
            Assert.Equal("The network settings of the mobile PBX are invalid. Please check the addresses and ports.", browser.Message);
            // With no grid on the page, the dialog is still open after the refusal.
            Assert.Empty(browser.Page.QuerySelectorAll("#detail .grid"));
            // The certificate binding is added to the same dictionary, so the name and the first
            // host are posted again with it.
            values[browser.Field("BindingMXPCertUMTS_IPAddress")] = "mobile.example.org";
            values[browser.Field("BindingMXPCertUMTS_Port")] = "443";
            browser.Click("PushButtonBarButtonSave", values);
            Assert.Equal("The PBX 'Mobile Alpha' has been created.", browser.Message);
            // Only the first four cells are compared. The port cell shows the value the dialog
            // held, since no port was posted for that binding.
            Assert.Equal(new[] { "Mobile Alpha", "Mobile (MXP)", "10.9.8.7", "2341" }, Cells(browser, "Mobile Alpha").Take(4));
        }

        [Fact]
        public void PropertiesShowTheStoredValuesAndSaveChanges()
        {
            // The second dial parameter is created after the PBX exists. If the Properties dialog
            // did not mark the stored one as selected, Browser would post whichever option comes
            // first, and the dial-parameter cell checked below would change.
            Browser browser = OpenNewDialog("PBX Fixnet", "Zz modify dialing");
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Beta", "Zz modify dialing", "10.2.2.2", "7001"));
            NewDialParam(browser, "Aa modify dialing");
            browser.SelectNode("PBX Fixnet");
            // Passing the row text limits the action search to that PBX's row.
            browser.RunAction("Properties", "Fixnet Beta");
            Assert.Equal("Fixnet Beta", Value(browser, "TextBoxName"));
            Assert.Equal("10.2.2.2", Value(browser, "BindingDefaultHost_IPAddress"));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Fixnet Gamma",
                [browser.Field("BindingDefaultHost_IPAddress")] = "10.3.3.3",
                [browser.Field("BindingDefaultHost_Port")] = "7009",
            });
            Assert.Equal("The PBX 'Fixnet Gamma' has been saved.", browser.Message);
            Assert.Equal(new[] { "Fixnet Gamma", "TCP CTI link", "10.3.3.3", "7009", "Zz modify dialing" }, Cells(browser, "Fixnet Gamma"));
            // The rename replaces the old row rather than adding a new one.
            Assert.DoesNotContain(Rows(browser), r => r.Contains("Fixnet Beta"));
            browser.SelectNode("CTI logs");
            // The CTI log entry is expected to follow the renamed PBX.
            Assert.Contains(Rows(browser), r => r.Contains("Fixnet Gamma"));
        }

        [Fact]
        public void RemoveDeletesThePbxAndItsCtiLogEntry()
        {
            Browser browser = OpenNewDialog("PBX Fixnet", "Remove dialing");
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Delta", "Remove dialing", "10.4.4.4", "7001"));
            // After the save, the page shows the grid, so the row's Remove action can be run
            // without selecting the node again.
            browser.RunAction("Remove", "Fixnet Delta");
            Assert.Equal("The PBX 'Fixnet Delta' has been deleted.", browser.Message);
            Assert.DoesNotContain(Rows(browser), r => r.Contains("Fixnet Delta"));
            browser.SelectNode("CTI logs");
            // Removing the PBX also removes its CTI log row.
            Assert.DoesNotContain(Rows(browser), r => r.Contains("Fixnet Delta"));
        }

        [Fact]
        public void FixnetFullTextFilterNarrowsTheList()
        {
            Browser browser = OpenNewDialog("PBX Fixnet", "Filter dialing");
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Epsilon", "Filter dialing", "192.168.50.1", "7001"));
            // The page after a save still carries the node's actions, so the second PBX is created
            // from it directly.
            browser.RunAction("New PBX");
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Zeta", "Filter dialing", "192.168.60.1", "7001"));
            // The search text is part of the first PBX's host only, so the filter has to match on
            // the address, not on the name.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "168.50" });
            // Assert.Single fails unless exactly one row is left, and its third cell is the name
            // column.
            Assert.Equal("Fixnet Epsilon", Assert.Single(browser.Page.QuerySelectorAll("#detail .grid tbody tr")).QuerySelectorAll("td")[2].TextContent);
        }

        [Fact]
        public void SipFilterNarrowsTheFreeSwitchList()
        {
            Browser browser = OpenNewDialog("FreeSwitch", "Switch dialing");
            // Only a name is posted, and every other field keeps the dialog's default value.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Switch North" });
            browser.RunAction("New PBX");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Switch South" });
            // The lower-case search text still finds the capitalised name, so the filter ignores
            // case.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "south" });
            Assert.Equal("Switch South", Assert.Single(browser.Page.QuerySelectorAll("#detail .grid tbody tr")).QuerySelectorAll("td")[2].TextContent);
        }

        /// <summary>The check connects to the PBX's host and port: an open port shows the ok image, a closed one the server's message; Save after a check (and a line setting added) saves.</summary>
        [Fact]
        public void ConnectivityCheckConnectsToTheHostAndPortAndSaveAfterItSaves()
        {
            Browser browser = OpenNewDialog("PBX Fixnet", "Check dialing");
            // Changing the PBX type is posted with __EVENTTARGET set to the dropdown's name, as an
            // automatic postback would do. The server answers with the fields of the
            // user-and-password variant used below.
            string type = Select(browser, "DropDownListPBXType");
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = type, [type] = Option(browser, "DropDownListPBXType", "Web service with user and password") });
            // The proxy link appears only after the form has switched to the web-service variant.
            Assert.NotNull(browser.Page.QuerySelector("a[id$=_ProxyLink]"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Listening on port 0 lets the system choose a free port. Connections complete through
            // the listen backlog even though nothing accepts them.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var values = new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Fixnet Eta",
                [browser.Field("BindingTCPUserPwdHost_IPAddress")] = "127.0.0.1",
                [browser.Field("BindingTCPUserPwdHost_Port")] = port.ToString(),
                [browser.Field("TextBoxTCPUserPwdUser")] = "admin",
            };
            IElement check = browser.Page.QuerySelector("a[id$=_ConnectivityCheck]");
            // The entered values go along with the check, so the server tests the host and port
            // just typed, not stored ones.
            browser.Follow(check, values);
            Assert.Null(browser.Message);
            Assert.EndsWith("resolveok.png", browser.Page.QuerySelector("img[id$=_ImgConnectivityStatus]").GetAttribute("src"));
            // Stopping the listener closes the port, so the second check is refused.
            listener.Stop();
            browser.Follow(browser.Page.QuerySelector("a[id$=_ConnectivityCheck]"), values);
            // The message starts with the host and port that were tried, followed by the server's
            // reason.
            Assert.StartsWith("No connection to 127.0.0.1:" + port + ":", browser.Message);
            Assert.EndsWith("resolveunknown.gif", browser.Page.QuerySelector("img[id$=_ImgConnectivityStatus]").GetAttribute("src"));
            browser.Follow(browser.Page.QuerySelector("a[id$=_LinkButtonAddParm]"));
            // Applies a new line setting named Office, and the dialog stays open for the final
            // save.
            browser.Click("PushButtonBarButtonApply", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Office" });
            // Save posts no values of its own. The fields come from the current page, which the
            // server rendered with the values entered earlier.
            browser.Click("PushButtonBarButtonSave");
            Assert.Equal("The PBX 'Fixnet Eta' has been created.", browser.Message);
        }

        [Fact]
        public void FailedSaveKeepsTheDialogWithTheServersMessage()
        {
            Browser browser = OpenNewDialog("PBX Fixnet", "Twin dialing");
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "Fixnet Twin", "Twin dialing", "10.5.5.5", "7001"));
            browser.RunAction("New PBX");
            // This name differs from the first PBX only in case, and the server refuses it as a
            // duplicate.
            browser.Click("PushButtonBarButtonSave", TcpValues(browser, "fixnet twin", "Twin dialing", "10.6.6.6", "7001"));
            Assert.Equal("A PBX named 'fixnet twin' already exists.", browser.Message);
            // After the failed save the dialog still holds the host the user entered.
            Assert.Equal("10.6.6.6", Value(browser, "BindingDefaultHost_IPAddress"));
            Assert.Empty(browser.Page.QuerySelectorAll("#detail .grid"));
        }
    }
}
