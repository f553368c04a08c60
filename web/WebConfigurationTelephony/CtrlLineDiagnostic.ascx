<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlLineDiagnostic, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineDiagnostic" runat="server">
    <asp:UpdatePanel ID="UpdatePanelLineDiagnostic" runat="server"><ContentTemplate>
      <p><asp:Label ID="LabelCallNumber" runat="server" AssociatedControlID="TextCallNumber" /> <asp:TextBox ID="TextCallNumber" runat="server" ReadOnly="true" /></p>
      <p><asp:Label ID="LabelStatus" runat="server" AssociatedControlID="TextBoxStatus" Text="Status" /></p>
      <p><asp:TextBox ID="TextBoxStatus" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="3" Columns="60" /></p>
      <p><asp:LinkButton ID="LinkButtonRefreshStatus" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonTestLine" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonReopenLine" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonBack" runat="server" />
</frw:PushButtonBar>
