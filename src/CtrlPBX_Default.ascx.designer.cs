namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendDefault;
        protected global::System.Web.UI.WebControls.Label LabelDefaultHost;
        protected global::System.Web.UI.WebControls.Label LabelDefaultSIPURI;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingDefaultHost;
        protected global::System.Web.UI.WebControls.TextBox TextBoxDefaultSIPURI;
    }
}
