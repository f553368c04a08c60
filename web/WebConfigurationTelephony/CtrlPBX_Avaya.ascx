<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Avaya, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendAvaya" runat="server"></legend>
<div id="DivAvaya" runat="server">
<table>
  <tr><td><asp:Literal ID="LiteralAvayaHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAvayaHost" runat="server" /></td><td><frw:Binding ID="BindingAvayaHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAvayaSwitchName" runat="server" AssociatedControlID="TextBoxAvayaSwitchName" /></td><td><asp:TextBox ID="TextBoxAvayaSwitchName" runat="server" /></td></tr>
  <tr><td><asp:Literal ID="LiteralAvayaAccessParameters" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAvayaUser" runat="server" AssociatedControlID="TextBoxAvayaUser" /></td><td><asp:TextBox ID="TextBoxAvayaUser" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelAvayaPwd" runat="server" AssociatedControlID="TextBoxAvayaPwd" /></td><td><asp:TextBox ID="TextBoxAvayaPwd" runat="server" /></td></tr>
</table>
</div>
</fieldset>
