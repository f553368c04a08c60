namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlConferencingDiagnostic {
		protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
		protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
		protected global::Telerik.Web.UI.RadPanelItem RadPanelItemLineDiagnostic;
		protected global::System.Web.UI.UpdatePanel UpdatePanelLineDiagnostic;
		protected global::System.Web.UI.WebControls.Label LabelStatus;
		protected global::System.Web.UI.WebControls.TextBox TextBoxStatus;
		protected global::System.Web.UI.WebControls.LinkButton LinkButtonRefreshStatus;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonTestLine;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonReopenLine;
		protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonBack;
	}
}
