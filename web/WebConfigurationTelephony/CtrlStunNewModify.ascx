<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlStunNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailStunServerHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarStunServer" runat="server">
  <telerik:RadPanelItem ID="RadPanelItem" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelIP" runat="server" AssociatedControlID="TextBoxIP" /></td><td><asp:TextBox ID="TextBoxIP" runat="server" /> <asp:Label ID="LabelIPDesc" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelPort" runat="server" AssociatedControlID="TextBoxPort" /></td><td><asp:TextBox ID="TextBoxPort" runat="server" /> <asp:Label ID="LabelPortDesc" runat="server" /></td></tr>
      <tr><td><asp:Literal ID="LabelIsActive" runat="server" /></td><td><asp:CheckBox ID="CheckBoxIsActive" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelRemarks" runat="server" AssociatedControlID="TextBoxRemarks" /></td><td><asp:TextBox ID="TextBoxRemarks" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonApply" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
