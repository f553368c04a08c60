/*
 * Backs a modal diagnostic dialog for a line. Each of three requests (refresh status, reopen line
 * or test line) sets the matching flag on the adapter's CFGLineDiagnosticParam and runs the action
 * Line.ActionIDDiagnostic. The status description and running state from the result are then
 * copied back into the param and shown in the status box. Refresh comes from the header or a link
 * button, and reopen and test come from the button bar. Back or header close returns to the detail
 * view with the resource ID.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.GUI.Framework;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Web.ConfigurationBase;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlLineDiagnostic : CtrlPerformAction, IPerformActionModal
    {
        #region private methods...
        /// <summary>
        /// Returns with true and the ID of the resource the adapter holds.
        /// </summary>
        private void Cancel()
        {
            DetailView.Return(true, ActionAdapter.GetResource().ID);
        }

        private void ExecuteAction(Action a_action)
        {
            // Exactly one flag ends up true. For example, Action.TestLine sets RefreshStatusInfo
            // false, ReopenLine false and TestLine true, which overwrites any flags left from an
            // earlier request.
            CFGLineDiagnosticParam parm = (CFGLineDiagnosticParam)this.ActionAdapter.GetParam();
            parm.RefreshStatusInfo = a_action == Action.RefreshStatusInfo;
            parm.ReopenLine = a_action == Action.ReopenLine;
            parm.TestLine = a_action == Action.TestLine;

            IATVisualActionResult result = this.ActionAdapter.ExecuteAction(true);

            // No success message is passed. The callback given as third argument copies
            // StatusDescription and ActionRunning from the result's param into the adapter's param
            // and shows the description in TextBoxStatus.
            this.EvalActionResult(
                result,
                null,
                () =>
                {
                    CFGLineDiagnosticParam cnt = (CFGLineDiagnosticParam)result.Param;
                    if (parm != null)
                    {
                        parm.StatusDescription = cnt.StatusDescription;
                        parm.ActionRunning = cnt.ActionRunning;

                        this.TextBoxStatus.Text = cnt.StatusDescription;
                    }
                });
        }

        protected override string GetActionID()
        {
            return "Line.ActionIDDiagnostic";
        }
        #endregion

        #region control events...
        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }
        private void CtrlDetailHeader_RefreshDialog(object sender, EventArgs e)
        {
            this.ExecuteAction(Action.RefreshStatusInfo);
        }
        private void LinkButtonRefreshStatus_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(Action.RefreshStatusInfo);
        }
        #endregion

        #region page events...
        protected void Page_Load(object sender, EventArgs e)
        {
            CtrlDetailHeader.Title = ResX.Ids_LineDiagnosticDialogTitle;
            CtrlDetailHeader.Description = ResX.Ids_LineDiagnosticDialogDescription;


            LinkButtonRefreshStatus.Text = ResX.Ids_ButtonRefreshStatus;
            PushButtonBarButtonBack.Text = ResX.Ids_ButtonBack;
            PushButtonBarButtonReopenLine.Text = ResX.Ids_ButtonReopenLine;
            PushButtonBarButtonTestLine.Text = ResX.Ids_ButtonTestLine;
            RadPanelItemLineDiagnostic.Text = ResX.Ids_LineDiagnosticRegionText;

            CtrlDetailHeader.CloseDialog += new EventHandler(this.CtrlDetailHeader_CloseDialog);
            CtrlDetailHeader.RefreshDialog += new EventHandler(this.CtrlDetailHeader_RefreshDialog);
            LinkButtonRefreshStatus.Click += new EventHandler(LinkButtonRefreshStatus_Click);

            PushButtonBar.Click += new EventHandler(PushButtonBar_Click);

            // register the action buttons as async postback controls
            ScriptManager sm = null;
            // The header refresh, reopen and test buttons are registered for asynchronous
            // postbacks only when a page and a current ScriptManager exist. The back button is
            // never registered here.
            if (this.Page != null)
            {
                sm = ScriptManager.GetCurrent(Page);
                if (sm != null)
                {
                    sm.RegisterAsyncPostBackControl(CtrlDetailHeader.RefreshButton);
                    sm.RegisterAsyncPostBackControl(PushButtonBarButtonReopenLine);
                    sm.RegisterAsyncPostBackControl(PushButtonBarButtonTestLine);
                }
            }
        }

        /// <summary>
        /// Dispatches by button ID: back returns, and reopen and test run the action with their own
        /// flag set. Any other ID does nothing.
        /// </summary>
        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton button = (PushButtonBarButton)sender;
            switch (button.ID)
            {
                case "PushButtonBarButtonBack":
                    Cancel();
                    break;
                case "PushButtonBarButtonReopenLine":
                    this.ExecuteAction(Action.ReopenLine);
                    break;
                case "PushButtonBarButtonTestLine":
                    this.ExecuteAction(Action.TestLine);
                    break;
            }
        }
        #endregion

        #region inner class...
        /// <summary>
        /// Chooses which flag ExecuteAction sets on the param.
        /// </summary>
        private enum Action
        {
            RefreshStatusInfo,
            TestLine,
            ReopenLine,
        }
        #endregion
    }
}
