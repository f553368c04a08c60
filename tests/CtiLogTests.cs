/*
 * Checks the CTI log pages on the shared site: the general settings with the log folder and the
 * days before automatic deletion, and the log mode of a single PBX. Each test saves through the
 * dialog, reads the list row back by PBX name and, where it reopens the dialog, checks the stored
 * values again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class CtiLogTests
    {
        private readonly SiteFixture m_site;
        public CtiLogTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Skips the first two cells of a row and takes three, in the order of the headers Name,
        /// Log mode, Log folder.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(2).Take(3).Select(c => c.TextContent).ToArray();

        /// <summary>The folder picked in the file explorer (the client script copies it into the text box) and the days are saved, listed and shown again.</summary>
        [Fact]
        public void GeneralSettingsSaveTheFolderPickedInTheExplorer()
        {
            // A real folder under the site's data directory, so the file explorer can offer it as
            // a choice.
            string folder = Directory.CreateDirectory(Path.Combine(m_site.DataDir, "pbx-logs")).FullName;
            var browser = new Browser(m_site);
            browser.SelectNode("CTI logs");
            Assert.Equal(new[] { "Name", "Log mode", "Log folder" }, browser.Headers);
            browser.RunAction("General settings");
            Assert.Contains(folder, browser.Page.QuerySelectorAll("[id$=RadFileExplorer] input[type=radio]").Select(r => r.GetAttribute("value")));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxPBXLogFolder")] = folder,
                [browser.Field("TextBoxPBXLogAutoDeleteAfterDays")] = "14",
            });
            Assert.Equal("The settings have been saved.", browser.Message);
            // Each PBX's log folder is the saved folder joined with the PBX name.
            Assert.Equal(new[] { "PBX Berlin", "Standard", Path.Combine(folder, "PBX Berlin") }, Cells(browser, "PBX Berlin"));
            browser.RunAction("General settings");
            Assert.Equal(folder, browser.Page.QuerySelector("input[id$=TextBoxPBXLogFolder]").GetAttribute("value"));
            Assert.Equal("14", browser.Page.QuerySelector("input[id$=TextBoxPBXLogAutoDeleteAfterDays]").GetAttribute("value"));
        }

        [Fact]
        public void LogModeOfOnePbxIsSavedAndListed()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("CTI logs");
            browser.RunAction("Change log mode", "PBX Hamburg");
            Assert.Equal("CTI log 'PBX Hamburg'", browser.Page.QuerySelector("#detail h1").TextContent);
            Assert.EndsWith("\\...", browser.Page.QuerySelector("#detail fieldset td:nth-child(2)").TextContent);
            // The log mode is posted under the select's own name, read from the page.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [browser.Page.QuerySelector("select[id$=DropDownListLogMode]").GetAttribute("name")] = "Debug" });
            Assert.Equal("The settings have been saved.", browser.Message);
            // Index 1 of the cells is the Log mode column.
            Assert.Equal("Debug", Cells(browser, "PBX Hamburg")[1]);
        }
    }
}
