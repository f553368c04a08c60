namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_MXP
    {
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoConnectionTCP;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXP;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxMXPOverServer;
        protected global::System.Web.UI.WebControls.Label LabelMXPOverServer;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxMXPOverProxy;
        protected global::System.Web.UI.WebControls.Label LabelMXPOverProxy;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPCertWLAN;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingMXPCertWLAN;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPCertUMTS;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingMXPCertUMTS;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPHost;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingMXPHost;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPHostPBXToProxy;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingMXPHostPBXToProxy;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPHostProxy;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingMXPHostProxy;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPInfoDMZ;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoDMZ;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoHost;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPInfoInternet;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoInternet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPInfoIntranet;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoIntranet;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoProvisioning;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPInfoProxy;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoProxy;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivMXPInfoProxyValues;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoProxyValues;
        protected global::System.Web.UI.WebControls.Button ButtonMXPCheckProxy;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoConnectionHTTP;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoUCWebServerIntegrated;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoUCWebServerOr;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPInfoUCWebServerIIS;
        protected global::System.Web.UI.WebControls.Label LabelMXPURLUCWebSmartphone;
        protected global::System.Web.UI.WebControls.TextBox TextBoxMXPURLUCWebSmartphone;
        protected global::System.Web.UI.WebControls.Literal LiteralMXPURLUCWebSmartphoneExample;
    }
}
