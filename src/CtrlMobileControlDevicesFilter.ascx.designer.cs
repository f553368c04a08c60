namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlMobileControlDevicesFilter
    {
        protected global::CALBEREL.GUI.Framework.Web.SearchBox SearchBox;
    }
}
