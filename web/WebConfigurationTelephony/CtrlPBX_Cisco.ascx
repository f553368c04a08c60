<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendCisco" runat="server"></legend>
<div id="DivCisco" runat="server">
<table>
  <tr><td><asp:Literal ID="LiteralCiscoSIPURI" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonCiscoSIPURIStandard" runat="server" GroupName="SIPURI" AutoPostBack="true" /><asp:Label ID="LabelCiscoSIPURIStandard" runat="server" /></td><td><frw:Binding ID="BindingCiscoSIPURI" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonCiscoSIPURIExtended" runat="server" GroupName="SIPURI" AutoPostBack="true" /><asp:Label ID="LabelCiscoSIPURIExtended" runat="server" /></td><td><asp:TextBox ID="TextBoxCiscoSIPURI" runat="server" /></td></tr>
  <tr><td><asp:Literal ID="LiteralCiscoSIPDomain" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonCiscoSIPDomainStandard" runat="server" GroupName="SIPDomain" AutoPostBack="true" /><asp:Label ID="LabelCiscoSIPDomainStandard" runat="server" /></td><td><frw:Binding ID="BindingCiscoSIPDomain" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonCiscoSIPDomainExtended" runat="server" GroupName="SIPDomain" AutoPostBack="true" /><asp:Label ID="LabelCiscoSIPDomainExtended" runat="server" /></td><td><asp:TextBox ID="TextBoxCiscoSIPDomain" runat="server" /></td></tr>
  <tr><td><asp:Literal ID="LiteralCiscoAXL" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelCiscoAXLIPAddress" runat="server" AssociatedControlID="TextBoxCiscoAXLIPAddress" /></td><td><asp:TextBox ID="TextBoxCiscoAXLIPAddress" runat="server" /><asp:CheckBox ID="CheckBoxCiscoAXLSSL" runat="server" Text="SSL" /></td></tr>
  <tr><td><asp:Label ID="LabelCiscoAXLUsername" runat="server" AssociatedControlID="TextBoxCiscoAXLUsername" /></td><td><asp:TextBox ID="TextBoxCiscoAXLUsername" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelCiscoAXLPassword" runat="server" AssociatedControlID="TextBoxCiscoAXLPassword" /></td><td><asp:TextBox ID="TextBoxCiscoAXLPassword" runat="server" /></td></tr>
</table>
</div>
</fieldset>
