<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlNatTypeTesting, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailStunServerHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarStunServer" runat="server">
  <telerik:RadPanelItem ID="RadPanelNatTypeResult" runat="server">
    <p><asp:Label ID="LabelNatTypeTestResult" runat="server" /></p>
    <div id="TextBoxNatTypeTestResult" runat="server"></div>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
