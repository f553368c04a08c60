namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlLineUsage
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader ctrlHeader;

        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;

        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemLineUsage;

        protected global::System.Web.UI.UpdatePanel UpdatePanelLineDiagnostic;

        protected global::System.Web.UI.WebControls.Label LabelCallNumber;

        protected global::System.Web.UI.WebControls.TextBox TextCallNumber;

        protected global::CALBEREL.GUI.Framework.Web.CtrlDataGridMultiselect SelectLineUsers;

        protected global::System.Web.UI.WebControls.TextBox TextBoxSelectedUser;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonGotoUser;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonBack;
    }
}
