namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBXLinesCreation
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;

        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;

        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemLineCreation;

        protected global::System.Web.UI.UpdatePanel UpdatePanelPBXLineCreation;

        protected global::System.Web.UI.WebControls.Label LabelCallNumberRegion;

        protected global::CALBEREL.GUI.Framework.Web.CtrlDataGridMultiselect DataGridCallNumberRegions;

        protected global::System.Web.UI.WebControls.LinkButton LinkButtonModifyRegion;

        protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddRegion;

        protected global::System.Web.UI.WebControls.LinkButton LinkButtonRemoveRegion;

        protected global::System.Web.UI.WebControls.Label LabelStatus;

        protected global::System.Web.UI.WebControls.TextBox TextBoxStatus;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCreateLines;

        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonClose;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldCreateLinesState;
    }
}
