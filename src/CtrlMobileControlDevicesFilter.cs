/*
 * Turns the text of a search box into a full-text filter and passes it on through the base class's
 * filter event. In Page_Load the search box's Search and Reset events are hooked, and both lead to
 * SetFilter. SetFilter rebuilds m_filter from scratch and then triggers the event. ActivateFilter
 * only empties the box, so the filter changes on the next SetFilter call. A separate action pad
 * hook sends one specific action to the page's extended search instead.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Web.ConfigurationTelephony;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlMobileControlDevicesFilter : FRWFilterControl
    {
        public override void ActivateFilter()
        {
            SearchBox.Text = string.Empty;
        }

        public override void ExecuteFilterEvent()
        {
            SetFilter();
        }

        private void SetFilter()
        {
            // When m_filter is null nothing is built and no filter event is raised.
            if (m_filter != null)
            {
                // Clearing first means earlier search terms never pile up. With empty text the
                // filter is still triggered, but it has no elements.
                m_filter.RemoveAllFilterElements();

                // The test is an exact comparison with the empty string, so text made only of
                // spaces still becomes a filter value.
                if (!SearchBox.Text.Equals(string.Empty))
                {
                    IATVisualFilterElement filterElement = m_filter.AddFilterElement("Filter.MobileControlDeviceContainer.Fulltext");
                    filterElement.FilterValue = SearchBox.Text;
                    filterElement.CompareOperator = ATVisualFilterService.Operators.LIKE_FULLTEXT;
                }

                TriggerFilterEvent(m_filter);
            }
        }

        private void ActionPad_PreActionExecute(object sender, FRWEventArgsAction e)
        {
            if (e.ActionID == ATConfigurationTelephony.ACTIONID_MOBILECONTROLDEVICECONTAINER_MOBILECONTROLCONFIGURATION)
            {
                // The `as` cast gives null when the page lacks the interface, and then the jump is
                // skipped without an error.
                var sh = Page as IExtendedSearchExplorerHelper;
                if (sh != null)
                {
                    sh.JumpToExtendedSearch(ATConfigurationTelephony.OBJECTID_USERS);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            DetailView detailView = DetailView;
            // The handler is attached only when both the detail view and its action pad exist. The
            // cast expects the pad to be an FRWActionPad.
            if (detailView != null && detailView.ActionPad != null)
            {
                ((FRWActionPad)detailView.ActionPad).PreActionExecute += ActionPad_PreActionExecute;
            }

            // Handlers are attached on every load, including postbacks, because control instances
            // and their event subscriptions are rebuilt for each request.
            SearchBox.Reset += SearchBox_Reset;
            SearchBox.Search += SearchBox_Search;

            SearchBox.Focus();
        }

        private void SearchBox_Reset(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void SearchBox_Search(object sender, SearchBoxSearchEventArgs e)
        {
            SetFilter();
        }
    }
}
