<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlLinesFilter, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<frw:SearchBox ID="SearchBox" runat="server" />
<asp:DropDownList ID="DropDownListPBX" runat="server" AutoPostBack="true" AppendDataBoundItems="true">
  <asp:ListItem Text="All PBXs" Value="00000000-0000-0000-0000-000000000000" />
</asp:DropDownList>
