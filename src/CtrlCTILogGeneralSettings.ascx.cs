/*
 * Lets the user edit the CTI log settings: the folder for PBX log files and the number of days
 * after which they are deleted automatically. The parameter object comes from the action adapter,
 * and the two text boxes are mapped onto it. Page_Load sets the texts and the file explorer and
 * attaches the event handlers. PreRender registers a client-side controller that links the folder
 * text box to the file explorer shown in a modal popup. The header's save and close buttons and
 * the button bar end either in ExecuteAction or in Cancel.
 */
using System;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using Telerik.Web.UI;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCTILogsGeneralSettings : CtrlPerformAction, IPerformActionModal
    {        
        /// <summary>
        /// Parameter object read from the action adapter in InitializeCtrl; its DefaultPBXLogFolder
        /// supplies the hint text shown beside the folder box.
        /// </summary>
        private CFGCTILogsGeneralSettings ctiLogsGeneralSettings;

        /// <summary>
        /// Gives the CtrlPerformAction base class the ID of the action this dialog performs.
        /// </summary>
        protected override string GetActionID()
        {
            return "CTILog.Container.ActionGeneralSettings"; 
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId        = 80;

            // The cast throws an InvalidCastException if the adapter holds a parameter of any
            // other type.
            ctiLogsGeneralSettings              = (CFGCTILogsGeneralSettings)ActionAdapter.GetParam();

            // Each mapping pairs a parameter name with its input text box and its caption label;
            // both are added before BindData is called below.
            ActionAdapter.AddParamMapping(new FRWParamMapping("PBXLogFolder",               new FRWMappingTextBox(TextBoxPBXLogFolder),     new FRWMappingLabel(LabelPBXLogFolder)));
            ActionAdapter.AddParamMapping(new FRWParamMapping("PBXLogAutoDeleteAfterDays",  new FRWMappingTextBox(TextBoxPBXLogAutoDeleteAfterDays), new FRWMappingLabel(LabelPBXLogAutoDeleteAfterDays)));
   
            // The folder hint and BindData run only on postback; on a first request neither of
            // them runs here.
            if (IsPostBack)
            {
                LiteralPBXLogFolder.Text                = ResX.Ids_CTILogsGeneralSettings_LiteralPBXLogFolder_Text(ctiLogsGeneralSettings.DefaultPBXLogFolder);

                ActionAdapter.BindData();
            }
        }

        /// <summary>
        /// Event-Handler: Page - Load
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.CloseButton.ToolTip                     = ResX.Ids_ButtonCancel;
            CtrlDetailHeader.Description                             = ResX.Ids_CTILogsGeneralSettings_CtrlDetailHeader_Description;
            CtrlDetailHeader.Title                                   = ResX.Ids_CTILogsGeneralSettings_CtrlDetailHeader_Title;

            PushButtonBarButtonCancel.Text                           = ResX.Ids_ButtonCancel;
            PushButtonBarButtonSave.Text                             = ResX.Ids_ButtonSave;
            PushButtonClose.Text                                     = ResX.Ids_ButtonClose;
            PushButtonSelect.Text                                    = ResX.Ids_ButtonSelect;

            RadPanelItemPBXLog.Text                                  = ResX.Ids_CtiLogRegionText;

            // The explorer gets its content provider as an assembly-qualified type name string,
            // and a single "*" entry as its view paths.
            RadFileExplorer.Configuration.ContentProviderTypeName    = typeof(ServerFileSystemContentProvider).AssemblyQualifiedName;
            RadFileExplorer.Configuration.ViewPaths                  = new string[] { "*" };
            // Dragging is turned off in both the grid and the tree, so files and folders cannot be
            // moved by drag and drop in either view.
            RadFileExplorer.Grid.ClientSettings.AllowRowsDragDrop    = false;
            RadFileExplorer.Grid.MasterTableView.NoMasterRecordsText = ResX.Ids_CTILogsGeneralSettings_RadFileExplorer_Grid_MasterTableView_NoMasterRecordsText;
            RadFileExplorer.TreeView.CssClass                        = "treeview";
            RadFileExplorer.TreeView.EnableDragAndDrop               = false;
            // Keeps only one branch of the folder tree expanded at a time.
            RadFileExplorer.TreeView.SingleExpandPath                = true;

            // The handlers are attached on every load because ASP.NET does not keep event
            // subscriptions between requests.
            CtrlDetailHeader.SaveDialog                             += new EventHandler(CtrlDetailHeader_SaveDialog);
            CtrlDetailHeader.CloseDialog                            += new EventHandler(CtrlDetailHeader_CloseDialog);
            PushButtonBar.Click                                     += new EventHandler(PushButtonBar_Click);
        }

        /// <summary>
        /// Event-Handler: Page - PreRender.
        /// Add web service and script references to ScriptManger.
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Set before the script and web service references are added below.
            ScriptManagerId = AjaxFramework.ScriptManger.ID;

            AddScriptReference("CALBEREL.GUI.Web.Configuration.Script.CTILogGeneralSettingsGuiController.js", "WebConfiguration");
            AddWebserviceReference("~/WebServices/WSPBXLogs.asmx");

            // The check on type and key keeps the controller script from being registered twice on
            // the same page.
            if (!Page.ClientScript.IsStartupScriptRegistered(typeof(CtrlCTILogsGeneralSettings), "CTILogsGeneralSettings"))
            {
                // Creates the client controller from the directory separator and the client IDs of
                // the hidden field, the div, the modal popup, the explorer and the folder text
                // box, then calls Start. ClientID is used because server IDs differ from the IDs
                // rendered inside naming containers; the select button passes its ComponentID
                // instead. Backslashes are doubled for the JavaScript literal, so a '\' separator
                // is written as '\\' and read back as one backslash.
                string script = "<script language=\"javascript\" type=\"text/javascript\">"
                                + "var ctiLogGeneralSettingsGuiController = new CTILogGeneralSettingsGuiController('"
                                                                                                                      + new ResourceExplorer(Page).GetDirectorySeparatorChar().ToString().Replace("\\", "\\\\") + "', "
                                                                                                                    + "'" + HiddenFieldToolbarButtonValue.ClientID                                      + "' ,"
                                                                                                                    + "'" + DivFileExplorer.ClientID                                                    + "' ,"
                                                                                                                    + "'" + ModalPopupExtenderFileExplorer.ClientID                                     + "' ,"
                                                                                                                    + "'" + RadFileExplorer.ClientID                                                    + "', "
                                                                                                                    + "'" + PushButtonSelect.ComponentID                                                + "', "
                                                                                                                    + "'" + TextBoxPBXLogFolder.ClientID                                                + "');"
                                                                                                                    + "ctiLogGeneralSettingsGuiController.Start();" 
                                + "</script>";

                Page.ClientScript.RegisterStartupScript(typeof(CtrlCTILogsGeneralSettings), "CTILogsGeneralSettings", script);
            }
        }

        #region Event Handling

        /// <summary>
        /// Event-Handler: CtrlDetailHeader - CloseDialog.
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Event-Handler: CtrlDetailHeader - SaveDialog.
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }

        /// <summary>
        /// Event-Handler: PushButtonBar - Click.
        /// </summary>
        /// <param name="sender">Object is sender</param>
        /// <param name="e">Event args</param>
        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            // The sender is cast to PushButtonBarButton, and its ID selects the action; an ID that
            // matches neither case does nothing.
            PushButtonBarButton pushButton = (PushButtonBarButton)sender;

            switch (pushButton.ID)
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

        #region Internal Methods

        /// <summary>
        /// Cancel
        /// </summary>
        private void Cancel()
        {
            // Leaves the dialog through DetailView.Return without calling ExecuteAction.
            DetailView.Return();
        }

        /// <summary>
        /// Führt die Aktion aus.
        /// </summary>
        private void ExecuteAction()
        {
            // The header's save and the bar's save button both end here. The adapter's result and
            // the save-OK text go to EvalActionResultAndReturn.
            EvalActionResultAndReturn(ActionAdapter.ExecuteAction(), ResX.Ids_SaveOK);
        }

        #endregion
    }
}
