/*
 * Checks the line-settings tab of a fixnet PBX's dialog and how its settings reach new lines. Rows
 * and Settings read the multiselect table, and Link follows a link by the end of its id. LinkFor
 * ticks one row's box for that link, and Apply confirms the settings sub-form. The single test
 * walks through the whole sequence, so each step depends on the page left by the one before.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;
using static Tests.PbxTests;

namespace Tests
{
    [Collection("site")]
    public class LineSettingsTests
    {
        private readonly SiteFixture m_site;
        public LineSettingsTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Body rows of the selection table whose id ends in DataGridSelectParameters.
        /// </summary>
        private static IElement[] Rows(Browser a_browser) => a_browser.Page.QuerySelectorAll("table.multiselect[id$=_DataGridSelectParameters] tbody tr").ToArray();

        /// <summary>
        /// For each row, the cell texts after the first cell, which holds the box; that gives name
        /// and description.
        /// </summary>
        private static string[][] Settings(Browser a_browser) => Rows(a_browser).Select(r => r.QuerySelectorAll("td").Skip(1).Select(c => c.TextContent).ToArray()).ToArray();

        /// <summary>
        /// a_values is optional, and Follow gets null when none are given.
        /// </summary>
        private static void Link(Browser a_browser, string a_id, Dictionary<string, string> a_values = null) => a_browser.Follow(a_browser.Page.QuerySelector("a[id$=_" + a_id + "]"), a_values);

        /// <summary>Ticks the line setting with the name and follows the link.</summary>
        private static void LinkFor(Browser a_browser, string a_id, string a_name)
        {
            // Single fails unless exactly one row has that name in its second cell. The box is
            // ticked by posting its own name and value.
            IElement box = Rows(a_browser).Single(r => r.QuerySelectorAll("td")[1].TextContent == a_name).QuerySelector("input");
            Link(a_browser, a_id, new Dictionary<string, string> { [box.GetAttribute("name")] = box.GetAttribute("value") });
        }

        /// <summary>
        /// The sub-form's own apply button, distinct from the plain Apply of the extended settings
        /// editor.
        /// </summary>
        private static void Apply(Browser a_browser, string a_name, string a_description) => a_browser.Click("PushButtonBarButtonApply", new Dictionary<string, string>
        {
            [a_browser.Field("TextBoxName")] = a_name,
            [a_browser.Field("TextBoxDescription")] = a_description,
        });

        /// <summary>
        /// Line settings added, changed and removed in the PBX dialog's tab (not the standard one) are saved with the PBX, shown when it is
        /// opened again and offered for its new lines, also once a dial parameter is picked after the PBX; a line keeps the one chosen.
        /// </summary>
        [Fact]
        public void LineSettingsAreSavedWithThePbx()
        {
            var browser = new Browser(m_site);
            NewDialParam(browser, "Omega dialing");
            browser.SelectNode("PBX Fixnet");
            browser.RunAction("New PBX");
            // A new PBX starts with the standard settings alone.
            Assert.Equal("Standard", Assert.Single(Settings(browser))[0]);
            // The PBX name is posted with the first link so that it survives the sub-form, as
            // checked further on.
            Link(browser, "LinkButtonAddParm", new Dictionary<string, string> { [browser.Field("TextBoxName")] = "Lines Omega" });
            Apply(browser, "Office", "Office phones");
            Link(browser, "LinkButtonAddParm");
            Apply(browser, "Lab", "Test phones");
            Assert.Equal("Lines Omega", browser.Page.QuerySelector("input[id$=_TextBoxName]").GetAttribute("value"));
            // Modify is first followed with no row ticked; the test goes on without checking that
            // result.
            Link(browser, "LinkButtonModifyParm");
            LinkFor(browser, "LinkButtonModifyParm", "Office");
            Assert.Equal("Office phones", browser.Page.QuerySelector("input[id$=_TextBoxDescription]").GetAttribute("value"));
            // An extended setting is added while Office is being modified, and it is checked again
            // after the PBX is reopened.
            browser.Click("Apply", new Dictionary<string, string> { [browser.Field("Name")] = "Codec", [browser.Field("Value")] = "G711" });
            Apply(browser, "Office", "Front desk");
            // Removing Standard alone is refused.
            LinkFor(browser, "LinkButtonRemoveParm", "Standard");
            Assert.Equal("Standard settings cannot be deleted.", browser.Message);
            // The boxes are ticked in the loaded page rather than by posted values. Removal with
            // all of them ticked is refused too, and all three rows stay.
            foreach (IElement row in Rows(browser)) row.QuerySelector("input").SetAttribute("checked", "checked");
            Link(browser, "LinkButtonRemoveParm");
            Assert.Equal("Standard settings cannot be deleted.", browser.Message);
            Assert.Equal(3, Rows(browser).Length);
            // Lab alone can be removed.
            LinkFor(browser, "LinkButtonRemoveParm", "Lab");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("BindingDefaultHost_IPAddress")] = "10.7.7.7",
            });
            Assert.Equal("The PBX 'Lines Omega' has been created.", browser.Message);
            browser.RunAction("Properties", "Lines Omega");
            // Office shows the description applied last.
            Assert.Equal(new[] { new[] { "Standard", "Settings of every line that names no other" }, new[] { "Office", "Front desk" } }, Settings(browser));
            LinkFor(browser, "LinkButtonModifyParm", "Office");
            // The row text joins name and value without a separator.
            Assert.Equal("CodecG711", browser.Page.QuerySelector(".extendedSettings tr").TextContent);
            browser.Click("PushButtonBarButtonCancel");
            browser.SelectNode("Lines");
            // A line on another PBX first, which the next new line preselects.
            foreach ((string pbx, string name, string did) in new[] { ("FMC gateway", "Omega first", "300"), ("Lines Omega", "Omega desk", "301") })
            {
                browser.RunAction("New line");
                // The PBX is chosen first, then the dial parameter, each by auto-postback. The
                // offered settings must still match the chosen PBX.
                foreach ((string list, string text) in new[] { ("DropDownListPBX", pbx), ("DropDownListDialParam", "Omega dialing") })
                {
                    browser.Post(new Dictionary<string, string> { [Select(browser, list)] = Option(browser, list, text), ["__EVENTTARGET"] = Select(browser, list), ["__EVENTARGUMENT"] = string.Empty });
                }
                string[] settings = browser.Page.QuerySelectorAll("select[id$=_DropDownListLineSettings] option").Select(o => o.TextContent).ToArray();
                // The other PBX offers only Standard, while this PBX also offers Office.
                Assert.Equal(pbx == "FMC gateway" ? new[] { "Standard" } : new[] { "Standard", "Office" }, settings);
                // Each line takes the last setting offered.
                browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
                {
                    [browser.Field("TextBoxName")] = name,
                    [browser.Field("TextBoxAddressDID")] = did,
                    [Select(browser, "DropDownListLineSettings")] = Option(browser, "DropDownListLineSettings", settings.Last()),
                });
            }
            browser.RunAction("Properties", "Omega desk");
            // The second line keeps Office.
            Assert.Equal("Office", browser.Page.QuerySelector("select[id$=_DropDownListLineSettings] option[selected]").TextContent);
        }
    }
}
