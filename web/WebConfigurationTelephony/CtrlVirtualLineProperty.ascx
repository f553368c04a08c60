<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlVirtualLineProperty, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="ctrlHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemStd" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelRealLineName" runat="server" AssociatedControlID="TextBoxRealLineName" /></td><td><asp:TextBox ID="TextBoxRealLineName" runat="server" ReadOnly="true" /></td></tr>
      <tr><td><asp:Label ID="LabelDisplayName" runat="server" AssociatedControlID="TextBoxDisplayName" /></td><td><asp:TextBox ID="TextBoxDisplayName" runat="server" /></td></tr>
      <tr><td></td><td><asp:CheckBox ID="CheckBoxTeamAssistentDisplay" runat="server" Text="Show in the team display" /></td></tr>
      <tr><td><asp:Label ID="LabelLineInfo" runat="server" AssociatedControlID="TextBoxLineInfo" /></td><td><asp:TextBox ID="TextBoxLineInfo" runat="server" ReadOnly="true" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonApply" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
