<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXLinesCreation, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineCreation" runat="server">
    <asp:UpdatePanel ID="UpdatePanelPBXLineCreation" runat="server"><ContentTemplate>
      <p><asp:Label ID="LabelCallNumberRegion" runat="server" /></p>
      <frw:CtrlDataGridMultiselect ID="DataGridCallNumberRegions" runat="server" />
      <p><asp:LinkButton ID="LinkButtonAddRegion" runat="server" /> <asp:LinkButton ID="LinkButtonModifyRegion" runat="server" /> <asp:LinkButton ID="LinkButtonRemoveRegion" runat="server" /></p>
      <p><asp:Label ID="LabelStatus" runat="server" AssociatedControlID="TextBoxStatus" /></p>
      <p><asp:TextBox ID="TextBoxStatus" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="3" Columns="60" /></p>
      <asp:HiddenField ID="HiddenFieldCreateLinesState" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonCreateLines" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonClose" runat="server" />
</frw:PushButtonBar>
