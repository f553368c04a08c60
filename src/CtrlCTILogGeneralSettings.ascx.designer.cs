namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCTILogsGeneralSettings
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemPBXLog;
        protected global::System.Web.UI.WebControls.Label LabelPBXLogFolder;
        protected global::System.Web.UI.WebControls.TextBox TextBoxPBXLogFolder;
        protected global::System.Web.UI.WebControls.Button ButtonPath;
        protected global::System.Web.UI.WebControls.Literal LiteralPBXLogFolder;
        protected global::System.Web.UI.WebControls.Label LabelPBXLogAutoDeleteAfterDays;
        protected global::System.Web.UI.WebControls.TextBox TextBoxPBXLogAutoDeleteAfterDays;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderPBXLogAutoDeleteAfterDays;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldToolbarButtonValue;
        protected global::System.Web.UI.WebControls.Panel PanelFileExplorer;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivFileExplorer;
        protected global::Telerik.Web.UI.RadFileExplorer RadFileExplorer;
        protected global::CALBEREL.GUI.Framework.Web.PushButton PushButtonSelect;
        protected global::CALBEREL.GUI.Framework.Web.PushButton PushButtonClose;
        protected global::System.Web.UI.WebControls.LinkButton LinkButtonDisplayModalPopup;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtenderFileExplorer;
    }
}
