<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlProxyLink, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<fieldset><legend id="LegendProxyLink" runat="server"></legend>
<p id="PProxyLink" runat="server"><asp:Literal ID="LiteralProxyLinkInfo1" runat="server" /> <asp:LinkButton ID="ProxyLink" runat="server" OnClick="ProxyLink_Click" /> <asp:Literal ID="LiteralProxyLinkInfo2" runat="server" /></p>
</fieldset>
