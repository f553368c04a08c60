<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlCTILogModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="ctrlHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCTILogData" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelPBXLogFolder" runat="server" /></td><td><asp:Literal ID="LiteralPBXLogFolder" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelLogMode" runat="server" AssociatedControlID="DropDownListLogMode" /></td><td><asp:DropDownList ID="DropDownListLogMode" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
