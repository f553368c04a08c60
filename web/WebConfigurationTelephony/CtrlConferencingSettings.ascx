<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlConferencingSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCommon" runat="server">
    <asp:UpdatePanel ID="UpdatePanelConferencingEnabled" runat="server"><ContentTemplate>
      <p><asp:CheckBox ID="CheckBoxConferencingEnabled" runat="server" AutoPostBack="true" Text="Conferencing enabled" /></p>
      <frw:Message ID="MessageConferencingEnabled" runat="server" Visible="false" />
    </ContentTemplate></asp:UpdatePanel>
    <p><asp:CheckBox ID="CheckBoxConferenceComfortNoise" runat="server" Text="Comfort noise" /></p>
    <p><asp:LinkButton ID="LinkButtonConferencingDiagnostic" runat="server" /></p>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemConferenceCloseMod" runat="server">
    <asp:UpdatePanel ID="UpdatePanelConferenceCloseMod" runat="server"><ContentTemplate>
      <p><asp:RadioButton ID="RadioButtonConferenceCloseModOff" runat="server" GroupName="ConferenceCloseMod" AutoPostBack="true" /><asp:Label ID="LabelConferenceCloseModOff" runat="server" AssociatedControlID="RadioButtonConferenceCloseModOff" /></p>
      <p><asp:RadioButton ID="RadioButtonConferenceCloseModOnImmediatly" runat="server" GroupName="ConferenceCloseMod" AutoPostBack="true" /><asp:Label ID="LabelConferenceCloseModOnImmediatly" runat="server" AssociatedControlID="RadioButtonConferenceCloseModOnImmediatly" /></p>
      <p><asp:RadioButton ID="RadioButtonConferenceCloseModOnTimeout" runat="server" GroupName="ConferenceCloseMod" AutoPostBack="true" /><asp:Label ID="LabelConferenceCloseModOnTimeout1" runat="server" /><asp:TextBox ID="TextBoxConferenceCloseModTimeout" runat="server" Columns="4" /><asp:Label ID="LabelConferenceCloseModOnTimeout2" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderConferenceCloseModTimeout" runat="server" TargetControlID="TextBoxConferenceCloseModTimeout" ValidChars="0123456789" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemConferenceSecurity" runat="server">
    <p><asp:Label ID="LabelConferencePinLength" runat="server" AssociatedControlID="TextBoxConferencePinLength" /> <asp:TextBox ID="TextBoxConferencePinLength" runat="server" Columns="2" />
      <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderConferencePinLength" runat="server" TargetControlID="TextBoxConferencePinLength" ValidChars="0123456789" /></p>
    <p><asp:CheckBox ID="CheckBoxConferenceAutoAuthEnabled" runat="server" Text="Participants known to the system join without a PIN" /></p>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemExtendedSettings" runat="server">
    <cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" />
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
</frw:PushButtonBar>
