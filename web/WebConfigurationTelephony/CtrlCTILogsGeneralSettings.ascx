<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlCTILogsGeneralSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemPBXLog" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelPBXLogFolder" runat="server" AssociatedControlID="TextBoxPBXLogFolder" /></td>
        <td><asp:TextBox ID="TextBoxPBXLogFolder" runat="server" /><asp:Button ID="ButtonPath" runat="server" Text="..." /></td></tr>
      <tr><td></td><td><asp:Literal ID="LiteralPBXLogFolder" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelPBXLogAutoDeleteAfterDays" runat="server" AssociatedControlID="TextBoxPBXLogAutoDeleteAfterDays" /></td>
        <td><asp:TextBox ID="TextBoxPBXLogAutoDeleteAfterDays" runat="server" />
          <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderPBXLogAutoDeleteAfterDays" runat="server" TargetControlID="TextBoxPBXLogAutoDeleteAfterDays" ValidChars="0123456789" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
<asp:HiddenField ID="HiddenFieldToolbarButtonValue" runat="server" />
<asp:LinkButton ID="LinkButtonDisplayModalPopup" runat="server" style="display:none" />
<asp:Panel ID="PanelFileExplorer" runat="server">
  <div id="DivFileExplorer" runat="server">
    <telerik:RadFileExplorer ID="RadFileExplorer" runat="server" />
  </div>
  <frw:PushButton ID="PushButtonSelect" runat="server" />
  <frw:PushButton ID="PushButtonClose" runat="server" />
</asp:Panel>
<ajax:ModalPopupExtender ID="ModalPopupExtenderFileExplorer" runat="server" TargetControlID="ButtonPath" PopupControlID="PanelFileExplorer" CancelControlID="PushButtonClose" />
