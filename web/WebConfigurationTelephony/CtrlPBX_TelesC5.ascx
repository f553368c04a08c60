<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<fieldset><legend id="LegendTelesC5" runat="server"></legend>
<div id="DivTelesC5" runat="server">
<table>
  <tr><td><asp:Literal ID="LiteralTelesC5SIPProxy" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonTelesC5SIPProxyStandard" runat="server" GroupName="SIPProxy" AutoPostBack="true" /><asp:Label ID="LabelTelesC5SIPProxyStandard" runat="server" /></td><td><frw:Binding ID="BindingTelesC5SIPProxy" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonTelesC5SIPProxyCustom" runat="server" GroupName="SIPProxy" AutoPostBack="true" /><asp:Label ID="LabelTelesC5SIPProxyCustom" runat="server" /></td><td><asp:TextBox ID="TextBoxTelesC5SIPProxy" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelTelesC5SIPAuthenticateUser" runat="server" AssociatedControlID="TextBoxTelesC5SIPAuthenticateUser" /></td><td><asp:TextBox ID="TextBoxTelesC5SIPAuthenticateUser" runat="server" /><ajax:TextBoxWatermarkExtender ID="TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser" runat="server" TargetControlID="TextBoxTelesC5SIPAuthenticateUser" /></td></tr>
  <tr><td><asp:Label ID="LabelTelesC5SIPAuthenticatePwd" runat="server" AssociatedControlID="TextBoxTelesC5SIPAuthenticatePwd" /></td><td><asp:TextBox ID="TextBoxTelesC5SIPAuthenticatePwd" runat="server" /></td></tr>
  <tr><td></td><td><asp:CheckBox ID="CheckBoxTelesC5SIPProxySecure" runat="server" Text="TLS" /></td></tr>
  <tr><td><asp:Literal ID="LiteralTelesC5SIPLocal" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonTelesC5SIPLocalStandard" runat="server" GroupName="SIPLocal" AutoPostBack="true" /><asp:Label ID="LabelTelesC5SIPLocalStandard" runat="server" /></td><td><frw:Binding ID="BindingTelesC5SIPLocal" runat="server" /></td></tr>
  <tr><td><asp:RadioButton ID="RadioButtonTelesC5SIPLocalCustom" runat="server" GroupName="SIPLocal" AutoPostBack="true" /><asp:Label ID="LabelTelesC5SIPLocalCustom" runat="server" /></td><td><asp:TextBox ID="TextBoxTelesC5SIPLocal" runat="server" /></td></tr>
</table>
</div>
</fieldset>
