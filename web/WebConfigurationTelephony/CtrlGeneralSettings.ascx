<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlGeneralSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineNameCreation" runat="server">
    <asp:UpdatePanel ID="UpdatePanelLineNameCreation" runat="server"><ContentTemplate>
      <table>
        <tr><td><asp:Label ID="LabelDefaultPatternMainLine" runat="server" AssociatedControlID="DropDownListDefaultPatternMainLine" /></td>
          <td><asp:DropDownList ID="DropDownListDefaultPatternMainLine" runat="server" AutoPostBack="true" /></td>
          <td><asp:Label ID="LabelDefaultPatternMainLineExample" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelDefaultPatternOtherLines" runat="server" AssociatedControlID="DropdownlistDefaultPatternOtherLines" /></td>
          <td><asp:DropDownList ID="DropdownlistDefaultPatternOtherLines" runat="server" AutoPostBack="true" /></td>
          <td><asp:Label ID="LabelDefaultPatternOtherLinesExample" runat="server" /></td></tr>
      </table>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
</frw:PushButtonBar>
