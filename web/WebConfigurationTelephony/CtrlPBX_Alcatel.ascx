<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Alcatel, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendAlcatel" runat="server"></legend>
<div id="DivAlcatel" runat="server">
<table>
  <tr><td><asp:Literal ID="LiteralAlcatelHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAlcatelHost" runat="server" /></td><td><frw:Binding ID="BindingAlcatelHost" runat="server" /></td></tr>
  <tr><td><asp:Literal ID="LiteralAlcatelTerminalHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAlcatelTerminalHost" runat="server" /></td><td><frw:Binding ID="BindingAlcatelTerminalHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAlcatelTerminalHostUsername" runat="server" AssociatedControlID="TextBoxAlcatelTerminalHostUsername" /></td><td><asp:TextBox ID="TextBoxAlcatelTerminalHostUsername" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAlcatelTerminalHostPassword" runat="server" AssociatedControlID="TextBoxAlcatelTerminalHostPassword" /></td><td><asp:TextBox ID="TextBoxAlcatelTerminalHostPassword" runat="server" /></td></tr>
</table>
</div>
</fieldset>
