/*
 * Handles actions on a single dial parameter object: the property action opens the shared
 * new/modify control, and the remove action runs through FRWActionUtilServiceWeb and then reloads
 * the list. ExecuteAction returns true for these two ids and false otherwise.
 */
using System.Web;
using System.Web.UI;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.PBX;

using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public class ExecuteDialParamActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_page"></param>
        public ExecuteDialParamActionHandler(Page a_page) : base (a_page)
        {
        }

        public override string ObjectType { get { return DialParam.ObjecttypeDialParam; } }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb lc_actionUtil = new FRWActionUtilServiceWeb(this.Page);

            switch (a_actionID)
            {
                case ActionID.ActionIdDialParamProperty:
                    // The container handler opens this same control with ActionIdDialParamNew; the
                    // action id passed as second argument is the only difference between the two
                    // calls.
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlDialParamNewModify.ascx", ActionID.ActionIdDialParamProperty);
                    break;

                case ActionID.ActionIDRemoveDialParam:
                    // The remove result goes to EvalActionResult together with a success text
                    // built from the object's name and a callback that reloads the detail data.
                    lc_actionUtil.EvalActionResult(lc_actionUtil.ExecuteAction(a_avObject, ActionID.ActionIDRemoveDialParam), ResX.Ids_DialParmDeleteSuccess(a_avObject.Name),
                        delegate() { DetailView.RefreshDetailDatas(); });
                    break;

                default:
                    return false;
            }
            return true;
        }
    }
}
