<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<div id="DivMXP" runat="server">
<p><asp:Literal ID="LiteralMXPInfoConnectionTCP" runat="server" /></p>
<p><asp:CheckBox ID="CheckBoxMXPOverServer" runat="server" AutoPostBack="true" /><asp:Label ID="LabelMXPOverServer" runat="server" AssociatedControlID="CheckBoxMXPOverServer" /></p>
<div id="DivMXPHost" runat="server"><asp:Literal ID="LiteralMXPInfoHost" runat="server" /><frw:Binding ID="BindingMXPHost" runat="server" /></div>
<p><asp:CheckBox ID="CheckBoxMXPOverProxy" runat="server" AutoPostBack="true" /><asp:Label ID="LabelMXPOverProxy" runat="server" AssociatedControlID="CheckBoxMXPOverProxy" /></p>
<div id="DivMXPInfoProxy" runat="server"><asp:Literal ID="LiteralMXPInfoProxy" runat="server" /></div>
<div id="DivMXPHostProxy" runat="server"><frw:Binding ID="BindingMXPHostProxy" runat="server" /><asp:Button ID="ButtonMXPCheckProxy" runat="server" UseSubmitBehavior="false" OnClientClick="return false;" /></div>
<div id="DivMXPInfoDMZ" runat="server"><asp:Literal ID="LiteralMXPInfoDMZ" runat="server" /></div>
<div id="DivMXPHostPBXToProxy" runat="server"><frw:Binding ID="BindingMXPHostPBXToProxy" runat="server" /></div>
<div id="DivMXPInfoProxyValues" runat="server"><asp:Literal ID="LiteralMXPInfoProxyValues" runat="server" /></div>
<p><asp:Literal ID="LiteralMXPInfoProvisioning" runat="server" /></p>
<div id="DivMXPInfoInternet" runat="server"><asp:Literal ID="LiteralMXPInfoInternet" runat="server" /></div>
<div id="DivMXPCertUMTS" runat="server"><frw:Binding ID="BindingMXPCertUMTS" runat="server" /></div>
<div id="DivMXPInfoIntranet" runat="server"><asp:Literal ID="LiteralMXPInfoIntranet" runat="server" /></div>
<div id="DivMXPCertWLAN" runat="server"><frw:Binding ID="BindingMXPCertWLAN" runat="server" /></div>
<p><asp:Literal ID="LiteralMXPInfoConnectionHTTP" runat="server" /> <asp:Literal ID="LiteralMXPInfoUCWebServerIntegrated" runat="server" /> <asp:Literal ID="LiteralMXPInfoUCWebServerOr" runat="server" /> <asp:Literal ID="LiteralMXPInfoUCWebServerIIS" runat="server" /></p>
<p><asp:Label ID="LabelMXPURLUCWebSmartphone" runat="server" AssociatedControlID="TextBoxMXPURLUCWebSmartphone" /><asp:TextBox ID="TextBoxMXPURLUCWebSmartphone" runat="server" /> <asp:Literal ID="LiteralMXPURLUCWebSmartphoneExample" runat="server" /></p></div>
