<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlCallCenterGroupNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<asp:UpdatePanel ID="UpdatePanel" runat="server" UpdateMode="Conditional" />
<telerik:RadPanelBar ID="RadPanelBarCommon" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCommon" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelDescription" runat="server" AssociatedControlID="TextBoxDescription" /></td><td><asp:TextBox ID="TextBoxDescription" runat="server" /></td></tr>
      <tr id="TrIsActive" runat="server"><td><asp:Label ID="LabelIsActive" runat="server" AssociatedControlID="CheckBoxIsActive" /></td>
        <td><asp:CheckBox ID="CheckBoxIsActive" runat="server" AutoPostBack="true" /> <asp:Literal ID="LiteralInfoIsAktive" runat="server" /></td></tr>
      <tr id="TrIsActiveAnalytics" runat="server"><td><asp:Label ID="LabelIsActiveAnalytics" runat="server" AssociatedControlID="CheckBoxIsActiveAnalytics" /></td>
        <td><asp:CheckBox ID="CheckBoxIsActiveAnalytics" runat="server" AutoPostBack="true" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemUsers" runat="server">
    <p id="PTeamLeaders" runat="server"></p>
    <p id="PTeamMembers" runat="server"></p>
    <asp:UpdatePanel ID="UpdatePanelUsersList" runat="server" UpdateMode="Conditional" />
    <telerik:RadListBox ID="RadListBoxUsers" runat="server" DataValueField="Key" DataTextField="Value" AutoPostBack="true">
      <ItemTemplate>
        <span class="<%# GetItemTemplateObjectTypeImage(Container) %>" title="<%# GetItemTemplateTitle(Container) %>"></span>
        <span class="listbox_value<%# GetItemTemplateWarningCssClass(Container) %><%# GetItemTemplateNoToggleCssClass() %>"<%# GetItemTemplateWarningTitle(Container) %>><%# GetItemTemplateValue(Container) %></span>
        <span class="configgroup"><%# GetItemTemplateConfigGroup(Container) %></span>
        <asp:PlaceHolder ID="PlaceHolderRoles" runat="server" Visible='<%# GetItemTemplateVisibility() %>'>
          <span class="roles<%# GetItemTemplateToggleCssClass() %>">
            <asp:CheckBox ID="CheckBoxCanBeAssignedAgentRole" runat="server" AutoPostBack="true" Text='<%# CanBeAssignedAgentRole_Text %>' Checked='<%# GetItemTemplateCanBeAssignedAgentRole(Container) %>'
              data-key='<%# GetItemTemplateKey(Container) %>' OnCheckedChanged="CheckBoxCanBeAssignedAgentRole_CheckedChanged" />
            <asp:CheckBox ID="CheckBoxHasAnalystRole" runat="server" AutoPostBack="true" Text='<%# HasAnalystRole_Text %>' Checked='<%# GetItemTemplateHasAnalystRole(Container) %>'
              data-key='<%# GetItemTemplateKey(Container) %>' OnCheckedChanged="CheckBoxHasAnalystRole_CheckedChanged" Visible='<%# GetItemTemplateVisibilityAnalystRole() %>' />
            <asp:CheckBox ID="CheckBoxHasSupervisorRole" runat="server" AutoPostBack="true" Text='<%# HasSupervisorRole_Text %>' Checked='<%# GetItemTemplateHasSupervisorRole(Container) %>'
              data-key='<%# GetItemTemplateKey(Container) %>' OnCheckedChanged="CheckBoxHasSupervisorRole_CheckedChanged" Visible='<%# GetItemTemplateVisibilitySupervisorRole() %>' />
          </span>
        </asp:PlaceHolder>
      </ItemTemplate>
    </telerik:RadListBox>
    <asp:UpdatePanel ID="UpdatePanelUsers" runat="server" UpdateMode="Conditional" />
    <asp:LinkButton ID="LinkButtonUsersAdd" runat="server" /> <asp:LinkButton ID="LinkButtonUsersRemove" runat="server" />
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarQueuesDataProtection" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemQueues" runat="server">
    <p id="PFMCGatewayInfo" runat="server"><asp:Literal ID="LiteralFMCGatewayInfo1" runat="server" /><asp:LinkButton ID="LinkButtonFMCGatewayInfo" runat="server" /><asp:Literal ID="LiteralFMCGatewayInfo2" runat="server" /></p>
    <asp:UpdatePanel ID="UpdatePanelQueues" runat="server" UpdateMode="Conditional" />
    <frw:CtrlDataGridMultiselect ID="CtrlDataGridMultiselectQueues" runat="server" />
    <asp:LinkButton ID="LinkButtonAdd" runat="server" /> <asp:LinkButton ID="LinkButtonModify" runat="server" /> <asp:LinkButton ID="LinkButtonRemove" runat="server" />
    <asp:LinkButton ID="LinkButtonJumpToGateway" runat="server" Style="display:none" /><asp:HiddenField ID="HiddenFieldJumpToGateway" runat="server" />
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemDataProtection" runat="server">
    <asp:UpdatePanel ID="UpdatePanelDataProtection" runat="server" UpdateMode="Conditional" />
    <p><asp:Literal ID="LiteralDataProtectionLevel" runat="server" /></p>
    <p><asp:Label ID="LabelIsDirectCallsEnabled" runat="server" AssociatedControlID="CheckBoxIsDirectCallsEnabled" />
      <asp:CheckBox ID="CheckBoxIsDirectCallsEnabled" runat="server" /> <asp:Literal ID="LiteralIsDirectCallsEnabled" runat="server" /></p>
    <p><asp:Label ID="LabelDataProtectionLevel" runat="server" AssociatedControlID="RadioButtonListDataProtectionLevel" /></p>
    <asp:RadioButtonList ID="RadioButtonListDataProtectionLevel" runat="server" AutoPostBack="true" />
    <p id="PDiscardExtisingData" runat="server"><asp:CheckBox ID="CheckBoxDiscardExtisingData" runat="server" /></p>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
<asp:UpdatePanel ID="UpdatePanelToolTipManager" runat="server" UpdateMode="Conditional" />
<telerik:RadToolTipManager ID="RadToolTipManager" runat="server" />
