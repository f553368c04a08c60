/*
 * Edits the conferencing settings. Check boxes, radio buttons and text boxes are mapped onto the
 * parameter object from the action adapter. The caption of the close-on-timeout option is split
 * around the timeout text box, and that box is enabled only while its radio button is checked. A
 * warning appears when the user unchecks conferencing that is stored as enabled. Saving goes from
 * the header or the button bar to ExecuteAction, and the diagnostic link opens a sub-dialog.
 */
using System;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.ExtensionMethods;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlConferencingSettings : CtrlPerformAction
    {


        /// <summary>
        /// Parameter object from the adapter. Its ConferencingEnabled holds the stored state that
        /// the check box is compared with, and it also supplies the extended settings and the
        /// timeout caption.
        /// </summary>
        private CFGConferencingSettings param;

        protected override string GetActionID()
        {
            return "Conferencing.Settings.ActionConferencingSettings ";
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId = 192;

            // The cast throws an InvalidCastException if the adapter holds any other parameter
            // type.
            param = (CFGConferencingSettings)ActionAdapter.GetParam();
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferencingEnabled", new FRWMappingCheckBox(CheckBoxConferencingEnabled)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceComfortNoise", new FRWMappingCheckBox(CheckBoxConferenceComfortNoise)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceCloseModOff", new FRWMappingRadioButton(RadioButtonConferenceCloseModOff), new FRWMappingLabel(LabelConferenceCloseModOff)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceCloseModOnImmediatly", new FRWMappingRadioButton(RadioButtonConferenceCloseModOnImmediatly), new FRWMappingLabel(LabelConferenceCloseModOnImmediatly)));
            // This radio button has no label mapping; its caption is built below from the
            // parameter's info label.
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceCloseModOnTimeout", new FRWMappingRadioButton(RadioButtonConferenceCloseModOnTimeout)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceCloseModTimeout", new FRWMappingTextBox(TextBoxConferenceCloseModTimeout)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferencePinLength", new FRWMappingTextBox(TextBoxConferencePinLength), new FRWMappingLabel(LabelConferencePinLength)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("ConferenceAutoAuthEnabled", new FRWMappingCheckBox(CheckBoxConferenceAutoAuthEnabled)));

            if (IsPostBack)
            {
                // The info label is split at '\n'. The first part goes before the timeout text box
                // and the second part after it. Example: "Close after\nseconds" gives "Close
                // after&nbsp;" and "&nbsp;seconds".
                string[] s = param.GetParamInfo("ConferenceCloseModOnTimeout").Label.Split(new char[] { '\n' });

                // If both parts are present, both labels are set. If only the first part is
                // present, only the first label is set. Otherwise only the second label is set.
                if (!String.IsNullOrEmpty(s[0]) && !String.IsNullOrEmpty(s[1]))
                {
                    LabelConferenceCloseModOnTimeout1.Text = s[0] + "&nbsp;";
                    LabelConferenceCloseModOnTimeout2.Text = "&nbsp;" + s[1];
                }
                else if (!String.IsNullOrEmpty(s[0]))
                {
                    LabelConferenceCloseModOnTimeout1.Text = s[0] + "&nbsp;";
                }
                else
                {
                    LabelConferenceCloseModOnTimeout2.Text = "&nbsp;" + s[1];
                }
                // The extended settings are handed to their control before BindData, within the
                // same postback branch.
                CtrlExtendedSettings.ExtendedSettings = param.ExtendedSettings;
                ActionAdapter.BindData();
            }

            // Runs on every request, outside the postback branch, so the timeout box always
            // follows the current state of the radio button.
            EnableConferenceCloseModTimeout();
        }

        /// <summary>
        /// Event-Handler: Page - Load
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.Description                                = ResX.Ids_ConferencingDescription;
            CtrlDetailHeader.Title                                      = ResX.Ids_ConferencingTitle;
            LinkButtonConferencingDiagnostic.Text                       = ResX.Ids_ConferencingDiagnostic;
            MessageConferencingEnabled.Text                             = ResX.Ids_TemplateTelephonyConferencingEnabledInfo;
            PushButtonBarButtonSave.Text                                = ResX.Ids_ButtonSave;
            RadPanelItemCommon.Text                                     = ResX.Ids_ConferencingRegionCommon;
            RadPanelItemConferenceCloseMod.Text                         = ResX.Ids_ConferencingRegionConferenceCloseMod; 
            RadPanelItemConferenceSecurity.Text                         = ResX.Ids_ConferencingRegionConferenceSecurity; 
            RadPanelItemExtendedSettings.Text                           = ResX.Ids_ExtendedSettings;
            // The handlers are attached again on each load because ASP.NET does not keep event
            // subscriptions between requests.
            CheckBoxConferencingEnabled.CheckedChanged                 += new EventHandler(CheckBoxConferencingEnabled_CheckedChanged);
            CtrlDetailHeader.SaveDialog                                += new EventHandler(CtrlDetailHeader_SaveDialog);
            CtrlExtendedSettings.OnAddModify                           += new EventHandler(CtrlExtendedSettings_OnAddModify);
            LinkButtonConferencingDiagnostic.Click                     += new EventHandler(LinkButtonConferencingDiagnostic_Click);
            PushButtonBar.Click                                        += new EventHandler(PushButtonBar_Click);
            // The three radio buttons share one handler, because checking any of them can change
            // whether the timeout box is enabled.
            RadioButtonConferenceCloseModOff.CheckedChanged            += new EventHandler(RadioButtonConferenceCloseMod_CheckedChanged);
            RadioButtonConferenceCloseModOnImmediatly.CheckedChanged   += new EventHandler(RadioButtonConferenceCloseMod_CheckedChanged);
            RadioButtonConferenceCloseModOnTimeout.CheckedChanged      += new EventHandler(RadioButtonConferenceCloseMod_CheckedChanged);
        }

        /// <summary>
        /// Event-Handler: PushButtonBar - Click
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            // Only the save button has a case; any other button ID does nothing.
            PushButtonBarButton pushButton = (PushButtonBarButton)sender;

            switch (pushButton.ID)
            {
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
            }
        }

        /// <summary>
        /// Event-Handler: CtrlDetailHeader - SaveDialog Event.
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }

        /// <summary>
        /// Event-Handler: LinkButtonConferencingDiagnostic - Click
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void LinkButtonConferencingDiagnostic_Click(object sender, EventArgs e)
        {
            // Opens the diagnostic control as a sub-dialog of the detail view that contains this
            // control. The action ID is passed with the control path.
            DetailView.Find(this).ShowSubDialog("~/WebConfigurationTelephony/CtrlConferencingDiagnostic.ascx", "Conferencing.Settings.ActionConferencingDiagnostic ");
        }

        /// <summary>
        /// Event-Handler: CheckBoxConferencingEnabled - CheckedChanged
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void CheckBoxConferencingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Hidden first, so that checking the box again removes the warning. Example: if the
            // stored value is true, unchecking shows the warning and checking again hides it. If
            // the stored value is false, the warning never shows.
            MessageConferencingEnabled.Visible = false;

            if (CheckBoxConferencingEnabled.Checked == false && param.ConferencingEnabled == true)
            {
                MessageConferencingEnabled.Visible = true;
            }
        }

        /// <summary>
        /// Event-Handler: RadioButtonConferenceCloseMod - CheckedChanged
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void RadioButtonConferenceCloseMod_CheckedChanged(object sender, EventArgs e)
        {
            EnableConferenceCloseModTimeout();
        }



        #region Internal Methods

        /// <summary>
        /// Führt die Aktion aus
        /// </summary>
        private void ExecuteAction()
        {
            // The adapter's result and the save-OK text go to EvalActionResult together with a
            // callback. The param field is not reassigned there, because the value that GetParam
            // returns is discarded.
            EvalActionResult(ActionAdapter.ExecuteAction(), ResX.Ids_SaveOK,
               delegate()
               {
                   // Meldung ausblenden.
                   MessageConferencingEnabled.Visible = false;

                   // Parameter erneut laden über ActionAdapter.GetParam(), damit ein bereits gesetzt Orginal-Paramater zurückgesetzt wird.
                   ActionAdapter.GetParam();
               }
            );
        }

        /// <summary>
        /// Aktiviert/Deaktiviert das Timeout-Eingabefeld
        /// </summary>
        private void EnableConferenceCloseModTimeout()
        {
            // SetEnabled comes from the framework's extension methods. The box is enabled exactly
            // when the on-timeout radio button is checked.
            TextBoxConferenceCloseModTimeout.SetEnabled(RadioButtonConferenceCloseModOnTimeout.Checked);
        }

        #endregion
    }
}
