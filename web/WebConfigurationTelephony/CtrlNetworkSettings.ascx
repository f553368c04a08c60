<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlNetworkSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarNatTypeTest" runat="server">
  <telerik:RadPanelItem ID="RadPanelNatTypeTest" runat="server">
    <asp:UpdatePanel ID="UpdatePanelNatTypeTest" runat="server"><ContentTemplate>
      <p><asp:Literal ID="LiteralNatTypeTestDesc" runat="server" /></p>
      <p><asp:DropDownList ID="DropDownListNatTestStunServers" runat="server" AutoPostBack="true" DataValueField="Guid" DataTextField="Name" OnSelectedIndexChanged="NatTestStunServers_SelectedIndexChanged" />
        <asp:TextBox ID="TextBoxNatTestStunUrl" runat="server" /> <asp:TextBox ID="TextBoxNatTestStunPort" runat="server" Columns="5" />
        <asp:Image ID="ImageXirsysWarning" runat="server" Visible="false" AlternateText="!" /></p>
      <p><asp:LinkButton ID="LinkButtonTestNatType" runat="server" /> <asp:LinkButton ID="LinkButtonGetExternalXccIp" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelStunServer" runat="server">
    <asp:UpdatePanel ID="UpdatePanelCommon" runat="server"><ContentTemplate>
      <p><asp:Literal ID="LiteralStunServerDesc" runat="server" /></p>
      <asp:GridView ID="GridViewStunServers" runat="server" AutoGenerateColumns="false" AllowSorting="true">
        <Columns>
          <asp:CheckBoxField DataField="IsActive" ReadOnly="true" />
          <asp:TemplateField SortExpression="Status"><ItemTemplate></ItemTemplate></asp:TemplateField>
          <asp:BoundField DataField="Name" SortExpression="Name" />
          <asp:TemplateField SortExpression="Provider"><ItemTemplate><%# Eval("ProviderType.DisplayName") %></ItemTemplate></asp:TemplateField>
          <asp:BoundField DataField="ViewableUri" SortExpression="Uri" />
          <asp:BoundField DataField="Port" SortExpression="Port" />
          <asp:BoundField DataField="ViewableRemarks" SortExpression="Remarks" />
          <asp:BoundField DataField="Guid" />
          <asp:BoundField DataField="RowStatus" />
        </Columns>
      </asp:GridView>
      <asp:HiddenField ID="GridViewStunServers_SelectedKey" runat="server" />
      <p><asp:LinkButton ID="LinkButtonAddStun" runat="server" /> <asp:LinkButton ID="LinkButtonModifyStun" runat="server" /> <asp:LinkButton ID="LinkButtonRemoveStun" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelTurnServer" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
      <p><asp:Literal ID="LiteralTurnServerDesc" runat="server" /></p>
      <asp:GridView ID="GridViewTurnServers" runat="server" AutoGenerateColumns="false" AllowSorting="true">
        <Columns>
          <asp:CheckBoxField DataField="IsActive" ReadOnly="true" />
          <asp:TemplateField SortExpression="Status"><ItemTemplate></ItemTemplate></asp:TemplateField>
          <asp:BoundField DataField="Name" SortExpression="Name" />
          <asp:TemplateField SortExpression="Provider"><ItemTemplate><%# Eval("ProviderType.DisplayName") %></ItemTemplate></asp:TemplateField>
          <asp:BoundField DataField="ViewableUri" SortExpression="Uri" />
          <asp:BoundField DataField="Port" SortExpression="Port" />
          <asp:BoundField DataField="ViewableRemarks" SortExpression="Remarks" />
          <asp:BoundField DataField="Guid" />
          <asp:BoundField DataField="RowStatus" />
        </Columns>
      </asp:GridView>
      <asp:HiddenField ID="GridViewTurnServers_SelectedKey" runat="server" />
      <p><asp:LinkButton ID="LinkButtonAddTurn" runat="server" /> <asp:LinkButton ID="LinkButtonModifyTurn" runat="server" /> <asp:LinkButton ID="LinkButtonRemoveTurn" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
</frw:PushButtonBar>
