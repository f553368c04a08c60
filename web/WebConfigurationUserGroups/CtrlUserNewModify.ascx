<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.UserGroups.CtrlUserNewModify, Stubs" %>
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
