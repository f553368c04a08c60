<%@ Page Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.PBXLogs, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<!DOCTYPE html>
<html><head runat="server"><title>PBX logs</title>
<frw:CSS ID="CSS" runat="server" />
<script type="text/javascript" src="../Scripts/PBXLogsGuiController.js"></script>
</head><body>
<form id="FormPBXLogs" runat="server">
<asp:ScriptManager ID="ScriptManager" runat="server" />
<asp:PlaceHolder ID="PlaceHolderPBXLogsMissing" runat="server">
  <h1 id="H1PBXLogs" runat="server"></h1>
  <p id="PPBXLogs" runat="server"></p>
  <asp:Button ID="ButtonDownloadDiag" runat="server" UseSubmitBehavior="false" OnClientClick="return false;" />
</asp:PlaceHolder>
<asp:PlaceHolder ID="PlaceHolderPBXLogs" runat="server">
  <div id="DivPBXLogsList" runat="server">
    <p><asp:Literal ID="LiteralLogType" runat="server" /> <asp:DropDownList ID="DropDownListLogTypes" runat="server" /></p>
    <p><asp:Literal ID="LiteralLogTimes" runat="server" /> <asp:DropDownList ID="DropDownListLogTimes" runat="server" /></p>
    <p><asp:Button ID="ButtonRefresh" runat="server" UseSubmitBehavior="false" OnClientClick="return false;" /></p>
    <p><asp:Literal ID="LiteralPBXLogsDownload" runat="server" />
      <asp:RadioButton ID="RadioButtonDownloadWholeDayOff" runat="server" GroupName="WholeDay" Checked="true" /><asp:Label ID="LabelDownloadWholeDayOff" runat="server" AssociatedControlID="RadioButtonDownloadWholeDayOff" />
      <asp:RadioButton ID="RadioButtonDownloadWholeDayOn" runat="server" GroupName="WholeDay" /><asp:Label ID="LabelDownloadWholeDayOn" runat="server" AssociatedControlID="RadioButtonDownloadWholeDayOn" />
      <asp:Button ID="ButtonDownload" runat="server" UseSubmitBehavior="false" OnClientClick="return false;" /></p>
    <p><asp:Literal ID="LiteralPBXLogsDelete" runat="server" />
      <asp:RadioButton ID="RadioButtonDeleteDeleteRecentOff" runat="server" GroupName="DeleteRecent" Checked="true" /><asp:Label ID="LabelDeleteDeleteRecentOff" runat="server" AssociatedControlID="RadioButtonDeleteDeleteRecentOff" />
      <asp:RadioButton ID="RadioButtonDeleteDeleteRecentOn" runat="server" GroupName="DeleteRecent" /><asp:Label ID="LabelDeleteDeleteRecentOn" runat="server" AssociatedControlID="RadioButtonDeleteDeleteRecentOn" />
      <asp:Button ID="ButtonDelete" runat="server" UseSubmitBehavior="false" OnClientClick="return false;" /></p>
  </div>
  <div id="DivPBXLogs" runat="server"></div>
</asp:PlaceHolder>
</form>
</body></html>
