// Stand-in for the host web GUI's detail view: settings pages and sub-dialogs. A settings node
// of the tree opens its page, whose control names the action it performs (GetActionID); a
// dialog can open a sub-dialog over itself and gets back to it on return.
using System.Collections.Generic;
using System.Web.UI;
using CALBEREL.Atlas.Server;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class DetailView
    {
        private const string SubDialogsKey = "DetailView.SubDialogs";
        private const string ReturnedKey = "DetailView.ReturnedFromSubDialog";

        /// <summary>The page that each settings node opens.</summary>
        private static readonly Dictionary<string, string> s_settingsPages = new Dictionary<string, string>
        {
            [ATServer.CTISettingsType] = "~/WebConfigurationTelephony/CtrlGeneralSettings.ascx",
            [ATServer.TSPSettingsType] = "~/WebConfigurationTelephony/CtrlTSPSettings.ascx",
            [ATServer.ConferencingSettingsType] = "~/WebConfigurationTelephony/CtrlConferencingSettings.ascx",
            [ATServer.NetworkSettingsType] = "~/WebConfigurationTelephony/CtrlNetworkSettings.ascx",
        };

        /// <summary>The detail view the control sits in.</summary>
        public static DetailView Find(Control a_control) => Current;

        /// <summary>The dialogs under the open sub-dialog, each with its action, object and param.</summary>
        private Stack<object[]> SubDialogs => (Stack<object[]>)(Page.Session[SubDialogsKey] ?? (Page.Session[SubDialogsKey] = new Stack<object[]>()));

        partial void OnNodeSelected()
        {
            if (s_settingsPages.TryGetValue(ATServer.Instance.GetObject(NodeId)?.ObjectType ?? string.Empty, out string path))
            {
                ShowDialog(path);
            }
        }

        public void ShowSubDialog(string a_path, string a_actionId) => ShowSubDialog(a_path, a_actionId, null, true);

        /// <summary>Opens the dialog over the open one; without an action id it works on the open dialog's action and param.</summary>
        public void ShowSubDialog(string a_path, string a_actionId, object a_objectInfo, bool a_modal)
        {
            KeepDialogInput();
            string actionId = (FindControl("Dialog") as CtrlPerformAction)?.ActionAdapter.ActionId ?? DialogActionId;
            SubDialogs.Push(new[] { DialogPath, actionId, DialogObjectId, Page.Session[FRWActionAdapter.ParamKey] });
            Page.Session["DetailView.Dialog"] = a_path;
            Page.Session["DetailView.ActionId"] = a_actionId ?? actionId;
            if (a_actionId != null)
            {
                Page.Session.Remove(FRWActionAdapter.ParamKey);
            }
            m_rebuild = true;
        }

        /// <summary>Goes back to the dialog under the sub-dialog, or to the list.</summary>
        public void Return(bool a_refresh)
        {
            if (SubDialogs.Count == 0)
            {
                CloseDialog();
                return;
            }
            object[] dialog = SubDialogs.Pop();
            Page.Session["DetailView.Dialog"] = dialog[0];
            Page.Session["DetailView.ActionId"] = dialog[1];
            Page.Session["DetailView.Object"] = dialog[2];
            Page.Session[FRWActionAdapter.ParamKey] = dialog[3];
            Page.Session[ReturnedKey] = true;
            m_rebuild = true;
        }
    }
}
