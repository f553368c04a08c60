namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_Alcatel
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendAlcatel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivAlcatel;
        protected global::System.Web.UI.WebControls.Literal LiteralAlcatelHost;
        protected global::System.Web.UI.WebControls.Label LabelAlcatelHost;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingAlcatelHost;
        protected global::System.Web.UI.WebControls.Literal LiteralAlcatelTerminalHost;
        protected global::System.Web.UI.WebControls.Label LabelAlcatelTerminalHost;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingAlcatelTerminalHost;
        protected global::System.Web.UI.WebControls.Label LabelAlcatelTerminalHostUsername;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAlcatelTerminalHostUsername;
        protected global::System.Web.UI.WebControls.Label LabelAlcatelTerminalHostPassword;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAlcatelTerminalHostPassword;
    }
}
