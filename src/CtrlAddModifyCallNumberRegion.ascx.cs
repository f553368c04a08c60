/*
 * Dialog control that adds or edits one call number region inside the CFGPBXLineCreation parameter
 * object held by ActionAdapter. The session key "selectedCallNumberRegionGuid" drives every
 * branch: "*" means a new region, and any other value is the ObjectID of the region being edited.
 * InitializeCtrl builds the header and labels; on postback it also binds both dropdowns and loads
 * the stored values of an edited region. Both save paths, the header and the button bar, call
 * ExecuteAction. It copies the form into the parameters and runs the action. Its callback then
 * writes a display row and a linked data row into CallNumberRegions, so the calling list shows the
 * result.
 */
using CALBEREL.Atlas.Visualization.Config.Telephony;
using System;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// The controller class for the dialog in which NumberRegion settings could be modified.
    /// </summary>
    public class CtrlAddModifyCallNumberRegion : CtrlPerformAction, IPerformActionModal
    {
        #region controls

        protected CtrlDetailHeader CtrlDetailHeader;
        protected Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected Telerik.Web.UI.RadPanelItem RadPanelItemCallNumberRegion;
        protected System.Web.UI.WebControls.Label LabelFirstValue;
        protected System.Web.UI.WebControls.TextBox TextFirstValue;
        protected System.Web.UI.WebControls.Label LabelLastValue;
        protected System.Web.UI.WebControls.TextBox TextLastValue;
        protected System.Web.UI.WebControls.Label LabelDialParam;
        protected System.Web.UI.WebControls.DropDownList DropDownListDialParam;
        protected System.Web.UI.WebControls.Label LabelDialLineSettings;
        protected System.Web.UI.WebControls.DropDownList DropDownListLineSettings;
        protected PushButtonBar PushButtonBar;
        protected PushButtonBarButton PushButtonBarButtonSave;
        protected PushButtonBarButton PushButtonBarButtonCancel;

        #endregion

        #region override UserControl

        protected override string GetActionID()
        {
            //Wird nicht gebraucht, macht nichts
            return "NeverUsed";
        }

        private void ExecuteAction()
        {
            // The same parameter instance is read by InitializeCtrl and by the callback, so values
            // set here are what the action receives.
            CFGPBXLineCreation parameters = (CFGPBXLineCreation)base.ActionAdapter.GetParam();

            // The action is AddCallNumberRegion for both new and edited regions; which one is
            // meant is carried only by AddModifyCallNumberRegionObjectID.
            parameters.Action = CFGPBXLineCreation.enAction.AddCallNumberRegion;

            parameters.AddModifyCallNumberRegionDialParmGuid = DropDownListDialParam.SelectedValue;
            parameters.AddModifyCallNumberRegionFirstValue = TextFirstValue.Text;
            parameters.AddModifyCallNumberRegionLastValue = TextLastValue.Text;
            parameters.AddModifyCallNumberRegionLineSettingGuid = DropDownListLineSettings.SelectedValue;

            if (Session["selectedCallNumberRegionGuid"].ToString() != "*")
            {
                parameters.AddModifyCallNumberRegionObjectID = Session["selectedCallNumberRegionGuid"].ToString();
            }
            else
            {
                // A new region gets a fresh ID here; the success callback below keys the display
                // rows with the same ID.
                parameters.AddModifyCallNumberRegionObjectID = Atlas.ATGuid.NewGuid().ToString();
            }

            // No success message is passed (null). The lambda re-reads the parameter object from
            // ActionAdapter and patches its in-memory tables instead of reloading them.
            EvalActionResultAndReturn(ActionAdapter.ExecuteAction(true),null, () =>
                {
                    CFGPBXLineCreation lineCreation = (CFGPBXLineCreation)base.ActionAdapter.GetParam();
                    System.Data.DataRow newRowDisplay = null;
                    System.Data.DataRow newRowData = null;

                    // For an edit this is the existing ID; for a new region the one sent above.
                    string objectID = parameters.AddModifyCallNumberRegionObjectID;

                    //Wenn schon vorhanden, dann Value setzen
                    if (Session["selectedCallNumberRegionGuid"].ToString() != "*")
                    {
                        // The display table is keyed by the region's ObjectID, while the data
                        // table links to it through ParentID, so the two lookups use different
                        // columns with the same ID.
                        System.Data.DataRow[] rowsDisplay = lineCreation.CallNumberRegions.Tables["CallNumberRegionsDisplay"]
                            .Select("ObjectID='" + Session["selectedCallNumberRegionGuid"].ToString() + "'");
                        if (rowsDisplay.Length != 0)
                        {
                            newRowDisplay = rowsDisplay[0];
                        }
                        System.Data.DataRow[] rowsData = lineCreation.CallNumberRegions.Tables["CallNumberRegions"]
                            .Select("ParentID='" + Session["selectedCallNumberRegionGuid"].ToString() + "'");
                        if (rowsData.Length != 0)
                        {
                            newRowData = rowsData[0];
                        }
                    }
                    else
                    {
                        //Ansonsten neue Row erstellen
                        newRowDisplay = lineCreation.CallNumberRegions.Tables["CallNumberRegionsDisplay"].NewRow();
                        newRowData = lineCreation.CallNumberRegions.Tables["CallNumberRegions"].NewRow();
                    }

                    // For an edit, a missing row in either table leaves a reference null, and then
                    // neither row is touched.
                    if (newRowData != null && newRowDisplay != null)
                    {
                        //Zeile mit den anzuzeigenden Daten befüllen
                        newRowDisplay["Selected"] = false;
                        // For an edit this writes back the ID the row already has; for a new
                        // region it sets the ID sent with the action.
                        newRowDisplay["ObjectID"] = objectID;
                        newRowDisplay["ParentID"] = Atlas.ATGuid.EmptyGuid().ToString();
                        newRowDisplay["ObjectType"] = "CallNumberRangeElement";
                        // Display columns are set by position (4, 5, 6), so this code depends on
                        // the column order of CallNumberRegionsDisplay. For example, FirstValue
                        // "100" and LastValue "199" give the Name "100 - 199".
                        newRowDisplay[4 /*"Name"*/] = TextFirstValue.Text + " - " + TextLastValue.Text;
                        // The display row stores the visible item texts, while the data row below
                        // stores the selected keys.
                        newRowDisplay[6 /*"LineSetting"*/] = DropDownListLineSettings.SelectedItem.Text;
                        newRowDisplay[5 /*"DialParm"*/] = DropDownListDialParam.SelectedItem.Text;

                        //Zweite Liste gefüllen
                        newRowData["ObjectID"] = Atlas.ATGuid.NewGuid().ToString();
                        newRowData["ParentID"] = objectID;
                        newRowData["FirstValue"] = TextFirstValue.Text;
                        newRowData["LastValue"] = TextLastValue.Text;
                        newRowData["LineSettingGuid"] = DropDownListLineSettings.SelectedValue;
                        newRowData["DialParmGuid"] = DropDownListDialParam.SelectedValue;

                        // Edited rows already belong to their tables and were changed in place, so
                        // only rows from NewRow() need adding; adding an existing row again would
                        // throw.
                        if (Session["selectedCallNumberRegionGuid"].ToString() == "*")
                        {
                            //Daten in Liste schreiben
                            lineCreation.CallNumberRegions.Tables["CallNumberRegionsDisplay"].Rows.Add(newRowDisplay);
                            lineCreation.CallNumberRegions.Tables["CallNumberRegions"].Rows.Add(newRowData);
                        }
                    }
                });
            
        }

        protected override void InitializeCtrl()
        {
            // The help topic is fixed for this dialog, whatever the PBX type.
            CtrlDetailHeader.HelpTopicId = 76;

            //Datenparam holen
            CFGPBXLineCreation parameters = (CFGPBXLineCreation)ActionAdapter.GetParam();

            //Breadcrumb erstellen
            System.Collections.ArrayList historyDatas = new System.Collections.ArrayList();
            // The PBX type checks are tried in order and the first match picks the breadcrumb
            // resource; the else branch covers every other type. The entry pairs that resource
            // with parameters.PbxName.
            if (((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsFreeSwitch)
                historyDatas.Add(new FRWHeaderHistoryEntry(
                    ResX.Ids_PBX_FreeSwitch,
                    parameters.PbxName, string.Empty));
            else if (((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsFreeSwitchGateway)
                historyDatas.Add(new FRWHeaderHistoryEntry(
                    ResX.Ids_PBX_FreeSwitchGateway,
                    parameters.PbxName, string.Empty));
            else if (((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsMXP)
                historyDatas.Add(new FRWHeaderHistoryEntry(
                    ResX.Ids_PBX_Mobile,
                    parameters.PbxName, string.Empty));
            else
                historyDatas.Add(new FRWHeaderHistoryEntry(
                    ResX.Ids_PBX,
                    parameters.PbxName, string.Empty));

            CtrlDetailHeader.HeaderHistoryDatas = historyDatas;

            //Welche Werte stehen im Rufnummernbereich?
            if (Session["selectedCallNumberRegionGuid"].ToString() != "*")
            {
                // The session marker chooses between the modify and new header texts.
                // ExecuteAction uses the same test, so both must stay consistent.
                CtrlDetailHeader.Title = ResX.Ids_DialogCallNumberModifyTitle;
                CtrlDetailHeader.Description = ResX.Ids_DialogCallNumberModifyDescription;
            }
            else
            {
                CtrlDetailHeader.Title = ResX.Ids_DialogCallNumberNewTitle;
                CtrlDetailHeader.Description = ResX.Ids_DialogCallNumberNewDescription;
            }

            CtrlDetailHeader.CloseButton.ToolTip = ResX.Ids_ButtonCancel;

            //Labeltexte setzen
            LabelFirstValue.Text = ResX.Ids_DialogCallNumberFrom;
            LabelLastValue.Text = ResX.Ids_DialogCallNumberTill;
            LabelDialParam.Text = ResX.Ids_DialParm;
            LabelDialLineSettings.Text = ResX.Ids_DialogCallNumberTextParmSettingsForLine;
            PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;
            RadPanelItemCallNumberRegion.Text = ResX.Ids_DialogCallNumberRegionRegionText;

            // The dropdowns are bound and the existing values loaded only when IsPostBack is true;
            // otherwise the lists are left as they are.
            if (IsPostBack)
            {

                //DropDown füllen
                DropDownListDialParam.DataSource = parameters.DialParameters;
                // DialParameters and LineSettings are bound through "Key" and "Value", so
                // SelectedValue yields the key (a guid string) and SelectedItem.Text the shown
                // text. ExecuteAction stores both.
                DropDownListDialParam.DataValueField = "Key";
                DropDownListDialParam.DataTextField = "Value";

                //DropDown füllen
                DropDownListLineSettings.DataSource = parameters.LineSettings;
                DropDownListLineSettings.DataValueField = "Key";
                DropDownListLineSettings.DataTextField = "Value";
                AutoDataBind = false;
                // The lists must be bound before FindByValue below can find an item to preselect.
                base.DataBind();
                //Ist vorhandener Wert ausgewählt?
                if (Session["selectedCallNumberRegionGuid"].ToString() != "*")
                {
                    // The edited region's stored values come from the data row whose ParentID is
                    // the region ID, the same lookup ExecuteAction uses.
                    System.Data.DataRow[] rows = parameters.CallNumberRegions.Tables["CallNumberRegions"]
                        .Select("ParentID='" + Session["selectedCallNumberRegionGuid"].ToString() + "'");
                    if (rows.Length != 0)
                    {
                        TextFirstValue.Text = rows[0]["FirstValue"].ToString();
                        TextLastValue.Text = rows[0]["LastValue"].ToString();

                        // The stored DialParmGuid and LineSettingGuid are expected to be among the
                        // bound keys, because FindByValue returns null when no item matches.
                        DropDownListDialParam.Items.FindByValue(rows[0]["DialParmGuid"].ToString()).Selected = true;
                        DropDownListLineSettings.Items.FindByValue(rows[0]["LineSettingGuid"].ToString()).Selected = true;
                    }
                }
            }
        }

        #endregion

        #region control events

        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            // Closing returns from the detail view without running the action, so the parameter
            // tables stay unchanged.
            DetailView.Return();
        }
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }

        /// <summary>
        /// The handlers are attached on every load, because event subscriptions on controls are not
        /// kept across requests.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
            CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
            PushButtonBar.Click += PushButtonBar_Click;
        }

        void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton btn = (PushButtonBarButton)sender;
            // The button is picked by its control ID; clicks from any other button in the bar are
            // ignored.
            switch (btn.ID)
            {
                case "PushButtonBarButtonCancel":
                    DetailView.Return();
                    break;
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
            }
        }

        #endregion

    }
}
