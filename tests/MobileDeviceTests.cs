/*
 * Drives the mobile device list through a Browser, one fresh browser per test, and checks what the
 * list, the filter, the details page and the row and container actions render and report. Each
 * test opens the list by selecting its tree node and then finds rows by user name. The helpers
 * pick cells, icons and row texts out of the parsed page. Tests lock, unlock and delete devices in
 * shared site data, so each acts on its own user and asserts only on rows it changes or leaves
 * alone.
 */
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Being in the xUnit collection "site" gives the class the shared SiteFixture, and it does not
    /// run in parallel with the other classes of that collection.
    /// </summary>
    [Collection("site")]
    public class MobileDeviceTests
    {
        private readonly SiteFixture m_site;
        public MobileDeviceTests(SiteFixture a_site) { m_site = a_site; }

        private Browser OpenList()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Mobile devices");
            return browser;
        }

        /// <summary>
        /// Skips the row's first two cells and takes the next three: device, status and
        /// information. For a waiting device that is the TAN text, "Waiting for activation" and the
        /// user's name, so index 1 is always the status.
        /// </summary>
        private static string[] Cells(Browser a_browser, string a_user) =>
            a_browser.Row(a_user).QuerySelectorAll("td").Skip(2).Take(3).Select(c => c.TextContent).ToArray();

        /// <summary>
        /// Source of the row's first image, which varies by state: mobilephone.png when active, the
        /// gray icon while waiting for activation, and the gray locked icon once locked.
        /// </summary>
        private static string Icon(Browser a_browser, string a_user) => a_browser.Row(a_user).QuerySelector("img").GetAttribute("src");

        /// <summary>
        /// Text of every body row of the detail grid, used to check whether a user's row is present
        /// or gone after an action.
        /// </summary>
        private static IEnumerable<string> Rows(Browser a_browser) => a_browser.Page.QuerySelectorAll("#detail .grid tbody tr").Select(r => r.TextContent);

        [Fact]
        public void ListShowsTheDevicesWithStateIcons()
        {
            Browser browser = OpenList();
            Assert.Equal(new[] { "Device", "Status", "Information" }, browser.Headers);
            Assert.Equal(new[] { "Galaxy S24, Android 15", "Active", "Dora Eck" }, Cells(browser, "Dora Eck"));
            Assert.Equal("/graphics/mobilephone.png", Icon(browser, "Dora Eck"));
            Assert.Equal(new[] { "Waiting for activation with TAN 4711.", "Waiting for activation", "Carl Diaz" }, Cells(browser, "Carl Diaz"));
            Assert.Equal("/graphics/mobilephone_gray.png", Icon(browser, "Carl Diaz"));
        }

        [Fact]
        public void FullTextFilterNarrowsTheList()
        {
            Browser browser = OpenList();
            // The mixed case of "gALaxy" checks that the full text search ignores case.
            // Assert.Single then proves the filter left exactly one row.
            browser.Click("Search", new Dictionary<string, string> { [browser.Field("Text")] = "gALaxy" });
            Assert.Contains("Dora Eck", Assert.Single(Rows(browser)));
            // Reset clears the filter, so a row that the search hid comes back.
            browser.Click("Reset");
            Assert.Contains(Rows(browser), r => r.Contains("Carl Diaz"));
        }

        /// <summary>The details show the device's state, user, last device and session, and Back returns to the list.</summary>
        [Fact]
        public void DetailsShowTheDevice()
        {
            Browser browser = OpenList();
            browser.RunAction("Details", "Anna Berg");
            Assert.Equal("Mobile device Anna Berg", browser.Page.QuerySelector("#detail h1").TextContent);
            Assert.Equal("The device is active.", browser.Page.QuerySelector("[id$=MessageState]").TextContent);
            string text = browser.Page.QuerySelector("#detail").TextContent;
            Assert.Contains("89490200001234567890", text);
            Assert.Equal("SIM card (EID)", browser.Page.QuerySelector("[id$=_LabelLastDeviceSIM]").TextContent);
            Assert.Contains("1 days, 2 hours, 3 minutes, 4 seconds", text);
            Assert.Contains("120 / 30 / 150", text);
            // Back leaves the details, and the list's heading replaces the device's heading.
            browser.Click("PushButtonBarButtonBack");
            Assert.Equal("Mobile devices", browser.Page.QuerySelector("#detail h1").TextContent);
        }

        [Fact]
        public void UnlockAndLockOneDevice()
        {
            Browser browser = OpenList();
            browser.RunAction("Unlock", "Ben Cole");
            Assert.Equal("The device 'Ben Cole' has been unlocked.", browser.Message);
            // Unlocking moves the device to "Inactive", not to "Active". Locking it afterwards
            // gives "Locked" and the gray locked icon.
            Assert.Equal("Inactive", Cells(browser, "Ben Cole")[1]);
            browser.RunAction("Lock", "Ben Cole");
            Assert.Equal("The device 'Ben Cole' has been locked.", browser.Message);
            Assert.Equal("Locked", Cells(browser, "Ben Cole")[1]);
            Assert.Equal("/graphics/mobilephone_gray_locked.png", Icon(browser, "Ben Cole"));
        }

        [Fact]
        public void DeleteOneDevice()
        {
            Browser browser = OpenList();
            browser.RunAction("Delete", "Eva Fox");
            Assert.Equal("The device 'Eva Fox' has been deleted.", browser.Message);
            Assert.DoesNotContain(Rows(browser), r => r.Contains("Eva Fox"));
        }

        /// <summary>The container actions act on the ticked rows; with none ticked the server refuses.</summary>
        [Fact]
        public void SelectedDevicesAreLockedUnlockedAndDeleted()
        {
            Browser browser = OpenList();
            IElement link(string a_name) => browser.Page.QuerySelectorAll("#detail .actions a.action").Single(a => a.TextContent == a_name);
            // Rebuilt on each call because every action reloads the page. It posts the chosen
            // row's data-id under the field name "selected", as a ticked row would be posted.
            Dictionary<string, string> selected() => new Dictionary<string, string> { ["selected"] = browser.Row("Finn Gray").GetAttribute("data-id") };
            // Following the link without values ticks nothing, so the server answers with its
            // refusal and changes no row.
            browser.Follow(link("Lock selected devices"));
            Assert.Equal("No device is selected.", browser.Message);
            browser.Follow(link("Lock selected devices"), selected());
            Assert.Equal("The selected devices have been locked.", browser.Message);
            Assert.Equal("Locked", Cells(browser, "Finn Gray")[1]);
            // This row was active and not ticked, and it stays "Active", so the lock touched only
            // the posted row.
            Assert.Equal("Active", Cells(browser, "Gina Hale")[1]);
            browser.Follow(link("Unlock selected devices"), selected());
            Assert.Equal("Inactive", Cells(browser, "Finn Gray")[1]);
            browser.Follow(link("Delete selected devices"), selected());
            Assert.Equal("The selected devices have been deleted.", browser.Message);
            Assert.DoesNotContain(Rows(browser), r => r.Contains("Finn Gray"));
        }
    }
}
