/*
 * Handles actions on a mobile control device. Delete, lock and unlock share one call through
 * FRWActionUtilServiceWeb followed by a reload of the list, and differ only in the success text
 * shown; the details action opens the details control with its own action id. Any other id returns
 * false, so the caller knows the action was not handled here.
 */
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteMobileControlDeviceActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="page"></param>
        public ExecuteMobileControlDeviceActionHandler(Page page) : base(page)
        {
        }

        public override string ObjectType
        {
            get { return CSAppConfigurationControlDevices.MobileControlDeviceSys.MobileControlDeviceType; }
        }

        public override bool ExecuteAction(IATVisualObject visualObject, string actionID)
        {
            FRWActionUtilServiceWeb lc_actionUtil = new FRWActionUtilServiceWeb(this.Page);

            switch (actionID)
            {
                case ActionID.ActionIdMobileControlDeviceDelete:
                case ActionID.ActionIdMobileControlDeviceLock:
                case ActionID.ActionIdMobileControlDeviceUnlock:
                {
                    // Only these three ids reach this branch, so the nested conditional picks the
                    // delete text for Delete, the lock text for Lock, and the unlock text in every
                    // remaining case, which can only be Unlock. Another id added to these labels
                    // would get the unlock text unless the conditional is extended.
                    lc_actionUtil.EvalActionResult(lc_actionUtil.ExecuteAction(visualObject, actionID),
                        (actionID == ActionID.ActionIdMobileControlDeviceDelete)
                                ? ResX.Ids_MobileControlDeviceDeleteSuccess(visualObject.Name)
                                : ((actionID == ActionID.ActionIdMobileControlDeviceLock)
                                    ? ResX.Ids_MobileControlDeviceLockSuccess(visualObject.Name)
                                    : ResX.Ids_MobileControlDeviceUnlockSuccess(visualObject.Name)),
                        delegate() { DetailView.RefreshDetailDatas(); });
                }
                    break;

                case ActionID.ActionIdMobileControlDeviceDetails:
                {
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlMobileControlDeviceDetails.ascx",
                                          ActionID.ActionIdMobileControlDeviceDetails);
                }
                    break;

                default:
                    return false;
            }

            return true;
        }
    }
}
