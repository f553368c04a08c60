namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlConferencingSettings
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemCommon;
        protected global::System.Web.UI.UpdatePanel UpdatePanelConferencingEnabled;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxConferencingEnabled;
        protected global::CALBEREL.GUI.Framework.Web.Message MessageConferencingEnabled;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxConferenceComfortNoise;
        protected global::System.Web.UI.WebControls.LinkButton LinkButtonConferencingDiagnostic;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemConferenceCloseMod;
        protected global::System.Web.UI.UpdatePanel UpdatePanelConferenceCloseMod;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonConferenceCloseModOff;
        protected global::System.Web.UI.WebControls.Label LabelConferenceCloseModOff;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonConferenceCloseModOnImmediatly;
        protected global::System.Web.UI.WebControls.Label LabelConferenceCloseModOnImmediatly;
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonConferenceCloseModOnTimeout;
        protected global::System.Web.UI.WebControls.Label LabelConferenceCloseModOnTimeout1;
        protected global::System.Web.UI.WebControls.TextBox TextBoxConferenceCloseModTimeout;
        protected global::System.Web.UI.WebControls.Label LabelConferenceCloseModOnTimeout2;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderConferenceCloseModTimeout;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemConferenceSecurity;
        protected global::System.Web.UI.WebControls.Label LabelConferencePinLength;
        protected global::System.Web.UI.WebControls.TextBox TextBoxConferencePinLength;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderConferencePinLength;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxConferenceAutoAuthEnabled;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemExtendedSettings;
        protected global::CALBEREL.GUI.Web.ConfigurationBase.Controls.CtrlExtendedSettings CtrlExtendedSettings;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
    }
}
