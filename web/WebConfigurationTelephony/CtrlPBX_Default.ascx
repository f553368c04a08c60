<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Default, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendDefault" runat="server"></legend>
<table>
  <tr><td><asp:Label ID="LabelDefaultHost" runat="server" /></td><td><frw:Binding ID="BindingDefaultHost" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelDefaultSIPURI" runat="server" AssociatedControlID="TextBoxDefaultSIPURI" /></td><td><asp:TextBox ID="TextBoxDefaultSIPURI" runat="server" /></td></tr>
</table>
</fieldset>
