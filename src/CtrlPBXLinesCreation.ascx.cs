/*
 * Configures how lines are created on a PBX: it keeps a grid of call number regions and starts,
 * stops or queries a line-creation action on the server. InitializeCtrl binds status and region
 * data from the param, restores the grid page saved in Session and calls SetButtonState.
 * SetButtonState writes one of two state strings into a hidden field, and that field drives both
 * the create button's click handling and PreRender's loading of the creation script and web
 * service. Adding or modifying a region stores the grid page and a region key in Session, then
 * opens a shared sub-dialog. Removing a region runs the action and then drops the rows from both
 * the grid and the param.
 */
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.Atlas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using CALBEREL.Atlas.Data.Common;
using CALBEREL.Atlas.ExtensionMethods.Data;
using CALBEREL.Atlas.Telephony;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBXLinesCreation : CtrlPerformAction, IPerformActionModal
    {
        protected override string GetActionID()
        {
            return "PBX.ActionIdPBXLineCreation";
        }

        protected override void InitializeCtrl()
        {
            var param = (CFGPBXLineCreation)ActionAdapter.GetParam();

            // The status box is mapped by the literal member name m_statusDescription. The region
            // label only gets parameter info and no value mapping.
            ActionAdapter.AddParamMapping(new FRWParamMapping("m_statusDescription", new FRWMappingTextBox(TextBoxStatus), new FRWMappingLabel(LabelStatus)));
            ActionAdapter.SetParamInfo("m_callNumberRegions", new FRWMappingLabel(LabelCallNumberRegion));

            int helpTopic = 0;
            var headerEntries = new ArrayList();
            // The branches are tested in order FreeSwitch, FreeSwitchGateway, MXP, then the rest.
            // Help topic stays 0 for FreeSwitch and MXP, and is 145 for a gateway and 146 for any
            // other PBX.
            if(((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsFreeSwitch)
            {
                headerEntries.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_FreeSwitch, param.PbxName, string.Empty));
            }
            else if (((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsFreeSwitchGateway)
            {
                helpTopic = 145;
                headerEntries.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_FreeSwitchGateway, param.PbxName, string.Empty));
            }
            else if (((CFGPBXData)ActionAdapter.GetResource().ObjectData).Type.IsMXP)
            {
                headerEntries.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_Mobile, param.PbxName, string.Empty));
            }
            else
            {
                helpTopic = 146;
                headerEntries.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX, param.PbxName, string.Empty));
            }

            CtrlDetailHeader.HeaderHistoryDatas = headerEntries;
            CtrlDetailHeader.HelpTopicId = helpTopic;

            if (IsPostBack)
            {
                ActionAdapter.BindData();

                DataGridCallNumberRegions.Fill(param.CallNumberRegions);

                // The Add and Modify handlers save the grid page here before they open the
                // sub-dialog, so the same page is shown again on return.
                if (Session["CtrlPBXLineCreation_CurrentSelectedPage"] != null)
                {
                    try
                    {
                        // Any failure in the cast or the assignment is swallowed, and the key is
                        // removed afterwards in either case, so the saved page is applied at most
                        // once.
                        DataGridCallNumberRegions.CurrentSelectedPage = (int)Session["CtrlPBXLineCreation_CurrentSelectedPage"];
                    }
                    catch
                    {
                    }

                    Session.Remove("CtrlPBXLineCreation_CurrentSelectedPage");
                }

                SetButtonState(param);
            }
        }

        private void SetButtonState(CFGPBXLineCreation a_parm)
        {
            // The hidden field sends this state back with the page, and PushButtonBar_Click
            // compares it with ActionRunning. LineCreationCancel means the button stops a running
            // creation, and LineCreate means it starts one.
            if (a_parm.ActionRunning)
            {
                HiddenFieldCreateLinesState.Value = "LineCreationCancel";
                PushButtonBarButtonCreateLines.Text = ResX.Ids_ButtonLineCreationCancel;
            }
            else
            {
                HiddenFieldCreateLinesState.Value = "LineCreate";
                PushButtonBarButtonCreateLines.Text = ResX.Ids_ButtonLineCreate;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.Title = ResX.Ids_PbXLineCreationDialogTitle;
            CtrlDetailHeader.Description = ResX.Ids_PbXLineCreationDialogDescription;

            LinkButtonModifyRegion.Text = ResX.Ids_ButtonEdit;
            LinkButtonAddRegion.Text = ResX.Ids_ButtonAdd;
            LinkButtonRemoveRegion.Text = ResX.Ids_ButtonRemove;
            PushButtonBarButtonClose.Text = ResX.Ids_ButtonClose;

            RadPanelItemLineCreation.Text = ResX.Ids_RegionLineCreation;

            CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
            CtrlDetailHeader.RefreshDialog += CtrlDetailHeader_RefreshDialog;
            this.PreRender += this.Page_PreRender;

            LinkButtonAddRegion.Click += LinkButtonAddRegion_Click;
            LinkButtonModifyRegion.Click += LinkButtonModifyRegion_Click;
            LinkButtonRemoveRegion.Click += LinkButtonRemoveRegion_Click;

            PushButtonBar.Click += PushButtonBar_Click;

            ScriptManager manager;

            if (Page != null)
            {
                if ((manager = ScriptManager.GetCurrent(Page)) != null)
                {
                    manager.RegisterAsyncPostBackControl(CtrlDetailHeader.RefreshButton);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            this.ScriptManagerId = "ScriptManager";

            // The creation script and its web service are loaded only while the page is in the
            // cancel state, that is, while a creation was running when the state was last set.
            if (HiddenFieldCreateLinesState.Value == "LineCreationCancel")
            {
                this.AddScriptReference("CALBEREL.GUI.Web.Configuration.Script.WSCTILineCreation.js", "WebConfiguration");
                this.AddWebserviceReference("~/WebServices/WSCTILineCreation.asmx");
            }

            DataTable dt = null;

            if (DataGridCallNumberRegions.DataSet != null)
            {
                // Edit and Remove are enabled only when the rows from Undeleted() on table 0
                // number at least one. For example, a table whose rows have all been removed
                // disables both links.
                if ((dt = DataGridCallNumberRegions.DataSet.Tables[0]) != null && dt.Rows != null && dt.Rows.Undeleted().Count() > 0)
                {
                    LinkButtonModifyRegion.Enabled = true;
                    LinkButtonRemoveRegion.Enabled = true;
                }
                else
                {
                    LinkButtonModifyRegion.Enabled = false;
                    LinkButtonRemoveRegion.Enabled = false;
                }
            }
            else
            {
                LinkButtonModifyRegion.Enabled = false;
                LinkButtonRemoveRegion.Enabled = false;
            }
        }

        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            this.DetailView.Return();
        }

        private void CtrlDetailHeader_RefreshDialog(object sender, EventArgs e)
        {
            this.ExecuteAction(CFGPBXLineCreation.enAction.ActionQueryStatus);
        }

        private void LinkButtonAddRegion_Click(object sender, EventArgs e)
        {
            Session["CtrlPBXLineCreation_CurrentSelectedPage"] = DataGridCallNumberRegions.CurrentSelectedPage;

            // Add and Modify open the same sub-dialog. Add stores "*" in the slot where Modify
            // stores the selected row's ObjectID.
            Session["selectedCallNumberRegionGuid"] = "*";
            CALBEREL.GUI.Framework.Web.DetailView.Find(this).ShowSubDialog("~/WebConfigurationTelephony/CtrlAddModifyCallNumberRegion.ascx", null, null, true);
        }

        private void LinkButtonModifyRegion_Click(object sender, EventArgs e)
        {
            Session["CtrlPBXLineCreation_CurrentSelectedPage"] = DataGridCallNumberRegions.CurrentSelectedPage;

            var dictionary = DataGridCallNumberRegions.GetSelectedItemGuids();
            if (dictionary.Count > 0)
            {
                IDictionaryEnumerator enumerator = dictionary.GetEnumerator();

                // Only the first entry the Hashtable enumerator yields is edited, and its order is
                // unspecified.
                if (enumerator.MoveNext())
                {
                    var row = (DataRow)enumerator.Value;
                    Session["selectedCallNumberRegionGuid"] = row["ObjectID"].ToString();
                    CALBEREL.GUI.Framework.Web.DetailView.Find(this).ShowSubDialog("~/WebConfigurationTelephony/CtrlAddModifyCallNumberRegion.ascx", null, null, true);
                }
            }
        }

        private void LinkButtonRemoveRegion_Click(object sender, EventArgs e)
        {
            Hashtable selectedParameters = DataGridCallNumberRegions.GetSelectedItemGuids();

            if (selectedParameters.Count > 0)
            {
                var param = (CFGPBXLineCreation)ActionAdapter.GetParam();

                param.Action = CFGPBXLineCreation.enAction.ActionRemoveCallNumberRegion;

                // The Hashtable keys are cast to string for the IDs to remove; a key of another
                // type would throw here.
                param.RemoveCallNumberRegionObjectIDs = new List<string>(selectedParameters.Keys.Cast<string>());

                var result = ActionAdapter.ExecuteAction(true);

                EvalActionResult(result, null, delegate () {

                    param = (CFGPBXLineCreation)ActionAdapter.GetParam();

                    // The grid rows are removed and the first row is selected only after the
                    // action succeeded, inside the EvalActionResult callback.
                    DataGridCallNumberRegions.RemoveRows(selectedParameters);
                    DataGridCallNumberRegions.SelectByItemIndex(0);

                    IDictionaryEnumerator enumerator = selectedParameters.GetEnumerator();
                    // Each selected key is looked up, and its first match is removed from the
                    // param table.
                    while (enumerator.MoveNext())
                    {
                        string selectedGuid = enumerator.Key.ToString();
                        // The grid keys are matched against the param table's ParentID column.
                        DataRow[] rows = param.CallNumberRegions.Tables["CallNumberRegions"].Select("ParentID='" + selectedGuid + "'");
                        if (rows.Length > 0)
                        {
                            param.CallNumberRegions.Tables["CallNumberRegions"].Rows.Remove(rows[0]);
                        }
                    }
                });
            }
        }

        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton pushButton = (PushButtonBarButton)sender;
            
            switch (pushButton.ID)
            {
                case "PushButtonBarButtonClose":
                    DetailView.Return();
                    break;

                case "PushButtonBarButtonCreateLines":
                    var param = (CFGPBXLineCreation)ActionAdapter.GetParam(true);

                    // When the page state and ActionRunning agree, the action is started or
                    // stopped. When they disagree, only the button is reset to match the param.
                    // For example, a page still in LineCreate while the param says running gets
                    // its button switched to cancel, and creation is not started twice.
                    if (HiddenFieldCreateLinesState.Value == "LineCreate")
                    {
                        if (!param.ActionRunning)
                        {
                            ExecuteAction(CFGPBXLineCreation.enAction.ActionStart);
                        }
                        else
                        {
                            SetButtonState(param);
                        }
                    }
                    else
                    {
                        if (param.ActionRunning)
                        {
                            ExecuteAction(CFGPBXLineCreation.enAction.ActionStop);
                        }
                        else
                        {
                            SetButtonState(param);
                        }
                    }

                    break;
            }
        }

        private void ExecuteAction(CFGPBXLineCreation.enAction a_action)
        {
            var parm = (CFGPBXLineCreation)ActionAdapter.GetParam();

            parm.Action = a_action;

            var result = ActionAdapter.ExecuteAction(true);

            EvalActionResult(result, null, delegate () {

                if (parm != null)
                {
                    // ActionRunning is taken from the result only when the callback runs, and the
                    // status box is written directly because binding happened earlier in
                    // InitializeCtrl.
                    parm.ActionRunning = ((CFGPBXLineCreation)result.Param).ActionRunning;
                }

                TextBoxStatus.Text = ((CFGPBXLineCreation)result.Param).StatusDescription;
            });

            // SetButtonState runs whatever the result, using parm's ActionRunning, which was
            // updated only if the callback ran.
            SetButtonState(parm);
        }
    }
}
