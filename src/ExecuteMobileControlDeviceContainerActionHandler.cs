/*
 * Handles actions on the mobile control device container. The delete, lock and unlock bulk actions
 * run on the objects currently selected in the detail view. Each one reports through its own
 * success text and refreshes the view. The configuration action is accepted but does nothing here.
 */
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteMobileControlDeviceContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteMobileControlDeviceContainerActionHandler (System.Web.UI.Page page)
            : base (page)
        {
        }

        /// <summary>
        /// Liefert den Typ des Business-Objektes, für welches die Ausführung der Aktion erfolgt.
        /// </summary>

        public override string ObjectType {
            get { return "MobileControlDeviceContainer.ObjectType"; }
        }
        /// <summary>
        /// Returns true for each action ID it recognises and false for any other, so the caller can
        /// tell whether this handler took the action.
        /// </summary>
        public override bool ExecuteAction (IATVisualObject visualObject, string actionID)
        {
            var actionService = new FRWActionUtilServiceWeb (this.Page);

            switch(actionID)
            {
                case "MobileControlDevice.ActionIdDeleteMultiple":
                case "MobileControlDevice.ActionIdLockMultiple":
                case "MobileControlDevice.ActionIdUnlockMultiple":
                    // The selection is read at the time of the call and wrapped as a multi-select
                    // parameter. The nested conditional on the next line picks the delete, lock or
                    // unlock success text, with unlock as the fallback.
                    var actionResult = actionService.ExecuteAction (visualObject, actionID, new ATVisualParamObjectMultiSelect(this.DetailView.GetSelectedObjects ()));
                    actionService.EvalActionResult (actionResult, actionID == "MobileControlDevice.ActionIdDeleteMultiple" ? ResX.Ids_MobileControlDeviceDeleteMultipleSuccess : actionID == "MobileControlDevice.ActionIdLockMultiple" ? ResX.Ids_MobileControlDeviceLockMultipleSuccess : ResX.Ids_MobileControlDeviceUnlockMultipleSuccess, () => {
                        // This callback is handed to EvalActionResult so the detail data is
                        // reloaded and the changed devices show their new state.
                        this.DetailView.RefreshDetailDatas ();
                    });
                    break;
                // This ID is recognised but has no effect here, and the method still returns true
                // for it.
                case "MobileControlDeviceContainer.ActionIdMobileControlConfiguration":
                    break;
                default:
                    // Aktion hier nicht unterstützt
                    return false;
            }
            return true;
        }
    }
}
