<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlAddModifyLineSettings, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemLineSettingGeneric" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelDescription" runat="server" AssociatedControlID="TextBoxDescription" /></td><td><asp:TextBox ID="TextBoxDescription" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemExtendedSettings" runat="server"><cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" /></telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server"><frw:PushButtonBarButton ID="PushButtonBarButtonApply" runat="server" /><frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" /></frw:PushButtonBar>
