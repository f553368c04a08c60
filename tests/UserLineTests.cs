/*
 * Tests assigning lines to a user through the site's dialogs, on the same shared fixture as the
 * start page tests. WithLine builds the chain of objects a line needs: a dial parameter, then a
 * PBX that uses it, then a line on that PBX. It then leaves the browser on the user's properties.
 * Each test then adds or replaces a line with Pick and saves. It reads back the virtual line
 * labels or the line's usage. Every test uses its own line name and main number, because option
 * lists are matched with Single, which throws when a name appears twice in the shared data.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class UserLineTests
    {
        private readonly SiteFixture m_site;
        public UserLineTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>A browser on the properties of the user, after a dial parameter (+49 30 a_main), a PBX and a line with the DID were made through their dialogs.</summary>
        private Browser WithLine(string a_line, string a_main, string a_did, string a_user)
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Dial parameters");
            browser.RunAction("New dial parameter");
            // Country code 49 and area code 30 are fixed here. So with a_main "7001" and a_did
            // "11", the line's number later reads "+49 30 7001-11".
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = a_line + " dialing",
                [browser.Field("TextBoxCountryPreDailNumber")] = "49",
                [browser.Field("TextBoxCityPreDialNumber")] = "30",
                [browser.Field("TextBoxMainNumber")] = a_main,
                [browser.Field("TextBoxLenInternalCallNumber")] = "3",
            });
            browser.SelectNode("PBX Fixnet");
            browser.RunAction("New PBX");
            // The select's form field name is read from the page, because it is the key under
            // which the chosen option value must be posted.
            string dialParams = browser.Page.QuerySelector("select[id$=_DropDownListDialParam]").GetAttribute("name");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxName")] = a_line + " PBX",
                [dialParams] = browser.Page.QuerySelectorAll("select[id$=_DropDownListDialParam] option").Single(o => o.TextContent == a_line + " dialing").GetAttribute("value"),
                [browser.Field("BindingDefaultHost_IPAddress")] = "10.8.8.8",
                [browser.Field("BindingDefaultHost_Port")] = "7001",
            });
            browser.SelectNode("Lines");
            browser.RunAction("New line");
            string pbxs = browser.Page.QuerySelector("select[id$=_DropDownListPBX]").GetAttribute("name");
            // Posts with __EVENTTARGET set to the PBX list, the WebForms convention for a change
            // event on that control. This happens before the name and DID are filled in and saved.
            browser.Post(new Dictionary<string, string>
            {
                [pbxs] = browser.Page.QuerySelectorAll("select[id$=_DropDownListPBX] option").Single(o => o.TextContent == a_line + " PBX").GetAttribute("value"),
                ["__EVENTTARGET"] = pbxs, ["__EVENTARGUMENT"] = string.Empty,
            });
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Field("TextBoxName")] = a_line, [browser.Field("TextBoxAddressDID")] = a_did });
            browser.SelectNode("Users");
            // Opens the properties of the given user's row in the Users list, which is where every
            // caller continues.
            browser.RunAction("Properties", a_user);
            return browser;
        }

        /// <summary>Picks the line in the open selection dialog and applies.</summary>
        private static void Pick(Browser a_browser, string a_line)
        {
            // The row's input carries the name and value that select this line when posted
            // together with Apply.
            AngleSharp.Dom.IElement item = a_browser.Row(a_line).QuerySelector("input");
            a_browser.Click("Apply", new Dictionary<string, string> { [item.GetAttribute("name")] = item.GetAttribute("value") });
        }

        private static string[] VirtualLines(Browser a_browser) =>
            a_browser.Page.QuerySelectorAll("table[id$=_RadioButtonListVirtualLines] label").Select(l => l.TextContent).ToArray();

        [Fact]
        public void AnAddedLineIsNamedByTheServerAndItsUsageListsTheUser()
        {
            Browser browser = WithLine("Desk U1", "7001", "11", "Ben Kuhn");
            browser.Click("ButtonAddLine");
            Pick(browser, "Desk U1");
            // The label joins the user and number, the line name, and the number built from the
            // dial parameter.
            Assert.Contains("Kuhn, Ben (+49 30 7001-11) | Desk U1 | +49 30 7001-11", VirtualLines(browser));
            browser.Click("ButtonSave");
            Assert.Equal("The user 'Ben Kuhn' has been saved.", browser.Message);
            browser.SelectNode("Lines");
            browser.RunAction("Usage", "Desk U1");
            AngleSharp.Dom.IElement user = browser.Page.QuerySelector("table[id$=_SelectLineUsers] tbody td a");
            Assert.Equal("Ben Kuhn", user.TextContent);
            // The user key is the text between the first two single quotes of the link's href,
            // posted as the selected user.
            browser.Click("PushButtonBarButtonGotoUser", new Dictionary<string, string> { [browser.Field("TextBoxSelectedUser")] = user.GetAttribute("href").Split('\'')[1] });
            Assert.Equal("User Ben Kuhn", browser.Page.QuerySelector("#detail h1").TextContent);
            // Cancelling the user view must return to the same usage list, still showing the user.
            browser.Click("ButtonCancel");
            Assert.Equal("Ben Kuhn", browser.Page.QuerySelector("table[id$=_SelectLineUsers] tbody td a").TextContent);
        }

        [Fact]
        public void ThePrimaryLineIsReplaced()
        {
            Browser browser = WithLine("Desk U2", "7002", "12", "Anna Berg");
            browser.Click("ButtonPrimaryLine");
            Pick(browser, "Desk U2");
            browser.Click("ButtonSave");
            browser.RunAction("Properties", "Anna Berg");
            // The primary line is expected as the first virtual line, with its team display
            // setting in the label.
            Assert.Equal("Berg, Anna | Desk U2 | +49 30 7002-12 | team display", VirtualLines(browser)[0]);
        }

        [Fact]
        public void TheVirtualLinePropertiesAreSavedAndShownAgain()
        {
            Browser browser = WithLine("Desk U3", "7003", "13", "Ben Kuhn");
            browser.Click("ButtonPrimaryLine");
            Pick(browser, "Desk U3");
            browser.Click("ButtonVirtualLineProperty");
            Assert.Equal("Desk U3", browser.Page.QuerySelector("input[id$=_TextBoxRealLineName]").GetAttribute("value"));
            // The check box is posted as null, and the final assertion expects it to come back
            // unchecked after the user is reloaded.
            browser.Click("PushButtonBarButtonApply", new Dictionary<string, string> { [browser.Field("TextBoxDisplayName")] = "Ben at desk 3", [browser.Field("CheckBoxTeamAssistentDisplay")] = null });
            browser.Click("ButtonSave");
            browser.RunAction("Properties", "Ben Kuhn");
            browser.Click("ButtonVirtualLineProperty");
            Assert.Equal("Ben at desk 3", browser.Page.QuerySelector("input[id$=_TextBoxDisplayName]").GetAttribute("value"));
            Assert.False(browser.Page.QuerySelector("input[id$=_CheckBoxTeamAssistentDisplay]").HasAttribute("checked"));
        }
    }
}
