// Stand-in for the host web GUI: what the line dialogs and the lines filter use of it. The
// filter's paged form (the selection dialog's filter hands its rows to the dialog), the
// single-select multiselect grid, the detail view's return with the object to select, and the
// multiselect column builder as a selection dialog's column builder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CALBEREL.GUI.Framework.Web
{
    public abstract partial class FRWFilterControl
    {
        /// <summary>Rows per page of a paged list.</summary>
        public int PageSize { get; set; } = 50;

        /// <summary>The items the selection dialog leaves out of its list.</summary>
        public List<FRWNoteListItem> NoteItems { get; set; } = new List<FRWNoteListItem>();

        /// <summary>The rows the filter found for a selection dialog and how many pages there are.</summary>
        public DataSet FilteredRows { get; private set; }

        /// <summary>Filters the list of a paged host (a selection dialog) from the page on, sorted by the expression.</summary>
        public virtual void ExecuteFilterEvent(int a_page, string a_sortExp, bool a_refresh) { }

        protected void TriggerFilterEvent(DataSet a_rows, int a_availablePages) => FilteredRows = a_rows;
    }

    public partial class CtrlDataGridMultiselect
    {
        /// <summary>Whether more than one row can be ticked.</summary>
        public bool Multiselect { get; set; } = true;

        public void Fill(DataSet a_dataSet) => Fill(a_dataSet, 0);

        /// <summary>The icons of the rows' object types (the plain grid shows none).</summary>
        public void SetObjectTypeImages(Hashtable a_images) { }
    }

    public abstract partial class FRWMultiSelectColumnBuilder : FRWColumnBuilder
    {
        /// <summary>The rows come from the selection dialog's filter.</summary>
        public override DataTable GetRows() => null;
    }

    public partial class FRWHeaderHistoryEntry
    {
        public override string ToString() => Title;
    }

    public partial class DetailView
    {
        /// <summary>Opens the dialog of another object over the open one.</summary>
        public void ShowSubDialog(string a_path, string a_actionId, Atlas.Visualization.ATVisualObjectInfo a_objectInfo)
        {
            ShowSubDialog(a_path, a_actionId, a_objectInfo, true);
            Page.Session["DetailView.Object"] = a_objectInfo.ObjectID;
        }

        /// <summary>Goes back as Return(bool) does; the list shows the object again.</summary>
        public void Return(bool a_refresh, string a_objectId) => Return(a_refresh);
    }
}

namespace CALBEREL.Atlas
{
    public partial class ATGuidCollection
    {
        public ATGuidCollection(ATGuid[] a_guids)
        {
            AddRange(a_guids);
        }
    }
}

namespace CALBEREL.GUI.Dialog.Public
{
    /// <summary>The host's public dialog namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}
