/*
 * Before rendering, reads the Stats.License.ActionIdCheck parameter of the ConfigModule license
 * action and shows its text in MessageLicenseMissing, hiding the message when that text is blank.
 */
using System;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
  /// <summary>
  /// Declares the CtrlCallCenterGroupsAddOn class, derived from FRWScriptManagerControl.
  /// </summary>
  public class CtrlCallCenterGroupsAddOn : FRWScriptManagerControl {

    protected Message MessageLicenseMissing;

    //***************************************************************************

    protected void Page_PreRender(object sender, EventArgs e) {
      // Both ID arguments are the empty GUID as a string, and the cast to ATVisualParamString
      // throws if the returned parameter has another type.
      ATVisualParamString statsLicenseCheck = (ATVisualParamString)FRWClientConnector.Instance.ActionManager.GetActionParameter("ConfigModule", "ActionManager.StatsLicense", ATGuid.EmptyGuid().ToString(), ATGuid.EmptyGuid().ToString(), "Stats.License.ActionIdCheck");
      MessageLicenseMissing.Text = statsLicenseCheck.Value;
      // Whitespace-only text counts as blank, so a value of "  " keeps the message hidden.
      MessageLicenseMissing.Visible = !String.IsNullOrWhiteSpace(statsLicenseCheck.Value);

    }

  }
}
