namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_Avaya
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LegendAvaya;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivAvaya;
        protected global::System.Web.UI.WebControls.Literal LiteralAvayaHost;
        protected global::System.Web.UI.WebControls.Label LabelAvayaHost;
        protected global::CALBEREL.GUI.Framework.Web.Binding BindingAvayaHost;
        protected global::System.Web.UI.WebControls.Label LabelAvayaSwitchName;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAvayaSwitchName;
        protected global::System.Web.UI.WebControls.Literal LiteralAvayaAccessParameters;
        protected global::System.Web.UI.WebControls.Label LabelAvayaUser;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAvayaUser;
        protected global::System.Web.UI.WebControls.Label LabelAvayaPwd;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAvayaPwd;
    }
}
