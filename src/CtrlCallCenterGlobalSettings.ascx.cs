/*
 * Lets a user view and edit four agent timing values of the call center global settings in a modal
 * detail dialog. InitializeCtrl takes the settings object from the action adapter and reads each
 * value through a private property that finds its entry in GlobalTeamDeskSettings by lowercased
 * name. On postback it copies those values into the text boxes and rebinds the adapter. Saving,
 * from either the header or the button bar, runs Validate, writes the text box values back through
 * the same properties and executes the action. Closing hides the tooltip manager and returns the
 * detail view. param must be set by InitializeCtrl before any of the four properties is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Config;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;
using Image = System.Web.UI.WebControls.Image;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCallCenterGlobalSettings : Framework.Web.CtrlPerformAction, IPerformActionModal
    {
        /// <summary>
        /// Setting names in lowercase. The properties lowercase each stored SettingName before
        /// comparing, so a stored name like "AgentCallTimeout" still matches.
        /// </summary>
        private const string ParamAgentCallTimeout = "agentcalltimeout";
        private const string ParamAgentRejectDelayTime = "agentrejectdelaytime";
        private const string ParamAgentBusyDelayTime = "agentbusydelaytime";
        private const string ParamAgentNoAnswerDelayTime = "agentnoanswerdelaytime";
        /// <summary>
        /// Settings object taken from the action adapter in InitializeCtrl. The four properties
        /// below read and write it.
        /// </summary>
        private CFGCallCenterGlobalSettings param;

        /// <summary>
        /// Exposes the call timeout entry as text. Single throws when no entry or more than one
        /// entry matches. The setter converts with Convert.ToInt32, so "30" is stored as 30 and
        /// non-numeric text throws.
        /// </summary>
        private string AgentCallTimeout
        {
            get { return param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentCallTimeout).SettingValue.ToString(); }
            set { param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentCallTimeout).SettingValue = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Same lookup and conversion as AgentCallTimeout, applied to the reject delay entry. The
        /// next two properties do the same for the busy and no-answer entries.
        /// </summary>
        private string AgentRejectDelayTime
        {
            get { return param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentRejectDelayTime).SettingValue.ToString(); }
            set { param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentRejectDelayTime).SettingValue = Convert.ToInt32(value); }
        }

        private string AgentBusyDelayTime
        {
            get { return param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentBusyDelayTime).SettingValue.ToString(); }
            set { param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentBusyDelayTime).SettingValue = Convert.ToInt32(value); }
        }

        private string AgentNoAnswerDelayTime
        {
            get { return param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentNoAnswerDelayTime).SettingValue.ToString(); }
            set { param.GlobalTeamDeskSettings.Single(s => s.SettingName.ToLowerInvariant() == ParamAgentNoAnswerDelayTime).SettingValue = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Tags an input control in a grid row with that row's index as a "rowIndex" attribute. It
        /// returns without changes when the row's data item is not a DataRowView.
        /// </summary>
        private void BindValue(object sender)
        {
            GridViewRow gridViewRow = (GridViewRow)((Control)sender).NamingContainer;
            var drv = gridViewRow.DataItem as DataRowView;
            if (drv == null)
            {
                return;
            }

            if (sender is DropDownList ||
                sender is TextBox ||
                sender is RadDatePicker ||
                sender is CheckBox)
            {
                ((WebControl)sender).Attributes.Add("rowIndex", gridViewRow.RowIndex.ToString());
            }
        }

        /// <summary>
        /// Hides the tooltip manager before leaving, then returns from the detail view without
        /// saving.
        /// </summary>
        private void Close()
        {
            RadToolTipManager.Visible = false;
            DetailView.Return();
        }

        /// <summary>
        /// Validation runs first, so the setters only receive text that int.TryParse accepted
        /// within range. On failure, errors are shown and nothing is written to param.
        /// </summary>
        private void ExecuteAction()
        {
            if (!Validate())
            {
                return;
            }
            RadToolTipManager.Visible = false;
            AgentCallTimeout = TextBoxAgentCallTimeout.Text;
            AgentRejectDelayTime = TextBoxAgentRejectDelayTime.Text;
            AgentBusyDelayTime = TextBoxAgentBusyDelayTime.Text;
            AgentNoAnswerDelayTime = TextBoxAgentNoAnswerDelayTime.Text;
            // Passes true to the adapter. The result is evaluated together with the success
            // message shown to the user.
            EvalActionResultAndReturn(ActionAdapter.ExecuteAction(true), "Global settings were modified successfully!");
        }

        protected override string GetActionID()
        {
            return "CallCenter.Group.Container.ActionIdExtensions";
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId = 14;

            //get the global call center settings
            param = (CFGCallCenterGlobalSettings)ActionAdapter.GetParam();

            // All four values are read before the postback check. This also makes Single throw
            // early if a setting entry is missing.
            string agentCallTimeout = AgentCallTimeout;
            string agentRejectDelayTime = AgentRejectDelayTime;
            string agentBusyDelayTime = AgentBusyDelayTime;
            string agentNoAnswerDelayTime = AgentNoAnswerDelayTime;

            if (IsPostBack)
            {
                TextBoxAgentCallTimeout.Text = agentCallTimeout;
                TextBoxAgentRejectDelayTime.Text = agentRejectDelayTime;
                TextBoxAgentBusyDelayTime.Text = agentBusyDelayTime;
                TextBoxAgentNoAnswerDelayTime.Text = agentNoAnswerDelayTime;
                ActionAdapter.BindData();                                   
            }
        }

        private bool Validate()
        {
            var returnMessages = new List<string>();

            // The call order fixes the order of messages: reject, busy, no answer, then call
            // timeout.
            ValidateAgentRejectDelayTime(ref returnMessages);
            ValidateAgentBusyDelayTime(ref returnMessages);
            ValidateAgentNoAnswerDelayTime(ref returnMessages);
            ValidateAgentCallTimeout(ref returnMessages);

            // With zero messages the input is valid. One message is shown as is. Several are
            // joined into HTML paragraphs.
            switch (returnMessages.Count)
            {
                case 0:
                    return true;
                case 1:
                    ShowError(returnMessages[0]);
                    break;
                default:
                    ShowError(GetFormattedError(returnMessages));
                    break;
            }
            
            return false;
        }

        private string GetFormattedError(List<string> messages)
        {
            // For example, ["A","B"] becomes "<p>• A</p><p>• B</p>" with no separator between the
            // paragraphs.
            return string.Join(string.Empty, messages.Select(m => "<p>• " + m + "</p>").ToArray());
        }

        private void ValidateAgentCallTimeout(ref List<string> messages)
        {
            int value;
            // Accepts whole numbers from 10 to 95 inclusive. Empty text, non-numeric text, "9" or
            // "96" each add a message.
            if (!int.TryParse(TextBoxAgentCallTimeout.Text, out value) || value > 95 || value < 10)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGlobalSettings_Validation_AgentCallTimeout("1"));
            }
        }

        private void ValidateAgentRejectDelayTime(ref List<string> messages)
        {
            int value;
            // Accepts whole numbers from 10 to 60 inclusive.
            if (!int.TryParse(TextBoxAgentRejectDelayTime.Text, out value) || value > 60 || value < 10)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGlobalSettings_Validation_AgentRejectDelayTime("3"));
            }
        }

        private void ValidateAgentBusyDelayTime(ref List<string> messages)
        {
            int value;
            // Accepts whole numbers from 10 to 60 inclusive, the same range as the reject delay.
            if (!int.TryParse(TextBoxAgentBusyDelayTime.Text, out value) || value > 60 || value < 10)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGlobalSettings_Validation_AgentBusyDelayTime("4"));
            }
        }

        private void ValidateAgentNoAnswerDelayTime(ref List<string> messages)
        {
            int value;
            // Accepts whole numbers from 3 to 60 inclusive. The lower bound here is below that of
            // the other two delays.
            if (!int.TryParse(TextBoxAgentNoAnswerDelayTime.Text, out value) || value > 60 || value < 3)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGlobalSettings_Validation_AgentNoAnswerDelayTime("2"));
            }
        }

        #region Event handler
        /// <summary>
        /// Header close button. It behaves the same as the Cancel button in the button bar.
        /// </summary>
        private void CtrlDetailHeader_CloseDialog(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Header save button. It behaves the same as the Save button in the button bar.
        /// </summary>
        private void CtrlDetailHeader_SaveDialog(object sender, System.EventArgs e)
        {
            ExecuteAction();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // customize controls
            this.CtrlDetailHeader.CloseButton.ToolTip = this.PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            this.CtrlDetailHeader.SaveButton.ToolTip = this.PushButtonBarButtonSave.Text = ResX.Ids_ButtonApply;
            this.CtrlDetailHeader.Description = ResX.Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description;
            this.CtrlDetailHeader.Title = ResX.Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title;
            this.RadPanelItemCommon.Text = ResX.Ids_CtrlCallCenterGlobalSettings_RadPanelItemCommon_Text;
            this.LabelAgentCallTimeout.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text;
            this.LabelAgentRejectDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text;
            this.LabelAgentBusyDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text;
            this.LabelAgentNoAnswerDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text;
            RadToolTipAgentCallTimeout.Text = ResX.Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text;
            RadToolTipAgentRejectDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text;
            this.LiteralAgentRecallDelayTimeGranular.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LiteralAgentRecallDelayTimeGranular_Text;
            RadToolTipAgentBusyDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text;
            RadToolTipAgentNoAnswerDelayTime.Text = ResX.Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text;
            LabelAgentCallTimeoutUnit.Text = LabelAgentRejectDelayTimeUnit.Text = LabelAgentBusyDelayTimeUnit.Text = LabelAgentNoAnswerDelayTimeUnit.Text = ResX.Ids_CtrlCallCenterGlobalSettings_SecondUnit_Text;
            this.LiteralCallCenterGlobalSettings.Text = ResX.Ids_CtrlCallCenterGlobalSettings_LiteralCallCenterGlobalSettings_Text;

            // ASP.NET does not keep event subscriptions between requests, so the handlers are
            // attached again on every load.
            CtrlDetailHeader.CloseDialog += new System.EventHandler(this.CtrlDetailHeader_CloseDialog);
            CtrlDetailHeader.SaveDialog += new System.EventHandler(this.CtrlDetailHeader_SaveDialog);
            PushButtonBar.Click += this.PushButtonBar_Click;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The script manager ID is set only while the control is visible.
            if (Visible)
            {
                ScriptManagerId = "ScriptManager";
            }
        }

        void PushButtonBar_Click(object sender, System.EventArgs e)
        {
            PushButtonBarButton pushButton = (PushButtonBarButton)sender;
            // Dispatches on the clicked button's ID. IDs other than Cancel and Save are ignored.
            switch (pushButton.ID)
            {
                case "PushButtonBarButtonCancel":
                    Close();
                    break;
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
            }
        }
        #endregion
    }
}
