/*
 * Drives the call-center group pages through a Browser on the shared SiteFixture and checks what
 * each page shows after a request. Most tests build a group with NewGroup, which opens the
 * new-group dialog, fills name and description and, when user ids are given, ticks them in the
 * selection dialog; the caller then saves or posts more values. Lists are read back through Row
 * and Cells, and dialogs through selectors on ids or names that end with a control's name. All
 * tests share one site, so each uses group names of its own and checks only rows it looks up by
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;

namespace Tests
{
    /// <summary>Call-center groups: list, filter, licence notice and features, new/modify with users, delete, global settings.</summary>
    [Collection("site")]
    public class CallCenterGroupTests
    {
        /// <summary>
        /// User ids of the site's data; the tests tick them by value in the user selection dialog.
        /// </summary>
        internal const string Anna = "5d0c3e0e-0000-4000-8000-000000000001";
        internal const string Ben = "5d0c3e0e-0000-4000-8000-000000000002";
        private const string Cleo = "5d0c3e0e-0000-4000-8000-000000000003";
        private readonly SiteFixture m_site;
        public CallCenterGroupTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Finds a link by the end of its id after the underscore, so the control's prefix does not
        /// matter.
        /// </summary>
        internal static IElement Link(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("a[id$=_" + a_id + "]");

        /// <summary>
        /// The checked attribute of the first input whose name ends with a_name, or null when that
        /// input carries none.
        /// </summary>
        private static string Checked(Browser a_browser, string a_name) => a_browser.Page.QuerySelector("input[name$='" + a_name + "']").GetAttribute("checked");

        /// <summary>Opens the new group dialog, fills name and description and adds the users through the selection dialog.</summary>
        private Browser NewGroup(string a_name, string a_description, params string[] a_users) => NewGroup(m_site, a_name, a_description, a_users);

        /// <summary>
        /// Leaves the dialog open and unsaved, so callers can check it or post more values before
        /// saving; it is internal, so other classes of the assembly can call it.
        /// </summary>
        internal static Browser NewGroup(SiteFixture a_site, string a_name, string a_description, params string[] a_users)
        {
            var browser = new Browser(a_site);
            browser.SelectNode("Call center groups");
            browser.RunAction("New call center group");
            browser.Page.QuerySelector("input[id$=_TextBoxName]").SetAttribute("value", a_name);
            browser.Page.QuerySelector("input[id$=_TextBoxDescription]").SetAttribute("value", a_description);
            if (a_users.Length > 0)
            {
                browser.Follow(Link(browser, "LinkButtonUsersAdd"));
                foreach (string user in a_users)
                {
                    // Each id must match a checkbox value in the selection dialog; an id not
                    // listed there makes QuerySelector return null and this call throw.
                    browser.Page.QuerySelector("#detail input[value='" + user + "']").SetAttribute("checked", "checked");
                }
                browser.Click("Assign");
            }
            return browser;
        }

        /// <summary>
        /// Skips the first two cells of the row and takes the next four, which line up with the
        /// headers Name, Status, Data protection, Description.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(4).Select(c => c.TextContent).ToArray();

        [Fact]
        public void NewGroupWithUsersIsStoredAndListed()
        {
            Browser browser = NewGroup("Hotline", "First level", Anna, Ben);
            Assert.Equal("Hotline", browser.Page.QuerySelector("input[id$=_TextBoxName]").GetAttribute("value"));
            Assert.Equal(new[] { "Anna Berg", "Ben Kuhn" }, browser.Page.QuerySelectorAll("#detail .listbox_value").Select(v => v.TextContent).ToArray());
            // A user with no role in the group is still listed, but marked with this warning.
            Assert.Equal("This user has no role in the call center group and cannot be assigned as an agent.", browser.Page.QuerySelector("#detail .listbox_value_warning").GetAttribute("title"));
            browser.Click("PushButtonBarButtonSave");
            Assert.Equal("The call center group 'Hotline' has been created.", browser.Message);
            Assert.Equal(new[] { "Hotline", "Inactive", "Inactive", "First level" }, Cells(browser, "Hotline"));
            // The row's image title counts the locked members; here one of the two assigned users
            // is locked.
            Assert.Equal("One member of the group is locked.", browser.Row("Hotline").QuerySelector("img").GetAttribute("title"));
            browser.RunAction("Properties", "Hotline");
            Assert.Equal(new[] { "Anna Berg", "Ben Kuhn" }, browser.Page.QuerySelectorAll("#detail .listbox_value").Select(v => v.TextContent).ToArray());
        }

        /// <summary>The licence grants neither feature: the dialog offers neither box, and what is posted for them is not stored.</summary>
        [Fact]
        public void QueuesAndAnalyticsStayBehindTheirLicence()
        {
            Browser browser = NewGroup("Licence team", string.Empty);
            Assert.Null(browser.Page.QuerySelector("input[id$=_CheckBoxIsActive]"));
            Assert.Null(browser.Page.QuerySelector("input[id$=_CheckBoxIsActiveAnalytics]"));
            // Both boxes are posted as on although the page lacks them; the Inactive cells below
            // show that they are not stored without the licence.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { ["Dialog$CheckBoxIsActive"] = "on", ["Dialog$CheckBoxIsActiveAnalytics"] = "on" });
            Assert.Equal(new[] { "Licence team", "Inactive", "Inactive", string.Empty }, Cells(browser, "Licence team"));
            Assert.StartsWith("Licenses are missing: 2 x Client.", browser.Row("Agent team").QuerySelector("img").GetAttribute("title"));
        }

        [Fact]
        public void ModifyChangesFlagsDataProtectionAndUsers()
        {
            Browser browser = NewGroup("Backoffice", "Second level", Anna, Ben);
            browser.Click("PushButtonBarButtonSave");
            browser.RunAction("Properties", "Backoffice");
            // Name of the members listbox input; posting it as __EVENTTARGET with a user id
            // selects that member, which the remove link then acts on.
            string users = browser.Page.QuerySelector("ul.listbox input").GetAttribute("name");
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = users, [users] = Ben });
            // The flag and data protection level 2 are posted with the remove postback; reopening
            // after the save shows they were kept across it.
            var values = new Dictionary<string, string>
            {
                [browser.Field("CheckBoxIsDirectCallsEnabled")] = "on",
                [browser.Page.QuerySelector("input[value='2'][name$=RadioButtonListDataProtectionLevel]").GetAttribute("name")] = "2",
            };
            browser.Follow(Link(browser, "LinkButtonUsersRemove"), values);
            Assert.Equal(new[] { "Anna Berg" }, browser.Page.QuerySelectorAll("#detail .listbox_value").Select(v => v.TextContent).ToArray());
            // Choosing a data protection level makes the dialog show this element.
            Assert.NotNull(browser.Page.QuerySelector("[id$=_PDiscardExtisingData]"));
            // Only the description is posted with the save; the flag and the level come from the
            // earlier postback.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxDescription")] = "Level two" });
            Assert.Equal("The call center group 'Backoffice' has been saved.", browser.Message);
            Assert.Equal(new[] { "Backoffice", "Inactive", "Inactive", "Level two" }, Cells(browser, "Backoffice"));
            browser.RunAction("Properties", "Backoffice");
            Assert.Equal("checked", Checked(browser, "$CheckBoxIsDirectCallsEnabled"));
            Assert.Equal("checked", browser.Page.QuerySelector("input[value='2'][name$=RadioButtonListDataProtectionLevel]").GetAttribute("checked"));
        }

        [Fact]
        public void DeleteOneAndDeleteSelected()
        {
            // Three groups are saved first, so that one can go by the row action and two by the
            // multi-select delete.
            foreach (string name in new[] { "Team A", "Team B", "Team C" })
            {
                NewGroup(name, string.Empty).Click("PushButtonBarButtonSave");
            }
            var browser = new Browser(m_site);
            browser.SelectNode("Call center groups");
            browser.RunAction("Delete", "Team A");
            Assert.Equal("The call center group 'Team A' has been deleted.", browser.Message);
            // The grid checkboxes carry each row's data-id as their value, so the ids are read
            // from the rows by name before ticking them.
            string[] ids = new[] { "Team B", "Team C" }.Select(n => browser.Row(n).GetAttribute("data-id")).ToArray();
            browser.Page.QuerySelector("#detail .grid input[value='" + ids[0] + "']").SetAttribute("checked", "checked");
            browser.Page.QuerySelector("#detail .grid input[value='" + ids[1] + "']").SetAttribute("checked", "checked");
            browser.RunAction("Delete selected groups");
            Assert.Equal("The selected call center groups have been deleted.", browser.Message);
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Team "));
        }

        [Fact]
        public void ListShowsLicenceNoticeAndTheFilterNarrowsIt()
        {
            NewGroup("Sales desk", "Orders").Click("PushButtonBarButtonSave");
            NewGroup("Service desk", "Repairs", Ben, Cleo).Click("PushButtonBarButtonSave");
            var browser = new Browser(m_site);
            browser.SelectNode("Call center groups");
            Assert.Equal(new[] { "Name", "Status", "Data protection", "Description" }, browser.Headers);
            // Both members given to Service desk are counted as locked in the row's image title.
            Assert.Equal("2 members of the group are locked.", browser.Row("Service desk").QuerySelector("img").GetAttribute("title"));
            Assert.StartsWith("No statistics licence is installed", browser.Page.QuerySelector("[id$=_MessageLicenseMissing]").TextContent);
            // The search text is upper case, so the filter has to match Service desk without
            // regard to case.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "SERVICE" });
            string[] rows = browser.Page.QuerySelectorAll("#detail .grid tbody tr").Select(r => r.TextContent).ToArray();
            Assert.Contains(rows, r => r.Contains("Service desk"));
            Assert.DoesNotContain(rows, r => r.Contains("Sales desk"));
        }

        [Fact]
        public void GlobalSettingsAreSavedAndShownAgain()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Call center groups");
            browser.RunAction("Global settings");
            // 45 lies inside 10 to 95, and 3 is the lowest no-answer delay that the range 3 to 60
            // accepts, as the messages of the next test state.
            var values = new Dictionary<string, string>
            {
                [browser.Field("TextBoxAgentCallTimeout")] = "45",
                [browser.Field("TextBoxAgentRejectDelayTime")] = "15",
                [browser.Field("TextBoxAgentBusyDelayTime")] = "20",
                [browser.Field("TextBoxAgentNoAnswerDelayTime")] = "3",
            };
            browser.Click("PushButtonBarButtonSave", values);
            Assert.Equal("Global settings were modified successfully!", browser.Message);
            browser.RunAction("Global settings");
            Assert.Equal(new[] { "45", "15", "20", "3" }, new[] { "AgentCallTimeout", "AgentRejectDelayTime", "AgentBusyDelayTime", "AgentNoAnswerDelayTime" }
                .Select(f => browser.Page.QuerySelector("input[id$=_TextBox" + f + "]").GetAttribute("value")).ToArray());
        }

        [Fact]
        public void GlobalSettingsOutOfRangeAreRefusedWithEveryMessage()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Call center groups");
            browser.RunAction("Global settings");
            // 96 is one above the call timeout maximum of 95 and 2 is one below the no-answer
            // minimum of 3, so both fields fail.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxAgentCallTimeout")] = "96",
                [browser.Field("TextBoxAgentNoAnswerDelayTime")] = "2",
            });
            string[] messages = browser.Page.QuerySelectorAll(".message p").Select(p => p.TextContent).ToArray();
            // All failures are reported at once, each numbered, with the no-answer delay (2)
            // listed before the call timeout (1).
            Assert.Equal(new[] { "• (2) The delay after an unanswered call must be between 3 and 60 seconds.", "• (1) The agent call timeout must be between 10 and 95 seconds." }, messages);
            // The refused value stays in its box, so the dialog is shown again rather than saved.
            Assert.Equal("96", browser.Page.QuerySelector("input[id$=_TextBoxAgentCallTimeout]").GetAttribute("value"));
        }
    }
}
