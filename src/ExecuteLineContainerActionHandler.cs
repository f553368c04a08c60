/*
 * Handles actions on the line container: creating a line, deleting all lines, and deleting the
 * lines selected in the detail view. The two delete actions run through FRWActionUtilServiceWeb
 * and pass a callback that reloads the list; unknown ids return false.
 */
using System;

using System.Web;
using System.Web.UI;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Usr;
using CALBEREL.GUI.Framework;

using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public class ExecuteLineContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_page"></param>
        public ExecuteLineContainerActionHandler(Page a_page) : base (a_page)
        {
        }

        public override string ObjectType { get { return CALBEREL.Atlas.Config.LineContainer.Type; } }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb lc_actionUtil = new FRWActionUtilServiceWeb(this.Page);

            switch (a_actionID)
            {
                case ActionID.ActionIdLineNew:
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlLineNewModify.ascx", ActionID.ActionIdLineNew);
                    break;

                case ActionID.ActionIDLineDeleteAll:
                    // Delete all acts on the container object and uses a fixed success text, since
                    // no single line name applies.
                    lc_actionUtil.EvalActionResult(lc_actionUtil.ExecuteAction(a_avObject, ActionID.ActionIDLineDeleteAll), ResX.Ids_LineDeleteAllSuccess,
                        delegate() { DetailView.RefreshDetailDatas(); });
                    break;

                case ActionID.ActionIDLineDeleteResources:
                    // The selection is read from DetailView when the action runs and wrapped in
                    // ATVisualParamObjectMultiSelect as the action's parameter, while the
                    // container itself is still passed as the target object.
                    lc_actionUtil.EvalActionResult(lc_actionUtil.ExecuteAction(a_avObject, ActionID.ActionIDLineDeleteResources,
                        new ATVisualParamObjectMultiSelect(DetailView.GetSelectedObjects())), ResX.Ids_LineDeleteMultipleSuccess,
                        delegate() { DetailView.RefreshDetailDatas(); });
                    break;

                default:
                    return false;
            }

            return true;
        }
    }
}
