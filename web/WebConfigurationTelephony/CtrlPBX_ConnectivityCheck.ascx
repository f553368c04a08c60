<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_ConnectivityCheck, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="pbx" TagName="CtrlProxyLink" Src="CtrlProxyLink.ascx" %>
<p><asp:LinkButton ID="ConnectivityCheck" runat="server" OnClick="ConnectivityCheck_Click" /> <asp:Image ID="ImgConnectivityStatus" runat="server" ImageUrl="~/graphics/resolveunknown.gif" /></p>
<p id="InfoWebProxyOverride" runat="server"></p>
<pbx:CtrlProxyLink ID="CtrlProxyLink" runat="server" />
