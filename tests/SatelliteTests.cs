/*
 * These tests drive the satellite list and its dialogs through fresh Browser sessions. New
 * satellites are created through the New satellite dialog with Values and checked by their grid
 * cells. A mismatched password is checked for refusal. A satellite already in the seeded data is
 * edited. Row actions move a created satellite through its states until it is removed.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class SatelliteTests
    {
        private readonly SiteFixture m_site;
        public SatelliteTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Opens the list and then the creation dialog, and leaves the browser on that dialog.
        /// </summary>
        private Browser OpenNewDialog()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Satellites");
            browser.RunAction("New satellite");
            return browser;
        }

        /// <summary>
        /// The host and description come from the name: "Sat Bonn" gives host "sat-bonn.local" and
        /// description "Branch Sat Bonn". Both contain the name, and Row still finds one row
        /// because they sit in the same row.
        /// </summary>
        private static Dictionary<string, string> Values(Browser a_browser, string a_name, string a_password, string a_repeated) => new Dictionary<string, string>
        {
            [a_browser.Field("TextBoxName")] = a_name,
            [a_browser.Field("TextBoxHost")] = a_name.ToLowerInvariant().Replace(' ', '-') + ".local",
            [a_browser.Field("TextBoxDescription")] = "Branch " + a_name,
            [a_browser.Field("TextBoxRootPassword")] = a_password,
            [a_browser.Field("TextBoxRootPasswordRepeated")] = a_repeated,
        };

        /// <summary>
        /// Skips the leading cell and trims the text. Index 0 is the state, followed by name, type,
        /// host, port and description.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_name) =>
            a_browser.Row(a_name).QuerySelectorAll("td").Skip(1).Take(6).Select(c => c.TextContent.Trim()).ToArray();

        /// <summary>
        /// Saves with matching passwords and returns the same browser so calls can be chained.
        /// </summary>
        private static Browser Create(Browser a_browser, string a_name)
        {
            a_browser.Click("PushButtonBarButtonSave", Values(a_browser, a_name, "secret", "secret"));
            return a_browser;
        }

        [Fact]
        public void NewSatelliteIsListedStopped()
        {
            Browser browser = Create(OpenNewDialog(), "Sat Bonn");
            Assert.Equal("The satellite 'Sat Bonn' has been created.", browser.Message);
            // The type and the port 22 are not posted, so they come from the dialog's defaults.
            Assert.Equal(new[] { "Stopped", "Sat Bonn", "XCC", "sat-bonn.local", "22", "Branch Sat Bonn" }, Cells(browser, "Sat Bonn"));
        }

        [Fact]
        public void DifferingPasswordsAreRefusedAndTheDialogStays()
        {
            Browser browser = OpenNewDialog();
            // The repeated password differs by one trailing letter.
            browser.Click("PushButtonBarButtonSave", Values(browser, "Sat Kiel", "secret", "secrets"));
            Assert.Equal("The root passwords are empty or differ.", browser.Message);
            // After the refusal the dialog still holds the entered name.
            Assert.Equal("Sat Kiel", browser.Page.QuerySelector("input[id$=TextBoxName]").GetAttribute("value"));
            // Cancelling returns to the list, and the refused satellite is not in it.
            browser.Click("PushButtonBarButtonCancel");
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Sat Kiel"));
        }

        [Fact]
        public void ModifyShowsTheSatellitesStateAndSavesMonitoring()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Satellites");
            // This satellite is not created by any test, so it comes from the seeded data file.
            browser.RunAction("Properties", "Branch Munich");
            // In the edit dialog the host is read-only and there is no password field at all.
            Assert.True(browser.Page.QuerySelector("input[id$=TextBoxHost]").HasAttribute("readonly"));
            Assert.Null(browser.Page.QuerySelector("input[id$=TextBoxRootPassword]"));
            Assert.Equal("Running", browser.Page.QuerySelector("[id$=LabelStateText]").TextContent);
            // The network interface grid is read cell by cell: interface name, then address.
            Assert.Equal(new[] { "eth0", "192.0.2.10" }, browser.Page.QuerySelectorAll("[id$=GridViewNetworkInterfaces] td").Select(c => c.TextContent).ToArray());
            // Posting "on" checks the monitoring checkbox, which is left out of the post when it
            // is unchecked.
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [browser.Field("TextBoxDescription")] = "Head office",
                [browser.Field("CheckBoxIsMonitoringActive")] = "on",
            });
            Assert.Equal("The satellite 'Branch Munich' has been saved.", browser.Message);
            Assert.Equal("Head office", Cells(browser, "Branch Munich")[5]);
            browser.RunAction("Properties", "Branch Munich");
            // Reopening the dialog shows that the checkbox state was stored.
            Assert.True(browser.Page.QuerySelector("input[id$=CheckBoxIsMonitoringActive]").HasAttribute("checked"));
        }

        /// <summary>Start, stop and unassign move the state the server keeps; a state the satellite is in or an unassigned satellite is refused; remove drops it.</summary>
        [Fact]
        public void StartStopUnassignAndRemoveChangeTheKeptState()
        {
            Browser browser = Create(OpenNewDialog(), "Sat Ulm");
            browser.RunAction("Start", "Sat Ulm");
            Assert.Equal("The action 'Start' has been carried out.", browser.Message);
            Assert.Equal("Running", Cells(browser, "Sat Ulm")[0]);
            // A second Start on a running satellite is refused with a message.
            browser.RunAction("Start", "Sat Ulm");
            Assert.Equal("The satellite 'Sat Ulm' is already running.", browser.Message);
            browser.RunAction("Stop", "Sat Ulm");
            Assert.Equal("Stopped", Cells(browser, "Sat Ulm")[0]);
            browser.RunAction("Unassign", "Sat Ulm");
            Assert.Equal("Unassigned", Cells(browser, "Sat Ulm")[0]);
            // Once unassigned, the satellite can no longer be started.
            browser.RunAction("Start", "Sat Ulm");
            Assert.Equal("The satellite 'Sat Ulm' is not assigned to this server.", browser.Message);
            browser.RunAction("Remove", "Sat Ulm");
            Assert.Equal("The action 'Remove' has been carried out.", browser.Message);
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("#detail .grid tbody tr"), r => r.TextContent.Contains("Sat Ulm"));
        }

        [Fact]
        public void AddOnShowsTheUpdateNoticeAndTheLinks()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Satellites");
            // Compares the whole style attribute as a string, so any change in spacing or
            // punctuation fails this test.
            Assert.Equal("visibility: visible;", browser.Page.QuerySelector("[id$=MessageSatelliteUpdatingContainer]").GetAttribute("style"));
            Assert.Equal("documentation", browser.Page.QuerySelector("a[id$=LinkButtonDocMessage]").TextContent);
            Assert.Equal("download area", browser.Page.QuerySelector("a[id$=LinkButtonDownloadMessage]").TextContent);
        }
    }
}
