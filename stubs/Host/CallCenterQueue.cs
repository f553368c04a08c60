// Stand-in for the host web GUI: what the call-center queue editor uses of it. The draggable
// list (rows of a data table shown through column templates, with add, delete and move buttons
// per row, its working table kept in view state, refreshed for a cause the client posts), the
// list box transfer and reordering, the time picker, the help links, the client-side AJAX
// controls, which render plain or nothing, and the web service of the editor's sounds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    public static partial class HelpTopic
    {
        public const int CallCenterGroups = 77;
    }

}

namespace CALBEREL.GUI.Framework.Web
{
    public partial class CtrlDetailHeader
    {
        /// <summary>The titles of the objects above the dialog's one, shown as its path.</summary>
        public ArrayList HeaderHistoryDatas
        {
            get => new ArrayList((Info ?? string.Empty).Split(new[] { " > " }, StringSplitOptions.RemoveEmptyEntries));
            set => Info = string.Join(" > ", value.Cast<object>());
        }
    }

    public abstract partial class CtrlPerformAction
    {
        /// <summary>Runs after BindData has bound the dialog's controls to their data sources.</summary>
        protected internal virtual void AfterAutoDataBind() { }
    }

    public partial class FRWActionAdapter
    {
        /// <summary>Whether BindData has bound the dialog and called its AfterAutoDataBind.</summary>
        internal bool AutoBound { get; private set; }

        /// <summary>Binds the dialog's controls to the data sources it set (unless it binds them itself), then lets it finish.</summary>
        internal void AutoDataBind()
        {
            AutoBound = true;
            if ((m_owner as CtrlPerformAction)?.AutoDataBind != false) m_owner?.DataBind();
            (m_owner as CtrlPerformAction)?.AfterAutoDataBind();
        }
    }

    public interface IDraggableListResolveDataAccessLayer
    {
        string DraggableListResolveDataAccessLayer(DraggableList a_draggableList);
    }

    /// <summary>The data access of a draggable list that shows a DataTable (or a DataSet's first table).</summary>
    public partial class DraggableListDALDataSetOrDataTable { }

    public partial class DraggableList_EventArgsInitRow : EventArgs
    {
        public object Row { get; set; }
        public int RowIndex { get; set; }
    }

    public partial class DraggableList_EventArgsFixRow : EventArgs
    {
        public int RowIndex { get; set; }
        public bool FixRow { get; set; }
    }

    public partial class DraggableList_EventArgsInitControls : EventArgs
    {
        public int RowIndex { get; set; }
        public bool AddVisible { get; set; } = true;
        public bool DragVisible { get; set; } = true;
        public bool DeleteVisible { get; set; } = true;
    }

    /// <summary>
    /// Rows of a data table shown through the column templates, each with buttons to add a row
    /// after it, delete it or move it up. The working table is kept in view state; edits of the
    /// row controls go into it through the page's handlers, and the rows are bound anew before
    /// rendering. The client asks for the rows of a cause (RefreshCause) in the field
    /// "ID$RefreshCause". A table with a column Checked is a list to tick: a check box per row
    /// in place of the buttons.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public partial class DraggableList : Control, INamingContainer
    {
        private readonly GridView m_columns = new GridView();
        private DataTable m_table;
        private bool m_refresh;
        private readonly TemplateField m_commands = new TemplateField { ItemTemplate = new CommandTemplate() };

        private bool Ticks => m_table?.Columns["Checked"]?.DataType == typeof(bool);

        public event EventHandler<DraggableList_EventArgsInitRow> InitRow;
        public event EventHandler<DraggableList_EventArgsFixRow> FixRow;
        public event EventHandler<DraggableList_EventArgsInitControls> InitControls;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataControlFieldCollection Columns => m_columns.Columns;

        public object DataSource
        {
            get => m_table;
            set => m_table = value as DataTable ?? (value as DataSet)?.Tables[0];
        }

        public string RefreshCause
        {
            get => (string)ViewState["RefreshCause"];
            set => ViewState["RefreshCause"] = value;
        }
        public string DisplayEmptyInfoText { get; set; }
        public string NoRowInfoLabelText { get; set; }
        public string ComponentID => ClientID;

        private PlaceHolder Rows => (PlaceHolder)Controls[0];

        /// <summary>Raises DataBinding; the rows are bound once the dialog is initialized and again before rendering.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
        }

        /// <summary>The rows come back as they were sent, in the table the dialog named (the page keeps its state in Session).</summary>
        protected override void LoadViewState(object a_state)
        {
            base.LoadViewState(a_state);
            m_table = ViewState["Table"] as DataTable;
        }

        protected override object SaveViewState()
        {
            ViewState["Table"] = m_table;
            return base.SaveViewState();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Columns.Add(m_commands);
            Controls.Add(new PlaceHolder());
            var add = new Button { ID = "AddRow", Text = "+" };
            add.Click += (s, a) => AddRow(m_table.Rows.Count);
            Controls.Add(add);
        }

        /// <summary>Another cause posted refreshes the rows from the data source; while the cause stays, the rows come back as sent, with the ticks posted.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string cause = Page.IsPostBack ? Page.Request.Form[UniqueID + "$RefreshCause"] : null;
            if (cause == null) return;
            if (cause != (RefreshCause ?? string.Empty))
            {
                RefreshCause = cause;
                m_refresh = true;
            }
            else if (Ticks)
            {
                string[] ticked = Page.Request.Form.GetValues(UniqueID + "$Checked") ?? new string[0];
                for (int i = 0; i < m_table.DefaultView.Count; i++) m_table.DefaultView[i].Row["Checked"] = ticked.Contains(i.ToString(CultureInfo.InvariantCulture));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            Bind();
            Controls.OfType<Button>().First().Visible = Enabled && m_table != null && m_table.Rows.Count == 0 && !Ticks;
            base.OnPreRender(e);
        }

        /// <summary>
        /// Shows the rows of the table in a new grid, so that the row controls get the same names on
        /// each request; the grid goes into a loaded place, so that its controls load (and name
        /// their data sources) before they are bound.
        /// </summary>
        private void Bind()
        {
            if (m_table == null) return;
            Rows.Controls.Clear();
            var grid = new GridView { ID = "Grid", AutoGenerateColumns = false, ShowHeaderWhenEmpty = true, CssClass = "grid", EnableViewState = false };
            foreach (DataControlField column in Columns)
            {
                if (column != m_commands || !Ticks) grid.Columns.Add(column);
            }
            grid.RowCommand += Grid_RowCommand;
            grid.RowDataBound += Grid_RowDataBound;
            Rows.Controls.Add(grid);
            grid.DataSource = m_table.DefaultView;
            grid.DataBind();
        }

        /// <summary>
        /// Shows the rows as they were sent once the dialog is initialized, so that the posted values and commands find their
        /// controls; for another cause the list is bound anew first.
        /// </summary>
        internal void ShowRows()
        {
            if (m_refresh) DataBind();
            Bind();
        }

        private void AddRow(int a_index)
        {
            DataRow row = m_table.NewRow();
            InitRow?.Invoke(this, new DraggableList_EventArgsInitRow { Row = row, RowIndex = a_index });
            m_table.Rows.InsertAt(row, a_index);
        }

        private void Grid_RowCommand(object a_sender, GridViewCommandEventArgs e)
        {
            int index = Convert.ToInt32(e.CommandArgument, CultureInfo.InvariantCulture);
            switch (e.CommandName)
            {
                case "AddRow":
                    AddRow(index + 1);
                    break;
                case "DeleteRow":
                    m_table.Rows.RemoveAt(index);
                    break;
                case "MoveUp":
                    DataRow row = m_table.Rows[index];
                    object[] values = row.ItemArray;
                    m_table.Rows.Remove(row);
                    DataRow moved = m_table.NewRow();
                    moved.ItemArray = values;
                    m_table.Rows.InsertAt(moved, index - 1);
                    break;
            }
        }

        private void Grid_RowDataBound(object a_sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;
            if (Ticks)
            {
                // Ticking posts the page back, so that the tick is in the table before the client acts on it.
                e.Row.Cells[0].Controls.AddAt(0, new LiteralControl("<input type=\"checkbox\" name=\"" + UniqueID + "$Checked\" value=\"" + e.Row.RowIndex + "\""
                    + ((bool)((DataRowView)e.Row.DataItem)["Checked"] ? " checked=\"checked\"" : string.Empty) + " onclick=\"" + Page.ClientScript.GetPostBackEventReference(this, string.Empty) + "\"/>"));
                return;
            }
            var fix = new DraggableList_EventArgsFixRow { RowIndex = e.Row.RowIndex };
            FixRow?.Invoke(this, fix);
            var controls = new DraggableList_EventArgsInitControls { RowIndex = e.Row.RowIndex, DragVisible = !fix.FixRow };
            InitControls?.Invoke(this, controls);
            foreach (var command in new[] { ("AddRow", controls.AddVisible), ("DeleteRow", controls.DeleteVisible), ("MoveUp", controls.DragVisible && e.Row.RowIndex > 0) })
            {
                var button = (Button)e.Row.FindControl(command.Item1);
                button.CommandArgument = e.Row.RowIndex.ToString(CultureInfo.InvariantCulture);
                button.Visible = Enabled && command.Item2;
            }
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div class=\"draggablelist\" id=\"" + ClientID + "\">");
            w.Write("<input type=\"hidden\" name=\"" + UniqueID + "$RefreshCause\" id=\"" + ClientID + "_RefreshCause\" value=\"" + HttpUtility.HtmlAttributeEncode(RefreshCause) + "\"/>");
            if (m_table != null && m_table.Rows.Count == 0) w.Write("<p class=\"norows\">" + HttpUtility.HtmlEncode(NoRowInfoLabelText ?? DisplayEmptyInfoText) + "</p>");
            RenderChildren(w);
            w.Write("</div>");
        }

        /// <summary>The buttons of a row: add a row after it, delete it, move it up.</summary>
        private class CommandTemplate : ITemplate
        {
            public void InstantiateIn(Control a_container)
            {
                foreach (var command in new[] { ("AddRow", "+"), ("DeleteRow", "x"), ("MoveUp", "^") })
                {
                    a_container.Controls.Add(new Button { ID = command.Item1, CommandName = command.Item1, Text = command.Item2 });
                }
            }
        }

    }
}

namespace Telerik.Web.UI
{
    public enum RadListBoxSort { None, Ascending, Descending }

    public partial class RadListBoxEventArgs : EventArgs
    {
        public RadListBoxEventArgs(IList<RadListBoxItem> a_items) { Items = a_items; }
        public IList<RadListBoxItem> Items { get; }
    }

    public partial class RadListBoxItem : IComparable
    {
        public int CompareTo(object a_other) => string.Compare(Text, (a_other as RadListBoxItem)?.Text, StringComparison.CurrentCultureIgnoreCase);
    }

    public partial class RadListBoxItemCollection
    {
        public void Sort(IComparer a_comparer) => Sort((a, b) => a_comparer.Compare(a, b));
    }

    /// <summary>
    /// Transfer and reordering: a list box with TransferToID moves its ticked items to that list
    /// box; with AllowReorder the ticked items move up. Each list box posts the values of its items
    /// in order, so that the items stay where the user put them across postbacks.
    /// </summary>
    public partial class RadListBox : IPostBackEventHandler
    {
        private List<RadListBoxItem> m_boundItems = new List<RadListBoxItem>();

        public event EventHandler<RadListBoxEventArgs> Inserted;
        public event EventHandler<RadListBoxEventArgs> Reordered;

        public string TransferToID { get; set; }
        public bool AllowReorder { get; set; }
        public RadListBoxSort Sort { get; set; }

        private RadListBox TransferTo => string.IsNullOrEmpty(TransferToID) ? null : NamingContainer.FindControl(TransferToID) as RadListBox;

        /// <summary>The partner list box of a transfer, in either direction.</summary>
        private RadListBox Partner => TransferTo ?? NamingContainer.Controls.OfType<RadListBox>().FirstOrDefault(b => b.TransferToID == ID)
            ?? FindPartner(NamingContainer);

        private RadListBox FindPartner(Control a_root)
        {
            foreach (Control control in a_root.Controls)
            {
                if (control is RadListBox box && box.TransferToID == ID) return box;
                RadListBox found = control is INamingContainer ? null : FindPartner(control);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Puts the items in the posted order; an item the partner list box was bound with comes over from it.</summary>
        private void RestoreOrder(NameValueCollection a_postCollection)
        {
            string order = a_postCollection[UniqueID + "$order"];
            if (order == null) return;
            List<RadListBoxItem> pool = m_boundItems.Concat(Partner?.m_boundItems ?? new List<RadListBoxItem>()).ToList();
            List<RadListBoxItem> items = order.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => pool.FirstOrDefault(i => i.Value == HttpUtility.UrlDecode(v))).Where(i => i != null).ToList();
            foreach (RadListBoxItem item in Items.ToList()) Items.Remove(item);
            foreach (RadListBoxItem item in items)
            {
                item.Parent?.Controls.Remove(item);
                Items.Add(item);
            }
        }

        public void RaisePostBackEvent(string a_argument)
        {
            List<RadListBoxItem> selected = Items.Where(i => i.Selected).ToList();
            if (a_argument == "transfer" && TransferTo != null)
            {
                foreach (RadListBoxItem item in selected)
                {
                    Items.Remove(item);
                    item.Selected = false;
                    TransferTo.Items.Add(item);
                }
                TransferTo.Inserted?.Invoke(TransferTo, new RadListBoxEventArgs(selected));
            }
            else if (a_argument == "back" && Partner != null)
            {
                foreach (RadListBoxItem item in selected)
                {
                    Items.Remove(item);
                    item.Selected = false;
                    Partner.Items.Add(item);
                }
                Partner.Inserted?.Invoke(Partner, new RadListBoxEventArgs(selected));
            }
            else if (a_argument == "up" && selected.Count > 0 && Items.IndexOf(selected[0]) > 0)
            {
                int index = Items.IndexOf(selected[0]);
                Items.RemoveAt(index);
                Items.Insert(index - 1, selected[0]);
                Reordered?.Invoke(this, new RadListBoxEventArgs(selected));
            }
        }

        private void RenderCommands(HtmlTextWriter w)
        {
            w.Write("<input type=\"hidden\" name=\"" + UniqueID + "$order\" value=\"" + HttpUtility.HtmlAttributeEncode(string.Join("|", Items.Select(i => HttpUtility.UrlEncode(i.Value)))) + "\"/>");
            foreach (var command in new[] { ("transfer", "&gt;", TransferTo != null), ("back", "&lt;", TransferTo == null && Partner != null), ("up", "^", AllowReorder) })
            {
                if (command.Item3) w.Write("<a class=\"listbox_command\" data-command=\"" + command.Item1 + "\" href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, command.Item1) + "\">" + command.Item2 + "</a> ");
            }
        }
    }

    /// <summary>A time field: posts the time as HH:mm.</summary>
    public partial class RadTimePicker : RadDatePicker
    {
        public TimeSpan? SelectedTime { get => (TimeSpan?)ViewState["SelectedTime"]; set => ViewState["SelectedTime"] = value; }

        public override bool LoadPostData(string a_postDataKey, NameValueCollection a_postCollection)
        {
            TimeSpan? old = SelectedTime;
            SelectedTime = TimeSpan.TryParseExact(a_postCollection[a_postDataKey], @"hh\:mm", CultureInfo.InvariantCulture, out TimeSpan time) ? time : (TimeSpan?)null;
            return old != SelectedTime;
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<input type=\"time\" name=\"" + UniqueID + "\" id=\"" + ClientID + "\" value=\"" + SelectedTime?.ToString(@"hh\:mm") + "\"" + (Enabled ? string.Empty : " disabled=\"disabled\"") + "/>");
        }
    }
}

namespace AjaxControlToolkit
{
    public enum AsyncFileUploadState { Success, Failed }

    public partial class AsyncFileUploadEventArgs : EventArgs
    {
        public AsyncFileUploadState State { get; set; }
        public string StatusMessage { get; set; }
    }

    /// <summary>A file upload that reports the uploaded file's bytes. Choosing a file posts it at once; a failed upload shows its message.</summary>
    public partial class AsyncFileUpload : System.Web.UI.WebControls.FileUpload
    {
        private AsyncFileUploadEventArgs m_upload;

        public event EventHandler<AsyncFileUploadEventArgs> UploadedComplete;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (HasFile) UploadedComplete?.Invoke(this, m_upload = new AsyncFileUploadEventArgs());
        }

        protected override void Render(HtmlTextWriter w)
        {
            Attributes["onchange"] = Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            base.Render(w);
            if (m_upload?.State == AsyncFileUploadState.Failed) w.Write("<span class=\"uploadfailed\">" + HttpUtility.HtmlEncode(m_upload.StatusMessage) + "</span>");
        }
    }

    /// <summary>Client-only watermark: renders nothing here.</summary>
    public partial class TextBoxWatermarkExtender : Control
    {
        public string TargetControlID { get; set; }
        public string WatermarkText { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }
}

namespace CALBEREL.GUI.Web.Configuration.WebServices
{
    using CALBEREL.GUI.Framework.Web.Services;

    /// <summary>
    /// The host's web service of the queue editor's sounds (~/WebServices/WSCallCenterGroup.asmx): adds the file the
    /// editor keeps in Session as a sound of the usage in the user's language, and deletes the sounds ticked in the
    /// editor's sounds list (kept in Session as well).
    /// </summary>
    [ScriptService]
    public class WSCallCenterGroup : WebService
    {
        /// <summary>The new sound's id; null when no WAV or MP3 file was uploaded.</summary>
        [WebMethod(EnableSession = true)]
        public string AddSound(string a_usage, string a_description)
        {
            var content = Session["CtrlCallCenterGroupQueue_AddSound_Content"] as byte[];
            Session.Remove("CtrlCallCenterGroupQueue_AddSound_Content");
            if (content == null) return null;
            var usage = (ATCallCenterSoundUsage)Enum.Parse(typeof(ATCallCenterSoundUsage), a_usage);
            var language = UserLanguage.UserTwoLetterISOLanguageName == "de" ? ATCallCenterSoundLanguage.Deu : ATCallCenterSoundLanguage.Eng;
            return ATServer.Instance.AddSound(usage, language, a_description ?? string.Empty, content);
        }

        /// <summary>Deletes the ticked sounds; gives how many went.</summary>
        [WebMethod(EnableSession = true)]
        public int DeleteSounds()
        {
            if (!(Session["CtrlCallCenterGroupQueue_DeleteSounds"] is DataTable sounds)) return 0;
            return ATServer.Instance.DeleteSounds(sounds.Rows.Cast<DataRow>().Where(r => (bool)r["Checked"]).Select(r => (string)r["SoundID"]).ToList());
        }
    }
}
