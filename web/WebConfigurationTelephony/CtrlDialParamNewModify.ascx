<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlDialParamNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemDialData" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelCountryPreDailNumber" runat="server" AssociatedControlID="TextBoxCountryPreDailNumber" /></td><td><asp:TextBox ID="TextBoxCountryPreDailNumber" runat="server" /><asp:Literal ID="LiteralDialInfoTextMobPBX1" runat="server" Text=" *" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderCountryPreDailNumber" runat="server" TargetControlID="TextBoxCountryPreDailNumber" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelCityPreDialNumber" runat="server" AssociatedControlID="TextBoxCityPreDialNumber" /></td><td><asp:TextBox ID="TextBoxCityPreDialNumber" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderCityPreDialNumber" runat="server" TargetControlID="TextBoxCityPreDialNumber" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelMainNumber" runat="server" AssociatedControlID="TextBoxMainNumber" /></td><td><asp:TextBox ID="TextBoxMainNumber" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMainNumber" runat="server" TargetControlID="TextBoxMainNumber" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelLenInternalCallNumber" runat="server" AssociatedControlID="TextBoxLenInternalCallNumber" /></td><td><asp:TextBox ID="TextBoxLenInternalCallNumber" runat="server" /><asp:Literal ID="LiteralDialInfoTextMobPBX2" runat="server" Text=" *" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderLenInternalCallNumber" runat="server" TargetControlID="TextBoxLenInternalCallNumber" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelOfficePreDialNumber" runat="server" AssociatedControlID="TextBoxOfficePreDialNumber" /></td><td><asp:TextBox ID="TextBoxOfficePreDialNumber" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderOfficePreDialNumber" runat="server" TargetControlID="TextBoxOfficePreDialNumber" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelOfficePreDialNumberPrivate" runat="server" AssociatedControlID="TextBoxOfficePreDialNumberPrivate" /></td><td><asp:TextBox ID="TextBoxOfficePreDialNumberPrivate" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderOfficePreDialNumberPrivate" runat="server" TargetControlID="TextBoxOfficePreDialNumberPrivate" ValidChars="0123456789" /></td></tr>
      <tr><td><asp:Label ID="LabelIncomingEleminateOfficePreDailNumber" runat="server" /></td>
        <td><asp:CheckBox ID="CheckBoxIncomingEleminateOfficePreDailNumber" runat="server" Text="Incoming calls" />
          <asp:CheckBox ID="CheckBoxOutcomingEleminateOfficePreDailNumber" runat="server" Text="Outgoing calls" /></td></tr>
    </table>
    <p id="PDialInfoTextMobPBX" runat="server">* <asp:Literal ID="LiteralDialInfoTextMobPBX3" runat="server" /></p>
  </telerik:RadPanelItem>
  <telerik:RadPanelItem ID="RadPanelItemExtendedSettings" runat="server">
    <cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" />
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
