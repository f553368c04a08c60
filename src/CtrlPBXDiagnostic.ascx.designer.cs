namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBXDiagnostic
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader ctrlHeader;

        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;

        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemPBXDiagnostic;

        protected global::System.Web.UI.UpdatePanel UpdatePanelPBXDiagnostic;

        protected global::System.Web.UI.WebControls.Label LabelStatus;

        protected global::System.Web.UI.WebControls.TextBox TextBoxStatus;

        protected global::System.Web.UI.WebControls.LinkButton LinkButtonRefreshStatus;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonRestartPBX;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonBack;
    }
}
