/*
 * Handles actions on the dial parameter container, where only the new action is recognised: it
 * opens the same new/modify control that the single-object handler uses for properties, passing
 * ActionIdDialParamNew so the control receives the new action rather than the property action. Any
 * other id returns false.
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
	public class ExecuteDialParamContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_page"></param>
        public ExecuteDialParamContainerActionHandler(Page a_page) : base (a_page)
        {
        }

        public override string ObjectType { get { return DialParam.ObjecttypeDialParamMain; } }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb lc_actionUtil = new FRWActionUtilServiceWeb(this.Page);

            switch (a_actionID)
            {
                case ActionID.ActionIdDialParamNew:
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlDialParamNewModify.ascx", ActionID.ActionIdDialParamNew);
                    break;

                default:
                    return false;
            }

            return true;
        }
    }
}
