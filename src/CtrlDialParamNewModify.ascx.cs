/*
 * Backs a modal dialog that creates or modifies a dial parameter set. The action adapter supplies
 * a CFGDialParam, and InitializeCtrl pairs each of its members with an input control and a label.
 * A save from the header or the button bar runs the adapter's action and returns with a success
 * text; a cancel from either place returns without running it. On postbacks InitializeCtrl also
 * binds the data and fills the header, choosing new or modify wording by the action ID
 * "DialParam.ActionIdNew".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.GUI.Framework;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Resource;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Web.ConfigurationBase;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlDialParamNewModify : CtrlPerformAction, IPerformActionModal
    {
        #region private methods...
        /// <summary>
        /// Leaves the dialog through the detail view without running the action; both the header
        /// close button and the bar's cancel button end here.
        /// </summary>
        private void Cancel()
        {
            DetailView.Return();
        }

        private void ExecuteAction()
        {
            // The success text depends on the action ID. For a new object it names the text typed
            // into TextBoxName after trimming, so "  Office " gives "Office". For a modify it
            // names the resource the adapter holds.
            EvalActionResultAndReturn(ActionAdapter.ExecuteAction(true), ActionAdapter.GetActionInfo().ActionID.Equals("DialParam.ActionIdNew") ? 
                ResX.Ids_DialParmNewSuccess(this.TextBoxName.Text.Trim()) : 
                ResX.Ids_DialParmModifySuccess(ActionAdapter.GetResource().Name));
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId = 81;//CtrlDialParamNewModifyHelpTopic

            // Kept locally because the postback branch below reads its ExtendedSettings and Name.
            CFGDialParam param = (CFGDialParam)ActionAdapter.GetParam();

            // Each mapping names a param member and attaches a text box for input and a label, for
            // example "m_name" with TextBoxName and LabelName.
            ActionAdapter.AddParamMapping(new FRWParamMapping("m_name",
                new FRWMappingTextBox(this.TextBoxName),
                new FRWMappingLabel(this.LabelName)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_cityPreDialNumber",
                new FRWMappingTextBox(this.TextBoxCityPreDialNumber),
                new FRWMappingLabel(this.LabelCityPreDialNumber)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_countryPreDialNumber",
                new FRWMappingTextBox(this.TextBoxCountryPreDailNumber),
                new FRWMappingLabel(this.LabelCountryPreDailNumber)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_lenInternalNumber",
                new FRWMappingTextBox(this.TextBoxLenInternalCallNumber),
                new FRWMappingLabel(this.LabelLenInternalCallNumber)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_mainNumber",
                new FRWMappingTextBox(this.TextBoxMainNumber),
                new FRWMappingLabel(this.LabelMainNumber)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_officePreDialNumber",
                new FRWMappingTextBox(this.TextBoxOfficePreDialNumber),
                new FRWMappingLabel(this.LabelOfficePreDialNumber)));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_officePreDialNumberPrivate",
                new FRWMappingTextBox(this.TextBoxOfficePreDialNumberPrivate),
                new FRWMappingLabel(this.LabelOfficePreDialNumberPrivate)));
            
            // The two checkbox mappings pass null for the label, so only the checkbox is attached
            // to these members.
            ActionAdapter.AddParamMapping(new FRWParamMapping("m_incomingEleminateOfficePreDialNumber",
                new FRWMappingCheckBox(this.CheckBoxIncomingEleminateOfficePreDailNumber), null));

            ActionAdapter.AddParamMapping(new FRWParamMapping("m_outcomingEleminateOfficePreDialNumber",
                new FRWMappingCheckBox(this.CheckBoxOutcomingEleminateOfficePreDailNumber), null));


            // The three mobile PBX info controls are shown only when the installed product is not
            // ATProductCALBEREL.Connect and mobile control configuration is enabled. Every other
            // combination hides all three, so they are always switched together.
            if (ATResourceServices.GetProductInfo().GetInstalledProduct() != ATProductCALBEREL.Connect )
            {
                if (new ResourceExplorer(Page).IsMobileControlConfigurationEnabled())
                {
                    LiteralDialInfoTextMobPBX1.Visible = true;
                    LiteralDialInfoTextMobPBX2.Visible = true;
                    PDialInfoTextMobPBX.Visible = true;
                }
                else
                {
                    LiteralDialInfoTextMobPBX1.Visible = false;
                    LiteralDialInfoTextMobPBX2.Visible = false;
                    PDialInfoTextMobPBX.Visible = false;
                }
            } 
            else
            {
                LiteralDialInfoTextMobPBX1.Visible = false;
                LiteralDialInfoTextMobPBX2.Visible = false;
                PDialInfoTextMobPBX.Visible = false;
            }

            // Binding and header setup happen only on postbacks; on the first request this branch
            // is skipped.
            if (this.IsPostBack)
            {

                // The extended settings control gets the param's collection before BindData runs.
                CtrlExtendedSettings.ExtendedSettings = param.ExtendedSettings;
                ActionAdapter.BindData();

                // This is the same action ID test as in ExecuteAction; any other ID gets the
                // modify title, which includes the param's Name.
                if (this.ActionAdapter.GetActionInfo().ActionID == "DialParam.ActionIdNew")
                {
                    CtrlDetailHeader.Title = ResX.Ids_DialParmDialogCityPreDialNewDialogTitle;
                    CtrlDetailHeader.Description = ResX.Ids_DialParmDialogCityPreDialNewDialogDescription;
                }
                else
                {
                    CtrlDetailHeader.Title = ResX.Ids_DialParmDialogCityPreDialModifyDialogTitle(param.Name);
                    CtrlDetailHeader.Description = ResX.Ids_DialParmDialogCityPreDialModifyDialogDescription;
                }

                // Fetches the param from the adapter again and reads DCObjectInfo through the
                // CFGBaseDirectoryObjectWithDCObjectInfo type to fill the header's info area.
                CtrlDetailHeader.Info = ConnectorServices.GetDCObjectInfoForDetailHeader(((CFGBaseDirectoryObjectWithDCObjectInfo)(CFGDialParam)ActionAdapter.GetParam()).DCObjectInfo);
            }
        }
        #endregion

        #region control events...
        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }
        
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }
        #endregion
 
        #region page events...
        /// <summary>
        /// ASP.NET keeps no event subscriptions between requests, so the handlers are attached
        /// again on every load, including postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.CloseButton.ToolTip = ResX.Ids_ButtonCancel;
            LabelCityPreDialNumber.ToolTip = ResX.Ids_DialParmDialogCityPreDialToolTipText;
            LabelCountryPreDailNumber.ToolTip = ResX.Ids_DialParmDialogCountryPreDialToolTipText;

            LabelIncomingEleminateOfficePreDailNumber.Text = ResX.Ids_RemovePreDialInfoText;

            LiteralDialInfoTextMobPBX3.Text = ResX.Ids_DialInfoTextMobPBX;

            PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;
            RadPanelItemExtendedSettings.Text = ResX.Ids_ExtendedSettings;
            RadPanelItemDialData.Text = ResX.Ids_DialParmDialogRegionData;


            TextBoxCityPreDialNumber.ToolTip = ResX.Ids_DialParmDialogCityPreDialToolTipText;
            TextBoxCountryPreDailNumber.ToolTip = ResX.Ids_DialParmDialogCountryPreDialToolTipText;
            CtrlDetailHeader.SaveDialog += new EventHandler(this.CtrlDetailHeader_SaveDialog);
            CtrlDetailHeader.CloseDialog += new EventHandler(this.CtrlDetailHeader_CloseDialog);

            CtrlExtendedSettings.OnAddModify += new EventHandler(CtrlExtendedSettings_OnAddModify);
            PushButtonBar.Click += new EventHandler(PushButtonBar_Click);
        }

        /// <summary>
        /// Dispatches by the sender's ID, and any ID other than the two below is ignored. The cast
        /// expects the bar to raise Click with a PushButtonBarButton as sender.
        /// </summary>
        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton button = (PushButtonBarButton)sender;
            switch (button.ID)
            {
                case "PushButtonBarButtonCancel":
                    Cancel();
                    break;
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
            }
        }
        #endregion
    }
}
