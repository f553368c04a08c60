<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlTurnNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailTurnServerHeader" runat="server" />
<telerik:RadTabStrip ID="RadTabStrip" runat="server"><telerik:RadTab ID="RadTabTurn" runat="server" /></telerik:RadTabStrip>
<telerik:RadMultiPage ID="RadMultiPage" runat="server">
  <telerik:RadPageView ID="RadPageViewTurn" runat="server">
    <telerik:RadPanelBar ID="RadPanelBarTurnServer" runat="server">
      <telerik:RadPanelItem ID="RadPanelItem" runat="server">
        <asp:UpdatePanel ID="UpdatePanelTurnServer" runat="server"><ContentTemplate>
          <p><asp:Literal ID="LiteralInfoTurnServerProvider" runat="server" /></p>
          <table>
          <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelProvider" runat="server" AssociatedControlID="DropDownListProviders" /></td><td><asp:DropDownList ID="DropDownListProviders" runat="server" AutoPostBack="true" /></td></tr>
          <tr><td><asp:Label ID="LabelRemarks" runat="server" AssociatedControlID="TextBoxRemarks" /></td><td><asp:TextBox ID="TextBoxRemarks" runat="server" /></td></tr>
            <tr><td><asp:Literal ID="LabelIsInActive" runat="server" /></td><td><asp:CheckBox ID="CheckBoxIsInActive" runat="server" /></td></tr>
          </table>
          <fieldset id="FieldSetXirsys" runat="server"><legend><asp:Literal ID="LiteralXirsysProviderTitle" runat="server" /></legend>
            <p><asp:Literal ID="LiteralXirsysProviderApiPathTitle" runat="server" /></p>
            <table>
          <tr><td><asp:Label ID="LabelXirsysProviderAddress" runat="server" AssociatedControlID="TextBoxXirsysProviderAddress" /></td><td><asp:TextBox ID="TextBoxXirsysProviderAddress" runat="server" /></td></tr>
            </table>
            <p><asp:Literal ID="LiteralXirsysProviderParametersTitle" runat="server" /></p>
            <table>
          <tr><td><asp:Label ID="LabelXirsysProviderChannel" runat="server" AssociatedControlID="TextBoxXirsysProviderChannel" /></td><td><asp:TextBox ID="TextBoxXirsysProviderChannel" runat="server" /></td></tr>
          <tr><td><asp:Label ID="LabelXirsysProviderToken" runat="server" AssociatedControlID="TextBoxXirsysProviderToken" /></td><td><asp:TextBox ID="TextBoxXirsysProviderToken" runat="server" /></td></tr>
          <tr><td><asp:Label ID="LabelXirsysProviderUserName" runat="server" AssociatedControlID="TextBoxXirsysProviderUserName" /></td><td><asp:TextBox ID="TextBoxXirsysProviderUserName" runat="server" /></td></tr>
            </table>
          </fieldset>
          <fieldset id="FieldSetTern" runat="server"><legend><asp:Literal ID="LiteralTurnProviderTitle" runat="server" /></legend>
            <p><asp:Literal ID="LiteralTurnProviderConnectionTitle" runat="server" /></p>
            <table>
          <tr><td><asp:Label ID="LabelTurnProviderAddress" runat="server" AssociatedControlID="TextBoxTurnProviderAddress" /></td><td><asp:TextBox ID="TextBoxTurnProviderAddress" runat="server" /></td></tr>
          <tr><td><asp:Label ID="LabelTurnProviderPort" runat="server" AssociatedControlID="TextBoxTurnProviderPort" /></td><td><asp:TextBox ID="TextBoxTurnProviderPort" runat="server" /></td></tr>
            </table>
            <p><asp:Literal ID="LiteralTurnProviderParametersTitle" runat="server" /></p>
            <table>
          <tr><td><asp:Label ID="LabelTurnProviderUserName" runat="server" AssociatedControlID="TextBoxTurnProviderUserName" /></td><td><asp:TextBox ID="TextBoxTurnProviderUserName" runat="server" /></td></tr>
          <tr><td><asp:Label ID="LabelTurnProviderPassword" runat="server" AssociatedControlID="TextBoxTurnProviderPassword" /></td><td><asp:TextBox ID="TextBoxTurnProviderPassword" runat="server" /></td></tr>
            </table>
          </fieldset>
        </ContentTemplate></asp:UpdatePanel>
      </telerik:RadPanelItem>
    </telerik:RadPanelBar>
  </telerik:RadPageView>
</telerik:RadMultiPage>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonApply" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
