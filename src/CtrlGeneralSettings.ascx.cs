/*
 * Backs the general CTI settings page. InitializeCtrl casts the adapter's param to CFGCTISettings
 * and keeps it in ctiSettings, then maps the default patterns for main and other lines to two
 * drop-down lists filled from the settings' pattern lists. After automatic binding, and whenever a
 * list selection changes, the matching example label shows the sample GetPatternSample computes
 * from the selected pattern text. Saving from the header or the button bar runs the fixed CTI
 * settings action and reports success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Server;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Directory;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using CALBEREL.GUI.Web.ConfigurationBase.Controls;
using CFGServerGroup = CALBEREL.Atlas.Visualization.Config.Server.CFGServerGroup;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlGeneralSettings : CtrlPerformAction
    {
        /// <summary>
        /// Set in InitializeCtrl and read by both selection handlers, so those handlers need
        /// InitializeCtrl to have run in the same request.
        /// </summary>
        private CFGCTISettings ctiSettings;

        #region private methods...
        /// <summary>
        /// Calls both selection handlers directly so the example labels match the values just
        /// bound. The handlers do not read sender or e, so null is passed for both.
        /// </summary>
        protected override void AfterAutoDataBind()
        {
            this.DropDownListDefaultPatternMainLine_SelectedIndexChanged(null, null);
            this.DropdownlistDefaultPatternOtherLines_SelectedIndexChanged(null, null);
        }

        private void ExecuteAction()
        {
            EvalActionResult(ActionAdapter.ExecuteAction(true), ResX.Ids_SaveOK);
        }

        /// <summary>
        /// Returns a fixed action ID, so this control always runs the CTI settings action.
        /// </summary>
        protected override string GetActionID()
        {
            return "ContainerCTI.Settings.ActionCTISettings";
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId = 82;//GeneralSettingsHelpTopic

            ctiSettings = (CFGCTISettings)ActionAdapter.GetParam();

            ActionAdapter.AddParamMapping(new FRWParamMapping("DefaultPatternMainLine",
                new FRWMappingListControl(this.DropDownListDefaultPatternMainLine, ctiSettings.PatternListMainLine, false),
                new FRWMappingLabel(this.LabelDefaultPatternMainLine)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("DefaultPatternOtherLines",
                new FRWMappingListControl(this.DropdownlistDefaultPatternOtherLines, ctiSettings.PatternListOtherLines, false),
                new FRWMappingLabel(this.LabelDefaultPatternOtherLines)));

            // Data are bound into the mapped lists only on postbacks.
            if (IsPostBack)
            {
                ActionAdapter.BindData();
            }
        }

        #endregion

        #region control events...
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }
        /// <summary>
        /// An index of -1 means nothing is selected and SelectedItem has no item to read, so the
        /// label is cleared instead of asking for a sample.
        /// </summary>
        private void DropDownListDefaultPatternMainLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DropDownListDefaultPatternMainLine.SelectedIndex == -1)
            {
                this.LabelDefaultPatternMainLineExample.Text = string.Empty;
            }
            else
            {
                this.LabelDefaultPatternMainLineExample.Text = ctiSettings.GetPatternSample(DropDownListDefaultPatternMainLine.SelectedItem.Text);
            }
        }
        /// <summary>
        /// Follows the same rule as the main-line handler, applied to the other-lines list and its
        /// example label.
        /// </summary>
        private void DropdownlistDefaultPatternOtherLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DropdownlistDefaultPatternOtherLines.SelectedIndex == -1)
            {
                this.LabelDefaultPatternOtherLinesExample.Text = string.Empty;
            }
            else
            {
                this.LabelDefaultPatternOtherLinesExample.Text = ctiSettings.GetPatternSample(DropdownlistDefaultPatternOtherLines.SelectedItem.Text);
            }
        }

        #endregion

        #region page events...
        /// <summary>
        /// Handlers are attached again on each load because ASP.NET keeps no event subscriptions
        /// between requests.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.Title = ResX.Ids_GeneralSettingsTitle;
            CtrlDetailHeader.Description = ResX.Ids_GeneralSettingsDescription;

            PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;
            RadPanelItemLineNameCreation.Text = ResX.Ids_GeneralSettingRegionctrlLineNameCreation;

            CtrlDetailHeader.SaveDialog += new EventHandler(this.CtrlDetailHeader_SaveDialog);
            this.DropDownListDefaultPatternMainLine.SelectedIndexChanged += new EventHandler(this.DropDownListDefaultPatternMainLine_SelectedIndexChanged);
            this.DropdownlistDefaultPatternOtherLines.SelectedIndexChanged += new EventHandler(this.DropdownlistDefaultPatternOtherLines_SelectedIndexChanged);

            PushButtonBar.Click += new EventHandler(PushButtonBar_Click);
        }

        /// <summary>
        /// Only the save button is handled; other IDs pass through the switch with no effect.
        /// </summary>
        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton button = (PushButtonBarButton)sender;
            switch (button.ID)
            {
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
            }
        }
        #endregion
    }
}
