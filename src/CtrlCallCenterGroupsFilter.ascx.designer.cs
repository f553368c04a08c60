namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCallCenterGroupsFilter
    {
        protected global::CALBEREL.GUI.Framework.Web.SearchBox SearchBox;
    }
}
