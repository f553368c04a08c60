/*
 * Tests the lines list and line dialogs on top of a dial parameter and fixnet PBXs that WithPbxs
 * creates through their own dialogs for each test. OpenNewLine, NewLine and Choose drive the line
 * dialog, posting auto-postback drop-downs the way a browser does on change. Cells, Names,
 * Selected and Status read the results back. Each test gives its dial parameter, PBXs and lines
 * their own names and numbers, so rows that other tests leave in the shared site do not disturb
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;
using static Tests.PbxTests;

namespace Tests
{
    [Collection("site")]
    public class LineTests
    {
        private readonly SiteFixture m_site;
        public LineTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>A browser on the lines list, after a dial parameter (+49 89 a_main) and the PBXs on it were made through their dialogs.</summary>
        private Browser WithPbxs(string a_dialParam, string a_main, params string[] a_pbxs) => WithPbxs(a_dialParam, a_main, false, a_pbxs);

        /// <summary>
        /// Saves a dial parameter with country 49, city 89, the main number and an internal length
        /// of 3. It then saves one PBX per name on that dial parameter, with a fixed host and port;
        /// a_inactive ticks the inactive box of every PBX. The browser ends on the lines list.
        /// </summary>
        private Browser WithPbxs(string a_dialParam, string a_main, bool a_inactive, params string[] a_pbxs)
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Dial parameters");
            browser.RunAction("New dial parameter");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = a_dialParam,
                [browser.Field("TextBoxCountryPreDailNumber")] = "49",
                [browser.Field("TextBoxCityPreDialNumber")] = "89",
                [browser.Field("TextBoxMainNumber")] = a_main,
                [browser.Field("TextBoxLenInternalCallNumber")] = "3",
            });
            foreach (string pbx in a_pbxs)
            {
                browser.SelectNode("PBX Fixnet");
                browser.RunAction("New PBX");
                browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
                {
                    [browser.Field("TextBoxName")] = pbx,
                    [Select(browser, "DropDownListDialParam")] = Option(browser, "DropDownListDialParam", a_dialParam),
                    [browser.Field("BindingDefaultHost_IPAddress")] = "10.9.9.9",
                    [browser.Field("BindingDefaultHost_Port")] = "7001",
                    [browser.Field("CheckBoxInactive")] = a_inactive ? "on" : null,
                });
            }
            browser.SelectNode("Lines");
            return browser;
        }

        /// <summary>
        /// Text of the selected option, or null if no option is marked selected.
        /// </summary>
        private static string Selected(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("select[id$=_" + a_id + "] option[selected]")?.TextContent;

        /// <summary>Picks the option of an auto-postback drop-down, as a browser does on change.</summary>
        private static void Choose(Browser a_browser, string a_id, string a_text)
        {
            string name = Select(a_browser, a_id);
            // The empty __EVENTARGUMENT goes with the event target, as both are sent on a
            // browser's postback.
            a_browser.Post(new Dictionary<string, string> { [name] = Option(a_browser, a_id, a_text), ["__EVENTTARGET"] = name, ["__EVENTARGUMENT"] = string.Empty });
        }

        private static void OpenNewLine(Browser a_browser, string a_pbx)
        {
            a_browser.RunAction("New line");
            // The new-line dialog preselects the PBX of the previous new line, so the postback is
            // sent only when that differs.
            if (Selected(a_browser, "DropDownListPBX") != a_pbx) Choose(a_browser, "DropDownListPBX", a_pbx);
        }

        private static void NewLine(Browser a_browser, string a_pbx, string a_name, string a_did)
        {
            OpenNewLine(a_browser, a_pbx);
            a_browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [a_browser.Field("TextBoxName")] = a_name, [a_browser.Field("TextBoxAddressDID")] = a_did });
        }

        /// <summary>
        /// Name, number, PBX and dial parameter of the row, from the third cell on.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(4).Select(c => c.TextContent).ToArray();

        /// <summary>
        /// Third cell of every row, which holds the line name.
        /// </summary>
        private static string[] Names(Browser a_browser) =>
            a_browser.Page.QuerySelectorAll("#detail .grid tbody tr").Select(r => r.QuerySelectorAll("td")[2].TextContent).ToArray();

        /// <summary>
        /// The status text with surrounding whitespace trimmed.
        /// </summary>
        private static string Status(Browser a_browser) => a_browser.Page.QuerySelector("textarea[id$=_TextBoxStatus]").TextContent.Trim();

        [Fact]
        public void NewLineIsListedWithItsStateAndTheNextOnePreselectsItsPbx()
        {
            Browser browser = WithPbxs("Line dialing A", "1234", "Line PBX A1", "Line PBX A2");
            OpenNewLine(browser, "Line PBX A2");
            // The trunk address comes from the dial parameter: country, city and main number.
            Assert.Equal("+49 89 1234", browser.Page.QuerySelector("input[id$=_TextBoxLineAddressTrk]").GetAttribute("value"));
            Assert.Equal("Standard", Selected(browser, "DropDownListLineSettings"));
            Choose(browser, "DropDownListDialParam", "Line dialing A");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Reception A", [browser.Field("TextBoxAddressDID")] = "201" });
            Assert.Equal("The line 'Reception A (+49 89 1234-201)' has been created.", browser.Message);
            // The list puts non-breaking spaces in the number where the message uses normal
            // spaces.
            Assert.Equal(new[] { "Reception A", "+49\u00a089\u00a01234-201", "Line PBX A2", "Line dialing A" }, Cells(browser, "Reception A"));
            IElement state = browser.Row("Reception A").QuerySelector("img");
            Assert.EndsWith("lineunknown.png", state.GetAttribute("src"));
            Assert.Equal("The line has not been opened.", state.GetAttribute("title"));
            // A second new line preselects the PBX and dial parameter of the first.
            browser.RunAction("New line");
            Assert.Equal("Line PBX A2", Selected(browser, "DropDownListPBX"));
            Assert.Equal("Line dialing A", Selected(browser, "DropDownListDialParam"));
        }

        [Fact]
        public void PropertiesChangeTheLine()
        {
            Browser browser = WithPbxs("Line dialing B", "5678", "Line PBX B");
            NewLine(browser, "Line PBX B", "Office B", "301");
            browser.RunAction("Properties", "Office B");
            Assert.Equal("301", browser.Page.QuerySelector("input[id$=_TextBoxAddressDID]").GetAttribute("value"));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Office B2", [browser.Field("TextBoxAddressDID")] = "302" });
            // The saved message names the line with its name and number from before the change,
            // while the row shows the new ones.
            Assert.Equal("The line 'Office B (+49 89 5678-301)' has been saved.", browser.Message);
            Assert.Equal(new[] { "Office B2", "+49\u00a089\u00a05678-302", "Line PBX B", "Line dialing B" }, Cells(browser, "Office B2"));
        }

        [Fact]
        public void ADidAlreadyUsedOnThePbxIsRefused()
        {
            Browser browser = WithPbxs("Line dialing C", "1111", "Line PBX C");
            NewLine(browser, "Line PBX C", "Desk C", "401");
            NewLine(browser, "Line PBX C", "Desk C2", "401");
            Assert.Equal("The call number 401 is already used by a line of the PBX 'Line PBX C'.", browser.Message);
            // After the refusal the dialog stays open, since its DID input is still on the page.
            Assert.NotNull(browser.Page.QuerySelector("input[id$=_TextBoxAddressDID]"));
        }

        [Fact]
        public void RemoveDeleteSelectedAndDeleteAll()
        {
            Browser browser = WithPbxs("Line dialing D", "2222", "Line PBX D");
            foreach (string did in new[] { "501", "502", "503", "504" }) NewLine(browser, "Line PBX D", "Line D" + did, did);
            browser.RunAction("Remove", "Line D501");
            Assert.Equal("The line 'Line D501' has been deleted.", browser.Message);
            // The action link is followed with the row's data-id posted as "selected", which ticks
            // only Line D502.
            browser.Follow(browser.Page.QuerySelectorAll("#detail .actions a.action").Single(a => a.TextContent == "Delete selected lines"),
                new Dictionary<string, string> { ["selected"] = browser.Row("Line D502").GetAttribute("data-id") });
            Assert.DoesNotContain("Line D502", Names(browser));
            Assert.Contains("Line D503", Names(browser));
            // Line D503 and D504 remain after the two deletions until "Delete all lines" empties
            // the list.
            browser.RunAction("Delete all lines");
            Assert.Empty(Names(browser));
        }

        [Fact]
        public void FilterByNameAndByPbx()
        {
            Browser browser = WithPbxs("Line dialing E", "3333", "Line PBX E1", "Line PBX E2");
            NewLine(browser, "Line PBX E1", "Sales E", "601");
            NewLine(browser, "Line PBX E2", "Service E", "602");
            // On the list, the PBX drop-down filters the rows.
            Choose(browser, "DropDownListPBX", "Line PBX E2");
            Assert.Equal(new[] { "Service E" }, Names(browser));
            // The filter goes back to all PBXs first, so the search result comes from the text
            // alone.
            Choose(browser, "DropDownListPBX", "All PBXs");
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("SearchBox_Text")] = "Sales E" });
            Assert.Equal(new[] { "Sales E" }, Names(browser));
        }

        /// <summary>A search keeps the chosen PBX and the search text, so the next search filters by both again.</summary>
        [Fact]
        public void FilterKeepsThePbxAndTheTextAfterASearch()
        {
            Browser browser = WithPbxs("Line dialing T", "5555", "Line PBX Tower", "Line PBX Hall");
            NewLine(browser, "Line PBX Tower", "Desk T", "801");
            NewLine(browser, "Line PBX Hall", "Desk H", "802");
            Choose(browser, "DropDownListPBX", "Line PBX Tower");
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("SearchBox_Text")] = "Desk" });
            Assert.Equal("Line PBX Tower", Selected(browser, "DropDownListPBX"));
            Assert.Equal("Desk", browser.Page.QuerySelector("input[id$=_SearchBox_Text]").GetAttribute("value"));
            // A search with no values must reuse the kept PBX and text, and only Desk T matches
            // both.
            browser.Click("Search");
            Assert.Equal(new[] { "Desk T" }, Names(browser));
        }

        [Fact]
        public void DiagnosticTestsReopensAndRefreshesTheLine()
        {
            Browser browser = WithPbxs("Line dialing F", "4444", "Line PBX F");
            NewLine(browser, "Line PBX F", "Lab F", "701");
            browser.RunAction("Diagnostic", "Lab F");
            // Before the line is opened, the test fails with the not-opened reason.
            browser.Click("PushButtonBarButtonTestLine");
            Assert.Equal("Line test failed: The line has not been opened.", browser.Message);
            browser.Click("PushButtonBarButtonReopenLine");
            Assert.StartsWith("The line was reopened at ", Status(browser));
            browser.Click("PushButtonBarButtonTestLine");
            Assert.EndsWith(": passed.", Status(browser));
            // The refresh link reads the status again.
            browser.Follow(browser.Page.QuerySelector("a[id$=_LinkButtonRefreshStatus]"));
            Assert.Equal("The line is open.", Status(browser));
            browser.Click("PushButtonBarButtonBack");
            // Back on the list, the row's icon shows the line as open.
            Assert.EndsWith("lineopen.png", browser.Row("Lab F").QuerySelector("img").GetAttribute("src"));
        }

        [Fact]
        public void ALineOfAnInactivePbxWarnsAndCannotBeReopened()
        {
            Browser browser = WithPbxs("Line dialing H", "6666", true, "Line PBX H");
            OpenNewLine(browser, "Line PBX H");
            // The last label for the active box carries the inactive warning.
            Assert.Equal("The PBX is inactive", browser.Page.QuerySelectorAll("label[for$=_CheckBoxActive]").Last().TextContent);
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Gate H", [browser.Field("TextBoxAddressDID")] = "901" });
            // A line on an inactive PBX gets the icon for a disabled PBX.
            Assert.EndsWith("linedisabled_pbx.png", browser.Row("Gate H").QuerySelector("img").GetAttribute("src"));
            browser.RunAction("Diagnostic", "Gate H");
            browser.Click("PushButtonBarButtonReopenLine");
            Assert.Equal("The PBX 'Line PBX H' of the line is inactive. It cannot be reopened.", browser.Message);
        }

        [Fact]
        public void UsageShowsTheCallNumber()
        {
            Browser browser = WithPbxs("Line dialing G", "5555", "Line PBX G");
            NewLine(browser, "Line PBX G", "Hall G", "801");
            browser.RunAction("Usage", "Hall G");
            // The usage page shows the number with normal spaces.
            Assert.Equal("+49 89 5555-801", browser.Page.QuerySelector("input[id$=_TextCallNumber]").GetAttribute("value"));
            Assert.Equal("Line: Hall G", browser.Page.QuerySelector("#detail .info").TextContent);
        }
    }
}
