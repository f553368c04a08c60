// Stand-in for the host web GUI's detail view: the right-hand side of the start page. It shows
// the selected node's list (DisplayInfoFactory's columns, filter, add-on and collector), the
// node's and each row's actions (a PBX row also links to the page of its logs), a message area,
// or in place of the list the dialog that an action handler opened. Its state (node, filter, open
// dialog, action param) lives in Session.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class DetailView : Control, IPostBackEventHandler, IFRWActionPad
    {
        public const string ControlId = "DetailView";

        private readonly List<FRWActionExecutionHandlerWeb> m_handlers = new List<FRWActionExecutionHandlerWeb>();
        private readonly Message m_message = new Message { ID = "Message", EnableViewState = false };
        private bool m_rebuild;
        /// <summary>The view is built anew after the postback's events: a dialog loaded now opens.</summary>
        private bool m_rebuilding;
        private IATVisualObject m_actionObject;

        public DetailView()
        {
            ID = ControlId;
        }

        public static DetailView Current => (DetailView)HttpContext.Current.Items[ControlId];

        /// <summary>The node selected in the tree.</summary>
        public static IATVisualObject ResourceObjectInfo => ATServer.Instance.GetObject(Current.NodeId);

        /// <summary>The factory of the module whose nodes this view shows (found by its name; the host does not reference the module).</summary>
        public dynamic Factory { get; private set; }

        public string NodeId
        {
            get => (string)Page.Session["DetailView.Node"];
            set => Page.Session["DetailView.Node"] = value;
        }

        public string DialogPath => (string)Page.Session["DetailView.Dialog"];
        public string DialogActionId => (string)Page.Session["DetailView.ActionId"];
        public string DialogObjectId => (string)Page.Session["DetailView.Object"];

        public ATVisualFilter Filter
        {
            get => (ATVisualFilter)(Page.Session["DetailView.Filter"] ?? (Page.Session["DetailView.Filter"] = new ATVisualFilter()));
        }

        public void RegisterExecutionHandler(FRWActionExecutionHandlerWeb a_handler)
        {
            m_handlers.Add(a_handler);
        }

        protected override void OnInit(EventArgs e)
        {
            HttpContext.Current.Items[ControlId] = this;
            Factory = Activator.CreateInstance(Type.GetType("CALBEREL.GUI.Web.ConfigurationTelephony.DisplayInfoFactory, WebConfigurationTelephony", true));
            Factory.RegisterActionHandler(Page, this);
            RegisterExecutionHandler(new UserActionHandler(Page));
            Controls.Add(m_message);
            base.OnInit(e);
        }

        /// <summary>The view is built as the page loads, so that the page hands the posted values to its controls once they have been initialized.</summary>
        protected override void OnLoad(EventArgs e)
        {
            // A GET shows the start page as a first visit does: no dialog or settings page is open.
            if (!Page.IsPostBack) CloseDialog();
            BuildView();
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (m_rebuild) Rebuild();
            base.OnPreRender(e);
        }

        private void Rebuild()
        {
            m_rebuild = false;
            m_rebuilding = true;
            while (Controls.Count > 1) Controls.RemoveAt(1);
            BuildView();
        }

        /// <summary>The container of the list's filter: the module's filters find the list they filter by its ID.</summary>
        private class ActionControl : Control, INamingContainer { }

        private dynamic DisplayInfo
        {
            get
            {
                IATVisualObject node = NodeId == null ? null : ATServer.Instance.GetObject(NodeId);
                return node == null ? null : Factory.GetDetailDisplayInformation(node.ObjectType) ?? HostDisplayInfo(node.ObjectType);
            }
        }

        /// <summary>Loads the open dialog, or the list's filter and add-on controls.</summary>
        private void BuildView()
        {
            if (DialogPath != null)
            {
                if (!BuildSubDialog()) AddControl(DialogPath, "Dialog");
                return;
            }
            dynamic info = DisplayInfo;
            if (info == null) return;
            if (info.AddOnControl != null) AddControl(info.AddOnControl, "AddOn");
            if (info.FilterControl != null)
            {
                var actionControl = new ActionControl { ID = "ActionControl" };
                Controls.Add(actionControl);
                (AddControl(info.FilterControl, "Filter", actionControl) as FRWFilterControl)?.InitFilter(Filter);
            }
        }

        private Control AddControl(string a_path, string a_id, Control a_parent = null)
        {
            if (!File.Exists(HttpContext.Current.Server.MapPath(a_path)))
            {
                if (a_id.EndsWith("Dialog")) ShowMessage("The dialog " + a_path + " is not available.", Message.MessageTypes.Error);
                return null;
            }
            Control control = Page.LoadControl(a_path);
            control.ID = a_id;
            (a_parent ?? this).Controls.Add(control);
            if (a_id == "Dialog")
            {
                // Loaded as the page loads on a postback, the dialog is the one the page showed: it is shown again.
                if (control is CtrlPerformAction dialog) Controls.Add(new DialogLoaded(dialog, Page.IsPostBack && !m_rebuilding));
                ActionControlLoaded?.Invoke(this, new DetailView_EventArgsActionControl(control));
            }
            return control;
        }

        /// <summary>
        /// Added after the dialog, so it loads once the dialog and its children have: then the dialog is initialized and its
        /// draggable lists and list boxes show their rows.
        /// </summary>
        private class DialogLoaded : Control
        {
            private readonly CtrlPerformAction m_dialog;
            private readonly bool m_shownAgain;

            public DialogLoaded(CtrlPerformAction a_dialog, bool a_shownAgain)
            {
                m_dialog = a_dialog;
                m_shownAgain = a_shownAgain;
            }

            private static IEnumerable<Control> Descendants(Control a_root) => a_root.Controls.Cast<Control>().SelectMany(c => Descendants(c).Prepend(c));

            private static string[] Chosen(ListControl a_list) => a_list.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToArray();

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                Dictionary<ListControl, string[]> shown = Descendants(m_dialog).OfType<ListControl>().ToDictionary(l => l, Chosen);
                m_dialog.Initialize(m_shownAgain);
                foreach (DraggableList list in Descendants(m_dialog).OfType<DraggableList>().ToList()) list.ShowRows();
                foreach (RadListBox list in Descendants(m_dialog).OfType<RadListBox>().ToList()) list.ShowItems();
                // A list the dialog bound anew keeps the choice it showed, so that the post is compared with what the user saw.
                foreach (KeyValuePair<ListControl, string[]> list in shown.Where(l => l.Value.Length > 0 && l.Value.All(v => l.Key.Items.FindByValue(v) != null)))
                {
                    list.Key.ClearSelection();
                    foreach (string value in list.Value) list.Key.Items.FindByValue(value).Selected = true;
                }
            }
        }

        public void ShowMessage(string a_text, Message.MessageTypes a_type)
        {
            m_message.Text = a_text;
            m_message.MessageType = a_type;
        }

        public void SelectNode(string a_id)
        {
            NodeId = a_id;
            Page.Session.Remove("DetailView.Filter");
            CloseDialog();
            OnNodeSelected();
        }

        /// <summary>Opens what a node shows in place of a list (see DetailView.Settings.cs).</summary>
        partial void OnNodeSelected();

        public void ShowDialog(string a_path)
        {
            ShowDialog(a_path, null);
        }

        public void ShowDialog(string a_path, string a_actionId)
        {
            CloseDialog();
            Page.Session["DetailView.Dialog"] = a_path;
            Page.Session["DetailView.ActionId"] = a_actionId;
            Page.Session["DetailView.Object"] = m_actionObject?.ID ?? NodeId;
        }

        public void Return()
        {
            if (!ReturnFromSubDialog()) Return(true);
        }

        private void CloseDialog()
        {
            foreach (string key in new[] { "DetailView.Dialog", "DetailView.ActionId", "DetailView.Object", FRWActionAdapter.ParamKey, SubDialogsKey, SelectionKey, ReturnedKey })
            {
                Page.Session.Remove(key);
            }
            m_rebuild = true;
        }

        public void RefreshDetailDatas()
        {
            m_rebuild = true;
        }

        /// <summary>The rows whose check box is ticked.</summary>
        public List<IATVisualObject> GetSelectedObjects()
        {
            return (Page.Request.Form.GetValues("selected") ?? new string[0]).Select(id => ATServer.Instance.GetObject(id)).Where(o => o != null).ToList();
        }

        /// <summary>Applies the filter that the filter control set; the list shows it, and the filter control stays as the user left it.</summary>
        public void ApplyFilter(ATVisualFilter a_filter)
        {
            Page.Session["DetailView.Filter"] = a_filter;
        }

        /// <summary>"select|id" selects a tree node; "action|objectId|actionId" runs an action; "link|actionId|objectId|..." runs a link of a list cell.</summary>
        public void RaisePostBackEvent(string a_argument)
        {
            string[] parts = a_argument.Split('|');
            switch (parts[0])
            {
                case "select":
                    SelectNode(parts[1]);
                    // The node's controls are built before the page's load completes, as when the page is first requested.
                    Rebuild();
                    break;
                case "action":
                    RunAction(ATServer.Instance.GetObject(parts[1]), parts[2]);
                    break;
                case "link":
                    RunAction(ATServer.Instance.GetObject(parts[2]), parts[1]);
                    break;
            }
        }

        /// <summary>Hands the action to the handler registered for the object's type; an action no handler takes runs on the server.</summary>
        public void RunAction(IATVisualObject a_object, string a_actionId)
        {
            m_actionObject = a_object;
            m_actionPad.OnPreActionExecute(a_actionId);
            if (m_handlers.Any(h => h.ObjectType == a_object.ObjectType && h.ExecuteAction(a_object, a_actionId)))
            {
                return;
            }
            new FRWActionUtilServiceWeb(Page).EvalActionResult(ATServer.Instance.ExecuteAction(a_object, a_actionId, null),
                a_object.GetActionInfo(a_actionId)?.DisplayName, RefreshDetailDatas);
        }

        private string PostBack(string a_argument)
        {
            return Page.ClientScript.GetPostBackClientHyperlink(this, a_argument);
        }

        private string ActionLinks(string a_id, string a_objectType)
        {
            return string.Join(" ", ATServer.Instance.GetActions(a_objectType).Select(a =>
                "<a class=\"action\" href=\"" + PostBack("action|" + a_id + "|" + a.ActionID) + "\">" + HttpUtility.HtmlEncode(a.DisplayName) + "</a>"));
        }

        /// <summary>A PBX's link to the page of its logs (in the host, its menu links there).</summary>
        private string LogsLink(string a_id, string a_objectType)
        {
            if (a_objectType != CALBEREL.CTI.PBX.PBX.Type) return string.Empty;
            return " <a class=\"logs\" target=\"_blank\" href=\"" + HttpUtility.HtmlAttributeEncode(ResolveUrl("~/WebConfigurationTelephony/PBXLogs.aspx") + "?manager=pbx&guid=" + HttpUtility.UrlEncode(a_id)) + "\">Logs</a>";
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div id=\"detail\">");
            m_message.RenderControl(w);
            dynamic info = DisplayInfo;
            if (DialogPath != null || info == null)
            {
                foreach (Control control in Controls.Cast<Control>().Skip(1)) control.RenderControl(w);
                w.Write("</div>");
                return;
            }
            IATVisualObject node = ATServer.Instance.GetObject(NodeId, Filter);
            w.Write("<h1>" + HttpUtility.HtmlEncode((string)info.Title) + "</h1>");
            w.Write("<p class=\"description\">" + HttpUtility.HtmlEncode((string)info.Description) + "</p>");
            foreach (Control control in Controls.Cast<Control>().Skip(1)) control.RenderControl(w);
            if (info.ShowActionList)
            {
                w.Write("<div class=\"actions\">" + HttpUtility.HtmlEncode((string)info.ContainerActionTitle ?? string.Empty) + " " + ActionLinks(node.ID, node.ObjectType) + "</div>");
            }
            if (info.ShowGrid)
            {
                RenderGrid(w, info, node);
            }
            w.Write("</div>");
        }

        private void RenderGrid(HtmlTextWriter w, dynamic a_info, IATVisualObject a_node)
        {
            List<FRWResourceDetailColumn> columns = a_info.Columns;
            var listView = new FRWListView(columns.Count);
            FRWListViewVisitor collector = a_info.Collector;
            collector.SetListView(listView);
            a_node.Visit(collector, null);
            w.Write("<table class=\"grid\"><thead><tr><th></th>");
            if (a_info.ShowImageColumn) w.Write("<th></th>");
            columns = columns.Where(c => !FRWListView.FixedColumns.Contains(c.Header)).ToList();
            foreach (FRWResourceDetailColumn column in columns)
            {
                w.Write("<th class=\"" + column.CssKey + "\">" + HttpUtility.HtmlEncode(column.Header) + "</th>");
            }
            w.Write("<th></th></tr></thead><tbody>");
            foreach (DataRow row in listView.DataSet.Tables[0].Rows)
            {
                string id = Convert.ToString(row["ObjectID"]);
                w.Write("<tr data-id=\"" + id + "\"><td><input type=\"checkbox\" name=\"selected\" value=\"" + id + "\"/></td>");
                if (a_info.ShowImageColumn)
                {
                    w.Write("<td><img src=\"" + ResolveUrl(Convert.ToString(row["ImageUrl"])) + "\" alt=\"\" title=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(row["ImageTooltip"])) + "\"/></td>");
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    w.Write("<td>" + Convert.ToString(row[FRWListView.FixedColumns.Length + i]) + "</td>");
                }
                string objectType = Convert.ToString(row["ObjectType"]);
                w.Write("<td>" + ActionLinks(id, objectType) + LogsLink(id, objectType) + "</td></tr>");
            }
            w.Write("</tbody></table>");
        }
    }
}
