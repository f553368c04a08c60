namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_Cisco
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendCisco;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivCisco;
        protected global::System.Web.UI.WebControls.Literal LiteralCiscoSIPURI;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonCiscoSIPURIStandard;
        protected global::System.Web.UI.WebControls.Label LabelCiscoSIPURIStandard;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingCiscoSIPURI;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonCiscoSIPURIExtended;
        protected global::System.Web.UI.WebControls.Label LabelCiscoSIPURIExtended;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCiscoSIPURI;
        protected global::System.Web.UI.WebControls.Literal LiteralCiscoSIPDomain;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonCiscoSIPDomainStandard;
        protected global::System.Web.UI.WebControls.Label LabelCiscoSIPDomainStandard;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingCiscoSIPDomain;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonCiscoSIPDomainExtended;
        protected global::System.Web.UI.WebControls.Label LabelCiscoSIPDomainExtended;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCiscoSIPDomain;
        protected global::System.Web.UI.WebControls.Literal LiteralCiscoAXL;
        protected global::System.Web.UI.WebControls.Label LabelCiscoAXLIPAddress;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCiscoAXLIPAddress;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxCiscoAXLSSL;
        protected global::System.Web.UI.WebControls.Label LabelCiscoAXLUsername;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCiscoAXLUsername;
        protected global::System.Web.UI.WebControls.Label LabelCiscoAXLPassword;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCiscoAXLPassword;
    }
}
