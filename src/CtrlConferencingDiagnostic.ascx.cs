/*
 * Shows a modal diagnostic dialog for a conferencing line: it displays a status text and lets the
 * user refresh the status, test the line or reopen it. Page_Load sets the localized texts, wires
 * the header and button-bar events, and registers the refresh, reopen and test buttons for
 * asynchronous postback. InitializeCtrl binds StatusDescription to the status text box and enables
 * or disables the action buttons from the parameter's ActionRunning flag. Every refresh, test or
 * reopen request goes through ExecuteAction, which sets flags on the shared
 * CFGLineDiagnosticParam, runs the action and copies the returned status back.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using CALBEREL.Atlas.Resource;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlConferencingDiagnostic : CtrlPerformAction, IPerformActionModal {
		/// <summary>
		/// Chooses which request flags ExecuteAction sets on the parameter; RefreshStatusInfo
		/// leaves both ReopenLine and TestLine false.
		/// </summary>
		private enum Action {
			RefreshStatusInfo,
			TestLine,
			ReopenLine
		}

		protected override string GetActionID() { return "Conferencing.Settings.ActionConferencingDiagnostic "; }

		protected override void InitializeCtrl() {
			CtrlDetailHeader.HelpTopicId = 78;
			var param = (CFGLineDiagnosticParam)ActionAdapter.GetParam();

			ActionAdapter.AddParamMapping(new FRWParamMapping("StatusDescription", new FRWMappingTextBox(TextBoxStatus), new FRWMappingLabel(LabelStatus)));

			// The enabled state follows ActionRunning, which ExecuteAction refreshes from each
			// action result, so both buttons stay off until a result reports that nothing is
			// running.
			PushButtonBarButtonReopenLine.Enabled = !param.ActionRunning;
			PushButtonBarButtonTestLine.Enabled = !param.ActionRunning;

			if (IsPostBack) {
				ActionAdapter.BindData();
			}
		}

		private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e) {
			Cancel();
		}

		private void CtrlDetailHeader_RefreshDialog(object sender, EventArgs e) {
			ExecuteAction(Action.RefreshStatusInfo);
		}

		private void LinkButtonRefreshStatus_Click(object sender, EventArgs e) {
			ExecuteAction(Action.RefreshStatusInfo);
		}

		protected void Page_Load(object sender, EventArgs e) {
			CtrlDetailHeader.Title = ResX.Ids_ConferencingDiagnosticDialogTitle;

			CtrlDetailHeader.Description = ResX.Ids_ConferencingDiagnosticDialogDescription;

			CtrlDetailHeader.CloseButton.ToolTip = ResX.Ids_ButtonBack;
			LinkButtonRefreshStatus.Text = ResX.Ids_ButtonRefreshStatus;

			PushButtonBarButtonBack.Text = ResX.Ids_ButtonBack;
			PushButtonBarButtonReopenLine.Text = ResX.Ids_ConferencingButtonReopenLine;
			PushButtonBarButtonTestLine.Text = ResX.Ids_ConferencingButtonTestLine;

			RadPanelItemLineDiagnostic.Text = ResX.Ids_LineDiagnosticRegionText;

			//Subscribe to all possible events from the detailHeader
			CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
			CtrlDetailHeader.RefreshDialog += CtrlDetailHeader_RefreshDialog;

			//Register all event handlers
			LinkButtonRefreshStatus.Click += LinkButtonRefreshStatus_Click;
			PushButtonBar.Click += PushButtonBar_Click;

			// Without a ScriptManager no controls are registered, and these buttons then cause
			// ordinary full postbacks.
			if (Page == null) return;
			ScriptManager sm = ScriptManager.GetCurrent(Page);
			if (sm != null) {
				sm.RegisterAsyncPostBackControl(CtrlDetailHeader.RefreshButton);
				sm.RegisterAsyncPostBackControl(PushButtonBarButtonReopenLine);
				sm.RegisterAsyncPostBackControl(PushButtonBarButtonTestLine);
			}
		}


		private void PushButtonBar_Click(object sender, EventArgs e) {
			var senderButton = (PushButtonBarButton)sender;
			string senderId = senderButton.ID;

			// Dispatch is by control ID, so renaming a button in the markup silently drops its
			// action; unknown IDs do nothing.
			switch (senderId) {
				case "PushButtonBarButtonBack":
					Cancel();
					break;
				case "PushButtonBarButtonReopenLine":
					ExecuteAction(Action.ReopenLine);
					break;
				case "PushButtonBarButtonTestLine":
					ExecuteAction(Action.TestLine);
					break;
			}
		}

		private void Cancel() {
			DetailView.Return(true);
		}

		private void ExecuteAction(Action a_action) {
			var parm = (CFGLineDiagnosticParam)ActionAdapter.GetParam();
			// Exactly one flag is set per call, e.g. ReopenLine gives ReopenLine=true,
			// TestLine=false, while RefreshStatusInfo gives false/false.
			parm.ReopenLine = a_action == Action.ReopenLine;
			parm.TestLine = a_action == Action.TestLine;

			IATVisualActionResult result = ActionAdapter.ExecuteAction(true);
			// On success the returned StatusDescription and ActionRunning are written back into
			// the adapter's parameter, so the next InitializeCtrl sees the new running state, and
			// the text box is updated directly.
			EvalActionResult(result, null, delegate {
				var statusParam = (CFGLineDiagnosticParam)result.Param;
				if (parm != null) {
					parm.StatusDescription = statusParam.StatusDescription;
					parm.ActionRunning = statusParam.ActionRunning;
					TextBoxStatus.Text = statusParam.StatusDescription;
				}
			});
		}
	}
}
