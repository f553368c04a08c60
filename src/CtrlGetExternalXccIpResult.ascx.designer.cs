namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlGetExternalXccIpResult {
		protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlGetExternalXccIpResultHeader;
		protected global::Telerik.Web.UI.RadPanelBar RadPanelBarStunServer;
		protected global::Telerik.Web.UI.RadPanelItem RadPanelGetExternalXccIpResult;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl TextBoxGetExternalXccIpResult;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton ButtonCancel;
	}
}
