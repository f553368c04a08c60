namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_TelesC5
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendTelesC5;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivTelesC5;
        protected global::System.Web.UI.WebControls.Literal LiteralTelesC5SIPProxy;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonTelesC5SIPProxyStandard;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPProxyStandard;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingTelesC5SIPProxy;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonTelesC5SIPProxyCustom;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPProxyCustom;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTelesC5SIPProxy;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPAuthenticateUser;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTelesC5SIPAuthenticateUser;
        protected global::AjaxControlToolkit.TextBoxWatermarkExtender TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPAuthenticatePwd;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTelesC5SIPAuthenticatePwd;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxTelesC5SIPProxySecure;
        protected global::System.Web.UI.WebControls.Literal LiteralTelesC5SIPLocal;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonTelesC5SIPLocalStandard;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPLocalStandard;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingTelesC5SIPLocal;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonTelesC5SIPLocalCustom;
        protected global::System.Web.UI.WebControls.Label LabelTelesC5SIPLocalCustom;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTelesC5SIPLocal;
    }
}
