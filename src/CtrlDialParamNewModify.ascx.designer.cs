namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlDialParamNewModify
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemDialData;
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::System.Web.UI.WebControls.TextBox TextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelCountryPreDailNumber;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCountryPreDailNumber;
        protected global::System.Web.UI.WebControls.Literal LiteralDialInfoTextMobPBX1;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderCountryPreDailNumber;
        protected global::System.Web.UI.WebControls.Label LabelCityPreDialNumber;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCityPreDialNumber;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderCityPreDialNumber;
        protected global::System.Web.UI.WebControls.Label LabelMainNumber;
        protected global::System.Web.UI.WebControls.TextBox TextBoxMainNumber;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderMainNumber;
        protected global::System.Web.UI.WebControls.Label LabelLenInternalCallNumber;
        protected global::System.Web.UI.WebControls.TextBox TextBoxLenInternalCallNumber;
        protected global::System.Web.UI.WebControls.Literal LiteralDialInfoTextMobPBX2;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderLenInternalCallNumber;
        protected global::System.Web.UI.WebControls.Label LabelOfficePreDialNumber;
        protected global::System.Web.UI.WebControls.TextBox TextBoxOfficePreDialNumber;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderOfficePreDialNumber;
        protected global::System.Web.UI.WebControls.Label LabelOfficePreDialNumberPrivate;
        protected global::System.Web.UI.WebControls.TextBox TextBoxOfficePreDialNumberPrivate;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderOfficePreDialNumberPrivate;
        protected global::System.Web.UI.WebControls.Label LabelIncomingEleminateOfficePreDailNumber;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxIncomingEleminateOfficePreDailNumber;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxOutcomingEleminateOfficePreDailNumber;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl PDialInfoTextMobPBX;
        protected global::System.Web.UI.WebControls.Literal LiteralDialInfoTextMobPBX3;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemExtendedSettings;
        protected global::CALBEREL.GUI.Web.ConfigurationBase.Controls.CtrlExtendedSettings CtrlExtendedSettings;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
    }
}
