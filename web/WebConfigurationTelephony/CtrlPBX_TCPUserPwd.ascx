<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TCPUserPwd, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendTCPUserPwd" runat="server"></legend>
<div id="DivTCPUserPwd" runat="server">
<asp:HiddenField ID="HiddenPBXConfigType" runat="server" />
<fieldset id="FieldsetTCPUserPwdBinding" runat="server"><asp:Literal ID="LiteralTCPUserPwdHost" runat="server" />
<table>
  <tr id="tableRowProtocol" runat="server"><td><asp:Label ID="LabelProtocol" runat="server" AssociatedControlID="DropDownListProtocol" /></td><td><asp:DropDownList ID="DropDownListProtocol" runat="server" onchange="tcpUserPwdProtocolChanged(this)" /></td></tr>
  <tr><td><asp:Label ID="LabelTCPUserPwdHost" runat="server" /></td><td><frw:Binding ID="BindingTCPUserPwdHost" runat="server" /></td></tr>
</table></fieldset>
<asp:Literal ID="LiteralTCPUserPwdAccessParameters" runat="server" />
<table>
  <tr><td><asp:Label ID="LabelTCPUserPwdUser" runat="server" AssociatedControlID="TextBoxTCPUserPwdUser" /></td><td><asp:TextBox ID="TextBoxTCPUserPwdUser" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelTCPUserPwdPwd" runat="server" AssociatedControlID="TextBoxTCPUserPwdPwd" /></td><td><asp:TextBox ID="TextBoxTCPUserPwdPwd" runat="server" /></td></tr>
</table>
</div>
</fieldset>
