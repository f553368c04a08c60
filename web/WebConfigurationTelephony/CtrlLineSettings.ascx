<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlLineSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<asp:UpdatePanel ID="UpdatePanelParameters" runat="server"><ContentTemplate>
<frw:CtrlDataGridMultiselect ID="DataGridSelectParameters" runat="server" />
<p><asp:LinkButton ID="LinkButtonAddParm" runat="server" /> <asp:LinkButton ID="LinkButtonModifyParm" runat="server" /> <asp:LinkButton ID="LinkButtonRemoveParm" runat="server" /></p>
</ContentTemplate></asp:UpdatePanel>
