/*
 * These tests cover the general, TSP and conferencing settings pages. Each opens a tree node,
 * changes controls, saves, then selects "Lines" and the node again. That round trip makes the
 * server rebuild the page from what it stored rather than from posted form state. The server is
 * shared, so saved settings stay in place for every later test.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class SettingsTests
    {
        /// <summary>
        /// The confirmation message every successful settings save shows.
        /// </summary>
        private const string Saved = "The settings have been saved.";
        private readonly SiteFixture m_site;
        public SettingsTests(SiteFixture a_site) { m_site = a_site; }

        private Browser Open(string a_node)
        {
            var browser = new Browser(m_site);
            browser.SelectNode(a_node);
            return browser;
        }

        /// <summary>
        /// Matches any element whose id ends with "_" plus the control id and returns the first
        /// one, or null if none matches.
        /// </summary>
        private static IElement Control(Browser a_browser, string a_id) => a_browser.Page.QuerySelector("[id$=_" + a_id + "]");

        /// <summary>
        /// Reads the option marked as selected and fails with a NullReferenceException if none is
        /// marked.
        /// </summary>
        private static string Selected(Browser a_browser, string a_id) => Control(a_browser, a_id).QuerySelector("option[selected]").GetAttribute("value");

        /// <summary>
        /// True when the rendered control carries a checked attribute.
        /// </summary>
        private static bool Checked(Browser a_browser, string a_id) => Control(a_browser, a_id).HasAttribute("checked");

        [Fact]
        public void GeneralSettingsShowTheSampleOfThePatternAndKeepIt()
        {
            Browser browser = Open("General settings");
            // The sample line for the main-line pattern before anything has been changed.
            Assert.Equal("John Smith", Control(browser, "LabelDefaultPatternMainLineExample").TextContent);
            string mainLine = Control(browser, "DropDownListDefaultPatternMainLine").GetAttribute("name");
            // Posting with __EVENTTARGET set to the dropdown redraws the sample from the new
            // pattern without saving anything.
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = mainLine, [mainLine] = "<Number> <Name>" });
            Assert.Equal("+49 89 1234-201 John Smith", Control(browser, "LabelDefaultPatternMainLineExample").TextContent);
            // Save names only the other-lines pattern. The main-line value is posted from the
            // option the server marked as selected after the previous postback.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [Control(browser, "DropdownlistDefaultPatternOtherLines").GetAttribute("name")] = "<Name> <Index>" });
            Assert.Equal(Saved, browser.Message);
            browser.SelectNode("Lines");
            // Selecting another node and then coming back re-renders the page from the stored
            // settings.
            browser.SelectNode("General settings");
            Assert.Equal("<Number> <Name>", Selected(browser, "DropDownListDefaultPatternMainLine"));
            Assert.Equal("<Name> <Index>", Selected(browser, "DropdownlistDefaultPatternOtherLines"));
            // The other-lines sample shows the index 2 appended to the sample name.
            Assert.Equal("John Smith 2", Control(browser, "LabelDefaultPatternOtherLinesExample").TextContent);
        }

        private static Dictionary<string, string> Credentials(Browser a_browser, string a_user, string a_password, string a_confirm) => new()
        {
            [a_browser.Field("TextBoxUsername")] = a_user,
            [a_browser.Field("TextBoxPassword")] = a_password,
            [a_browser.Field("TextBoxPasswordConfirm")] = a_confirm,
        };

        [Fact]
        public void TSPSettingsAreSavedAndGetPasswordShowsThePassword()
        {
            // Saves user and password with matching confirmation, then reloads the page to read
            // back the stored user.
            Browser browser = Open("TSP");
            browser.Click("PushButtonBarButtonSave", Credentials(browser, "tapi", "Secret-1", "Secret-1"));
            Assert.Equal(Saved, browser.Message);
            browser.SelectNode("Lines");
            browser.SelectNode("TSP");
            Assert.Equal("tapi", Control(browser, "TextBoxUsername").GetAttribute("value"));
            // Get password answers with a page containing an alert script, so the whole HTML is
            // searched for it.
            browser.Click("PushButtonBarButtonGetPassword");
            Assert.Contains("alert('The password of the TSP user is: Secret-1')", browser.Page.DocumentElement.OuterHtml);
            browser.Click("PushButtonBarButtonSave", Credentials(browser, "tapi", @"Secret\2", @"Secret\2"));
            browser.Click("PushButtonBarButtonGetPassword");
            // A password with a backslash appears in the script literal with the backslash
            // doubled: Secret\2 is written as Secret\\2.
            Assert.Contains(@"alert('The password of the TSP user is: Secret\\2')", browser.Page.DocumentElement.OuterHtml);
        }

        [Fact]
        public void TSPPasswordThatDiffersFromItsConfirmationIsRefused()
        {
            Browser browser = Open("TSP");
            browser.Click("PushButtonBarButtonSave", Credentials(browser, "tapi", "Secret-2", "Secret-3"));
            // The password and the confirmation differ in their last digit, and the server refuses
            // the save.
            Assert.Equal("The password and its confirmation differ.", browser.Message);
        }

        [Fact]
        public void ConferencingSettingsAreSavedAndShownAgain()
        {
            Browser browser = Open("Conferencing");
            // The label text is trimmed because the rendered text includes surrounding whitespace.
            Assert.Equal("Close the conference", Control(browser, "LabelConferenceCloseModOnTimeout1").TextContent.Trim());
            // The timeout box is enabled at first, because the timeout close mode is selected.
            Assert.Null(Control(browser, "TextBoxConferenceCloseModTimeout").GetAttribute("disabled"));
            string closeMode = browser.Field("RadioButtonConferenceCloseModOnImmediatly");
            string immediately = Control(browser, "RadioButtonConferenceCloseModOnImmediatly").GetAttribute("value");
            // Posts the radio group with the immediate option's value and its name as event
            // target, as a click with automatic postback would.
            browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = Control(browser, "RadioButtonConferenceCloseModOnImmediatly").GetAttribute("name"), [closeMode] = immediately });
            // After switching to immediate close, the timeout box is rendered disabled.
            Assert.NotNull(Control(browser, "TextBoxConferenceCloseModTimeout").GetAttribute("disabled"));
            // Unchecked boxes are left out of the post. The conferencing-enabled box is therefore
            // posted only because the page already shows it checked.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("CheckBoxConferenceComfortNoise")] = "on",
                [browser.Field("TextBoxConferencePinLength")] = "6",
                [browser.Field("CheckBoxConferenceAutoAuthEnabled")] = "on",
            });
            Assert.Equal(Saved, browser.Message);
            browser.SelectNode("Lines");
            browser.SelectNode("Conferencing");
            Assert.True(Checked(browser, "CheckBoxConferencingEnabled"));
            Assert.True(Checked(browser, "CheckBoxConferenceComfortNoise"));
            Assert.True(Checked(browser, "RadioButtonConferenceCloseModOnImmediatly"));
            // The two close-mode radios exclude each other, so the timeout option is now
            // unchecked.
            Assert.False(Checked(browser, "RadioButtonConferenceCloseModOnTimeout"));
            Assert.Equal("6", Control(browser, "TextBoxConferencePinLength").GetAttribute("value"));
            Assert.True(Checked(browser, "CheckBoxConferenceAutoAuthEnabled"));
        }

        /// <summary>Saved with no extended setting, the conferencing settings take one when opened again, and keep it.</summary>
        [Fact]
        public void ConferencingSettingsSavedWithoutExtendedSettingsTakeOneLater()
        {
            Browser browser = Open("Conferencing");
            // Saves without adding any extended setting.
            browser.Click("PushButtonBarButtonSave");
            browser.SelectNode("Lines");
            browser.SelectNode("Conferencing");
            // Apply adds an extended setting from the Name and Value fields, and Save then stores
            // it.
            browser.Click("Apply", new Dictionary<string, string> { [browser.Field("Name")] = "JitterBuffer", [browser.Field("Value")] = "60" });
            browser.Click("PushButtonBarButtonSave");
            Assert.Equal(Saved, browser.Message);
            browser.SelectNode("Lines");
            browser.SelectNode("Conferencing");
            // The extended settings table holds exactly the one name and value just added.
            Assert.Equal(new[] { "JitterBuffer", "60" }, browser.Page.QuerySelectorAll(".extendedSettings td").Select(c => c.TextContent));
        }

        /// <summary>The start page requested again shows no settings page: a Save posted from it stores nothing.</summary>
        [Fact]
        public void StartPageRequestedAgainClosesTheSettingsPage()
        {
            Browser browser = Open("Conferencing");
            // Stores a known PIN length first, so the check below has a stored value to compare
            // against.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxConferencePinLength")] = "7" });
            // Keeps the Save button's posted name before the page is replaced.
            string save = browser.Page.QuerySelector("input[name$='$PushButtonBarButtonSave']").GetAttribute("name");
            // A fresh GET returns the start page, with no settings page open.
            browser.Reload();
            // The Save button name is posted with the start page's fields only. If the server
            // stored this post, the PIN length could change.
            browser.Post(new Dictionary<string, string> { [save] = "Save" });
            browser.SelectNode("Conferencing");
            // The PIN length still holds the value saved before the reload.
            Assert.Equal("7", Control(browser, "TextBoxConferencePinLength").GetAttribute("value"));
        }

        [Fact]
        public void ConferencingDiagnosticTestsAndReopensTheLine()
        {
            Browser browser = Open("Conferencing");
            // Opens the diagnostic view, whose status box reports the line state.
            browser.Follow(Control(browser, "LinkButtonConferencingDiagnostic"));
            Assert.Equal("The conference line is open.", Control(browser, "TextBoxStatus").TextContent.Trim());
            browser.Click("PushButtonBarButtonTestLine");
            Assert.Contains(": passed.", Control(browser, "TextBoxStatus").TextContent);
            browser.Click("PushButtonBarButtonReopenLine");
            // Keeps the status after reopening so the refresh below can be compared with it.
            string status = Control(browser, "TextBoxStatus").TextContent;
            Assert.Contains("was reopened", status);
            browser.Follow(Control(browser, "LinkButtonRefreshStatus"));
            // Refreshing shows the same status, so the status shown after reopening is the one the
            // server keeps.
            Assert.Equal(status, Control(browser, "TextBoxStatus").TextContent);
            browser.Click("PushButtonBarButtonBack");
            // Back returns to the settings page, which is the only page where the enabled checkbox
            // appears.
            Assert.NotNull(Control(browser, "CheckBoxConferencingEnabled"));
        }
    }
}
