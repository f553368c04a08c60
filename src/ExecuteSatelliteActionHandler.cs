/*
 * Handles actions on one satellite entry. Start, stop, unassign and remove run on the server and
 * report success with the action's display name, while modify opens the satellite edit dialog. The
 * detail reload is handed to EvalActionResult as a callback. It waits one second first for start,
 * stop and unassign, and does not wait for remove.
 */
using System;
using System.Threading;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteSatelliteActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteSatelliteActionHandler(Page a_page) : base(a_page)
        {
        }

        public override string ObjectType
        {
            get { return "Satellite.ObjectType"; }
        }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb action = new FRWActionUtilServiceWeb(Page);

            switch (a_actionID)
            {
                case "Satellite.ActionIdStart":
                case "Satellite.ActionIdStop":
                case "Satellite.ActionIdUnassign":
                    ExecuteSatelliteAction(a_avObject, action, a_actionID, TimeSpan.FromSeconds(1));
                    break;
                case "Satellite.ActionIdRemove":
                    ExecuteSatelliteAction(a_avObject, action, a_actionID, TimeSpan.Zero);
                    break;
                case "Satellite.ActionIdModify":
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlSatelliteNewModify.ascx", "Satellite.ActionIdModify");
                    break;
                default:
                    return false;
            }

            return true;
        }

        private void ExecuteSatelliteAction(IATVisualObject a_avObject, FRWActionUtilServiceWeb a_actionSrv, string a_actionId, TimeSpan a_delay)
        {
            // The display name comes from the object's own action info, so the success message
            // shows the label that the object defines for this action id.
            string actionName = a_avObject.GetActionInfo(a_actionId).DisplayName;
            var actionResult = a_actionSrv.ExecuteAction(a_avObject, a_actionId);
            a_actionSrv.EvalActionResult(actionResult, ResX.Ids_SatelliteActionSuccess(actionName), () => DelayThenReloadDetails(a_delay));
        }

        private void DelayThenReloadDetails(TimeSpan a_delay)
        {
            // The sleep holds the current request thread for the whole delay. TimeSpan.Zero
            // returns at once, so remove reloads immediately.
            Thread.Sleep(a_delay);
            DetailView.RefreshDetailDatas();
        }

    }
}
