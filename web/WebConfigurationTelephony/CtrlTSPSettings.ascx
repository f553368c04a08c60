<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlTSPSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemTSP" runat="server">
    <p><asp:Literal ID="LiteralInfo" runat="server" /></p>
    <p><asp:Literal ID="LiteralInfoAccount" runat="server" /></p>
    <asp:UpdatePanel ID="UpdatePanelTSP" runat="server"><ContentTemplate>
      <table>
        <tr><td><asp:Label ID="LabelUsername" runat="server" AssociatedControlID="TextBoxUsername" /></td><td><asp:TextBox ID="TextBoxUsername" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelPassword" runat="server" AssociatedControlID="TextBoxPassword" /></td><td><frw:PasswordTextBox ID="TextBoxPassword" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelPasswordConfirm" runat="server" AssociatedControlID="TextBoxPasswordConfirm" /></td><td><asp:TextBox ID="TextBoxPasswordConfirm" runat="server" TextMode="Password" /></td></tr>
        <tr><td><asp:Label ID="LabelDeactivated" runat="server" AssociatedControlID="CheckBoxDeactivated" /></td><td><asp:CheckBox ID="CheckBoxDeactivated" runat="server" AutoPostBack="true" /></td></tr>
      </table>
    </ContentTemplate></asp:UpdatePanel>
    <p><asp:Literal ID="LiteralInfoAccountDeactivated" runat="server" /></p>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonGetPassword" runat="server" />
</frw:PushButtonBar>
