/*
 * Filters lines by a search text and a PBX chosen in a drop-down list, serving two hosts told
 * apart by walking up the naming containers. Under ActionControl it rebuilds a visual filter with
 * name and PBX elements and raises it. Under CtrlSelectResources it builds a paged line list
 * request, runs Generic.ActionIdGetLineList and raises the returned list with its page count.
 * Page_Init fills the PBX list, and a session entry holds the last PBX index so that a changed
 * selection refilters at LoadComplete. Search, reset and ExecuteFilterEvent all go through
 * SetFilter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlLinesFilter : FRWFilterControl
    {
        #region public methods...
        /// <summary>
        /// Clears the search text and the PBX selection without running the filter.
        /// </summary>
        public override void ActivateFilter()
       {            
            SearchBox.Text = string.Empty;
            DropDownListPBX.SelectedIndex = -1;
        }

       /// <summary>
       /// Forwards page, sort expression and refresh flag; only the CtrlSelectResources path uses
       /// them.
       /// </summary>
       public override void  ExecuteFilterEvent(int a_pageID, string a_sortExp, bool a_refresh)
       {
           SetFilter(a_pageID, a_sortExp, a_refresh);
       }
		#endregion

        #region private methods...
        private void SetFilter(int page, string sortExp, bool forceRefresh)
        {
            // The loop stops at the first container whose ID is ActionControl or
            // CtrlSelectResources, so this control must sit somewhere below one of them.
            Control callerParent = NamingContainer;

            while (!callerParent.ID.Equals("ActionControl") &&
                    !callerParent.ID.Equals("CtrlSelectResources"))
            {
                callerParent = callerParent.NamingContainer;
            }

            switch (callerParent.ID)
            {
                case "ActionControl":
                    /// Client case 
                    /// 
                    if (m_filter != null)
                    {
                        /// first remove all existing filters
                        this.m_filter.RemoveAllFilterElements();

                        // single name filter
                        if (!this.SearchBox.Text.Equals(string.Empty))
                        {
                            IATVisualFilterElement filterElementName = m_filter.AddFilterElement("Name");
                            filterElementName.FilterValue = this.SearchBox.Text;
                            // The name is compared with LIKE against the search text as typed.
                            filterElementName.CompareOperator = ATVisualFilterService.Operators.LIKE;
                        }

                        // A PBX element is added only when an item is selected and its value is
                        // not the empty GUID, so an entry carrying the empty GUID adds no PBX
                        // filter.
                        if (DropDownListPBX.SelectedIndex != -1)
                        {
                            if (DropDownListPBX.SelectedValue != CALBEREL.Atlas.ATGuid.EmptyGuid().ToString())
                            {
                                IATVisualFilterElement filterElementPBXGuid = m_filter.AddFilterElement("PBXGuid");
                                filterElementPBXGuid.CompareOperator = ATVisualFilterService.Operators.Equal;
                                filterElementPBXGuid.FilterValue = new ATGuid(DropDownListPBX.SelectedValue);
                            }
                        }
                        TriggerFilterEvent(this.m_filter);
                    }
                    break;

                case "CtrlSelectResources":
                        // create pagining information
                        ATVisualPagingInformation pagingInfo = new ATVisualPagingInformation(Session.SessionID, PageSize, Session.Timeout);

                        // create parameter object to get info about telephone extensions
                        CFGResourceListRequestParm param = new CFGResourceListRequestParm();

                        // check pagingInfo
                        if (sortExp.Length > 0)
                        {
                            // The direction is ascending unless the expression contains " DESC",
                            // and both suffixes are then stripped. For example, "Name DESC" gives
                            // column "Name" descending and "Name" alone gives "Name" ascending. An
                            // empty expression leaves the paging info without sort data.
                            ATVisualPagingColumnSortingInfo.EnumOrderDirection odir =
                                ATVisualPagingColumnSortingInfo.EnumOrderDirection.Ascending;
                            if (sortExp.IndexOf(" DESC") >= 0)
                            {
                                odir = ATVisualPagingColumnSortingInfo.EnumOrderDirection.Descending;
                            }
                            string sortValue = sortExp.Replace(" ASC", String.Empty).Replace(" DESC", String.Empty).Trim();

                            pagingInfo.PagingSortingInfo = new ATVisualPagingColumnSortingInfos();
                            pagingInfo.PagingSortingInfo.Add(new ATVisualPagingColumnSortingInfo(sortValue, odir));
                        }

                        // Page, refresh flag and paging info come straight from the caller, while
                        // NoteItems is passed as the list of items to remove.
                        param.ForceRefresh = forceRefresh;
                        param.Page = page;
                        param.PagingInformation = pagingInfo;
                        param.RemoveItemList = this.NoteItems;

                        // Limits the enumeration to line objects. The search text becomes a
                        // full-text filter, and the PBX value is added under the same empty GUID
                        // rule as the client case.
                        param.AddObjectType("Line.Object");

                        // filter for Name and Description
                        if (!this.SearchBox.Text.Equals(string.Empty))
                        {
                            param.AddObjectFilter(new CFGResourceListRequestParm.FilterData("Filter.Line.Fulltext", SearchBox.Text));
                        }
                        // find "filter by PBX"
                        if (DropDownListPBX.SelectedIndex != -1)
                        {
                            if (!DropDownListPBX.SelectedValue.Equals(ATGuid.EmptyGuid().ToString()))
                            {
                                param.AddObjectFilter(new CFGResourceListRequestParm.FilterData("Filter.Line.PBX", DropDownListPBX.SelectedValue));
                            }
                        }

                        // get information
                        CFGResourceListResult result = (CFGResourceListResult)FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                            "ActionManager.RecourceEnumeration",
                            ATGuid.EmptyGuid().ToString(),
                            ATGuid.EmptyGuid().ToString(),
                            "AtlasServer.GenericAction",
                            "Generic.ActionIdGetLineList",
                            param);

                        // take over information
                        TriggerFilterEvent(((CFGResourceListResultParm)result.Param).ResourceList, result.AvailablePages);

                    break;
                    default: break;
            }
        }
        #endregion

        #region Page events...
        /// <summary>
        /// Fetches the PBX list on every request, postbacks included, sorts it by Name and binds
        /// Name as text and ObjectID as value. When the result is null the list is not bound.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            IATVisualActionResult result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                "ActionManager.RecourceEnumeration",
                ATGuid.EmptyGuid().ToString(),
                ATGuid.EmptyGuid().ToString(),
                "AtlasServer.GenericAction",
                "Generic.ActionIdGetPBXList",
                null);
            if (result != null)
            {
                CFGResourceListResultParm param = (CFGResourceListResultParm)result.Param;
                DataView view = param.ResourceList.Tables[0].DefaultView;

                view.Sort = "Name";

                DropDownListPBX.DataSource = view;
                DropDownListPBX.DataTextField = "Name";
                DropDownListPBX.DataValueField = "ObjectID";
                DropDownListPBX.DataBind();
                // Starts with no selection, so no PBX filter applies until one is picked.
                DropDownListPBX.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Also hooks LoadComplete, where the stored and current PBX indexes are compared.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            SearchBox.Reset += new EventHandler(SearchBox_Reset);
            SearchBox.Search += new SearchBoxSearchEventHandler(SearchBox_Search);

            this.Page.LoadComplete += new EventHandler(Page_LoadComplete);
        }

        private void Page_LoadComplete(object sender, EventArgs e)
        {
            // init does not work because we need the genericient information after LoadViewState proccess finished
            if (this.Session["FilterLineSelection_PBX"] != null && 
                (int)this.Session["FilterLineSelection_PBX"] != DropDownListPBX.SelectedIndex)
            {
                // For example, a stored index of 2 and a current index of 0 refilter from page 1.
                // With no stored value the current index is only stored. The key is fixed, so
                // every instance in the same session reads and writes it.
                this.SetFilter(1, string.Empty, true);
            }
            this.Session["FilterLineSelection_PBX"] = DropDownListPBX.SelectedIndex;
        }
        /// <summary>
        /// Clears the selection and the session entry before refiltering, so LoadComplete in the
        /// same request finds no stored index and only stores the cleared one.
        /// </summary>
        private void SearchBox_Reset(object sender, EventArgs e)
        {
            DropDownListPBX.SelectedIndex = -1;
            this.Session.Remove("FilterLineSelection_PBX");

            SetFilter(1, string.Empty, true);
        }
        /// <summary>
        /// Each search starts again at page 1 with no sort expression.
        /// </summary>
        private void SearchBox_Search(object sender, SearchBoxSearchEventArgs e)
        {
            SetFilter(1, string.Empty, true);
        }
        #endregion
    }
}
