// Stand-in for the host web GUI's user administration, as far as a user's lines go: a users node
// lists the directory's users, and a user's properties dialog (the user administration's
// CtrlUserNewModify) shows the user's virtual lines and opens the module's line selection
// dialogs and virtual line property dialog on the user; Save stores the user. An action adapter
// on a param of its own (a virtual line) binds and fills controls without a server action.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class FRWActionAdapter
    {
        /// <summary>The adapter's own param, when it has one instead of an action's.</summary>
        private readonly object m_param;

        /// <summary>An adapter on the param alone: it binds and fills the mapped controls, with no server action.</summary>
        public FRWActionAdapter(object a_param)
        {
            m_param = a_param;
        }

        /// <summary>Writes the mapped controls' values into the param (mappings that only show a value write nothing).</summary>
        public void Fill()
        {
            object param = GetParam();
            foreach (FRWParamMapping mapping in m_mappings.Where(m => m.Direction != FRWParamMapping.DataDirection.OnlyFromParamToInputControl))
            {
                FieldInfo field = param.GetType().GetField(mapping.Field);
                field.SetValue(param, mapping.Control.GetValue(field.FieldType));
            }
        }
    }

    public partial class DetailView
    {
        private const string UserDialogPath = "~/WebConfigurationUserGroups/CtrlUserNewModify.ascx";

        /// <summary>The users node, which the user administration shows: the users with their properties action.</summary>
        private static FRWDetailDisplayInformation HostDisplayInfo(string a_objectType)
        {
            if (a_objectType != ATServer.UserContainerType) return null;
            return new FRWDetailDisplayInformation("Users", "The users of the directory.", string.Empty,
                new List<FRWResourceDetailColumn> { new FRWResourceDetailColumn("Name", "userCol1"), new FRWResourceDetailColumn("Department", "userCol2") }, new ListCollectorUser())
            { ShowImageColumn = false };
        }

        /// <summary>Lists a user per row: name and department.</summary>
        private class ListCollectorUser : FRWListViewVisitor
        {
            private FRWListView m_listView;

            public override void SetListView(FRWListView a_listView) => m_listView = a_listView;

            public override object Visit(IATVisualObject a_node, object a_param)
            {
                foreach (IATVisualObject user in ((IATVisualResourceContainer)a_node).GetResources().Where(u => u.ObjectData is CFGUser))
                {
                    m_listView.DataSet.Tables[0].Rows.Add(user.ID, user.ParentID, user.ObjectType, null, null, null, HttpUtility.HtmlEncode(user.Name), HttpUtility.HtmlEncode(((CFGUser)user.ObjectData).Department));
                }
                return null;
            }
        }

        /// <summary>Opens a user's properties dialog.</summary>
        private class UserActionHandler : FRWActionExecutionHandlerWeb
        {
            public UserActionHandler(Page a_page) : base(a_page) { }

            public override string ObjectType => ATServer.UserType;

            public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
            {
                if (a_actionID != "User.ActionProperties") return false;
                DetailView.ShowDialog(UserDialogPath, a_actionID);
                return true;
            }
        }
    }
}

namespace CALBEREL.GUI.Web.UserGroups
{
    using CALBEREL.GUI.Framework.Web;

    /// <summary>The user administration's user dialog, as far as the user's lines go.</summary>
    public class CtrlUserNewModify : CtrlPerformAction, IPerformActionModal
    {
        protected CtrlDetailHeader CtrlDetailHeader;
        protected Literal LiteralVirtualLines;
        protected RadioButtonList RadioButtonListVirtualLines;
        protected Button ButtonAddLine;
        protected Button ButtonPrimaryLine;
        protected Button ButtonVirtualLineProperty;
        protected Button ButtonSave;
        protected Button ButtonCancel;

        private CFGUser User => (CFGUser)ActionAdapter.GetParam();

        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.Title = "User " + ActionAdapter.GetResource().Name;
            ButtonAddLine.Click += (s, a) => ShowLineSelection("ConfigurationLineSelectionDialog");
            ButtonPrimaryLine.Click += (s, a) => ShowLineSelection("ConfigurationPrimaryLineSelectionDialog");
            ButtonVirtualLineProperty.Click += ButtonVirtualLineProperty_Click;
            ButtonSave.Click += (s, a) => EvalActionResultAndReturn(ActionAdapter.ExecuteAction(false), "The user '" + ActionAdapter.GetResource().Name + "' has been saved.");
            ButtonCancel.Click += (s, a) => DetailView.Return();
        }

        /// <summary>Opens the module's line selection dialog of that name on the user.</summary>
        private void ShowLineSelection(string a_class)
        {
            Type type = Type.GetType("CALBEREL.GUI.Web.ConfigurationTelephony." + a_class + ", WebConfigurationTelephony", true);
            DetailView.ShowSubDialogSelectResource((FRWSelectionDialogConfiguration)Activator.CreateInstance(type, ActionAdapter));
        }

        /// <summary>Opens the virtual line property dialog on the chosen virtual line (the primary one, unless another is chosen).</summary>
        private void ButtonVirtualLineProperty_Click(object sender, EventArgs e)
        {
            CFGVirtualLineParm line = User.VirtualLines.GetVirtualLine(new Atlas.ATGuid(RadioButtonListVirtualLines.SelectedValue));
            if (line == null || line.Index == 0) Session.Remove("selectedVirtualLine");
            else Session["selectedVirtualLine"] = line.Guid.ToString();
            DetailView.ShowSubDialog("~/WebConfigurationTelephony/CtrlVirtualLineProperty.ascx", null);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            RadioButtonListVirtualLines.Items.Clear();
            foreach (CFGVirtualLineParm line in User.VirtualLines.Lines.OrderBy(l => l.Index))
            {
                RadioButtonListVirtualLines.Items.Add(new ListItem(HttpUtility.HtmlEncode(line.Name + " | " + line.RealLineName + " | " + line.LineInfo + (line.DisplayInTeamAssistent ? " | team display" : string.Empty)), line.Guid.ToString()));
            }
        }
    }
}
