/*
 * Handles actions on a single call center group. The properties action opens the create/modify
 * dialog. Delete runs on the server through FRWActionUtilServiceWeb and reports success using the
 * group's name. Any unknown action id returns false.
 */
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteCallCenterGroupActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteCallCenterGroupActionHandler(Page a_page) : base(a_page)
        {
        }

        public override string ObjectType
        {
            get { return "CallCenter.Group.ObjectType"; }
        }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb action = new FRWActionUtilServiceWeb(Page);

            switch (a_actionID)
            {
                case "CallCenter.Group.ActionIdProperties":
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlCallCenterGroupNewModify.ascx", "CallCenter.Group.ActionIdProperties");
                    break;
                case "CallCenter.Group.ActionIdDelete":
                    // EvalActionResult receives the delete result, the success text and the
                    // refresh as a callback. The detail view is therefore not reloaded directly
                    // here.
                    action.EvalActionResult(action.ExecuteAction(a_avObject, "CallCenter.Group.ActionIdDelete"), ResX.Ids_CallCenterGroupDeleteSuccess(a_avObject.Name), () => DetailView.RefreshDetailDatas());
                    break;
                default:
                    return false;
            }

            return true;
        }
    }
}
