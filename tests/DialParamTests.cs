/*
 * Drives the dial-parameter pages through a scripted Browser against the shared site fixture and
 * checks what the pages show after each step. Each test opens the new dialog through
 * OpenNewDialog, fills it with Values and saves with the bar's save button. It then reads the
 * result back through Cells, the properties dialog or the message line. Every class in the "site"
 * collection shares one SiteFixture, so each test picks its own entry name; rows left by one test
 * then do not match the lookups of another.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit gives every class of this collection the same SiteFixture instance and does not run
    /// them in parallel, so what one test saves stays visible to later tests.
    /// </summary>
    [Collection("site")]
    public class DialParamTests
    {
        private readonly SiteFixture m_site;
        public DialParamTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Starts a fresh Browser on the dial-parameters node and runs its "New dial parameter"
        /// action, leaving the empty dialog as the current page.
        /// </summary>
        private Browser OpenNewDialog()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Dial parameters");
            browser.RunAction("New dial parameter");
            return browser;
        }

        /// <summary>
        /// Builds the form post for the dialog, keyed by the field names Browser.Field resolves on
        /// the current page, so it must be called while the dialog is loaded. The two office
        /// prefixes are fixed. The checkboxes get "on" when ticked and null otherwise, and the
        /// Properties test reads an unticked box back as a missing checked attribute.
        /// </summary>
        private Dictionary<string, string> Values(Browser a_browser, string a_name, string a_country = "49", string a_city = "89",
            string a_main = "1234", string a_length = "3", bool a_stripIncoming = true, bool a_stripOutgoing = true)
        {
            return new Dictionary<string, string>
            {
                [a_browser.Field("TextBoxName")] = a_name,
                [a_browser.Field("TextBoxCountryPreDailNumber")] = a_country,
                [a_browser.Field("TextBoxCityPreDialNumber")] = a_city,
                [a_browser.Field("TextBoxMainNumber")] = a_main,
                [a_browser.Field("TextBoxLenInternalCallNumber")] = a_length,
                [a_browser.Field("TextBoxOfficePreDialNumber")] = "0",
                [a_browser.Field("TextBoxOfficePreDialNumberPrivate")] = "00",
                [a_browser.Field("CheckBoxIncomingEleminateOfficePreDailNumber")] = a_stripIncoming ? "on" : null,
                [a_browser.Field("CheckBoxOutcomingEleminateOfficePreDailNumber")] = a_stripOutgoing ? "on" : null,
            };
        }

        /// <summary>
        /// Takes six cell texts starting at the third cell of the named row. With the defaults of
        /// Values these are name, country, city, main number, length and a trailing flag the tests
        /// expect as "True".
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(6).Select(c => c.TextContent).ToArray();

        [Fact]
        public void NewDialParameterIsStoredAndListed()
        {
            Browser browser = OpenNewDialog();
            // The label is matched by the end of its for attribute, since the control's id carries
            // a prefix.
            Assert.Equal("Name", browser.Page.QuerySelector("label[for$=TextBoxName]").TextContent);
            browser.Click("PushButtonBarButtonSave", Values(browser, "Munich"));
            Assert.Equal("The dial parameter 'Munich' has been created.", browser.Message);
            Assert.Equal(new[] { "Munich", "49", "89", "1234", "3", "True" }, Cells(browser, "Munich"));
        }

        [Fact]
        public void PropertiesShowTheStoredValuesAndSaveChanges()
        {
            Browser browser = OpenNewDialog();
            // Saves with only the outgoing box unticked, so the reopened dialog must show the two
            // boxes in different states.
            browser.Click("PushButtonBarButtonSave", Values(browser, "Berlin", a_city: "30", a_stripOutgoing: false));
            browser.RunAction("Properties", "Berlin");
            Assert.Equal("30", browser.Page.QuerySelector("input[id$=TextBoxCityPreDialNumber]").GetAttribute("value"));
            Assert.True(browser.Page.QuerySelector("input[id$=CheckBoxIncomingEleminateOfficePreDailNumber]").HasAttribute("checked"));
            Assert.False(browser.Page.QuerySelector("input[id$=CheckBoxOutcomingEleminateOfficePreDailNumber]").HasAttribute("checked"));
            // Renames the entry while changing the main number; the expected message and row use
            // the new name.
            browser.Click("PushButtonBarButtonSave", Values(browser, "Berlin Mitte", a_city: "30", a_main: "555"));
            Assert.Equal("The dial parameter 'Berlin Mitte' has been saved.", browser.Message);
            Assert.Equal(new[] { "Berlin Mitte", "49", "30", "555", "3", "True" }, Cells(browser, "Berlin Mitte"));
            // A rename must change the existing row, not add one, so no row may still read Berlin
            // without Mitte.
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Berlin") && !r.TextContent.Contains("Mitte"));
        }

        [Fact]
        public void RemoveDeletesTheRow()
        {
            Browser browser = OpenNewDialog();
            browser.Click("PushButtonBarButtonSave", Values(browser, "Hamburg"));
            browser.RunAction("Remove", "Hamburg");
            Assert.Equal("The dial parameter 'Hamburg' has been deleted.", browser.Message);
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Hamburg"));
        }

        [Fact]
        public void FullTextFilterNarrowsTheList()
        {
            Browser browser = OpenNewDialog();
            browser.Click("PushButtonBarButtonSave", Values(browser, "Vienna", a_country: "43", a_city: "1"));
            browser.RunAction("New dial parameter");
            browser.Click("PushButtonBarButtonSave", Values(browser, "Zurich", a_country: "41", a_city: "44"));
            // The mixed-case search text checks that the full-text filter ignores case.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "zUrI" });
            string[] rows = browser.Page.QuerySelectorAll("#detail .grid tbody tr").Select(r => r.TextContent).ToArray();
            Assert.Contains(rows, r => r.Contains("Zurich"));
            Assert.DoesNotContain(rows, r => r.Contains("Vienna"));
            // Of the rows these tests make, only Vienna's carries 43, so exactly one row must
            // remain; its third cell holds the name.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "43" });
            Assert.Equal("Vienna", Assert.Single(browser.Page.QuerySelectorAll("#detail .grid tbody tr")).QuerySelectorAll("td")[2].TextContent);
        }

        /// <summary>Extended settings are added, changed and removed in the dialog (the host's editor), and saved with the dial parameter.</summary>
        [Fact]
        public void ExtendedSettingsAreSavedWithTheDialParameter()
        {
            Browser browser = OpenNewDialog();
            // The four pairs set TrunkPrefix to 0, add Locale, overwrite TrunkPrefix with 9 and
            // finally give Locale an empty value. The expected result is a single row,
            // TrunkPrefix9.
            foreach (var (name, value) in new[] { ("TrunkPrefix", "0"), ("Locale", "de"), ("TrunkPrefix", "9"), ("Locale", "") })
            {
                // Each Apply copies the dialog's fields from Values, so the main form keeps the
                // Leipzig entry. The settings editor's Name and Value fields are added on top of
                // that copy.
                browser.Click("Apply", new Dictionary<string, string>(Values(browser, "Leipzig")) { [browser.Field("Name")] = name, [browser.Field("Value")] = value });
            }
            // A row's TextContent joins its cells without a separator, so name and value read as
            // one string.
            Assert.Equal(new[] { "TrunkPrefix9" }, browser.Page.QuerySelectorAll(".extendedSettings tr").Select(r => r.TextContent).ToArray());
            browser.Click("PushButtonBarButtonSave", Values(browser, "Leipzig"));
            browser.RunAction("Properties", "Leipzig");
            Assert.Equal(new[] { "TrunkPrefix9" }, browser.Page.QuerySelectorAll(".extendedSettings tr").Select(r => r.TextContent).ToArray());
        }

        [Fact]
        public void FailedSaveKeepsTheDialogWithTheServersMessage()
        {
            Browser browser = OpenNewDialog();
            // A name of one space is sent, and the server refuses it as empty.
            browser.Click("PushButtonBarButtonSave", Values(browser, " ", a_main: "777"));
            Assert.Equal("The name of the dial parameter must not be empty.", browser.Message);
            // The dialog is shown again with the other input as typed, and no list grid is
            // rendered.
            Assert.Equal("777", browser.Page.QuerySelector("input[id$=TextBoxMainNumber]").GetAttribute("value"));
            Assert.Empty(browser.Page.QuerySelectorAll("#detail .grid"));
        }
    }
}
