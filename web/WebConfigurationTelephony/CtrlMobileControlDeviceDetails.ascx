<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlMobileControlDeviceDetails, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemState" runat="server"><frw:Message ID="MessageState" runat="server" /></telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemUser" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelUserFullName" runat="server" /></td><td><asp:Literal ID="LiteralUserFullName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelUserConfigGroup" runat="server" /></td><td><asp:Literal ID="LiteralUserConfigGroup" runat="server" /></td></tr>
      <tr id="TrGotoConfigGroup" runat="server"><td></td><td><asp:LinkButton ID="LinkButtonGotoConfigGroup" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemLastDevice" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelLastDeviceLine" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceLine" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceModelType_OSVer" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceModelType_OSVer" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceMXPVer" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceMXPVer" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceSIM" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceSIM" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceIMEI" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceIMEI" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemLastSession" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelLastDeviceStart" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceStart" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceSessionTime" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceSessionTime" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceReceived_Sent_Total" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceReceived_Sent_Total" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceNetwork" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceNetwork" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLastDeviceEndReason" runat="server" /></td><td><asp:Literal ID="LiteralLastDeviceEndReason" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemStat" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelStatSessionCountDays" runat="server" /></td><td><asp:Literal ID="LiteralStatSessionCountDays" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelStatReceived_Sent_Total" runat="server" /></td><td><asp:Literal ID="LiteralStatReceived_Sent_Total" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelStatUserChanges" runat="server" /></td><td><asp:Literal ID="LiteralStatUserChanges" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelStatSessionTime" runat="server" /></td><td><asp:Literal ID="LiteralStatSessionTime" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<p id="PID" runat="server"></p>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonBack" runat="server" />
</frw:PushButtonBar>
