namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_TCPUserPwd
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendTCPUserPwd;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivTCPUserPwd;
        protected global::System.Web.UI.WebControls.HiddenField HiddenPBXConfigType;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl FieldsetTCPUserPwdBinding;
        protected global::System.Web.UI.WebControls.Literal LiteralTCPUserPwdHost;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow tableRowProtocol;
        protected global::System.Web.UI.WebControls.Label LabelProtocol;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListProtocol;
        protected global::System.Web.UI.WebControls.Label LabelTCPUserPwdHost;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingTCPUserPwdHost;
        protected global::System.Web.UI.WebControls.Literal LiteralTCPUserPwdAccessParameters;
        protected global::System.Web.UI.WebControls.Label LabelTCPUserPwdUser;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTCPUserPwdUser;
        protected global::System.Web.UI.WebControls.Label LabelTCPUserPwdPwd;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTCPUserPwdPwd;
    }
}
