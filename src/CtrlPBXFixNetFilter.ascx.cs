using System;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
  /// <summary>
  /// Declares the CtrlPBXFixNetFilter class, derived from FRWFilterControl.
  /// </summary>
  public class CtrlPBXFixNetFilter : FRWFilterControl {

    protected SearchBox SearchBox;

    protected void Page_Load(object sender, EventArgs e) {
      this.SearchBox.Reset += new EventHandler(SearchBox_Reset);
      this.SearchBox.Search += new SearchBoxSearchEventHandler(SearchBox_Search);
      this.SearchBox.Focus();
    }

    /// <summary>
    /// Only clears the text; the filter is not reapplied until a search, reset or filter event.
    /// </summary>
    public override void ActivateFilter() {
      //Reset search box
      this.SearchBox.Text = String.Empty;
    }

    public override void ExecuteFilterEvent() {
      //Set filter
      this.SetFilter();
    }

    /// <summary>
    /// Old elements are removed first so repeated searches never stack conditions.
    /// </summary>
    private void SetFilter() {
      //Exit if no filter is configured
      if (m_filter == null) { return; }

      //Remove old filter elements
      m_filter.RemoveAllFilterElements();

      //Add filter for the search fulltext
      if (!this.SearchBox.Text.Equals(String.Empty)) {
        IATVisualFilterElement filterElement = m_filter.AddFilterElement("Filter.FixNet.Fulltext");
        filterElement.FilterValue = SearchBox.Text;
        // Case-insensitive substring match.
        filterElement.CompareOperator = ATVisualFilterService.Operators.Contains_Icase;
      }

      //Trigger filter event
      TriggerFilterEvent(m_filter);
    }

    private void SearchBox_Reset(object sender, EventArgs e) {
      this.SetFilter();
    }

    private void SearchBox_Search(object sender, SearchBoxSearchEventArgs e) {
      this.SetFilter();
    }

  }
}
