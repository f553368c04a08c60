/*
 * Handles actions on a single line: diagnostic and usage open their own controls, the property
 * action opens the line new/modify control, and removal runs through FRWActionUtilServiceWeb
 * followed by a reload of the list. Unknown ids return false.
 */
using System;

using System.Web;
using System.Web.UI;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Usr;

using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public class ExecuteLineActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteLineActionHandler(Page a_page) : base (a_page)
        {
        }

        public override string ObjectType { get { return CALBEREL.Atlas.Usr.Line.Type; } }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb lc_actionUtil = new FRWActionUtilServiceWeb(this.Page);

            switch (a_actionID)
            {
                case ActionID.ActionIDDiagnostic:
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlLineDiagnostic.ascx");
                    break;

                case ActionID.ActionIDUsage:
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlLineUsage.ascx");
                    break;

                case ActionID.ActionIDLineProperty:
                    // Passing ActionIDLineProperty separates this from the container's
                    // ActionIdLineNew, which opens the same control.
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlLineNewModify.ascx", ActionID.ActionIDLineProperty);
                    break;

                case ActionID.ActionIDLineRemove:
                    // Arguments are evaluated left to right, so the removal runs before the
                    // success text is built from the line's name.
                    lc_actionUtil.EvalActionResult(lc_actionUtil.ExecuteAction(a_avObject, ActionID.ActionIDLineRemove), ResX.Ids_LineDeleteSuccess(a_avObject.Name),
                        delegate() { DetailView.RefreshDetailDatas(); });
                    break;

                default:
                    return false;
            }
            return true;
        }
    }
}
