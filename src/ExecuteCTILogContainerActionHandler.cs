/*
 * Handles actions for visual objects of type "CTILog.Container". The general-settings action ID
 * opens the CTI log general settings control as a dialog and reports the action as handled; any
 * other action ID returns false.
 */
using CALBEREL.GUI.Framework.Web;
using System.Web.UI;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public class ExecuteCTILogContainerActionHandler : FRWActionExecutionHandlerWeb
  {
    public ExecuteCTILogContainerActionHandler(Page a_page)
      : base(a_page)
    {
      
    }

    #region Public Methods

    public override string ObjectType
    {
      get { return "CTILog.Container"; }
    }

    public override bool ExecuteAction(IATVisualObject a_avObject, string a_actionID)
    {      
      if (a_actionID == "CTILog.Container.ActionGeneralSettings")
      {
        DetailView.ShowDialog("~/WebConfigurationTelephony/CtrlCTILogsGeneralSettings.ascx");
      }
      else
      {
        return false;
      }
      return true;
    }
    #endregion Public Methods
  }
}
