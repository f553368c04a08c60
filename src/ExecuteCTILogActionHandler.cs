/*
 * Handles actions on a CTI log object of type TeleConfigSys.LogPBXType: the change action and the
 * PBX diagnostic action each open their own user control through DetailView.ShowDialog, with no
 * action id passed along. ExecuteAction returns true for these two ids and false for any other, so
 * the caller can tell whether the action was handled here.
 */
using System.Web;
using System.Web.UI;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.ConfigCtiCnsExport;
using CALBEREL.Atlas.Usr;
using CALBEREL.Atlas.Cfgs;
using CALBEREL.Atlas.Cnss;

using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public class ExecuteCTILogActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_page"></param>
        public ExecuteCTILogActionHandler(Page a_page) : base (a_page)
        {
        }

        public override string ObjectType { get { return TeleConfigSys.LogPBXType; } }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            switch (a_actionID)
            {
                case ActionID.ActionIdCTILogChange:
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlCTILogModify.ascx");
                    break;

                case ActionID.ActionIdPBXDiagnostic:
                    // The diagnostic action opens the PBX diagnostic control, not a log-specific
                    // one.
                    DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlPBXDiagnostic.ascx");
                    break;

                default:
                    return false;
            }
            return true;
        }
    }
}
