/*
 * Dialog that edits the CTI log mode of the CFGCTILogParam held by ActionAdapter. InitializeCtrl
 * registers a mapping between the LogMode parameter and the dropdown, which is filled from
 * parameters.GetLogModeList(). On postback it also sets the title and log folder text and binds
 * the data. Saving, from the header or the button bar, executes the action named by GetActionID
 * and reports the result with a save-OK message; cancelling only returns.
 */
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using System;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// The controller class for the CtrlCTILogModify.
    /// </summary>
    public class CtrlCTILogModify : CtrlPerformAction, IPerformActionModal
    {
        #region controls

        protected CtrlDetailHeader ctrlHeader;
        protected Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected Telerik.Web.UI.RadPanelItem RadPanelItemCTILogData;
        protected System.Web.UI.WebControls.Label LabelPBXLogFolder;
        protected System.Web.UI.WebControls.Literal LiteralPBXLogFolder;
        protected System.Web.UI.WebControls.Label LabelLogMode;
        protected System.Web.UI.WebControls.DropDownList DropDownListLogMode;
        protected PushButtonBar PushButtonBar;
        protected PushButtonBarButton PushButtonBarButtonSave;
        protected PushButtonBarButton PushButtonBarButtonCancel;

        #endregion

        #region override GetActionID(), InitializeCtrl()

        protected override string GetActionID()
        {
            return "CTILog.ActionIdChangeCTILogData";
        }

        protected override void InitializeCtrl()
        {
            ctrlHeader.HelpTopicId = 204;

            CFGCTILogParam parameters = (CFGCTILogParam)ActionAdapter.GetParam();

            // The mapping is registered before BindData, so binding and the later ExecuteAction
            // know which control carries LogMode.
            ActionAdapter.AddParamMapping(new FRWParamMapping("LogMode",
                new FRWMappingListControl(DropDownListLogMode,
                                        parameters.GetLogModeList(), false),
                new FRWMappingLabel(LabelLogMode)));

            //Formatieren Fenstertitel mit Namen
            if (IsPostBack)
            {
                ctrlHeader.Title = ResX.Ids_CtiLogDialogTitle(parameters.Name);
                // The folder is only shown, with "\..." appended: "D:\Logs" appears as
                // "D:\Logs\...".
                LiteralPBXLogFolder.Text = parameters.PBXLogFolder + "\\...";
                ActionAdapter.BindData();
            }
        }
        #endregion

        #region private methods (Save, Cancel)
        private void Cancel()
        {
            DetailView.Return();
        }

        private void Save()
        {
            //Ausführen und auf OK prüfen
            EvalActionResultAndReturn(ActionAdapter.ExecuteAction(true), ResX.Ids_SaveOK);
        }
        #endregion

        #region events

        private void ctrlHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }

        private void ctrlHeader_SaveDialog(object sender, EventArgs e)
        {
            Save();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ctrlHeader.CloseButton.ToolTip = ResX.Ids_ButtonCancel;
            ctrlHeader.Description = ResX.Ids_CtiLogDialogDescription;
            LabelPBXLogFolder.Text = ResX.Ids_CtiLogPBXLogFolder;

            RadPanelItemCTILogData.Text = ResX.Ids_CtiLogRegionText;
            PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;

            ctrlHeader.CloseDialog += ctrlHeader_CloseDialog;
            ctrlHeader.SaveDialog += ctrlHeader_SaveDialog;
            PushButtonBar.Click += PushButtonBar_Click;
        }

        void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton btn = (PushButtonBarButton) sender;
            switch (btn.ID)
            {
                case "PushButtonBarButtonCancel":
                    Cancel();
                    break;
                case "PushButtonBarButtonSave":
                    Save();
                    break;
            }
        }

        #endregion
    }
}
