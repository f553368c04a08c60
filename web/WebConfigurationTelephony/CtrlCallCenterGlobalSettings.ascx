<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlCallCenterGlobalSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarCommon" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCommon" runat="server">
    <p><asp:Literal ID="LiteralCallCenterGlobalSettings" runat="server" /></p>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarQueueThresholds" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemQueueThresholds" runat="server">
    <fieldset id="FieldsetAgentCallTimeout" runat="server">
      <asp:Label ID="LabelAgentCallTimeout" runat="server" AssociatedControlID="TextBoxAgentCallTimeout" />
      <asp:TextBox ID="TextBoxAgentCallTimeout" runat="server" /> <asp:Label ID="LabelAgentCallTimeoutUnit" runat="server" />
      <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderAgentCallTimeout" runat="server" TargetControlID="TextBoxAgentCallTimeout" ValidChars="0123456789" />
      <asp:Image ID="ImageAgentCallTimeout" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipAgentCallTimeout" runat="server" TargetControlID="ImageAgentCallTimeout" />
    </fieldset>
    <fieldset id="FieldsetAgentRecallDelayTime" runat="server">
      <p><asp:Literal ID="LiteralAgentRecallDelayTimeGranular" runat="server" /></p>
      <p><asp:Label ID="LabelAgentNoAnswerDelayTime" runat="server" AssociatedControlID="TextBoxAgentNoAnswerDelayTime" />
      <asp:TextBox ID="TextBoxAgentNoAnswerDelayTime" runat="server" /> <asp:Label ID="LabelAgentNoAnswerDelayTimeUnit" runat="server" />
      <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderAgentNoAnswerDelayTime" runat="server" TargetControlID="TextBoxAgentNoAnswerDelayTime" ValidChars="0123456789" />
      <asp:Image ID="ImageAgentNoAnswerDelayTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipAgentNoAnswerDelayTime" runat="server" TargetControlID="ImageAgentNoAnswerDelayTime" /></p>
      <p><asp:Label ID="LabelAgentRejectDelayTime" runat="server" AssociatedControlID="TextBoxAgentRejectDelayTime" />
      <asp:TextBox ID="TextBoxAgentRejectDelayTime" runat="server" /> <asp:Label ID="LabelAgentRejectDelayTimeUnit" runat="server" />
      <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderAgentRejectDelayTime" runat="server" TargetControlID="TextBoxAgentRejectDelayTime" ValidChars="0123456789" />
      <asp:Image ID="ImageAgentRejectDelayTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipAgentRejectDelayTime" runat="server" TargetControlID="ImageAgentRejectDelayTime" /></p>
      <p><asp:Label ID="LabelAgentBusyDelayTime" runat="server" AssociatedControlID="TextBoxAgentBusyDelayTime" />
      <asp:TextBox ID="TextBoxAgentBusyDelayTime" runat="server" /> <asp:Label ID="LabelAgentBusyDelayTimeUnit" runat="server" />
      <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderAgentBusyDelayTime" runat="server" TargetControlID="TextBoxAgentBusyDelayTime" ValidChars="0123456789" />
      <asp:Image ID="ImageAgentBusyDelayTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipAgentBusyDelayTime" runat="server" TargetControlID="ImageAgentBusyDelayTime" /></p>
    </fieldset>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
<asp:UpdatePanel ID="UpdatePanelToolTipManager" runat="server" UpdateMode="Conditional" />
<telerik:RadToolTipManager ID="RadToolTipManager" runat="server" />
