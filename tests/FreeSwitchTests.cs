/*
 * Exercises the PBX container's node and gateway dialogs. "New PBX" there opens the node dialog
 * while the container holds no node, and a gateway dialog once it does. OpenNewNodeDialog
 * therefore removes every node row that Nodes finds before opening, and OpenNewGatewayDialog
 * creates one node when none exists. The tests depend on this order of steps, because the shared
 * site fixture keeps what earlier tests saved. Auto-postback controls are driven by posting
 * __EVENTTARGET with the control's name, and the Select and Option helpers come in through the
 * static import of PbxTests.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;
using static Tests.PbxTests;

namespace Tests
{
    [Collection("site")]
    public class FreeSwitchTests
    {
        private readonly SiteFixture m_site;
        public FreeSwitchTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Seven cell texts from the third cell on; the tests compare only the first four or six of
        /// them.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(7).Select(c => c.TextContent).ToArray();

        /// <summary>
        /// Reads an input's value by the end of its id, which is the given id after an underscore.
        /// </summary>
        private static string Value(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("input[id$=_" + a_id + "]").GetAttribute("value");

        /// <summary>
        /// Rows of the container list whose fourth cell is exactly the node type text. Gateway rows
        /// carry a longer type text and are left out, so only nodes are counted or removed.
        /// </summary>
        private static IElement[] Nodes(Browser a_browser) =>
            a_browser.Page.QuerySelectorAll("#detail .grid tbody tr").Where(r => r.QuerySelectorAll("td")[3].TextContent == "FreeSwitch").ToArray();

        /// <summary>Opens the new-PBX dialog of the FreeSwitch container, which makes its node while it has none.</summary>
        private static Browser OpenNewNodeDialog(SiteFixture a_site)
        {
            var browser = new Browser(a_site);
            browser.SelectNode("FreeSwitch");
            // The rows are read once before the loop, and each removal uses the name from the
            // row's third cell.
            foreach (IElement node in Nodes(browser)) browser.RunAction("Remove", node.QuerySelectorAll("td")[2].TextContent);
            browser.RunAction("New PBX");
            return browser;
        }

        private static Dictionary<string, string> RtpPorts(Browser a_browser, string a_start, string a_end) => new Dictionary<string, string>
        {
            [a_browser.Field("TextBoxRtpPortStart")] = a_start,
            [a_browser.Field("TextBoxRtpPortEnd")] = a_end,
        };

        [Fact]
        public void NewNodeRunsOnTheChosenSatelliteWithItsRtpPorts()
        {
            Browser browser = OpenNewNodeDialog(m_site);
            Assert.Equal("New xCC PBX", browser.Page.QuerySelector("#detail h1").TextContent);
            // The second radio button of the host choice. Posting it as the event target with the
            // value "satellite" does what a click does, so the page then offers the satellite
            // drop-down.
            string host = browser.Field("RadioButtonsDefaultXccHosts_1");
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = host, [host] = "satellite" });
            var values = RtpPorts(browser, "20000", "30000");
            // Name and satellite are added to the RTP port values, so a single save sends all of
            // them.
            values[browser.Field("TextBoxName")] = "Switch Node";
            values[Select(browser, "DropDownDefaultSatellites")] = Option(browser, "DropDownDefaultSatellites", "Branch Munich");
            browser.Click("PushButtonBarButtonSave", values);
            Assert.Equal("The PBX 'Switch Node' has been created.", browser.Message);
            // Only name, type, host and port are compared; the host and port shown were not sent
            // by the test.
            Assert.Equal(new[] { "Switch Node", "FreeSwitch", "localhost", "8021" }, Cells(browser, "Switch Node").Take(4));
            browser.RunAction("Properties", "Switch Node");
            // The ternary turns the checked attribute into the text compared, so a failure shows
            // which host is stored.
            Assert.Equal("satellite", browser.Page.QuerySelector("input[id$=_RadioButtonsDefaultXccHosts_1]").HasAttribute("checked") ? "satellite" : "local");
            Assert.Equal("Branch Munich", browser.Page.QuerySelector("select[id$=_DropDownDefaultSatellites] option[selected]").TextContent);
            Assert.Equal("20000", Value(browser, "TextBoxRtpPortStart"));
        }

        /// <summary>A node whose satellite has been removed is not saved until another host is chosen.</summary>
        [Fact]
        public void NodeOnARemovedSatelliteIsNotSaved()
        {
            // Two browsers share the site. This one creates and later removes the satellite, while
            // the node browser keeps its own dialog flow.
            var browser = new Browser(m_site);
            browser.SelectNode("Satellites");
            browser.RunAction("New satellite");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Sat Gone",
                [browser.Field("TextBoxHost")] = "sat-gone.local",
                [browser.Field("TextBoxRootPassword")] = "secret",
                [browser.Field("TextBoxRootPasswordRepeated")] = "secret",
            });
            // OpenNewNodeDialog clears all nodes first, so the node made below is the container's
            // only node.
            Browser node = OpenNewNodeDialog(m_site);
            string host = node.Field("RadioButtonsDefaultXccHosts_1");
            node.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = host, [host] = "satellite" });
            node.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [node.Field("TextBoxName")] = "Switch Gone",
                [Select(node, "DropDownDefaultSatellites")] = Option(node, "DropDownDefaultSatellites", "Sat Gone"),
            });
            // The satellite is removed only after the node was saved on it.
            browser.RunAction("Remove", "Sat Gone");
            node.SelectNode("FreeSwitch");
            node.RunAction("Properties", "Switch Gone");
            // The reopened dialog marks the missing satellite with a placeholder option.
            Assert.Equal("Unknown satellite", node.Page.QuerySelector("select[id$=_DropDownDefaultSatellites] option[selected]").TextContent);
            // Saving without choosing another host must be refused with the configuration message.
            node.Click("PushButtonBarButtonSave");
            Assert.Equal("The satellite configuration is invalid. The settings cannot be saved.", node.Message);
        }

        /// <summary>Ports that are no numbers, an end below the start and a range outside 5000-49000 are refused; nothing is saved.</summary>
        [Fact]
        public void WrongRtpPortsAreRefused()
        {
            Browser browser = OpenNewNodeDialog(m_site);
            string name = browser.Field("TextBoxName");
            // The cases are sent one after another from the same page, and each expects its own
            // message. The range case starts at 4999, one below the lower bound.
            foreach (var (start, end, message) in new[]
            {
                ("20000", "high", "The RTP ports must be numbers."),
                ("30000", "20000", "The end port must not be smaller than the start port."),
                ("4999", "20000", "The RTP ports must be between 5000 and 49000."),
            })
            {
                var values = RtpPorts(browser, start, end);
                values[name] = "Switch Ports";
                browser.Click("PushButtonBarButtonSave", values);
                Assert.Equal(message, browser.Message);
            }
            // After all refusals the list must hold no row of that name.
            browser.SelectNode("FreeSwitch");
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Switch Ports"));
        }
    
        /// <summary>A bad address and then a bad mask in the WAN ACLs are refused; nothing is saved.</summary>
        [Fact]
        public void WrongWanAclIsRefused()
        {
            Browser browser = OpenNewNodeDialog(m_site);
            // Finds the list's own add button by the end of its submit name; Single fails unless
            // exactly one matches.
            string add = browser.Page.QuerySelectorAll("input[type=submit]").Select(b => b.GetAttribute("name")).Single(n => n.EndsWith("DraggableListWanAcls$AddRow"));
            browser.Post(new Dictionary<string, string> { [add] = "+" });
            // After the post, the new row has its own add button. Its name serves as the prefix
            // for the row's IP and mask fields.
            add = browser.Page.QuerySelectorAll("input[type=submit]").Select(b => b.GetAttribute("name")).Single(n => n.EndsWith("DraggableListWanAcls$Grid$ctl02$AddRow"));
            string name = browser.Field("TextBoxName"), ip = add.Replace("AddRow", "TextBoxWanAclsIP"), bit = add.Replace("AddRow", "TextBoxWanAclsBit");
            // 300 is out of range for an IPv4 octet.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [name] = "Switch Acl", [ip] = "10.0.0.300", [bit] = "24" });
            Assert.Equal("Additional WAN ACLs: Invalid IP Address '1'!", browser.Message);
            // The second save sends only the IP and mask; a mask of 40 exceeds the 32 bits of an
            // IPv4 address.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [ip] = "10.0.0.0", [bit] = "40" });
            Assert.Equal("Additional WAN ACLs: Invalid mask: '1'!", browser.Message);
            browser.SelectNode("FreeSwitch");
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Switch Acl"));
        }

        /// <summary>A valid WAN ACL is saved with the node and shown again.</summary>
        [Fact]
        public void WanAclIsSaved()
        {
            Browser browser = OpenNewNodeDialog(m_site);
            string add = browser.Page.QuerySelectorAll("input[type=submit]").Select(b => b.GetAttribute("name")).Single(n => n.EndsWith("DraggableListWanAcls$AddRow"));
            browser.Post(new Dictionary<string, string> { [add] = "+" });
            add = browser.Page.QuerySelectorAll("input[type=submit]").Select(b => b.GetAttribute("name")).Single(n => n.EndsWith("DraggableListWanAcls$Grid$ctl02$AddRow"));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Switch Wan", [add.Replace("AddRow", "TextBoxWanAclsIP")] = "10.1.0.0", [add.Replace("AddRow", "TextBoxWanAclsBit")] = "16" });
            browser.RunAction("Properties", "Switch Wan");
            // The null-conditional call turns a missing input into a failed equality rather than
            // an exception.
            Assert.Equal("10.1.0.0", browser.Page.QuerySelector("input[name$='TextBoxWanAclsIP']")?.GetAttribute("value"));
        }

        /// <summary>
        /// Value of the last option of the select whose name equals a_select exactly.
        /// </summary>
        private static string LastOption(Browser a_browser, string a_select) => a_browser.Page.QuerySelectorAll("select[name='" + a_select + "'] option").Last().GetAttribute("value");

        /// <summary>
        /// Value of the selected option, or null when no option carries the selected attribute.
        /// </summary>
        private static string Chosen(Browser a_browser, string a_select) => a_browser.Page.QuerySelector("select[name='" + a_select + "'] option[selected]")?.GetAttribute("value");

        /// <summary>A node's trace adapter and a gateway's trace and loopback interfaces are this machine's network interfaces; they are saved and shown again.</summary>
        [Fact]
        public void TraceAdaptersAreSavedAndShownAgain()
        {
            Browser browser = OpenNewNodeDialog(m_site);
            // Adds a row to the trace adapter list so that its drop-down appears.
            browser.Click("DraggableListNetworkTraceAdapter$AddRow");
            string adapter = browser.Page.QuerySelector("select[name$='$DropDownNetworkTraceAdapter']").GetAttribute("name");
            // The last option is picked and posted as an auto-postback change before saving.
            string last = LastOption(browser, adapter);
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = adapter, [adapter] = last });
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Switch Trace" });
            browser.RunAction("Properties", "Switch Trace");
            // adapter is the select's full name from the new dialog, and Chosen finds it only if
            // the reopened dialog uses the same name.
            Assert.Equal(last, Chosen(browser, adapter));

            Browser gateway = OpenNewGatewayDialog(m_site);
            string trace = Select(gateway, "DropDownListStandardAdapters"), loopback = Select(gateway, "DropDownListLoopBacksAdapters");
            // Both adapter lists get their last option. The dictionary is kept so the expected
            // values can be read back from it.
            var chosen = new Dictionary<string, string> { [gateway.Field("TextBoxName")] = "Gateway Trace", [trace] = LastOption(gateway, trace), [loopback] = LastOption(gateway, loopback) };
            gateway.Click("PushButtonBarButtonSave", chosen);
            gateway.RunAction("Properties", "Gateway Trace");
            // Comparing tuples checks both lists in one assertion.
            Assert.Equal((chosen[trace], chosen[loopback]), (Chosen(gateway, trace), Chosen(gateway, loopback)));
        }

        /// <summary>A gateway's conference dial-in entries are added and removed only while conferencing is permitted; else the list shows its rows alone.</summary>
        [Fact]
        public void ConferenceDialInEntriesChangeOnlyWhileConferencingIsPermitted()
        {
            Browser browser = OpenNewGatewayDialog(m_site);
            // The local function reads the page afresh on every call, so each assertion sees the
            // result of the latest post.
            string[] Buttons() => browser.Page.QuerySelectorAll("input[type=submit][name*='ConferenceDialInEntries']").Select(b => b.GetAttribute("name")).ToArray();
            Assert.Empty(Buttons());
            string permitted = browser.Field("CheckBoxFreeSwitchGatewayIsConferencePermitted");
            // Ticking the permission box goes through its auto-postback before any row can be
            // added.
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = permitted, [permitted] = "on" });
            browser.Click("DraggableListFreeSwitchGatewayConferenceDialInEntries$AddRow");
            // After ticking and adding one row, two such buttons are expected.
            Assert.Equal(2, Buttons().Length);
            // A null value unticks the box on the auto-postback.
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = permitted, [permitted] = null });
            Assert.Empty(Buttons());
            // The added row's language drop-down is still rendered, though its buttons are gone.
            Assert.NotNull(browser.Page.QuerySelector("select[name$='$DropDownListConferenceDialInEntriesLanguage']"));
        }

        /// <summary>Opens the new-PBX dialog of the FreeSwitch container once it holds its node, which makes a gateway.</summary>
        internal static Browser OpenNewGatewayDialog(SiteFixture a_site)
        {
            var browser = new Browser(a_site);
            browser.SelectNode("FreeSwitch");
            // Makes a node named Gateway Node only when the container has none, so the following
            // "New PBX" opens the gateway dialog.
            if (Nodes(browser).Length == 0)
            {
                browser.RunAction("New PBX");
                browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Gateway Node" });
            }
            browser.RunAction("New PBX");
            return browser;
        }

        /// <summary>
        /// Texts of the selected options of all codec drop-downs, in page order.
        /// </summary>
        private static string[] Codecs(Browser a_browser) => a_browser.Page.QuerySelectorAll("select[id*=_DropDownListCodec] option[selected]").Select(o => o.TextContent).ToArray();

        /// <summary>Once the container holds its node, "New PBX" makes a gateway; its fields are saved and shown again, a removed codec stays removed.</summary>
        [Fact]
        public void NewGatewayIsSavedWithItsFields()
        {
            Browser browser = OpenNewGatewayDialog(m_site);
            Assert.Equal("New SIP gateway", browser.Page.QuerySelector("#detail h1").TextContent);
            // Following the first add link adds a codec row, giving three codecs.
            browser.Follow(browser.Page.QuerySelector("a[id*=_btnAdd]"));
            Assert.Equal(new[] { "PCMA", "G722", "PCMU" }, Codecs(browser));
            // The first remove link in page order takes out PCMA, the first row.
            browser.Follow(browser.Page.QuerySelector("a[id*=_btnRemove]"));
            Assert.Equal(new[] { "G722", "PCMU" }, Codecs(browser));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = "Gateway West",
                [browser.Field("BindingFreeSwitchGatewayLocalHost_IPAddress")] = "10.0.0.5",
                [browser.Field("BindingFreeSwitchGatewayLocalHost_Port")] = "5070",
                [browser.Field("BindingFreeSwitchGatewayGatewayHost_IPAddress")] = "sip.example.org",
                [Select(browser, "DropDownListFreeSwitchGatewayCallerIdType")] = Option(browser, "DropDownListFreeSwitchGatewayCallerIdType", "P-Asserted-Identity"),
                [browser.Field("CheckBoxFreeswitchGatewayB2BuaStunServerEnabled")] = "on",
            });
            Assert.Equal("The PBX 'Gateway West' has been created.", browser.Message);
            // The last port was not sent by the test; the list is expected to show 5060 for it.
            Assert.Equal(new[] { "Gateway West", "FreeSwitch gateway", "10.0.0.5", "5070", "sip.example.org", "5060" }, Cells(browser, "Gateway West").Take(6));
            browser.RunAction("Properties", "Gateway West");
            // After saving, the dialog heading names the gateway.
            Assert.Equal("SIP gateway 'Gateway West'", browser.Page.QuerySelector("#detail h1").TextContent);
            Assert.Equal("P-Asserted-Identity", browser.Page.QuerySelector("select[id$=_DropDownListFreeSwitchGatewayCallerIdType] option[selected]").TextContent);
            Assert.True(browser.Page.QuerySelector("input[id$=_CheckBoxFreeswitchGatewayB2BuaStunServerEnabled]").HasAttribute("checked"));
            // The codec removed before saving stays removed.
            Assert.Equal(new[] { "G722", "PCMU" }, Codecs(browser));
        }
    }
}
