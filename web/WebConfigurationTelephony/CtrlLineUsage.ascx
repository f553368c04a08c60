<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlLineUsage, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="ctrlHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineUsage" runat="server">
    <asp:UpdatePanel ID="UpdatePanelLineDiagnostic" runat="server"><ContentTemplate>
      <p><asp:Label ID="LabelCallNumber" runat="server" AssociatedControlID="TextCallNumber" /> <asp:TextBox ID="TextCallNumber" runat="server" ReadOnly="true" /></p>
      <frw:CtrlDataGridMultiselect ID="SelectLineUsers" runat="server" />
      <asp:TextBox ID="TextBoxSelectedUser" runat="server" style="display:none" />
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonGotoUser" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonBack" runat="server" />
</frw:PushButtonBar>
<script type="text/javascript">
  function __gotoUser(id) {
    document.getElementById('<%= TextBoxSelectedUser.ClientID %>').value = id;
    document.getElementById('<%= PushButtonBarButtonGotoUser.ClientID %>').click();
  }
</script>
