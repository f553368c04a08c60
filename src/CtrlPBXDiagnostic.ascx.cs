/*
 * Shows the status text of a PBX and lets the maintainer refresh it or restart the PBX through one
 * diagnostic action. InitializeCtrl binds StatusDescription to the status box and picks help
 * topic, titles, restart button text, header entry and restart warning by PBX type. The refresh
 * link, the header refresh and the restart button all go through ExecuteAction, which sets the
 * param's RestartPBX flag, runs the action and copies status and running state back from the
 * result. The class is also a script control: PreRender registers it with the ScriptManager, which
 * then loads the embedded script and binds a client object to the refresh link.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using CALBEREL.Atlas.Exceptions;
using CALBEREL.Atlas.Telephony.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBXDiagnostic : CtrlPerformAction, IPerformActionModal, IScriptControl
    {
        public IEnumerable<System.Web.UI.ScriptDescriptor> GetScriptDescriptors()
        {
            // The client component's type name is this class's full name, and it is attached to
            // the refresh link's client element.
            System.Web.UI.ScriptControlDescriptor descriptor = new System.Web.UI.ScriptControlDescriptor(typeof(CtrlPBXDiagnostic).FullName, this.LinkButtonRefreshStatus.ClientID);
            return new[] { descriptor };
        }

        public IEnumerable<System.Web.UI.ScriptReference> GetScriptReferences()
        {
            // The script is an embedded resource that is looked up in the WebConfiguration
            // assembly.
            System.Web.UI.ScriptReference reference = new System.Web.UI.ScriptReference("CALBEREL.GUI.Web.Configuration.Script.CtrlPBXDiagnostic.js", "WebConfiguration");
            return new[] { reference };
        }

        protected override string GetActionID()
        {
            return "PBX.ActionIdDiagnostic";
        }

        /// <summary>
        /// Holds the restart warning text that InitializeCtrl picks by PBX type; it stays null
        /// until InitializeCtrl runs.
        /// </summary>
        protected string m_warningPBXRestart = null;

        private enum Action
        {
            RefreshStatusInfo,
            RestartPBX
        }

        protected override void InitializeCtrl()
        {
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(CFGPBXDiagnosticParam.StatusDescription),
                                                              new FRWMappingTextBox(TextBoxStatus, true),
                                                              new FRWMappingLabel(LabelStatus)));
            var param = (CFGPBXDiagnosticParam)ActionAdapter.GetParam();

            if (IsPostBack)
            {
                // On every postback this sets RefreshData in view state to false and then binds
                // the param's status into the text box.
                ViewState["RefreshData"] = false;
                ActionAdapter.BindData();
            }

            var tmpHeaderEntry = new System.Collections.ArrayList();

            // The PBX type picks the texts and the help topic: FreeSwitch and FreeSwitchGateway
            // use topic 86, while MXP and every other type use 203.
            if (param.PbxType == ATTPBXType.FreeSwitch)
            {
                ctrlHeader.HelpTopicId = 86;

                ctrlHeader.Title = ResX.Ids_PbxDiagnosticsTitle_FreeSwitch;
                ctrlHeader.Description = ResX.Ids_PbxDiagnosticsDescription_FreeSwitch;

                PushButtonBarButtonRestartPBX.Text = ResX.Ids_ButtonRestartPbx_FreeSwitch;

                tmpHeaderEntry.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_FreeSwitch, param.PbxName, string.Empty));

                m_warningPBXRestart = ResX.Ids_WarningPBXRestart_FreeSwitch;
            }
            else if (param.PbxType == ATTPBXType.FreeSwitchGateway)
            {
                ctrlHeader.HelpTopicId = 86;

                ctrlHeader.Title = ResX.Ids_PbxDiagnosticsTitle_FreeSwitchGateway;
                ctrlHeader.Description = ResX.Ids_PbxDiagnosticsDescription_FreeSwitchGateway;

                PushButtonBarButtonRestartPBX.Text = ResX.Ids_ButtonRestartPbx_FreeSwitchGateway;

                tmpHeaderEntry.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_FreeSwitchGateway, param.PbxName, string.Empty));

                m_warningPBXRestart = ResX.Ids_WarningPBXRestart_FreeSwitchGateway;
            }
            else if (param.PbxType == ATTPBXType.MXP)
            {
                ctrlHeader.HelpTopicId = 203;

                ctrlHeader.Title = ResX.Ids_PbxDiagnosticsTitle_Mobile;
                ctrlHeader.Description = ResX.Ids_PbxDiagnosticsDescription_Mobile;

                PushButtonBarButtonRestartPBX.Text = ResX.Ids_ButtonRestartPbx_Mobile;

                tmpHeaderEntry.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX_Mobile, param.PbxName, string.Empty));

                m_warningPBXRestart = ResX.Ids_WarningPBXRestart_Mobile;
            }
            else
            {
                ctrlHeader.HelpTopicId = 203;

                ctrlHeader.Title = ResX.Ids_PbxDiagnosticsTitle;
                ctrlHeader.Description = ResX.Ids_PbxDiagnosticsDescription;

                PushButtonBarButtonRestartPBX.Text = ResX.Ids_ButtonRestartPbx;

                tmpHeaderEntry.Add(new FRWHeaderHistoryEntry(ResX.Ids_PBX, param.PbxName, string.Empty));

                m_warningPBXRestart = ResX.Ids_WarningPBXRestart;
            }

            ctrlHeader.HeaderHistoryDatas = tmpHeaderEntry;

            // RefreshSymbol and the two Visible flags are set on every request, whatever the PBX
            // type.
            ctrlHeader.RefreshSymbol = true;

            LinkButtonRefreshStatus.Visible = true;
            PushButtonBarButtonRestartPBX.Visible = true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LinkButtonRefreshStatus.Text = ResX.Ids_ButtonRefreshStatus;
            PushButtonBarButtonBack.Text = ResX.Ids_ButtonBack;

            RadPanelItemPBXDiagnostic.Text = ResX.Ids_LineDiagnosticRegionText;

            ctrlHeader.CloseDialog += ctrlHeader_CloseDialog;
            ctrlHeader.RefreshDialog += ctrlHeader_RefreshDialog;

            LinkButtonRefreshStatus.Click += LinkButtonRefreshStatus_Click;

            PushButtonBar.Click += PushButtonBar_Click;

            ScriptManager manager;

            if (Page != null)
            {
                if ((manager = ScriptManager.GetCurrent(Page)) != null)
                {
                    manager.RegisterAsyncPostBackControl(ctrlHeader.RefreshButton);
                    // Both the header refresh and the restart button are registered, so each posts
                    // back asynchronously instead of reloading the whole page.
                    manager.RegisterAsyncPostBackControl(PushButtonBarButtonRestartPBX);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The CTI PBX web service reference is added on every request, before the script
            // control is registered.
            AddWebserviceReference("~/WebServices/WSCTIPBX.asmx");

            // Register script
            System.Web.UI.ScriptManager manager = System.Web.UI.ScriptManager.GetCurrent(this.Page);
            if (manager != null)
            {
                manager.RegisterScriptControl(this);
                manager.RegisterScriptDescriptors(this);
            }
        }

        private void Cancel()
        {
            // Returning passes true and the resource's ID back to the calling view.
            this.DetailView.Return(true, this.ActionAdapter.GetResource().ID);
        }

        private void LinkButtonRefreshStatus_Click(object sender, EventArgs e)
        {
            // Refresh data
            this.ExecuteAction(Action.RefreshStatusInfo);
        }

        private void ctrlHeader_RefreshDialog(object sender, EventArgs e)
        {
            // Refresh data
            this.ExecuteAction(Action.RefreshStatusInfo);
        }

        private void ctrlHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }

        private void ExecuteAction(Action a_action)
        {
            var parm = (CFGPBXDiagnosticParam)ActionAdapter.GetParam();

            // The flag is written on every call, so a refresh always sends false, even when an
            // earlier restart left true on the same param object. For example, Action.RestartPBX
            // sets the flag to true, and Action.RefreshStatusInfo sets it to false.
            parm.RestartPBX = (a_action == Action.RestartPBX);

            var result = ActionAdapter.ExecuteAction(true);

            EvalActionResult(result, null, delegate () {

                if (parm != null)
                {
                    // This cast throws if the result's param is not a diagnostic param.
                    var resultParam = (CFGPBXDiagnosticParam)result.Param;

                    parm.StatusDescription = resultParam.StatusDescription;
                    parm.ActionRunning = resultParam.ActionRunning;

                    // The box is written directly because BindData already ran in InitializeCtrl,
                    // before this click handler.
                    TextBoxStatus.Text = resultParam.StatusDescription;
                }
            });
        }

        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton button = (PushButtonBarButton)sender;

            switch (button.ID)
            {
                case "PushButtonBarButtonBack":
                    Cancel();
                    break;

                case "PushButtonBarButtonRestartPBX":
                    this.ExecuteAction(Action.RestartPBX);
                    break;
            }
        }

    }
}
