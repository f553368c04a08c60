/*
 * Shows the outcome of an external IP lookup. InitializeCtrl reads a CFGNetworkSettings object
 * from session and renders it as HTML through GetResultText. Close clears that session entry and
 * returns from the detail view.
 */
using System;
using CALBEREL.Atlas.Resource;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using System.Net;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlGetExternalXccIpResult : CtrlPerformAction, IPerformActionModal {
		protected void Page_Load(object sender, EventArgs e) {
			CtrlGetExternalXccIpResultHeader.Title = ResX.GetExternalXccIpResult_DialogTitle;
			CtrlGetExternalXccIpResultHeader.CloseDialog +=  CancelButton_Click;

			RadPanelGetExternalXccIpResult.Text = ResX.GetExternalXccIpResult_Title;
			ButtonCancel.Text = ResX.Ids_ButtonBack;
			ButtonCancel.Click += CancelButton_Click;
		}

		protected override void InitializeCtrl() {
			CtrlGetExternalXccIpResultHeader.HelpTopicId = 79;

			var networkSettings = (CFGNetworkSettings)Session["GetExternalXccIPResult"];
			
			TextBoxGetExternalXccIpResult.InnerHtml = GetResultText(networkSettings);
		}

		private string GetResultText(CFGNetworkSettings result) {
			// A missing session entry is reported as a generic failure.
			if (result == null) {
				return ResX.Ids_GetExternalXccIpResult_Failed;
			}

			// IPAddress.None marks a failed lookup; CRLF pairs become <br /> because the text is
			// written to InnerHtml, and a blank ActionResult falls back to the generic failure
			// text.
			if (result.ExternalXccIP.Equals(IPAddress.None)) {
				return !string.IsNullOrWhiteSpace(result.ActionResult) ? result.ActionResult.Replace("\r\n", "<br />")  : ResX.Ids_GetExternalXccIpResult_Failed;
			}

			return ResX.Ids_GetExternalXccIpResult_Success(result.ExternalXccIP.ToString(), result.NatTypeTestStunServerUrl + ":" + result.NatTypeTestStunServerPort);
		}

		private void Close() {
			// The entry is removed so that reopening the dialog does not show a stale result.
			Session.Remove("GetExternalXccIPResult");
			DetailView.Return();
		}

		private void CancelButton_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
