<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="ctrlHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemPBXDiagnostic" runat="server">
    <asp:UpdatePanel ID="UpdatePanelPBXDiagnostic" runat="server"><ContentTemplate>
      <p><asp:Label ID="LabelStatus" runat="server" AssociatedControlID="TextBoxStatus" /></p>
      <p><asp:TextBox ID="TextBoxStatus" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="3" Columns="60" /></p>
      <p><asp:LinkButton ID="LinkButtonRefreshStatus" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonRestartPBX" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonBack" runat="server" />
</frw:PushButtonBar>
<asp:PlaceHolder ID="PlaceHolderRestartWarning" runat="server"><script type="text/javascript">
document.getElementById('<%= PushButtonBarButtonRestartPBX.ClientID %>').onclick = function () { return confirm(<%= HttpUtility.JavaScriptStringEncode(m_warningPBXRestart ?? string.Empty, true) %>); };
</script></asp:PlaceHolder>
