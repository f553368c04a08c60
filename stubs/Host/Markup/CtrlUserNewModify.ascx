<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.UserGroups.CtrlUserNewModify, Stubs" %>
<%-- Stand-in markup of the host's user dialog (the user administration is not part of this module); the build copies it into the site. --%>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<fieldset><legend>Lines</legend>
  <asp:RadioButtonList ID="RadioButtonListVirtualLines" runat="server" />
  <asp:Button ID="ButtonAddLine" runat="server" Text="Add line" />
  <asp:Button ID="ButtonPrimaryLine" runat="server" Text="Primary line" />
  <asp:Button ID="ButtonVirtualLineProperty" runat="server" Text="Virtual line properties" />
</fieldset>
<asp:Button ID="ButtonSave" runat="server" Text="Save" />
<asp:Button ID="ButtonCancel" runat="server" Text="Cancel" />
