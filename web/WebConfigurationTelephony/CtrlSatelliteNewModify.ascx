<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlSatelliteNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemSatelliteData" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelHost" runat="server" AssociatedControlID="TextBoxHost" /></td><td><asp:TextBox ID="TextBoxHost" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelDescription" runat="server" AssociatedControlID="TextBoxDescription" /></td><td><asp:TextBox ID="TextBoxDescription" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelSatelliteType" runat="server" /></td><td><asp:Label ID="LabelSatelliteTypeContent" runat="server" /></td></tr>
      <tr id="TabelRowState" runat="server" visible="false"><td><asp:Label ID="LabelState" runat="server" /></td>
        <td><asp:Image ID="ImageState" runat="server" /> <asp:Label ID="LabelStateText" runat="server" /></td></tr>
      <tr id="TableRowStateMessage" runat="server" visible="false"><td></td><td><asp:Label ID="LabelStateMessage" runat="server" /></td></tr>
      <tr id="TableRowIsMonitoringActive" runat="server" visible="false"><td><asp:Label ID="LabelIsMonitoringActive" runat="server" AssociatedControlID="CheckBoxIsMonitoringActive" /></td>
        <td><asp:CheckBox ID="CheckBoxIsMonitoringActive" runat="server" /></td></tr>
      <tr id="TableRowNtpServer" runat="server" visible="false"><td><asp:Label ID="LabelNtpServer" runat="server" /></td><td><asp:Label ID="LabelNtpServerContent" runat="server" /></td></tr>
      <tr id="TableRowPasswordDescription" runat="server"><td colspan="2"><asp:Literal ID="LiteralPasswordDescription" runat="server" /></td></tr>
      <tr id="TableRowPassword" runat="server"><td><asp:Label ID="LabelRootPassword" runat="server" AssociatedControlID="TextBoxRootPassword" /></td>
        <td><asp:TextBox ID="TextBoxRootPassword" runat="server" TextMode="Password" /></td></tr>
      <tr id="TableRowPasswordRepeated" runat="server"><td><asp:Label ID="LabelRootPasswordRepeated" runat="server" AssociatedControlID="TextBoxRootPasswordRepeated" /></td>
        <td><asp:TextBox ID="TextBoxRootPasswordRepeated" runat="server" TextMode="Password" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemNetworkInterfaces" runat="server" Visible="false">
    <p id="ParagraphNotConnected" runat="server" visible="false"><asp:Literal ID="LiteralNotConnectedInfo" runat="server" /></p>
    <asp:GridView ID="GridViewNetworkInterfaces" runat="server" AutoGenerateColumns="false">
      <Columns>
        <asp:BoundField DataField="Name" />
        <asp:BoundField DataField="IpV4" />
      </Columns>
    </asp:GridView>
    <table>
      <tr><td><asp:Label ID="LabelBridgeVersion" runat="server" /></td><td><asp:Label ID="LabelBridgeVersionContent" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelSatelliteVersion" runat="server" /></td><td><asp:Label ID="LabelSatelliteVersionContent" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
