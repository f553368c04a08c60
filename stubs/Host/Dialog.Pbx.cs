// Stand-in for the host web GUI: the dialog machinery and controls the PBX dialog
// (CtrlPBXNewModify, its type panels and the line-settings tab) calls on top of those of the
// dial-parameter dialog: more FRWParamMapping kinds, the host/port Binding control, the
// DraggableList and multiselect grid, and the sub-dialog and navigation hooks of the detail view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Wcf.Contracts;

namespace CALBEREL.GUI.Framework.Web
{
    public abstract partial class CtrlPerformAction
    {
        /// <summary>The dialog binds its data itself (no automatic DataBind by the host).</summary>
        public bool AutoDataBind { get; set; } = true;

        /// <summary>Shows the text as an error above the dialog.</summary>
        public void ShowError(string a_message)
        {
            DetailView.ShowMessage(a_message, Message.MessageTypes.Error);
        }
    }

    public partial class DetailView
    {
        /// <summary>The action adapter of the open dialog, or null when none is open.</summary>
        public static FRWActionAdapter CurrentDialogActionAdapter => (HttpContext.Current.Items[typeof(FRWActionAdapter)] as FRWActionAdapter);

        /// <summary>The detail view that holds the control.</summary>
        public static DetailView Find(Control a_control) => Current;

        /// <summary>True while a dialog is shown again after a sub-dialog it opened has closed.</summary>
        public bool ReturnedFromSubDialog => Page.Session["DetailView.ReturnedFromSubDialog"] != null;

        public IATVisualResourceExplorerContract GetResourceExplorerService() => new ResourceExplorerService();

        /// <summary>Opens a sub-dialog in place of the dialog; it shares the dialog's action adapter and param when a_shareAdapter is set. (Returning to the dialog comes with the line-settings issue.)</summary>
        public void ShowSubDialog(string a_path, string a_actionId, object a_objectInfo, bool a_shareAdapter)
        {
            Page.Session["DetailView.Dialog"] = a_path;
            if (!a_shareAdapter)
            {
                Page.Session["DetailView.ActionId"] = a_actionId;
                Page.Session.Remove(FRWActionAdapter.ParamKey);
            }
            m_rebuild = true;
        }

        private class ResourceExplorerService : IATVisualResourceExplorerContract
        {
            public IATVisualObject GetResource(string a_contextId, string a_objectId, string a_objectType) => ATServer.Instance.GetObject(a_objectId);
        }
    }

    public partial class FRWActionAdapter
    {
        /// <summary>The action's param (as GetParam).</summary>
        public object Param => GetParam();
    }

    public partial class CtrlDetailHeader
    {
        /// <summary>Whether the header shows its save button.</summary>
        public bool SaveSymbol
        {
            get => SaveButton.Visible;
            set => SaveButton.Visible = value;
        }
    }

    public partial class PushButtonBarButton
    {
        /// <summary>The id the client script knows the button by.</summary>
        public string ComponentID => ClientID;
    }

    /// <summary>A page that can select a tree node by object type and id.</summary>
    public interface IApplicationMainFormConfiguration
    {
        void SelectByObjectTypes(string[] a_objectTypes, string a_objectId);
    }

    public partial class FRWParamMapping
    {
        public enum DataDirection { Both, OnlyFromInputControlToParam, OnlyFromParamToInputControl }

        public FRWParamMapping(string a_field, FRWMapping a_control, FRWMappingLabel a_label, DataDirection a_direction)
            : this(a_field, a_control, a_label)
        {
            Direction = a_direction;
        }

        public DataDirection Direction { get; } = DataDirection.Both;
    }

    public abstract partial class FRWMapping
    {
        /// <summary>The text as a value of the param field's type (ATGuid, enums and convertible types).</summary>
        protected static object ConvertText(string a_text, Type a_type)
        {
            if (a_type == typeof(string)) return a_text;
            if (a_type == typeof(ATGuid)) return new ATGuid(a_text);
            if (string.IsNullOrEmpty(a_text)) return Activator.CreateInstance(a_type);
            if (a_type.IsEnum) return Enum.Parse(a_type, a_text);
            return Convert.ChangeType(a_text, a_type);
        }
    }

    public partial class FRWMappingTextBox
    {
        /// <param name="a_encode">Passed as false by every caller; the text is taken as typed.</param>
        public FRWMappingTextBox(TextBox a_textBox, bool a_encode) : this(a_textBox) { }
    }

    public partial class FRWMappingCheckBox
    {
        /// <param name="a_invert">Passed as false by every caller; the box shows the value as is.</param>
        public FRWMappingCheckBox(CheckBox a_checkBox, bool a_invert) : this(a_checkBox) { }
    }

    /// <summary>Maps a field to a list control: the selected item's value; with a source, the list's items are its Key/Value pairs.</summary>
    public partial class FRWMappingListControl : FRWMapping
    {
        private readonly ListControl m_list;
        private readonly bool m_bound;

        public FRWMappingListControl(ListControl a_list) { m_list = a_list; }

        public FRWMappingListControl(ListControl a_list, object a_source, bool a_addEmpty)
            : this(a_list, a_source, "Value", "Key", a_addEmpty) { }

        public FRWMappingListControl(ListControl a_list, object a_source, string a_textField, string a_valueField, bool a_addEmpty)
        {
            m_list = a_list;
            if (a_source != null && m_list.Items.Count == 0)
            {
                m_list.DataTextField = a_textField;
                m_list.DataValueField = a_valueField;
                m_list.DataSource = a_source;
                m_list.DataBind();
                m_bound = true;
            }
        }

        /// <summary>Selects the item with the value; a list not bound yet selects it when it is bound.</summary>
        public override void SetValue(object a_value)
        {
            ListItem item = m_list.Items.FindByValue(Convert.ToString(a_value));
            if (m_list.Items.Count == 0 && !m_bound)
            {
                m_list.SelectedValue = Convert.ToString(a_value);
            }
            else if (item != null)
            {
                m_list.ClearSelection();
                item.Selected = true;
            }
        }

        public override object GetValue(Type a_type) => ConvertText(m_list.SelectedValue, a_type);
    }

    public partial class FRWMappingRadioButtonList : FRWMappingListControl
    {
        public FRWMappingRadioButtonList(RadioButtonList a_list) : base(a_list) { }
    }

    public partial class FRWMappingHiddenField : FRWMapping
    {
        private readonly HiddenField m_field;
        public FRWMappingHiddenField(HiddenField a_field) { m_field = a_field; }
        public override void SetValue(object a_value) => m_field.Value = Convert.ToString(a_value);
        public override object GetValue(Type a_type) => ConvertText(m_field.Value, a_type);
    }

    /// <summary>Maps a "host:port" field to a Binding control.</summary>
    public partial class FRWMappingBinding : FRWMapping
    {
        private readonly Binding m_binding;
        public FRWMappingBinding(Binding a_binding) { m_binding = a_binding; }

        public override void SetValue(object a_value)
        {
            string text = Convert.ToString(a_value) ?? string.Empty;
            int colon = text.LastIndexOf(':');
            m_binding.IPAddress = colon < 0 ? text : text.Substring(0, colon);
            m_binding.Port = colon < 0 ? string.Empty : text.Substring(colon + 1);
        }

        public override object GetValue(Type a_type)
        {
            return m_binding.IPAddress.Length == 0 && m_binding.Port.Length == 0 ? string.Empty : m_binding.IPAddress + ":" + m_binding.Port;
        }
    }

    /// <summary>A host (IP address or name) and port input.</summary>
    public partial class Binding : CompositeControl
    {
        private readonly Label m_label = new Label { ID = "Label" };
        private readonly TextBox m_address = new TextBox { ID = "IPAddress" };
        private readonly TextBox m_port = new TextBox { ID = "Port", CssClass = "binding_port", Columns = 6 };

        public string IPAddress { get { EnsureChildControls(); return m_address.Text.Trim(); } set { EnsureChildControls(); m_address.Text = value; } }
        public string Port { get { EnsureChildControls(); return m_port.Text.Trim(); } set { EnsureChildControls(); m_port.Text = value; } }
        public string IPAddressLabel { get { EnsureChildControls(); return m_label.Text; } set { EnsureChildControls(); m_label.Text = value; } }
        public string IPAddressCssClass { get { EnsureChildControls(); return m_address.CssClass; } set { EnsureChildControls(); m_address.CssClass = value; } }

        /// <summary>The port an empty port box shows.</summary>
        public string DefaultPort { get; set; }

        protected override void CreateChildControls()
        {
            Controls.Add(m_label);
            Controls.Add(m_address);
            Controls.Add(new LiteralControl(":"));
            Controls.Add(m_port);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Port.Length == 0 && !string.IsNullOrEmpty(DefaultPort)) Port = DefaultPort;
            m_address.Enabled = m_port.Enabled = Enabled;
        }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Span;
    }

    public interface IDraggableListResolveDataAccessLayer
    {
        string DraggableListResolveDataAccessLayer(DraggableList a_draggableList);
    }

    /// <summary>Names the data access layer of a DraggableList bound to a DataSet or DataTable.</summary>
    public partial class DraggableListDALDataSetOrDataTable { }

    public partial class DraggableList_EventArgsInitRow : EventArgs
    {
        public DraggableList_EventArgsInitRow(object a_row) { Row = a_row; }
        public object Row { get; }
    }

    /// <summary>An editable list of rows (a grid of template columns over a DataTable) with an insert button that adds an empty row.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public partial class DraggableList : CompositeControl
    {
        private readonly GridView m_grid = new GridView { ID = "Grid", AutoGenerateColumns = false };
        private readonly Button m_insert = new Button { ID = "Insert", Text = "Add" };

        public event EventHandler<DraggableList_EventArgsInitRow> InitRow;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataControlFieldCollection Columns => m_grid.Columns;

        public string InsertButtonText { get => m_insert.Text; set => m_insert.Text = value; }

        /// <summary>The bound table, kept in view state across postbacks.</summary>
        public object DataSource
        {
            get => ViewState["DataSource"];
            set => ViewState["DataSource"] = value;
        }

        protected override void CreateChildControls()
        {
            m_insert.Click += (s, e) =>
            {
                if (DataSource is DataTable table)
                {
                    DataRow row = table.NewRow();
                    InitRow?.Invoke(this, new DraggableList_EventArgsInitRow(row));
                    table.Rows.Add(row);
                    DataBind();
                }
            };
            Controls.Add(m_grid);
            Controls.Add(m_insert);
        }

        public override void DataBind()
        {
            EnsureChildControls();
            m_grid.DataSource = DataSource;
            m_grid.DataBind();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            m_insert.Enabled = Enabled;
        }
    }

    /// <summary>The column layout of a multiselect grid.</summary>
    public abstract partial class FRWMultiSelectColumnBuilder
    {
        protected FRWMultiSelectColumnBuilder(string a_columnId) { ColumnId = a_columnId; }
        public string ColumnId { get; }
    }

    /// <summary>A grid with a check box per row over one table of a DataSet; rows are keyed by their ObjectID.</summary>
    public partial class CtrlDataGridMultiselect : Control
    {
        public bool ShowSymbol { get; set; }

        public DataSet DataSet
        {
            get => (DataSet)ViewState["DataSet"];
            private set => ViewState["DataSet"] = value;
        }

        private int TableIndex
        {
            get => (int)(ViewState["TableIndex"] ?? 0);
            set => ViewState["TableIndex"] = value;
        }

        public void Fill(DataSet a_dataSet, int a_tableIndex)
        {
            DataSet = a_dataSet;
            TableIndex = a_tableIndex;
        }

        public void SetColumnBuilder(FRWMultiSelectColumnBuilder a_builder) { }

        /// <summary>The ticked rows: ObjectID to row.</summary>
        public Hashtable GetSelectedItemGuids()
        {
            var selected = new Hashtable();
            string[] ids = Page.Request.Form.GetValues(UniqueID) ?? new string[0];
            foreach (DataRow row in Rows().Where(r => ids.Contains(Convert.ToString(r["ObjectID"]))))
            {
                selected[Convert.ToString(row["ObjectID"])] = row;
            }
            return selected;
        }

        public void RemoveRows(Hashtable a_rows)
        {
            foreach (DataRow row in a_rows.Values) row.Table.Rows.Remove(row);
        }

        public void SelectByItemIndex(int a_index) { }

        private IEnumerable<DataRow> Rows() => DataSet == null ? Enumerable.Empty<DataRow>() : DataSet.Tables[TableIndex].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<table class=\"multiselect\">");
            foreach (DataRow row in Rows())
            {
                w.Write("<tr><td><input type=\"checkbox\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(row["ObjectID"])) + "\"/></td>");
                foreach (DataColumn column in row.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ObjectID" && c.ColumnName != "ParentID"))
                {
                    w.Write("<td>" + HttpUtility.HtmlEncode(Convert.ToString(row[column])) + "</td>");
                }
                w.Write("</tr>");
            }
            w.Write("</table>");
        }
    }

    public partial class FRWActionUtilServiceWeb
    {
        public IATVisualActionResult ExecuteAction(IATVisualObject a_object, string a_actionId, object a_param)
        {
            return ATServer.Instance.ExecuteAction(a_object, a_actionId, a_param);
        }
    }

    /// <summary>The host's connection to the server's action managers.</summary>
    public partial class FRWClientConnector
    {
        public static FRWClientConnector Instance { get; } = new FRWClientConnector();
        public FRWActionManager ActionManager { get; } = new FRWActionManager();
    }

    public partial class FRWActionManager
    {
        /// <summary>Runs an action of one of the server's action managers that no object carries.</summary>
        public IATVisualActionResult ExecuteAction(string a_module, string a_manager, string a_contextId, string a_objectId, string a_objectType, string a_actionId, object a_param)
        {
            return ATServer.Instance.ExecuteManagerAction(a_manager, a_actionId, a_param);
        }
    }
}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public static partial class UserLanguage
    {
        public static string UserTwoLetterISOLanguageName => System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
    }

    public static partial class HelpServices
    {
        /// <summary>The base URL of the product documentation (none here).</summary>
        public static string UrlDocumentation => string.Empty;
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    using CALBEREL.GUI.Framework.Web;

    /// <summary>The columns of the extended parameters grid.</summary>
    public partial class ColumnBuilderExtendedParameters : FRWMultiSelectColumnBuilder
    {
        public ColumnBuilderExtendedParameters() : base("dgmsColumn_ExtendedParameters") { }
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase.Controls
{
    public partial class CtrlExtendedSettings
    {
        public event EventHandler OnAddModifyClosed;
    }
}

namespace CALBEREL.GUI.Web.Base.Controls
{
    /// <summary>The host's base controls namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}

namespace CALBEREL.GUI.Web.Base.Global
{
    /// <summary>The host's global namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}

namespace Telerik.Web.UI
{
    /// <summary>The tab headers; as the page views all render, the tabs render nothing.</summary>
    [ParseChildren(false)]
    public partial class RadTabStrip : Control
    {
        public IEnumerable<RadTab> Tabs => Controls.OfType<RadTab>();

        public int SelectedIndex
        {
            get => (int)(ViewState["SelectedIndex"] ?? 0);
            set => ViewState["SelectedIndex"] = value;
        }

        public RadTab SelectedTab => Tabs.ElementAtOrDefault(SelectedIndex);

        protected override void Render(HtmlTextWriter w) { }
    }

    public partial class RadTab : Control
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public bool Selected
        {
            set
            {
                var strip = (RadTabStrip)Parent;
                if (value) strip.SelectedIndex = strip.Tabs.ToList().IndexOf(this);
            }
        }
    }

    /// <summary>Holds the page views; all visible ones render, one after the other.</summary>
    [ParseChildren(false)]
    public partial class RadMultiPage : Control
    {
        public int SelectedIndex { get; set; }
    }

    [ParseChildren(false)]
    public partial class RadPageView : Control { }

    /// <summary>Client-only tooltip: renders nothing here.</summary>
    [ParseChildren(false)]
    public partial class RadToolTip : Control
    {
        public string Text { get; set; }
        public string TargetControlID { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }

    public partial class ToolTipTargetControl
    {
        public ToolTipTargetControl(string a_targetId, string a_value, bool a_isClientId) { TargetControlID = a_targetId; Value = a_value; }
        public string TargetControlID { get; }
        public string Value { get; }
    }

    /// <summary>Client-only tooltips of several controls: renders nothing here.</summary>
    public partial class RadToolTipManager : Control
    {
        public List<ToolTipTargetControl> TargetControls { get; } = new List<ToolTipTargetControl>();
        protected override void Render(HtmlTextWriter w) { }
    }

    public partial class DropDownListItem
    {
        public DropDownListItem(ListItem a_item) { Item = a_item; }
        public ListItem Item { get; }
        public string CssClass { get => Item.Attributes["class"]; set => Item.Attributes["class"] = value; }
    }

    /// <summary>A drop-down list whose items are DropDownListItems (filled by data binding only).</summary>
    [ParseChildren(false)]
    public partial class RadDropDownList : DropDownList
    {
        public new IEnumerable<DropDownListItem> Items => base.Items.Cast<ListItem>().Select(i => new DropDownListItem(i));
    }
}

namespace AjaxControlToolkit
{
    /// <summary>Client-only watermark of a text box: renders nothing here.</summary>
    public partial class TextBoxWatermarkExtender : Control
    {
        public string TargetControlID { get; set; }
        public string WatermarkText { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }
}

namespace CALBEREL.GUI.Framework.Web
{
    public partial class StartPage : IApplicationMainFormConfiguration
    {
        /// <summary>Selects the tree node with the id (the object types only name the kind of node).</summary>
        public void SelectByObjectTypes(string[] a_objectTypes, string a_objectId)
        {
            m_detailView.SelectNode(a_objectId);
        }
    }
}

namespace CALBEREL.GUI.Framework.Web
{
    public partial class StartPage
    {
        /// <summary>The host's client scripts (resources "CALBEREL.GUI.Web.Configuration.Script.X.js" of its assembly WebConfiguration) are served from ~/Scripts/X.js.</summary>
        private static void ResolveHostScript(object a_sender, ScriptReferenceEventArgs a_e)
        {
            const string prefix = "CALBEREL.GUI.Web.Configuration.Script.";
            if (a_e.Script.Assembly == "WebConfiguration" && a_e.Script.Name.StartsWith(prefix))
            {
                a_e.Script.Path = "~/Scripts/" + a_e.Script.Name.Substring(prefix.Length);
                a_e.Script.Name = string.Empty;
                a_e.Script.Assembly = string.Empty;
            }
        }
    }
}
