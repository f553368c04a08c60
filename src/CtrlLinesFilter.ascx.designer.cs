namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlLinesFilter
    {
        protected global::System.Web.UI.WebControls.DropDownList DropDownListPBX;
        protected global::CALBEREL.GUI.Framework.Web.SearchBox SearchBox;
    }
}
