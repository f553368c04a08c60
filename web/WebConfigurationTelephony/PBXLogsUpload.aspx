<%@ Page Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.PBXLogsUpload, WebConfigurationTelephony" %>
<!DOCTYPE html>
<html><head><title>PBX logs</title>
<script type="text/javascript" src="../Scripts/PBXLogsGuiController.js"></script>
</head><body>
<form id="FormPBXLogsUpload" runat="server">
<asp:ScriptManager ID="ScriptManager" runat="server" />
<asp:PlaceHolder ID="PlaceHolderNoServiceLogsAvailable" runat="server" Visible="false"><p id="PBXLogsUploadMessage" class="nologs">The logs are not available.</p></asp:PlaceHolder>
</form>
</body></html>
