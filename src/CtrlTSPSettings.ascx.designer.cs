namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlTSPSettings
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemTSP;
        protected global::System.Web.UI.WebControls.Literal LiteralInfo;
        protected global::System.Web.UI.WebControls.Literal LiteralInfoAccount;
        protected global::System.Web.UI.UpdatePanel UpdatePanelTSP;
        protected global::System.Web.UI.WebControls.Label LabelUsername;
        protected global::System.Web.UI.WebControls.TextBox TextBoxUsername;
        protected global::System.Web.UI.WebControls.Label LabelPassword;
        protected global::CALBEREL.GUI.Framework.Web.PasswordTextBox TextBoxPassword;
        protected global::System.Web.UI.WebControls.Label LabelPasswordConfirm;
        protected global::System.Web.UI.WebControls.TextBox TextBoxPasswordConfirm;
        protected global::System.Web.UI.WebControls.Label LabelDeactivated;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxDeactivated;
        protected global::System.Web.UI.WebControls.Literal LiteralInfoAccountDeactivated;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonGetPassword;
    }
}
