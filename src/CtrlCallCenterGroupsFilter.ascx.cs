/*
 * Turns the search box text into a LIKE filter element on the full-text filter and raises the
 * filter event. Reset, search and ExecuteFilterEvent all go through SetFilter, while
 * ActivateFilter only clears the text.
 */
using System;
using CALBEREL.GUI.Framework.Web;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCallCenterGroupsFilter : FRWFilterControl
    {
        public override void ActivateFilter()
        {
            SearchBox.Text = String.Empty;
        }

        public override void ExecuteFilterEvent()
        {
            SetFilter();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            SearchBox.Reset += new EventHandler(SearchBox_Reset);
            SearchBox.Search += new SearchBoxSearchEventHandler(SearchBox_Search);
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

        private void SetFilter()
        {
            // If m_filter is null, no elements change and no event is raised.
            if (m_filter != null)
            {
                // Clears the old elements so each call replaces the filter instead of adding to
                // it. With empty text the event still fires, but with no elements.
                m_filter.RemoveAllFilterElements();

                if (!SearchBox.Text.Equals(String.Empty))
                {
                    CALBEREL.Atlas.Visualization.IATVisualFilterElement filter = m_filter.AddFilterElement("Filter.CallCenter.Groups.Fulltext");
                    filter.FilterValue = SearchBox.Text;
                    filter.CompareOperator = CALBEREL.Atlas.Visualization.ATVisualFilterService.Operators.LIKE;
                }

                TriggerFilterEvent(m_filter);
            }
        }
    }
}
