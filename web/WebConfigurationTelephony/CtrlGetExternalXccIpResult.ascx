<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlGetExternalXccIpResult, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlGetExternalXccIpResultHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarStunServer" runat="server">
  <telerik:RadPanelItem ID="RadPanelGetExternalXccIpResult" runat="server">
    <div id="TextBoxGetExternalXccIpResult" runat="server"></div>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="ButtonCancel" runat="server" />
</frw:PushButtonBar>
