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

    }

    public partial class DetailView
    {
        /// <summary>The action adapter of the open dialog, or null when none is open.</summary>
        public static FRWActionAdapter CurrentDialogActionAdapter => (HttpContext.Current.Items[typeof(FRWActionAdapter)] as FRWActionAdapter);

        /// <summary>True while a dialog is shown again after a sub-dialog it opened has closed.</summary>
        public bool ReturnedFromSubDialog => Page.Session[ReturnedKey] != null;

        public IATVisualResourceExplorerContract GetResourceExplorerService() => new ResourceExplorerService();

        /// <summary>Raised when the view has loaded a dialog (also the one a sub-dialog returns to).</summary>
        public event EventHandler<DetailView_EventArgsActionControl> ActionControlLoaded;

        private class ResourceExplorerService : IATVisualResourceExplorerContract
        {
            public IATVisualObject GetResource(string a_contextId, string a_objectId, string a_objectType) => ATServer.Instance.GetObject(a_objectId);
        }
    }

    public partial class DetailView_EventArgsActionControl
    {
        public DetailView_EventArgsActionControl(Control a_control) { Control = a_control; }

        /// <summary>The dialog control the view loaded.</summary>
        public Control Control { get; }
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

    /// <summary>Maps a field to a list control: the selected item's value; with a source, the list's items are its Key/Value pairs (or list items, or plain values).</summary>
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
                if (a_addEmpty) m_list.Items.Add(string.Empty);
                foreach (object item in (IEnumerable)a_source)
                {
                    m_list.Items.Add(item as ListItem ?? (item is string || item.GetType().IsPrimitive ? new ListItem(Convert.ToString(item))
                        : new ListItem(Convert.ToString(DataBinder.Eval(item, a_textField)), Convert.ToString(DataBinder.Eval(item, a_valueField)))));
                }
                m_bound = true;
            }
        }

        /// <summary>Selects the item with the value; a list with a data source selects it (again) when it is bound.</summary>
        public override void SetValue(object a_value)
        {
            ListItem item = m_list.Items.FindByValue(Convert.ToString(a_value));
            if (!m_bound && m_list.DataSource != null)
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

    /// <summary>The column layout of a multiselect grid.</summary>
    public abstract partial class FRWMultiSelectColumnBuilder
    {
        protected FRWMultiSelectColumnBuilder(string a_columnId) { ColumnId = a_columnId; }
        public string ColumnId { get; }
    }

    public partial class CtrlDataGridMultiselect
    {
        public bool ShowSymbol { get; set; }

        /// <summary>Shows the rows of the data set's table with the index, ticked as posted back when the grid is filled after the post.</summary>
        public void Fill(DataSet a_dataSet, int a_tableIndex)
        {
            DataSet = a_dataSet;
            TableIndex = a_tableIndex;
            if (m_posted != null) SetSelected(r => m_posted.Contains((string)r["ObjectID"]));
        }

        public void SetColumnBuilder(FRWMultiSelectColumnBuilder a_builder) { }
    }

    public partial class DraggableList
    {
        public string InsertButtonText { get; set; }
        /// <summary>A disabled list shows its rows without the add, delete and move buttons.</summary>
        public bool Enabled { get => (bool?)ViewState["Enabled"] ?? true; set => ViewState["Enabled"] = value; }
    }

    public partial class FRWActionUtilServiceWeb
    {
        public IATVisualActionResult ExecuteAction(IATVisualObject a_object, string a_actionId, object a_param)
        {
            return ATServer.Instance.ExecuteAction(a_object, a_actionId, a_param);
        }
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
        /// <summary>Raised when the settings have been added to or changed.</summary>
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

    public partial class DropDownListItem
    {
        public DropDownListItem(ListItem a_item) { Item = a_item; }
        public ListItem Item { get; }
        public string CssClass { get => Item.Attributes["class"]; set => Item.Attributes["class"] = value; }
    }

    /// <summary>A drop-down list whose items are DropDownListItems (filled by data binding only); a list control of its own, no DropDownList.</summary>
    [ParseChildren(false)]
    public partial class RadDropDownList : ListControl, IPostBackDataHandler
    {
        public new IEnumerable<DropDownListItem> Items => base.Items.Cast<ListItem>().Select(i => new DropDownListItem(i));

        protected override void AddAttributesToRender(HtmlTextWriter a_writer)
        {
            a_writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (AutoPostBack) a_writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, string.Empty));
            base.AddAttributesToRender(a_writer);
        }

        /// <summary>Selects the posted item; true if the choice changed.</summary>
        public bool LoadPostData(string a_key, System.Collections.Specialized.NameValueCollection a_values)
        {
            int index = base.Items.IndexOf(base.Items.FindByValue(a_values[a_key] ?? string.Empty));
            if (index == SelectedIndex) return false;
            SelectedIndex = index;
            return true;
        }

        public void RaisePostDataChangedEvent() => OnSelectedIndexChanged(EventArgs.Empty);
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

        /// <summary>Selects the tree node with the id and runs the object's first action (its default) on it.</summary>
        public void SelectByObjectTypesAndExecuteDefaultAction(string[] a_objectTypes, string a_id, string a_objectId)
        {
            m_detailView.SelectNode(a_id);
            IATVisualObject obj = ATServer.Instance.GetObject(a_objectId);
            IATVisualActionInfo action = obj == null ? null : ATServer.Instance.GetActions(obj.ObjectType).FirstOrDefault();
            if (action != null) m_detailView.RunAction(obj, action.ActionID);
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
