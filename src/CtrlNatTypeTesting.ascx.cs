/*
 * Shows the result of a NAT type test. InitializeCtrl reads a NatTypeTestResult flags value from
 * session, and GetNatTestResultText turns it into HTML for the result element. The text is built
 * from localized resources joined by separator lines. Close removes the session entry and returns
 * from the detail view.
 */
using System;
using CALBEREL.Atlas.Resource;
using CALBEREL.Atlas.StunTurn;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.Services;
using CALBEREL.GUI.Web.ConfigurationBase;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlNatTypeTesting : CtrlPerformAction, IPerformActionModal {
		public CFGNetworkSettings Parameters { get; set; }

		protected void Page_Load(object sender, EventArgs e) {
			CtrlDetailStunServerHeader.Title = ResX.Ids_NatTypeTestingDialogTitle;
			CtrlDetailStunServerHeader.CloseDialog += CancelButton_Click;

			RadPanelNatTypeResult.Text = ResX.Ids_NatTypeTestingResultTitle;
			LabelNatTypeTestResult.Text = ResX.Ids_NatTypeTestResultLabel_Text;
			PushButtonBarButtonCancel.Text = ResX.Ids_ButtonBack;
			PushButtonBarButtonCancel.Click += CancelButton_Click;
		}

		protected override void InitializeCtrl() {
			CtrlDetailStunServerHeader.HelpTopicId = 79;

			// A missing session value is shown as TestingError.
			NatTypeTestResult testResult = Session["NatTypeTestResult"] == null ? NatTypeTestResult.TestingError : (NatTypeTestResult)Session["NatTypeTestResult"];
			
			TextBoxNatTypeTestResult.InnerHtml = GetNatTestResultText(testResult);
		}


		/// <summary>
		/// Three flags short-circuit in order, ConnectionOpen, then UdpBlocked, then
		/// SymmetricUdpFirewall, and each returns its own complete text. The remaining flags
		/// concatenate, e.g. ActionRequired|AddressDependentMapping gives tests-executed text and a
		/// separator, followed by the mapping text, a separator and recommendations.
		/// </summary>
		private string GetNatTestResultText(NatTypeTestResult testResult) {
			if (testResult.HasFlag(NatTypeTestResult.ConnectionOpen)) {
				return GetResultTextNoRestrictions();
			}

			if (testResult.HasFlag(NatTypeTestResult.UdpBlocked)) {
				return GetResultTextNotSupported();
			}

			if (testResult.HasFlag(NatTypeTestResult.SymmetricUdpFirewall)) {
				return GetResultTextUdpBlocked();
			}

			var resulttext = string.Empty;
			if (testResult.HasFlag(NatTypeTestResult.ActionRequired)) {
				resulttext += GetResultTextActionNeeded();
			}

			if (testResult.HasFlag(NatTypeTestResult.AddressDependentMapping)) {
				resulttext += GetResultTextAddressDependentMapping();
			}

			if (testResult.HasFlag(NatTypeTestResult.AddressAndPortDependentMapping)) {
				resulttext += GetResultTextAddressAndPortDependentMapping();
			}

			if (testResult.HasFlag(NatTypeTestResult.AddressDependentFiltering)) {
				resulttext += GetResultTextAddressDependentFiltering();
			}

			if (testResult.HasFlag(NatTypeTestResult.AddressAndPortDependentFiltering)) {
				resulttext += GetResultTextAddressAndPortDependentFiltering();
			}

			// The text stays empty only when none of the checked flags is set, which yields the
			// unknown-result message.
			if (!string.IsNullOrEmpty(resulttext)) {
				return resulttext;
			}

			return ResX.Ids_NatTypeTestResult_UnknownResult_Text;
		}

		/// <summary>
		/// The four mapping and filtering builders share one shape: flag-specific text, a
		/// separator, then recommendations with the help URL for topic 162 in the user's two-letter
		/// language.
		/// </summary>
		private string GetResultTextAddressAndPortDependentFiltering() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_AddressAndPortDependentFiltering_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_Recommendations(ATHelpLookupServices.Instance.GetHelpUrl(162, UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation));

			return resulttext;
		}

		private string GetResultTextAddressDependentFiltering() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_AddressDependentFiltering_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_Recommendations(ATHelpLookupServices.Instance.GetHelpUrl(162, UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation));

			return resulttext;
		}

		private string GetResultTextAddressAndPortDependentMapping() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_AddressAndPortDependentMapping_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_Recommendations(ATHelpLookupServices.Instance.GetHelpUrl(162, UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation));

			return resulttext;
		}

		private string GetResultTextAddressDependentMapping() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_AddressDependentMapping_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_Recommendations(ATHelpLookupServices.Instance.GetHelpUrl(162, UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation));

			return resulttext;
		}

		/// <summary>
		/// This text ends with a separator so that any mapping or filtering text appended after it
		/// is visually split off.
		/// </summary>
		private string GetResultTextActionNeeded() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_TestsExecuted_Text;
			resulttext += AddSeparatingLine();

			return resulttext;
		}

		private string GetResultTextNoRestrictions() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_TestsExecuted_Text;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_NoRestrictions_Text;

			return resulttext;
		}

		private string GetResultTextUdpBlocked() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_Failed_Text;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_UdpBlocked_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_UdpBlocked_Text2;

			return resulttext;
		}

		private string GetResultTextNotSupported() {
			string resulttext;

			resulttext = ResX.Ids_NatTypeTestResult_Failed_Text;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_NotSupported_Text1;
			resulttext += AddSeparatingLine();
			resulttext += ResX.Ids_NatTypeTestResult_NotSupported_Text2;

			return resulttext;
		}

		/// <summary>
		/// Uses HTML breaks rather than newlines because the result is assigned to InnerHtml; the
		/// line is 80 dashes.
		/// </summary>
		private string AddSeparatingLine() {
			return "<br />" + new string('-', 80) + "<br />";
		}

		private void Close() {
			// The entry is removed so that a later open without a fresh test shows TestingError
			// instead of an old result.
			Session.Remove("NatTypeTestResult");
			DetailView.Return();
		}

		private void CancelButton_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
