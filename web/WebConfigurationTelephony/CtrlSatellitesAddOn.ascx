<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlSatellitesAddOn, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<div id="MessageSatelliteUpdatingContainer" runat="server"><frw:Message ID="MessageSatelliteUpdating" runat="server" MessageType="Info" /></div>
<p class="satelliteDoc"><asp:Literal ID="LiteralDocMessageBeforeLink" runat="server" /><asp:HyperLink ID="LinkButtonDocMessage" runat="server" Target="_blank" /><asp:Literal ID="LiteralDocMessageAfterLink" runat="server" /></p>
<p class="satelliteDownload"><asp:Literal ID="LiteralDownloadMessageBeforeLink" runat="server" /><asp:HyperLink ID="LinkButtonDownloadMessage" runat="server" /><asp:Literal ID="LiteralDownloadMessageAfterLink" runat="server" /></p>
