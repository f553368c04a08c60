// Stand-in for the host web GUI: the controls the module's dialogs and filters are built of,
// rendering plain HTML.
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>The dialog's title bar: title, description, object info and the save (for a dialog that saves), close and (for a dialog that refreshes) refresh buttons.</summary>
    public partial class CtrlDetailHeader : CompositeControl
    {
        public event EventHandler SaveDialog;
        public event EventHandler CloseDialog;
        public event EventHandler RefreshDialog;

        public int HelpTopicId { get; set; }
        public string Title { get => (string)ViewState["Title"]; set => ViewState["Title"] = value; }
        public string Description { get => (string)ViewState["Description"]; set => ViewState["Description"] = value; }
        public string Info { get => (string)ViewState["Info"]; set => ViewState["Info"] = value; }
        public Button SaveButton { get; } = new Button { ID = "Save", Text = "Save" };
        public Button CloseButton { get; } = new Button { ID = "Close", Text = "Close" };
        public Button RefreshButton { get; } = new Button { ID = "Refresh", Text = "Refresh" };

        protected override void CreateChildControls()
        {
            SaveButton.Click += (s, e) => SaveDialog?.Invoke(this, e);
            CloseButton.Click += (s, e) => CloseDialog?.Invoke(this, e);
            RefreshButton.Click += (s, e) => RefreshDialog?.Invoke(this, e);
            Controls.Add(SaveButton);
            Controls.Add(CloseButton);
            Controls.Add(RefreshButton);
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div class=\"header\"><h1>" + HttpUtility.HtmlEncode(Title) + "</h1><p class=\"description\">" + HttpUtility.HtmlEncode(Description) + "</p>");
            if (!string.IsNullOrEmpty(Info)) w.Write("<p class=\"info\">" + HttpUtility.HtmlEncode(Info) + "</p>");
            RefreshButton.Visible = RefreshDialog != null;
            if (SaveDialog == null) SaveButton.Visible = false;
            RenderChildren(w);
            w.Write("</div>");
        }
    }

    /// <summary>A row of buttons; a click on one raises the bar's Click with the button as sender.</summary>
    [ParseChildren(false)]
    public partial class PushButtonBar : Control
    {
        public event EventHandler Click;
        internal void OnClick(PushButtonBarButton a_button, EventArgs e) => Click?.Invoke(a_button, e);
    }

    public partial class PushButtonBarButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (Parent as PushButtonBar)?.OnClick(this, e);
        }
    }

    public partial class SearchBoxSearchEventArgs : EventArgs { }

    public delegate void SearchBoxSearchEventHandler(object sender, SearchBoxSearchEventArgs e);

    /// <summary>A full-text box with a search and a reset button.</summary>
    public partial class SearchBox : CompositeControl
    {
        private readonly TextBox m_textBox = new TextBox { ID = "Text" };
        public event EventHandler Reset;
        public event SearchBoxSearchEventHandler Search;

        public string Text
        {
            get { EnsureChildControls(); return m_textBox.Text; }
            set { EnsureChildControls(); m_textBox.Text = value; }
        }

        public override void Focus() { EnsureChildControls(); m_textBox.Focus(); }

        protected override void CreateChildControls()
        {
            var search = new Button { ID = "Search", Text = "Search" };
            var reset = new Button { ID = "Reset", Text = "Reset" };
            search.Click += (s, e) => Search?.Invoke(this, new SearchBoxSearchEventArgs());
            reset.Click += (s, e) => { m_textBox.Text = string.Empty; Reset?.Invoke(this, e); };
            Controls.Add(m_textBox);
            Controls.Add(search);
            Controls.Add(reset);
        }
    }

    /// <summary>Base of a list's filter control: it fills the list's filter and hands it to the detail view.</summary>
    public abstract partial class FRWFilterControl : UserControl
    {
        protected ATVisualFilter m_filter;

        internal void InitFilter(ATVisualFilter a_filter) => m_filter = a_filter;

        public abstract void ActivateFilter();
        public virtual void ExecuteFilterEvent() { }

        protected void TriggerFilterEvent(ATVisualFilter a_filter) => DetailView.Current.ApplyFilter(a_filter);
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    using CALBEREL.Atlas;
    using CALBEREL.Atlas.Server;

    public static partial class ConnectorServices
    {
        public static string GetDCObjectInfoForDetailHeader(DCObjectInfo a_info)
        {
            return a_info == null || a_info.Created == default(DateTime) ? string.Empty
                : "Created " + a_info.Created.ToString("g") + ", changed " + a_info.Modified.ToString("g");
        }
    }

    public partial class ResourceExplorer
    {
        public ResourceExplorer(Page a_page) { }
        public bool IsMobileControlConfigurationEnabled() => ATServer.Instance.MobileControlConfigurationEnabled;
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase.Controls
{
    /// <summary>Lists the extended settings (table "ExtendedSettings": Name, Value) of the dialog's object.</summary>
    /// <summary>
    /// The extended settings (rows Name/Value of the table "ExtendedSettings", those of Filter) with
    /// a Name and Value box: Apply adds the setting, or sets the value of the one of that name, or
    /// removes it when the value is empty. Before that the dialog hears OnAddModify (it names the
    /// parent of the settings in Session["ExtendedSettings_ParentID"]), after it OnAddModifyClosed.
    /// </summary>
    public partial class CtrlExtendedSettings : CompositeControl
    {
        private readonly TextBox m_name = new TextBox { ID = "Name" };
        private readonly TextBox m_value = new TextBox { ID = "Value" };
        private readonly Button m_apply = new Button { ID = "Apply", Text = "Apply" };

        public event EventHandler OnAddModify;
        public DataSet ExtendedSettings { get => (DataSet)ViewState["ExtendedSettings"]; set => ViewState["ExtendedSettings"] = value; }
        public string Filter { get => (string)ViewState["Filter"]; set => ViewState["Filter"] = value; }

        private DataTable Table => ExtendedSettings != null && ExtendedSettings.Tables.Contains("ExtendedSettings") ? ExtendedSettings.Tables["ExtendedSettings"] : null;

        protected override void CreateChildControls()
        {
            m_apply.Click += (s, e) => Apply();
            Controls.Add(m_name);
            Controls.Add(m_value);
            Controls.Add(m_apply);
        }

        private void Apply()
        {
            string name = m_name.Text.Trim();
            if (Table == null || name.Length == 0) return;
            OnAddModify?.Invoke(this, EventArgs.Empty);
            string parentId = Convert.ToString(Page.Session["ExtendedSettings_ParentID"]);
            DataRow row = Table.Select(Filter).FirstOrDefault(r => string.Equals(Convert.ToString(r["Name"]), name, StringComparison.OrdinalIgnoreCase));
            if (m_value.Text.Length == 0)
            {
                row?.Delete();
            }
            else if (row != null)
            {
                row["Value"] = m_value.Text;
            }
            else
            {
                row = Table.NewRow();
                if (Table.Columns.Contains("ParentID")) row["ParentID"] = parentId;
                row["Name"] = name;
                row["Value"] = m_value.Text;
                Table.Rows.Add(row);
            }
            m_name.Text = m_value.Text = string.Empty;
            OnAddModifyClosed?.Invoke(this, EventArgs.Empty);
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<table class=\"extendedSettings\">");
            foreach (DataRow row in Table?.Select(Filter) ?? new DataRow[0])
            {
                w.Write("<tr><td>" + HttpUtility.HtmlEncode(row["Name"]) + "</td><td>" + HttpUtility.HtmlEncode(row["Value"]) + "</td></tr>");
            }
            w.Write("</table>");
            RenderChildren(w);
        }
    }
}

namespace Telerik.Web.UI
{
    [ParseChildren(false)]
    public partial class RadPanelBar : Control { }

    /// <summary>A titled group of controls.</summary>
    [ParseChildren(false)]
    public partial class RadPanelItem : Control
    {
        public string Text { get; set; }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<fieldset><legend>" + HttpUtility.HtmlEncode(Text) + "</legend>");
            RenderChildren(w);
            w.Write("</fieldset>");
        }
    }
}

namespace AjaxControlToolkit
{
    /// <summary>Client-only input filter: renders nothing here.</summary>
    public partial class FilteredTextBoxExtender : Control
    {
        public string TargetControlID { get; set; }
        public string ValidChars { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }
}
