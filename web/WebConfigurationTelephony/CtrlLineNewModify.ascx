<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlLineNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<h1 id="H1ErrorMessage" runat="server" visible="false"></h1>
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineData" runat="server">
    <asp:UpdatePanel ID="UpdatePanelLineData" runat="server"><ContentTemplate>
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelPBX" runat="server" AssociatedControlID="DropDownListPBX" /></td><td><asp:DropDownList ID="DropDownListPBX" runat="server" AutoPostBack="true" /></td></tr>
      <tr><td><asp:Label ID="LabelDialParam" runat="server" AssociatedControlID="DropDownListDialParam" /></td><td><asp:DropDownList ID="DropDownListDialParam" runat="server" AutoPostBack="true" /></td></tr>
      <tr><td><asp:Label ID="LabelLineSettings" runat="server" AssociatedControlID="DropDownListLineSettings" /></td><td><asp:DropDownList ID="DropDownListLineSettings" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelAddressDID" runat="server" AssociatedControlID="TextBoxAddressDID" /></td>
        <td><asp:TextBox ID="TextBoxLineAddressTrk" runat="server" ReadOnly="true" /><asp:Literal ID="LiteralAddressDID" runat="server" Text=" - " /><asp:TextBox ID="TextBoxAddressDID" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelComputer" runat="server" AssociatedControlID="TextBoxComputer" /></td><td><asp:TextBox ID="TextBoxComputer" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelActive" runat="server" AssociatedControlID="CheckBoxActive" /></td><td><asp:CheckBox ID="CheckBoxActive" runat="server" /></td></tr>
    </table>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemExtendedSettings" runat="server">
    <cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" />
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
