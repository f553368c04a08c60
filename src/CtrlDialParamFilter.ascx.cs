using System;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
  /// <summary>
  /// A filter control class for display options
  /// </summary>
  public class CtrlDialParamFilter : FRWFilterControl {


    #region PROTECTED PROPERTIES

    protected SearchBox SearchBox;

    #endregion


    #region PAGE EVENTHANDLERS

    /// <summary>
    /// Handlers are attached on every load because event subscriptions are not kept across
    /// postbacks.
    /// </summary>
    protected void Page_Load(object a_sender, EventArgs a_e) {
      SearchBox.Reset += SearchBox_Reset;
      SearchBox.Search += SearchBox_Search;

      //Focus search box
      SearchBox.Focus();
    }

    /// <summary>
    /// Reset and search both rebuild the whole filter from the current box text rather than editing
    /// it.
    /// </summary>
    private void SearchBox_Reset(object a_sender, EventArgs a_e) {
      //Apply filter
      SetFilter();
    }

    private void SearchBox_Search(object a_sender, SearchBoxSearchEventArgs a_e) {
      //Apply filter
      SetFilter();
    }

    #endregion


    #region PUBLIC METHODS
    /// <summary>
    /// Prepares this control for user input
    /// </summary>
    public override void ActivateFilter() {
      //Reset search box
      SearchBox.Text = String.Empty;
    }

    /// <summary>
    /// Executes the logic for the filter event
    /// </summary>
    public override void ExecuteFilterEvent() {
      //Set filter
      this.SetFilter();
    }

    /// <summary>
    /// Sets the filter based on the status of this control 
    /// </summary>
    private void SetFilter() {
      //Exit if no filter is configured
      if (m_filter == null) { return; }

      //Remove old filter elements
      m_filter.RemoveAllFilterElements();

      //Add new filter elements
      this.AddFilterElemenets();

      //Trigger filter event
      TriggerFilterEvent(m_filter);
    }

    /// <summary>
    /// Adds filter elements for each active filter option
    /// </summary>
    private void AddFilterElemenets() {

      //Add filter for the search fulltext
      if (!SearchBox.Text.Equals(String.Empty)) {
        // Added only for non-empty text, so a cleared box leaves no filter elements and the list
        // is unfiltered.
        IATVisualFilterElement filterElement = m_filter.AddFilterElement("Filter.DialParam.Fulltext");
        filterElement.FilterValue = this.SearchBox.Text;
        // Case-insensitive substring match, so any part of an entry matches.
        filterElement.CompareOperator = ATVisualFilterService.Operators.Contains_Icase;
      }

    }
    #endregion
  }
}
