/*
 * Handles the satellite container's single action, creating a new satellite, by opening the same
 * new/modify dialog that editing uses, with the container's action id. Every other id returns
 * false so that other handlers can take it.
 */
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecuteSatelliteContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecuteSatelliteContainerActionHandler(Page a_page) : base(a_page)
        {
        }

        public override string ObjectType
        {
            get { return "Satellite.Container.ObjectType"; }
        }

        public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
        {
            if (a_actionID == "Satellite.Container.ActionIdNew")
            {
                ShowSatelliteNewDialog();
            }
            else
            {
                return false;
            }

            return true;
        }

        private void ShowSatelliteNewDialog()
        {
            DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlSatelliteNewModify.ascx", "Satellite.Container.ActionIdNew");
        }

    }
}
