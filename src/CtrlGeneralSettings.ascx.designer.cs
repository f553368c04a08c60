namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlGeneralSettings
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemLineNameCreation;
        protected global::System.Web.UI.UpdatePanel UpdatePanelLineNameCreation;
        protected global::System.Web.UI.WebControls.Label LabelDefaultPatternMainLine;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListDefaultPatternMainLine;
        protected global::System.Web.UI.WebControls.Label LabelDefaultPatternMainLineExample;
        protected global::System.Web.UI.WebControls.Label LabelDefaultPatternOtherLines;
        protected global::System.Web.UI.WebControls.DropDownList DropdownlistDefaultPatternOtherLines;
        protected global::System.Web.UI.WebControls.Label LabelDefaultPatternOtherLinesExample;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
    }
}
