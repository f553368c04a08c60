/*
 * Tests the network page: adding, editing and removing STUN and TURN servers, the STUN grid's
 * rendering and sorting, the NAT type test and the external address lookup. StunResponder is a
 * local UDP server that a test starts on a free loopback port, enters on the page as a STUN
 * server, and disposes at the end, so the site's STUN requests go to it. NetworkTests finds
 * controls by the suffix of their ids and posts dropdown changes as postbacks named in
 * __EVENTTARGET. To check what Save stored, it reopens the page through another tree node. Grid
 * rows are matched by the name in their third cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using AngleSharp.Dom;
using Xunit;

namespace Tests
{
    /// <summary>Answers STUN binding requests on 127.0.0.1 with the sender's address (XOR-MAPPED-ADDRESS); as a server of RFC 5389 alone it answers a request with an attribute it must understand (a CHANGE-REQUEST) with error 420.</summary>
    public sealed class StunResponder : IDisposable
    {
        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which Port then reports.
        /// </summary>
        private readonly UdpClient m_socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        public StunResponder(bool a_rfc5389Only = false)
        {
            // The receive loop runs in the background for the life of the object. It has no exit
            // of its own and ends only when a receive or send throws, as it does once Dispose
            // closes the socket.
            Task.Run(async () =>
            {
                while (true)
                {
                    UdpReceiveResult request = await m_socket.ReceiveAsync();
                    // An RFC 5389 header is 20 bytes, so a longer request carries attributes, and
                    // the first attribute's type starts at byte 20. Types below 0x8000 are
                    // comprehension-required, and in this mode they are refused.
                    if (a_rfc5389Only && request.Buffer.Length > 20 && request.Buffer[20] < 0x80)
                    {
                        // Builds the error response: a 20-byte header with message type 0x0111 and
                        // body length 8, then an ERROR-CODE attribute (type 0x0009, length 4)
                        // whose class 4 and number 20 make code 420.
                        byte[] error = new byte[28];
                        error[0] = 0x01; error[1] = 0x11; error[3] = 8;
                        // Copies bytes 4 to 19, the magic cookie and the transaction id, so the
                        // client can match the answer to its request.
                        Array.Copy(request.Buffer, 4, error, 4, 16);
                        error[21] = 0x09; error[23] = 4; error[26] = 4; error[27] = 20;
                        await m_socket.SendAsync(error, error.Length, request.RemoteEndPoint);
                        continue;
                    }
                    // Builds the success response: message type 0x0101 and body length 12, then
                    // one XOR-MAPPED-ADDRESS attribute (type 0x0020, length 8) with family 0x01
                    // for IPv4.
                    byte[] answer = new byte[32];
                    answer[0] = 0x01; answer[1] = 0x01; answer[3] = 12;
                    Array.Copy(request.Buffer, 4, answer, 4, 16);
                    answer[21] = 0x20; answer[23] = 8; answer[25] = 0x01;
                    // The port is XORed with the upper 16 bits of the magic cookie, 0x2112. For
                    // example, port 3478 (0x0D96) becomes the bytes 0x2C and 0x84.
                    answer[26] = (byte)((request.RemoteEndPoint.Port >> 8) ^ 0x21);
                    answer[27] = (byte)(request.RemoteEndPoint.Port ^ 0x12);
                    byte[] address = request.RemoteEndPoint.Address.GetAddressBytes();
                    // The address is XORed with the four cookie bytes taken from the request.
                    // GetAddressBytes yields four bytes here because the socket is bound to IPv4
                    // loopback.
                    for (int i = 0; i < 4; i++) answer[28 + i] = (byte)(address[i] ^ request.Buffer[4 + i]);
                    await m_socket.SendAsync(answer, answer.Length, request.RemoteEndPoint);
                }
            });
        }

        public int Port => ((IPEndPoint)m_socket.Client.LocalEndPoint).Port;
        public void Dispose() => m_socket.Dispose();
    }

    /// <summary>
    /// Shares the "site" collection, and with it the SiteFixture and its data, with the other test
    /// classes.
    /// </summary>
    [Collection("site")]
    public class NetworkTests
    {
        private readonly SiteFixture m_site;
        public NetworkTests(SiteFixture a_site) { m_site = a_site; }

        private Browser Open()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Network");
            return browser;
        }

        private static IElement Control(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("[id$=_" + a_id + "]");

        private static void Link(Browser a_browser, string a_id, Dictionary<string, string> a_values = null) => a_browser.Follow(Control(a_browser, a_id), a_values);

        private static string Text(Browser a_browser, string a_id) => Control(a_browser, a_id).TextContent;

        /// <summary>
        /// Keeping only rows that contain td cells leaves out the header row, whose cells are th.
        /// </summary>
        private static IEnumerable<IElement> Rows(Browser a_browser, string a_grid) => a_browser.Page.QuerySelectorAll("[id$=_" + a_grid + "] tr").Where(r => r.QuerySelector("td") != null);

        /// <summary>The shown cells of the grid's row of that name.</summary>
        private static string[] Row(Browser a_browser, string a_grid, string a_name) =>
            Rows(a_browser, a_grid).Select(r => r.QuerySelectorAll("td").Select(c => c.TextContent.Trim()).ToArray())
                .SingleOrDefault(c => c[2] == a_name)?.Take(7).ToArray();

        /// <summary>Clicks the row (the page's script puts its id into the grid's selection field) and then the link.</summary>
        private static void OnRow(Browser a_browser, string a_grid, string a_name, string a_link)
        {
            // Cell 2 holds the name. The key comes from cell 7, a cell the grid hides, and is
            // posted in the grid's SelectedKey field along with the link.
            IElement row = Rows(a_browser, a_grid).Single(r => r.QuerySelectorAll("td")[2].TextContent == a_name);
            Link(a_browser, a_link, new Dictionary<string, string> { [a_browser.Field(a_grid + "_SelectedKey")] = row.QuerySelectorAll("td")[7].TextContent });
        }

        private static void Reopen(Browser a_browser)
        {
            // Leaving for another node and coming back rebuilds the page from stored data, so the
            // asserts after it see only what Save kept.
            a_browser.SelectNode("Lines");
            a_browser.SelectNode("Network");
        }

        private static void AddStun(Browser a_browser, string a_name, string a_address, string a_port)
        {
            // The Add link opens the STUN dialog, and Apply posts its fields and returns to the
            // page. Nothing is stored until the page's Save is clicked.
            Link(a_browser, "LinkButtonAddStun");
            a_browser.Click("PushButtonBarButtonApply", new Dictionary<string, string>
            {
                [a_browser.Field("TextBoxName")] = a_name,
                [a_browser.Field("TextBoxIP")] = a_address,
                [a_browser.Field("TextBoxPort")] = a_port,
                [a_browser.Field("CheckBoxIsActive")] = "on",
            });
        }

        [Fact]
        public void StunServersAreAddedEditedAndRemoved()
        {
            Browser browser = Open();
            AddStun(browser, "Alpha", "stun.alpha.test", "3478");
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            // Row keeps the seven shown cells, and Skip(2).Take(4) picks name, provider, address
            // and port from them.
            Assert.Equal(new[] { "Alpha", "STUN", "stun.alpha.test", "3478" }, Row(browser, "GridViewStunServers", "Alpha").Skip(2).Take(4));
            OnRow(browser, "GridViewStunServers", "Alpha", "LinkButtonModifyStun");
            browser.Click("PushButtonBarButtonApply", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Alpha 2", [browser.Field("TextBoxPort")] = "3479" });
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            Assert.Equal("3479", Row(browser, "GridViewStunServers", "Alpha 2")[5]);
            OnRow(browser, "GridViewStunServers", "Alpha 2", "LinkButtonRemoveStun");
            // The removal shows in the grid at once, before Save. Row returns null when no row has
            // the name, and the check after Reopen shows the removal was stored.
            Assert.Null(Row(browser, "GridViewStunServers", "Alpha 2"));
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            Assert.Null(Row(browser, "GridViewStunServers", "Alpha 2"));
        }

        /// <summary>The STUN grid shows its headers from the first view, hides the id and row state, posts a clicked row and sorts by a column.</summary>
        [Fact]
        public void StunGridShowsItsHeadersAndSortsByName()
        {
            Browser browser = Open();
            // The two rows are added without Save, because the test only needs them in the grid to
            // sort.
            AddStun(browser, "Sort A", "stun.a.test", "3478");
            AddStun(browser, "Sort B", "stun.b.test", "3478");
            // Hidden headers and empty header texts are dropped, which leaves the six titles a
            // user sees.
            Assert.Equal(new[] { "Active", "Name", "Provider", "Address", "Port", "Remarks" }, browser.Page.QuerySelectorAll("[id$=_GridViewStunServers] th")
                .Where(h => h.GetAttribute("style").Contains("display:none") == false).Select(h => h.TextContent.Trim()).Where(t => t.Length > 0));
            IElement row = Rows(browser, "GridViewStunServers").Single(r => r.QuerySelectorAll("td")[2].TextContent == "Sort B");
            Assert.Equal(new[] { "display:none;", "display:none;" }, row.QuerySelectorAll("td").Skip(7).Select(c => c.GetAttribute("style")));
            Assert.Contains("Select$", row.GetAttribute("onclick"));
            string[] Names() => Rows(browser, "GridViewStunServers").Select(r => r.QuerySelectorAll("td")[2].TextContent).Where(n => n.StartsWith("Sort ")).ToArray();
            Assert.Equal(new[] { "Sort A", "Sort B" }, Names());
            // The first click on the Name header puts Sort B before Sort A, and the second click
            // restores the earlier order.
            browser.Follow(browser.Page.QuerySelectorAll("[id$=_GridViewStunServers] th a").Single(a => a.TextContent == "Name"));
            Assert.Equal(new[] { "Sort B", "Sort A" }, Names());
            browser.Follow(browser.Page.QuerySelectorAll("[id$=_GridViewStunServers] th a").Single(a => a.TextContent == "Name"));
            Assert.Equal(new[] { "Sort A", "Sort B" }, Names());
        }

        [Fact]
        public void TurnServersAreAddedEditedAndRemoved()
        {
            Browser browser = Open();
            Link(browser, "LinkButtonAddTurn");
            browser.Click("PushButtonBarButtonApply", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Relay",
                [browser.Field("TextBoxTurnProviderAddress")] = "relay.test",
                [browser.Field("TextBoxTurnProviderUserName")] = "media",
                [browser.Field("TextBoxTurnProviderPassword")] = "secret",
            });
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            // No port was entered in the dialog, yet the row shows 3478.
            Assert.Equal(new[] { "TURN", "relay.test", "3478" }, Row(browser, "GridViewTurnServers", "Relay").Skip(3).Take(3));
            OnRow(browser, "GridViewTurnServers", "Relay", "LinkButtonModifyTurn");
            // On edit the stored password comes back as fifteen asterisks, not as the value
            // entered.
            Assert.Equal("***************", Control(browser, "TextBoxTurnProviderPassword").GetAttribute("value"));
            string provider = Control(browser, "DropDownListProviders").GetAttribute("name");
            // Posting the provider list as __EVENTTARGET makes a postback that redraws the dialog
            // for the chosen provider. After it, the control whose id ends in FieldSetTern is no
            // longer rendered.
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = provider, [provider] = "Xirsys" });
            Assert.Null(Control(browser, "FieldSetTern"));
            browser.Click("PushButtonBarButtonApply", new Dictionary<string, string>
            {
                [browser.Field("TextBoxXirsysProviderChannel")] = "conference",
                [browser.Field("TextBoxXirsysProviderToken")] = "token",
                [browser.Field("TextBoxXirsysProviderUserName")] = "ident",
            });
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            // After the switch, the row's provider and channel columns show the new provider's
            // values.
            Assert.Equal(new[] { "Xirsys", "conference" }, Row(browser, "GridViewTurnServers", "Relay").Skip(3).Take(2));
            OnRow(browser, "GridViewTurnServers", "Relay", "LinkButtonRemoveTurn");
            browser.Click("PushButtonBarButtonSave");
            Reopen(browser);
            Assert.Null(Row(browser, "GridViewTurnServers", "Relay"));
        }

        [Fact]
        public void NatTypeTestAsksTheChosenStunServer()
        {
            // In its default mode the responder answers every request with the mapped address,
            // whatever attributes the request carries.
            using var responder = new StunResponder();
            Browser browser = Open();
            // The server appears in DropDownListNatTestStunServers only after Save. Its option
            // value is then posted back to choose it.
            AddStun(browser, "Responder", "127.0.0.1", responder.Port.ToString());
            browser.Click("PushButtonBarButtonSave");
            IElement list = Control(browser, "DropDownListNatTestStunServers");
            string server = list.QuerySelectorAll("option").Single(o => o.TextContent == "Responder").GetAttribute("value");
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = list.GetAttribute("name"), [list.GetAttribute("name")] = server });
            Link(browser, "LinkButtonTestNatType");
            Assert.Contains("No restrictions were found.", Text(browser, "TextBoxNatTypeTestResult"));
            browser.Click("PushButtonBarButtonCancel");
            Assert.NotNull(Control(browser, "GridViewStunServers"));
        }

        /// <summary>Chooses "other STUN server" and enters its address.</summary>
        private static Dictionary<string, string> OtherServer(Browser a_browser, int a_port)
        {
            string list = Control(a_browser, "DropDownListNatTestStunServers").GetAttribute("name");
            // The values returned below are not posted here. The caller sends them with its link,
            // so they reach the server together with the test request.
            a_browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = list, [list] = Guid.Empty.ToString() });
            return new Dictionary<string, string> { [a_browser.Field("TextBoxNatTestStunUrl")] = "127.0.0.1", [a_browser.Field("TextBoxNatTestStunPort")] = a_port.ToString() };
        }

        [Fact]
        public void NatTypeTestWithoutAnswerShowsTheBlockedResult()
        {
            int port;
            // Binds a UDP port and closes it at once, so while the port stays unused nothing
            // answers on it.
            using (var closed = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) port = ((IPEndPoint)closed.Client.LocalEndPoint).Port;
            Browser browser = Open();
            Link(browser, "LinkButtonTestNatType", OtherServer(browser, port));
            Assert.Contains("The STUN server does not support the tests that are required.", Text(browser, "TextBoxNatTypeTestResult"));
        }

        [Fact]
        public void ExternalAddressIsTheOneTheStunServerSees()
        {
            // In RFC 5389-only mode the responder answers requests with comprehension-required
            // attributes with error 420. The lookup is still expected to report the loopback
            // address and the responder's port.
            using var responder = new StunResponder(true);
            Browser browser = Open();
            Link(browser, "LinkButtonGetExternalXccIp", OtherServer(browser, responder.Port));
            Assert.Contains("the IP address is now '127.0.0.1'. The '127.0.0.1:" + responder.Port + "' panel", Text(browser, "TextBoxGetExternalXccIpResult"));
        }

        [Fact]
        public void ActiveStunServerWithoutAddressIsRefused()
        {
            Browser browser = Open();
            AddStun(browser, "Nowhere", "", "3478");
            // The empty address is refused with a message, and the dialog stays open with the
            // entered name kept.
            Assert.Equal("Please enter a valid IP address or FQDN for the STUN server.", browser.Message);
            Assert.Equal("Nowhere", Control(browser, "TextBoxName").GetAttribute("value"));
        }
    }
}
