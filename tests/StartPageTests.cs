/*
 * Checks the start page and its navigation tree against the running site from the shared fixture.
 * Each test opens a fresh Browser, optionally selects a tree node, and inspects the resulting
 * detail area. The last test visits every tree node in turn, making sure each view is served as
 * UTF-8 and shows resolved texts.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// In xUnit, classes in the same collection share one SiteFixture instance and do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("site")]
    public class StartPageTests
    {
        private readonly SiteFixture m_site;
        public StartPageTests(SiteFixture a_site) { m_site = a_site; }

        [Fact]
        public void StartPageListsTheModulesNodes()
        {
            var browser = new Browser(m_site);
            string[] nodes = browser.Page.QuerySelectorAll("#tree a").Select(a => a.TextContent).ToArray();
            // xUnit's Subset takes the expected superset first, so every listed name must appear
            // in the tree, while extra nodes are allowed.
            Assert.Subset(nodes.ToHashSet(), new[] { "PBX Fixnet", "PBX Mobile", "FreeSwitch", "Lines", "Dial parameters", "CTI logs", "Satellites", "Mobile devices", "Call center groups" }.ToHashSet());
        }

        [Fact]
        public void DialParameterNodeShowsTitleColumnsAndNewAction()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Dial parameters");
            Assert.Equal("Dial parameters", browser.Page.QuerySelector("#detail h1").TextContent);
            Assert.Equal(new[] { "Name", "Country code", "Area code", "Main number", "Internal number length", "Strip Trunk Access Code incoming and outgoing" }, browser.Headers);
            Assert.Contains("New dial parameter", browser.Page.QuerySelectorAll("#detail .actions a.action").Select(a => a.TextContent));
        }

        [Fact]
        public void LinesNodeShowsTheLineListHeaders()
        {
            var browser = new Browser(m_site);
            browser.SelectNode("Lines");
            // The line list must show exactly four columns, and none may be a raw key beginning
            // with "res" or "ids".
            Assert.Equal(4, browser.Headers.Length);
            Assert.DoesNotContain(browser.Headers, h => h.StartsWith("res") || h.StartsWith("ids"));
        }

        /// <summary>Every container opens its view with texts from the module's resources, not resource keys.</summary>
        [Fact]
        public void EveryContainerOpensItsViewWithRealTexts()
        {
            var browser = new Browser(m_site);
            // ToList reads the node names once from the start page, so the loop walks that fixed
            // set while SelectNode moves the browser on.
            foreach (string node in browser.Page.QuerySelectorAll("#tree a").Select(a => a.TextContent).ToList())
            {
                browser.SelectNode(node);
                Assert.Equal("utf-8", browser.CharSet);
                string detail = browser.Page.QuerySelector("#detail").TextContent;
                // Matches a prefix followed by an uppercase letter or underscore and more word
                // characters, so "idsTitle" fails the test but "resource" passes.
                Assert.DoesNotMatch(@"\b(res|ids|Ids)[A-Z_]\w+", detail);
            }
        }
    }
}
