using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.Base.Controls;
using CALBEREL.GUI.Web.Base.Global;
using System;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Class CtrlPBXSipFilter
    /// </summary>
    public class CtrlPBXSipFilter : FRWFilterControl
    {
        #region Controls

        protected SearchBox SearchBox;

        #endregion

        #region Event Handler

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // register Search Events
            SearchBox.Reset += SearchBox_Reset;
            // Handlers are attached on every load because event subscriptions are not kept across
            // postbacks.
            SearchBox.Search += SearchBox_Search;

            // set focus to search box
            SearchBox.Focus();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Activates the filter.
        /// </summary>
        public override void ActivateFilter()
        {
            // clear input fields
            SearchBox.Text = String.Empty;
        }

        /// <summary>
        /// Executes the filter event.
        /// </summary>
        public override void ExecuteFilterEvent()
        {
            // The same rebuild runs for search, reset and an external trigger, so all three paths
            // produce identical filter elements.
            SetFilter();
        }

        /// <summary>
        /// Sets the filter.
        /// </summary>
        private void SetFilter()
        {
            // check if visFilter object is set
            if (m_filter == null)
            {
                // no visFilter object
                return;
            }

            // remove all filter elements
            m_filter.RemoveAllFilterElements();

            // add free text filter (only if search text is not empty)
            if (!SearchBox.Text.Equals(String.Empty))
            {
                // create filter element
                var fe = m_filter.AddFilterElement("Filter.FreeSwitch.Fulltext");

                // set filter element properties
                fe.FilterValue = SearchBox.Text;
                // A contains match on the full-text element finds entries whose searchable text
                // includes the typed text anywhere.
                fe.CompareOperator = ATVisualFilterService.Operators.VFCO_CONTAINS;
            }

            // trigger event
            TriggerFilterEvent(m_filter);
        }

        #endregion

        #region Search Events

        /// <summary>
        /// Handles the Reset event of the SearchBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SearchBox_Reset(object sender, EventArgs e)
        {
            // On reset the box is cleared, so the rebuilt filter has no elements and the
            // unfiltered list is sent on.
            SetFilter();
        }

        /// <summary>
        /// Handles the Search event of the SearchBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SearchBoxSearchEventArgs"/> instance containing the event data.</param>
        private void SearchBox_Search(object sender, SearchBoxSearchEventArgs e)
        {
            SetFilter();
        }

        #endregion
    }
}
