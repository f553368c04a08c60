<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXNewModify, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_Alcatel" Src="CtrlPBX_Alcatel.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_Avaya" Src="CtrlPBX_Avaya.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_Cisco" Src="CtrlPBX_Cisco.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_Default" Src="CtrlPBX_Default.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_Default_Satellite" Src="CtrlPBX_Default_Satellite.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_FreeSwitchGateway" Src="CtrlPBX_FreeSwitchGateway.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_MXP" Src="CtrlPBX_MXP.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_TAPI" Src="CtrlPBX_TAPI.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_TCPUserPwd" Src="CtrlPBX_TCPUserPwd.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_TelesC5" Src="CtrlPBX_TelesC5.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlPBX_ConnectivityCheck" Src="CtrlPBX_ConnectivityCheck.ascx" %>
<%@ Register TagPrefix="pbx" TagName="CtrlLineSettings" Src="CtrlLineSettings.ascx" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" SaveSymbol="false" />
<h1 id="H1DialParamMissing" runat="server"></h1>
<p id="PDialParamMissing" runat="server"></p>
<telerik:RadTabStrip ID="RadTabStrip" runat="server" Visible="false"><telerik:RadTab ID="RadTabPBX" runat="server" Value="PBX" /><telerik:RadTab ID="RadTabPBXMXP" runat="server" Value="PBXMXP" /><telerik:RadTab ID="RadTabAdvanced" runat="server" Value="Advanced" /><telerik:RadTab ID="RadTabLineSettings" runat="server" Value="LineSettings" /></telerik:RadTabStrip>
<telerik:RadMultiPage ID="RadMultiPage" runat="server" Visible="false">
<telerik:RadPageView ID="RadPageViewPBX" runat="server">
<asp:UpdatePanel ID="UpdatePanelPBXData" runat="server"><ContentTemplate>
<table>
  <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
  <tr id="TrFreeSwitchGatewayType" runat="server"><td><asp:Label ID="LabelFreeSwitchGatewayType" runat="server" AssociatedControlID="DropDownListFreeSwitchGatewayType" /></td><td><asp:DropDownList ID="DropDownListFreeSwitchGatewayType" runat="server" /></td></tr>
  <tr id="TrPBXType" runat="server"><td><asp:Label ID="LabelPBXType" runat="server" AssociatedControlID="DropDownListPBXType" /></td><td><asp:DropDownList ID="DropDownListPBXType" runat="server" AutoPostBack="true" /></td></tr>
  <tr id="TrPBXTypeInfo" runat="server"><td></td><td><asp:Literal ID="LiteralPBXTypeInfo" runat="server" /></td></tr>
  <tr id="TrDialParam" runat="server"><td><asp:Label ID="LabelDialParam" runat="server" AssociatedControlID="DropDownListDialParam" /></td><td><asp:DropDownList ID="DropDownListDialParam" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelInactive" runat="server" AssociatedControlID="CheckBoxInactive" /></td><td><asp:CheckBox ID="CheckBoxInactive" runat="server" /></td></tr>
</table>
<pbx:CtrlPBX_Alcatel ID="CtrlPBX_Alcatel" runat="server" />
<pbx:CtrlPBX_Avaya ID="CtrlPBX_Avaya" runat="server" />
<pbx:CtrlPBX_Cisco ID="CtrlPBX_Cisco" runat="server" />
<pbx:CtrlPBX_Default ID="CtrlPBX_Default" runat="server" />
<pbx:CtrlPBX_Default_Satellite ID="CtrlPBX_Default_Satellite" runat="server" />
<pbx:CtrlPBX_FreeSwitchGateway ID="CtrlPBX_FreeSwitchGateway" runat="server" />
<pbx:CtrlPBX_MXP ID="CtrlPBX_MXP" runat="server" />
<pbx:CtrlPBX_TAPI ID="CtrlPBX_TAPI" runat="server" />
<pbx:CtrlPBX_TCPUserPwd ID="CtrlPBX_TCPUserPwd" runat="server" />
<pbx:CtrlPBX_TelesC5 ID="CtrlPBX_TelesC5" runat="server" />
<pbx:CtrlPBX_ConnectivityCheck ID="ButtonConnectivityCheck" runat="server" />
<asp:HiddenField ID="HiddenConnectivityTest" runat="server" /><asp:HiddenField ID="HiddenConnectivityTestSupported" runat="server" /><asp:HiddenField ID="AuthenticationRetryCount" runat="server" /><asp:HiddenField ID="AuthenticationMaxRetryCount" runat="server" /><asp:HiddenField ID="AuthenticationMaxRetryCountReachedProceedingConfirmed" runat="server" /><asp:HiddenField ID="MaxRetryCountResourceString" runat="server" /><asp:HiddenField ID="ProceedWithConnectionCheck" runat="server" />
<asp:Label ID="ScriptLabel" runat="server" />
</ContentTemplate></asp:UpdatePanel>
</telerik:RadPageView>
<telerik:RadPageView ID="RadPageViewPBXMPX" runat="server">
<asp:UpdatePanel ID="UpdatePanelMXPCertRequest" runat="server"><ContentTemplate>
<p><asp:Literal ID="LiteralMXPInfo" runat="server" /></p>
<table>
  <tr><td><asp:Label ID="LabelMXPCertProviderInfo" runat="server" AssociatedControlID="TextBoxMXPCertProviderInfo" /></td><td><asp:TextBox ID="TextBoxMXPCertProviderInfo" runat="server" /> <asp:Literal ID="LiteralMXPCertProviderInfoInfo" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelMXPCertCryptoVersion" runat="server" AssociatedControlID="TextBoxMXPCertCryptoVersion" /></td><td><asp:TextBox ID="TextBoxMXPCertCryptoVersion" runat="server" /><ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMXPCertCryptoVersion" runat="server" TargetControlID="TextBoxMXPCertCryptoVersion" ValidChars="0123456789" /> <asp:Literal ID="LiteralMXPCertCryptoVersionInfo" runat="server" /></td></tr>
  <tr><td><asp:Label ID="LabelMXPMinCryptoVersion" runat="server" AssociatedControlID="TextBoxMXPMinCryptoVersion" /></td><td><asp:TextBox ID="TextBoxMXPMinCryptoVersion" runat="server" /><ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMXPMinCryptoVersion" runat="server" TargetControlID="TextBoxMXPMinCryptoVersion" ValidChars="0123456789" /></td></tr>
  <tr><td><asp:Label ID="LabelMXPCertClientDownload" runat="server" AssociatedControlID="DropDownListMXPCertClientDownload" /></td><td><asp:DropDownList ID="DropDownListMXPCertClientDownload" runat="server" AutoPostBack="true" /><p id="PMXPCertClientDownload" runat="server"><asp:TextBox ID="TextBoxMXPCertClientDownload" runat="server" /><ajax:TextBoxWatermarkExtender ID="TextBoxWatermarkExtenderMXPCertClientDownload" runat="server" TargetControlID="TextBoxMXPCertClientDownload" /></p></td></tr>
  <tr><td><asp:Label ID="LabelMXPCertExpirationDays" runat="server" AssociatedControlID="TextBoxMXPCertExpirationDays" /></td><td><asp:TextBox ID="TextBoxMXPCertExpirationDays" runat="server" /> <asp:Label ID="LabelMXPCertExpirationDaysDays" runat="server" /><ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMXPCertExpirationDays" runat="server" TargetControlID="TextBoxMXPCertExpirationDays" ValidChars="0123456789" /> <asp:Literal ID="LiteralMXPCertExpirationDaysInfo" runat="server" /></td></tr>
</table>
</ContentTemplate></asp:UpdatePanel>
</telerik:RadPageView>
<telerik:RadPageView ID="RadPageViewExtendedSettings" runat="server"><cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" /></telerik:RadPageView>
<telerik:RadPageView ID="RadPageViewLineSettings" runat="server"><pbx:CtrlLineSettings ID="CtrlLineSettings" runat="server" /></telerik:RadPageView>
</telerik:RadMultiPage>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
