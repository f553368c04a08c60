<%@ Page Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CallCenterGroupMusicUpload, WebConfigurationTelephony" %>
<!DOCTYPE html>
<html><head><title>Queue sound</title><script type="text/javascript" src="../Scripts/CallCenterGroupQueueGuiController.js"></script></head><body>
<form id="FormCallCenterGroupMusicUpload" runat="server">
<asp:ScriptManager ID="ScriptManager" runat="server" />
<asp:PlaceHolder ID="PlaceHolderNoSoundAvailable" runat="server" Visible="false"><p class="nosound">Not available</p></asp:PlaceHolder>
</form>
</body></html>
