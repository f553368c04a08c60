namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlNatTypeTesting {
		protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailStunServerHeader;
		protected global::Telerik.Web.UI.RadPanelBar RadPanelBarStunServer;
		protected global::Telerik.Web.UI.RadPanelItem RadPanelNatTypeResult;
		protected global::System.Web.UI.WebControls.Label LabelNatTypeTestResult;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl TextBoxNatTypeTestResult;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
	}
}
