// Stand-in for the host web GUI: what the call-center group dialogs use of it. The detail view's
// sub-dialog (a dialog opened from a dialog, sharing its action param) and the resource selection
// dialog; the multiselect grid, list box, radio list and tool-tip controls rendering plain HTML;
// the client connector to the server's module actions; the file download to the browser.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.User;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.Atlas
{
    public partial class ATGuidCollection : List<ATGuid>
    {
        public ATGuidCollection(string a_guid)
        {
            Add(new ATGuid(a_guid));
        }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Administrator
{
    /// <summary>The signed-in administrator; the stand-in host signs in no super administrator.</summary>
    public partial class CFGAdministrator
    {
        public bool RoleSuperadmin { get; set; }
    }
}

namespace CALBEREL.GUI.Framework
{
    /// <summary>The host's connection to the server: its module action managers and its service container.</summary>
    public partial class FRWClientConnector
    {
        public static FRWClientConnector Instance { get; } = new FRWClientConnector();

        public FRWActionManager ActionManager { get; } = new FRWActionManager();
        public FRWConnector ClientConnector { get; } = new FRWConnector();
    }

    public partial class FRWConnector
    {
        private readonly Lazy<global::Unity.IUnityContainer> m_unity = new Lazy<global::Unity.IUnityContainer>(() =>
            global::Unity.UnityContainerExtensions.RegisterInstance<Atlas.Connection.DataTransfer.IATClientDataTransferManager>(
                new global::Unity.UnityContainer(), new Atlas.Connection.DataTransfer.ATClientDataTransferManager()));

        public global::Unity.IUnityContainer Unity => m_unity.Value;
    }

    /// <summary>Runs the actions of the server's module action managers (actions on no object of the tree).</summary>
    public partial class FRWActionManager
    {
        public IATVisualActionResult ExecuteAction(string a_module, string a_actionManager, string a_id, string a_parentId, string a_objectType, string a_actionId, object a_param)
        {
            return ATServer.Instance.ExecuteModuleAction(a_actionManager, a_actionId, a_param, a_parentId)
                ?? ATServer.Instance.ExecuteAction(a_objectType, a_id, a_actionId, a_param);
        }

        public object GetActionParameter(string a_module, string a_actionManager, string a_id, string a_parentId, string a_actionId)
        {
            return ATServer.Instance.ExecuteModuleAction(a_actionManager, a_actionId, null)?.Param
                ?? ATServer.Instance.GetActionParameter(ATServer.Instance.GetObject(a_id), a_actionId);
        }
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    using CALBEREL.Atlas.Visualization.Config.Administrator;

    public partial class ResourceExplorer
    {
        public CFGAdministrator Administrator() => new CFGAdministrator();
    }

    /// <summary>The user administration's selection rows: the users of the directory.</summary>
    public partial class ColumnBuilderUserGroupSelectionDialog : FRWColumnBuilder
    {
        public override DataTable GetRows()
        {
            var table = new DataTable();
            table.Columns.Add("ObjectID");
            table.Columns.Add("ParentID");
            table.Columns.Add("ObjectType");
            table.Columns.Add("Name");
            table.Columns.Add("ConfigGroup");
            table.Columns.Add("Department");
            table.Columns.Add("AccountLocked", typeof(bool));
            foreach (ATServerObject user in ATServer.Instance.GetUsers())
            {
                var data = (CFGUser)user.Data;
                table.Rows.Add(user.ID, user.ParentID ?? string.Empty, user.ObjectType, user.Name, data.ConfigGroup, data.Department, data.AccountLocked);
            }
            return table;
        }
    }
}

namespace CALBEREL.GUI.Framework.Web
{
    public partial class Message
    {
        /// <summary>The text is HTML and shows as is.</summary>
        public bool IsHtml { get => (bool)(ViewState["IsHtml"] ?? false); set => ViewState["IsHtml"] = value; }
    }

    public abstract partial class CtrlPerformAction
    {
        /// <summary>The plain page shows the whole dialog: nothing to scroll to.</summary>
        protected void ScrollDown(Control a_control) { }

        /// <summary>Shows the HTML text as an error above the dialog.</summary>
        public void ShowError(string a_html)
        {
            DetailView.ShowMessage(a_html, Message.MessageTypes.Error);
            DetailView.Message.IsHtml = true;
        }

        /// <summary>On success runs a_onSuccess, shows the text and returns; otherwise shows the server's message and stays.</summary>
        protected void EvalActionResultAndReturn(IATVisualActionResult a_result, string a_message, Action a_onSuccess)
        {
            if (a_result.Result == ATVisualServices.EnActionResult.EnActionResultOk) a_onSuccess?.Invoke();
            EvalActionResultAndReturn(a_result, a_message);
        }
    }

    public partial class DetailView
    {
        private const string SelectionKey = "DetailView.Selection";

        internal Message Message => m_message;

        /// <summary>Shows the dialog in place of the open one; it works on the same action and param, and Return goes back to the open one.</summary>
        public void ShowSubDialog(string a_path) => ShowSubDialog(a_path, null, null, true);

        /// <summary>Shows the selection dialog in place of the open dialog; assigning or cancelling goes back to it.</summary>
        public void ShowSubDialogSelectResource(FRWSelectionDialogConfiguration a_configuration)
        {
            KeepDialogInput();
            Page.Session[SelectionKey] = a_configuration;
            m_rebuild = true;
        }

        /// <summary>The open dialog's input goes into the param, so that it shows again when the dialog comes back.</summary>
        private void KeepDialogInput()
        {
            foreach (CtrlPerformAction dialog in Controls.OfType<CtrlPerformAction>()) dialog.ActionAdapter.UpdateParam(false);
        }

        private bool BuildSubDialog()
        {
            if (Page.Session[SelectionKey] is FRWSelectionDialogConfiguration configuration)
            {
                Controls.Add(new SelectionDialog(configuration) { ID = "Selection" });
                return true;
            }
            return false;
        }

        private bool ReturnFromSubDialog()
        {
            if (Page.Session[SelectionKey] == null) return false;
            Page.Session.Remove(SelectionKey);
            m_rebuild = true;
            return true;
        }

        /// <summary>Lists the column builder's rows, or those its filter control finds, with a check box each; Assign hands the ticked ones to the configuration.</summary>
        private class SelectionDialog : CompositeControl
        {
            private readonly FRWSelectionDialogConfiguration m_configuration;
            private readonly DataTable m_builderRows;
            private FRWFilterControl m_filter;

            private DataTable m_rows => m_filter?.FilteredRows?.Tables[0] ?? m_builderRows ?? new DataTable();

            /// <summary>The container of the filter control: the module's filters know the selection dialog by its ID.</summary>
            private class SelectResources : Control, INamingContainer { }

            public SelectionDialog(FRWSelectionDialogConfiguration a_configuration)
            {
                m_configuration = a_configuration;
                m_builderRows = a_configuration.ColumnBuilder.GetRows();
            }

            protected override void CreateChildControls()
            {
                // A filter control of another module (not here) is left out; the column builder gives the rows then.
                if (m_configuration.FilterControlName != null && System.IO.File.Exists(Page.Server.MapPath(m_configuration.FilterControlName)))
                {
                    var holder = new SelectResources { ID = "CtrlSelectResources" };
                    Controls.Add(holder);
                    m_filter = (FRWFilterControl)Page.LoadControl(m_configuration.FilterControlName);
                    m_filter.ID = "Filter";
                    holder.Controls.Add(m_filter);
                }
                foreach (var action in m_configuration.ConfiguredActions)
                {
                    var button = new Button { ID = action.ToString(), Text = m_configuration.ActionDisplayInfo(action).Text, ToolTip = m_configuration.ActionDisplayInfo(action).Description };
                    button.Click += (s, e) => Assign(action == FRWSelectionDialogConfiguration.Actions.AssignAll ? null : Page.Request.Form.GetValues(UniqueID + "$item") ?? new string[0]);
                    Controls.Add(button);
                }
                var cancel = new Button { ID = "Cancel", Text = "Cancel" };
                cancel.Click += (s, e) => Current.Return();
                Controls.Add(cancel);
            }

            /// <summary>The filter finds the rows as the dialog shows.</summary>
            protected override void OnLoad(EventArgs e)
            {
                EnsureChildControls();
                m_filter?.ExecuteFilterEvent(1, string.Empty, true);
                base.OnLoad(e);
            }

            private void Assign(string[] a_ids)
            {
                var selected = new Hashtable();
                foreach (DataRow row in m_rows.Rows)
                {
                    if (a_ids == null || a_ids.Contains((string)row["ObjectID"])) selected[(string)row["ObjectID"]] = row;
                }
                m_configuration.ActionAdapter = new FRWActionAdapter(this, Current.DialogActionId, Current.DialogObjectId);
                if (m_configuration.DialogAssign(Page, selected) != FRWSelectionDialogConfiguration.ButtonResult.Cancel) Current.Return();
            }

            protected override void Render(HtmlTextWriter w)
            {
                w.Write("<div class=\"header\"><h1>" + HttpUtility.HtmlEncode(m_configuration.DialogTitle) + "</h1><p class=\"description\">" + HttpUtility.HtmlEncode(m_configuration.DialogDescription) + "</p>");
                w.Write("<p class=\"info\">" + HttpUtility.HtmlEncode(string.Join(" > ", m_configuration.HeaderHistory.Select(h => h.Title))) + "</p></div><table class=\"grid\"><tbody>");
                foreach (DataRow row in m_rows.Rows)
                {
                    FRWNoteListItem item = m_configuration.GetNoteListItem(row);
                    w.Write("<tr data-id=\"" + HttpUtility.HtmlAttributeEncode(item.Info.ObjectID) + "\"><td><input type=\"" + (m_configuration.Multiselect ? "checkbox" : "radio") + "\" name=\"" + UniqueID + "$item\" value=\""
                        + HttpUtility.HtmlAttributeEncode(item.Info.ObjectID) + "\"/></td><td title=\"" + HttpUtility.HtmlAttributeEncode(item.ToolTip) + "\">" + HttpUtility.HtmlEncode(item.Text) + "</td></tr>");
                }
                w.Write("</tbody></table>");
                RenderChildren(w);
            }
        }
    }

    /// <summary>Describes the columns and gives the rows of a selection dialog.</summary>
    public abstract partial class FRWColumnBuilder
    {
        public abstract DataTable GetRows();
    }

    public partial class FRWHeaderHistoryEntry
    {
        /// <summary>An object above the dialog's one: "type: name", or the text for a new object when it has no name yet.</summary>
        public FRWHeaderHistoryEntry(string a_type, string a_name, string a_textIfNew)
        {
            Title = string.IsNullOrEmpty(a_name) ? a_textIfNew : string.IsNullOrEmpty(a_type) ? a_name : a_type + ": " + a_name;
        }

        public string Title { get; }
    }

    public partial class FRWNoteListItem
    {
        public FRWNoteListItem(ATVisualObjectInfo a_info, string a_text, string a_toolTip)
        {
            Info = a_info;
            Text = a_text;
            ToolTip = a_toolTip;
        }

        public ATVisualObjectInfo Info { get; }
        public string Text { get; }
        public string ToolTip { get; }
    }

    public partial class FRWSelectionDialogActionDisplayInfo
    {
        public FRWSelectionDialogActionDisplayInfo(string a_text, string a_description)
        {
            Text = a_text;
            Description = a_description;
        }

        public string Text { get; }
        public string Description { get; }
    }

    /// <summary>What a selection dialog lists and what it does with the items the user assigns.</summary>
    public abstract partial class FRWSelectionDialogConfiguration
    {
        public enum Actions { Assign, AssignAll, Apply }

        /// <summary>How the dialog ended: OK and Apply go back to the dialog that opened it.</summary>
        public enum ButtonResult { OK, Cancel, Apply }

        private readonly Dictionary<Actions, FRWSelectionDialogActionDisplayInfo> m_actions = new Dictionary<Actions, FRWSelectionDialogActionDisplayInfo>();

        public FRWActionAdapter ActionAdapter { get; set; }
        public FRWColumnBuilder ColumnBuilder { get; set; }
        public string DialogDescription { get; set; }
        public string DialogTitle { get; set; }
        public int DialogHelpTopicId { get; set; }
        public string FilterControlName { get; set; }
        public List<FRWHeaderHistoryEntry> HeaderHistory { get; } = new List<FRWHeaderHistoryEntry>();
        public bool Multiselect { get; set; }
        public StringCollection SortColumnNames { get; set; }
        public int[] SortColumnIndexes { get; set; }

        public void SetActionDisplayInfo(Actions a_action, FRWSelectionDialogActionDisplayInfo a_info) => m_actions[a_action] = a_info;

        /// <summary>The actions the dialog offers: those given a display info, or else assign and assign all.</summary>
        internal IEnumerable<Actions> ConfiguredActions => m_actions.Count > 0 ? (IEnumerable<Actions>)m_actions.Keys : new[] { Actions.Assign, Actions.AssignAll };

        public FRWSelectionDialogActionDisplayInfo ActionDisplayInfo(Actions a_action) =>
            m_actions.TryGetValue(a_action, out FRWSelectionDialogActionDisplayInfo info) ? info : new FRWSelectionDialogActionDisplayInfo(a_action.ToString(), string.Empty);

        public abstract ButtonResult DialogAssign(Page a_page, Hashtable a_selectedItems);
        public abstract Hashtable GetImageURL();
        public abstract FRWNoteListItem GetNoteListItem(DataRow a_row);
    }

    /// <summary>A page of the host.</summary>
    public partial class FRWPage : Page { }

    /// <summary>Marks a page that sends a file to the browser.</summary>
    public interface IFileUpload { }

    /// <summary>Sends data to the browser as a file to save.</summary>
    public partial class FileUpload : Control
    {
        public string RemoteFileName { get; set; }
        public string RemoteFileExtension { get; set; }
        public byte[] UploadData { get; set; }

        public void SendToBrowser()
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = RemoteFileExtension == "mp3" ? "audio/mpeg" : RemoteFileExtension == "wav" ? "audio/wav" : "application/octet-stream";
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + RemoteFileName + (string.IsNullOrEmpty(RemoteFileExtension) ? string.Empty : "." + RemoteFileExtension) + "\"");
            response.BinaryWrite(UploadData);
            UploadFinished?.Invoke(this, EventArgs.Empty);
            // Not Response.End(): under Mono a caller's catch now and then keeps its thread abort, and the page's HTML
            // followed the file. The file goes out, what the page writes after it is dropped, the request ends.
            response.Flush();
            response.SuppressContent = true;
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }
    }

    /// <summary>A control whose check boxes post the values of the ticked entries under its name.</summary>
    public abstract partial class CheckedValuesControl : Control, IPostBackDataHandler
    {
        /// <summary>Ticks the entries with the posted values and no others.</summary>
        protected abstract void SetChecked(string[] a_values, NameValueCollection a_postCollection);

        public bool LoadPostData(string a_postDataKey, NameValueCollection a_postCollection)
        {
            SetChecked(a_postCollection.GetValues(a_postDataKey) ?? new string[0], a_postCollection);
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        protected override void OnPreRender(EventArgs e)
        {
            Page.RegisterRequiresPostBack(this);
            base.OnPreRender(e);
        }
    }

    /// <summary>A grid of rows with a check box each; the row key is the column ObjectID, the cells are HTML.</summary>
    public partial class CtrlDataGridMultiselect : CheckedValuesControl
    {
        private const int FirstColumn = 4;

        public DataSet DataSet { get => (DataSet)ViewState["DataSet"]; private set => ViewState["DataSet"] = value; }
        public int CurrentSelectedPage { get; set; }
        private int TableIndex { get => (int)(ViewState["TableIndex"] ?? 0); set => ViewState["TableIndex"] = value; }
        private string[] m_posted;
        private DataTable Table => DataSet?.Tables[TableIndex];

        public void ShowPager(bool a_show) { }

        /// <summary>Shows the table's rows sorted by the column; the column "Selected" tells which are ticked.</summary>
        public void Fill(DataSet a_dataSet, string a_sortColumn)
        {
            DataSet = a_dataSet;
            Table.DefaultView.Sort = "[" + a_sortColumn + "]";
        }

        public void UnSelectAllItems() => SetSelected(r => false);

        public void SelectItems(ATGuidCollection a_ids) => SetSelected(r => (bool)r["Selected"] || a_ids.Any(g => g.Value == (string)r["ObjectID"]));

        public void SelectByItemIndex(int a_index) => SetSelected(r => (bool)r["Selected"] || Table.DefaultView.Count > a_index && Table.DefaultView[a_index].Row == r);

        public Hashtable GetSelectedItemGuids()
        {
            var selected = new Hashtable();
            foreach (DataRow row in Table?.Select("Selected = true") ?? new DataRow[0]) selected[(string)row["ObjectID"]] = row;
            return selected;
        }

        public void RemoveRows(Hashtable a_rows)
        {
            foreach (DataRow row in a_rows.Values.Cast<DataRow>().Where(r => r.Table == Table).ToList()) Table.Rows.Remove(row);
        }

        private void SetSelected(Func<DataRow, bool> a_selected)
        {
            foreach (DataRow row in Table?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>()) row["Selected"] = a_selected(row);
        }

        protected override void SetChecked(string[] a_values, NameValueCollection a_postCollection)
        {
            m_posted = a_values;
            SetSelected(r => a_values.Contains((string)r["ObjectID"]));
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<table class=\"multiselect\" id=\"" + ClientID + "\"><thead><tr><th></th>");
            for (int i = FirstColumn; Table != null && i < Table.Columns.Count; i++) w.Write("<th>" + HttpUtility.HtmlEncode(Table.Columns[i].ColumnName) + "</th>");
            w.Write("</tr></thead><tbody>");
            foreach (DataRowView row in Table?.DefaultView.Cast<DataRowView>() ?? Enumerable.Empty<DataRowView>())
            {
                w.Write("<tr data-id=\"" + HttpUtility.HtmlAttributeEncode((string)row["ObjectID"]) + "\"><td><input type=\"checkbox\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode((string)row["ObjectID"]) + "\""
                    + ((bool)row["Selected"] ? " checked=\"checked\"" : string.Empty) + "/></td>");
                for (int i = FirstColumn; i < Table.Columns.Count; i++) w.Write("<td>" + Convert.ToString(row[i]) + "</td>");
                w.Write("</tr>");
            }
            w.Write("</tbody></table>");
        }
    }

    /// <summary>Binds a list field to a list box: the source is the box's data source (the dialog may bind it anew), gives back the items the box holds.</summary>
    public partial class FRWMappingListBox : FRWMapping
    {
        private readonly RadListBox m_listBox;

        public FRWMappingListBox(RadListBox a_listBox, object a_source, bool a_readOnly)
        {
            m_listBox = a_listBox;
            m_listBox.DataSource = a_source;
        }

        public override void SetValue(object a_value) => m_listBox.DataBind();

        public override object GetValue(Type a_type) => m_listBox.Items.Select(i => (ATVisualListItem)i.DataItem).ToList();
    }

    /// <summary>Binds a field to a radio button list whose choices (Key: value, Value: text) come from the source.</summary>
    public partial class FRWMappingRadioButtonList : FRWMapping
    {
        private readonly RadioButtonList m_list;
        private readonly IEnumerable m_source;

        /// <summary>Without a source the list keeps the choices it has.</summary>
        public FRWMappingRadioButtonList(RadioButtonList a_list) : this(a_list, null) { }

        public FRWMappingRadioButtonList(RadioButtonList a_list, object a_source)
        {
            m_list = a_list;
            m_source = (IEnumerable)a_source;
        }

        public override void SetValue(object a_value)
        {
            if (m_source != null) m_list.Items.Clear();
            foreach (object item in m_source ?? new object[0])
            {
                m_list.Items.Add(new ListItem(Convert.ToString(DataBinder.Eval(item, "Value")), Convert.ToString(DataBinder.Eval(item, "Key"))));
            }
            m_list.SelectedValue = Convert.ToString(a_value);
        }

        public override object GetValue(Type a_type) => Convert.ChangeType(m_list.SelectedValue, a_type);
    }
}

namespace Telerik.Web.UI
{
    public partial class RadPanelItem
    {
        public string CssClass { get; set; }
    }

    /// <summary>A date field: posts the date as yyyy-MM-dd.</summary>
    public partial class RadDatePicker : WebControl, IPostBackDataHandler
    {
        public event EventHandler SelectedDateChanged;

        public DateTime? SelectedDate { get => (DateTime?)ViewState["SelectedDate"]; set => ViewState["SelectedDate"] = value; }

        public virtual bool LoadPostData(string a_postDataKey, NameValueCollection a_postCollection)
        {
            DateTime? old = SelectedDate;
            SelectedDate = DateTime.TryParseExact(a_postCollection[a_postDataKey], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
            return old != SelectedDate;
        }

        public void RaisePostDataChangedEvent() => SelectedDateChanged?.Invoke(this, EventArgs.Empty);

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<input type=\"date\" name=\"" + UniqueID + "\" id=\"" + ClientID + "\" value=\"" + SelectedDate?.ToString("yyyy-MM-dd") + "\"/>");
        }
    }

    /// <summary>A tool tip: its text shown next to the control it belongs to.</summary>
    public partial class RadToolTip : Control
    {
        public string Text { get; set; }
        public string TargetControlID { get; set; }

        protected override void Render(HtmlTextWriter w) => w.Write("<span class=\"tooltip\">" + Text + "</span>");
    }

    public partial class ToolTipTargetControl
    {
        public ToolTipTargetControl(string a_targetControlId, string a_value, bool a_isClientId)
        {
            TargetControlID = a_targetControlId;
            Value = a_value;
        }

        public string TargetControlID { get; }
        public string Value { get; }
    }

    /// <summary>Tool tips for elements of the page, rendered as hidden texts naming their element.</summary>
    public partial class RadToolTipManager : Control
    {
        public List<ToolTipTargetControl> TargetControls { get; } = new List<ToolTipTargetControl>();

        protected override void Render(HtmlTextWriter w)
        {
            foreach (ToolTipTargetControl target in TargetControls) w.Write("<span class=\"tooltip\" hidden=\"hidden\" data-for=\"" + target.TargetControlID + "\">" + target.Value + "</span>");
        }
    }

    /// <summary>One entry of a list box: its value, text, data item and the controls of the item template.</summary>
    public partial class RadListBoxItem : Control, INamingContainer, IDataItemContainer
    {
        public string Value { get; set; }
        public string Text { get; set; }
        public bool Selected { get; set; }
        public object DataItem { get; set; }
        public RadListBox ListBox => Parent as RadListBox;
        int IDataItemContainer.DataItemIndex => ListBox?.Items.IndexOf(this) ?? -1;
        int IDataItemContainer.DisplayIndex => ListBox?.Items.IndexOf(this) ?? -1;
    }

    public partial class RadListBoxItemCollection : List<RadListBoxItem>
    {
        private readonly RadListBox m_owner;
        public RadListBoxItemCollection(RadListBox a_owner) { m_owner = a_owner; }

        public new void Add(RadListBoxItem a_item)
        {
            base.Add(a_item);
            m_owner.Controls.Add(a_item);
        }

        public new bool Remove(RadListBoxItem a_item)
        {
            m_owner.Controls.Remove(a_item);
            return base.Remove(a_item);
        }
    }

    /// <summary>A list of items, each with a check box that selects it; the item template renders each item's content.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public partial class RadListBox : CheckedValuesControl, INamingContainer
    {
        public RadListBox() { Items = new RadListBoxItemCollection(this); }

        public RadListBoxItemCollection Items { get; }
        public object DataSource { get; set; }
        public string DataTextField { get; set; }
        public string DataValueField { get; set; }

        /// <summary>Ticking an item posts the page back.</summary>
        public bool AutoPostBack { get; set; }

        [TemplateContainer(typeof(RadListBoxItem)), PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ITemplate ItemTemplate { get; set; }

        public int SelectedIndex => Items.FindIndex(i => i.Selected);
        public int[] GetSelectedIndices() => Enumerable.Range(0, Items.Count).Where(i => Items[i].Selected).ToArray();

        /// <summary>Makes an item of each entry of the data source.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            Items.Clear();
            Controls.Clear();
            foreach (object data in (IEnumerable)DataSource ?? new object[0])
            {
                AddItem(data, Convert.ToString(string.IsNullOrEmpty(DataValueField) ? data : DataBinder.Eval(data, DataValueField)),
                    Convert.ToString(string.IsNullOrEmpty(DataTextField) ? data : DataBinder.Eval(data, DataTextField)), false);
            }
            m_boundItems = Items.ToList();
            m_restored = false;
        }

        private void AddItem(object a_data, string a_value, string a_text, bool a_selected, bool a_bind = true)
        {
            var item = new RadListBoxItem { ID = "i" + Items.Count, EnableViewState = false, DataItem = a_data, Value = a_value, Text = a_text, Selected = a_selected };
            Items.Add(item);
            ItemTemplate?.InstantiateIn(item);
            if (a_bind) item.DataBind();
        }

        /// <summary>Whether the items came back from view state and their templates wait for ShowItems.</summary>
        private bool m_restored;

        /// <summary>The items come back as the page showed them; their templates are bound once the dialog is initialized (ShowItems).</summary>
        protected override void LoadViewState(object a_state)
        {
            base.LoadViewState(a_state);
            foreach (object[] item in (object[][])ViewState["Items"] ?? new object[0][]) AddItem(item[0], (string)item[1], (string)item[2], (bool)item[3], false);
            m_boundItems = Items.ToList();
            m_restored = true;
        }

        internal void ShowItems()
        {
            if (m_restored) Items.ForEach(i => i.DataBind());
            m_restored = false;
        }

        protected override object SaveViewState()
        {
            ViewState["Items"] = Items.Select(i => new[] { i.DataItem, i.Value, i.Text, i.Selected }).ToArray();
            return base.SaveViewState();
        }

        protected override void SetChecked(string[] a_values, NameValueCollection a_postCollection)
        {
            RestoreOrder(a_postCollection);
            Items.ForEach(i => i.Selected = a_values.Contains(i.Value));
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<ul class=\"listbox\" id=\"" + ClientID + "\">");
            foreach (RadListBoxItem item in Items)
            {
                w.Write("<li><input type=\"checkbox\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(item.Value) + "\"" + (item.Selected ? " checked=\"checked\"" : string.Empty)
                    + (AutoPostBack ? " onclick=\"" + Page.ClientScript.GetPostBackEventReference(this, string.Empty) + "\"" : string.Empty) + "/>");
                if (ItemTemplate == null) w.Write(HttpUtility.HtmlEncode(item.Text));
                item.RenderControl(w);
                w.Write("</li>");
            }
            w.Write("</ul>");
            RenderCommands(w);
        }
    }
}
