/*
 * Handles actions on a PBX container. The object type is handed in by whoever creates the handler,
 * so one class can serve differently typed containers. Its single action opens the PBX dialog in
 * creation mode.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using ATLib = GUIFrameworkLibrary.Callisto;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Web;
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecutePBXContainerActionHandler : FRWActionExecutionHandlerWeb
    {
        /// <summary>
        /// Set once in the constructor and returned unchanged by ObjectType.
        /// </summary>
        private string m_objectType;

        public ExecutePBXContainerActionHandler (System.Web.UI.Page a_page, string a_objectType)
            : base (a_page)
        {
            m_objectType = a_objectType;
        }

        public override string ObjectType
        {
            get
            {
                return m_objectType;
            }
        }

        public override bool ExecuteAction (IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb actionService = new FRWActionUtilServiceWeb (this.Page);

            // Only "PBX.ActionIdNew" is accepted. Any other ID returns false so another handler
            // can take it.
            if (a_actionID == "PBX.ActionIdNew")
            {
                this.DetailView.ShowDialog ("~/WebConfigurationTelephony/CtrlPBXNewModify.ascx", "PBX.ActionIdNew");
            }
            else
            {
                // Aktion hier nicht untersützt
                return false;
            }

            return true;
        }
    }
}
