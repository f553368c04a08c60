/*
 * Dispatches actions raised on the call center group container. It can delete every row currently
 * selected in the detail view in one server call, open the new-group dialog, or open the global
 * settings dialog. Handled ids return true once the action has been started or the dialog
 * requested.
 */
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteCallCenterGroupContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteCallCenterGroupContainerActionHandler(Page a_page) : base(a_page)
        {
        }

        public override string ObjectType
        {
            get { return "CallCenter.Group.Container.ObjectType"; }
        }

        /// <summary>
        /// Returns true for the listed action ids; returns false for any other id so it is left
        /// to other handlers.
        /// </summary>
        public override bool ExecuteAction(IATVisualObject a_visualObject, string a_actionID)
        {
            FRWActionUtilServiceWeb action = new FRWActionUtilServiceWeb(Page);
            switch (a_actionID)
            {
                case "CallCenter.Group.Container.ActionIdDeleteMultiple":
                    // The selection is read from DetailView when the action fires and is wrapped
                    // as a multi-select parameter, so the server call receives the rows checked in
                    // the list.
                    var result = action.ExecuteAction(a_visualObject, "CallCenter.Group.Container.ActionIdDeleteMultiple", new ATVisualParamObjectMultiSelect(DetailView.GetSelectedObjects()));
                    action.EvalActionResult(result, ResX.Ids_CallCenterGroupDeleteMultipleSuccess, () => DetailView.RefreshDetailDatas());
                    break;
                case "CallCenter.Group.Container.ActionIdNew":
                    // The incoming id is passed on as the dialog's action id. This is the same
                    // control that the single-group handler opens with its properties id.
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlCallCenterGroupNewModify.ascx", a_actionID);
                    break;
                case "CallCenter.Group.Container.ActionIdExtensions":
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlCallCenterGlobalSettings.ascx", a_actionID);
                    break;
                default:
                    return false;
            }

            return true;
        }
    }
}
