namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCallCenterGlobalSettings
    {
        protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBarCommon;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemCommon;
        protected global::System.Web.UI.WebControls.Literal LiteralCallCenterGlobalSettings;
        protected global::Telerik.Web.UI.RadPanelBar RadPanelBarQueueThresholds;
        protected global::Telerik.Web.UI.RadPanelItem RadPanelItemQueueThresholds;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl FieldsetAgentCallTimeout;
        protected global::System.Web.UI.WebControls.Label LabelAgentCallTimeout;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAgentCallTimeout;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderAgentCallTimeout;
        protected global::System.Web.UI.WebControls.Label LabelAgentCallTimeoutUnit;
        protected global::System.Web.UI.WebControls.Image ImageAgentCallTimeout;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl FieldsetAgentRecallDelayTime;
        protected global::System.Web.UI.WebControls.Literal LiteralAgentRecallDelayTimeGranular;
        protected global::System.Web.UI.WebControls.Label LabelAgentNoAnswerDelayTime;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAgentNoAnswerDelayTime;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderAgentNoAnswerDelayTime;
        protected global::System.Web.UI.WebControls.Label LabelAgentNoAnswerDelayTimeUnit;
        protected global::System.Web.UI.WebControls.Image ImageAgentNoAnswerDelayTime;
        protected global::System.Web.UI.WebControls.Label LabelAgentRejectDelayTime;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAgentRejectDelayTime;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderAgentRejectDelayTime;
        protected global::System.Web.UI.WebControls.Label LabelAgentRejectDelayTimeUnit;
        protected global::System.Web.UI.WebControls.Image ImageAgentRejectDelayTime;
        protected global::System.Web.UI.WebControls.Label LabelAgentBusyDelayTime;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAgentBusyDelayTime;
        protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtenderAgentBusyDelayTime;
        protected global::System.Web.UI.WebControls.Label LabelAgentBusyDelayTimeUnit;
        protected global::System.Web.UI.WebControls.Image ImageAgentBusyDelayTime;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
        protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
        protected global::Telerik.Web.UI.RadToolTip RadToolTipAgentCallTimeout;
        protected global::Telerik.Web.UI.RadToolTip RadToolTipAgentRejectDelayTime;
        protected global::Telerik.Web.UI.RadToolTip RadToolTipAgentBusyDelayTime;
        protected global::Telerik.Web.UI.RadToolTip RadToolTipAgentNoAnswerDelayTime;
        protected global::System.Web.UI.UpdatePanel UpdatePanelToolTipManager;
        protected global::Telerik.Web.UI.RadToolTipManager RadToolTipManager;
    }
}
