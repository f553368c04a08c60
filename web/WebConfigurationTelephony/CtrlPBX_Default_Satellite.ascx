<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Default_Satellite, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<asp:UpdatePanel ID="UpdatePanelSatellite" runat="server"><ContentTemplate>
<fieldset><legend id="LegendDefault" runat="server"></legend>
<asp:RadioButtonList ID="RadioButtonsDefaultXccHosts" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonsDefaultXccHosts_OnSelectedIndexChanged" />
<p><asp:Literal ID="LiteralInfoXccSatelliteDesc" runat="server" /></p>
<p><asp:Label ID="LabelSelectSatellite" runat="server" AssociatedControlID="DropDownDefaultSatellites" /><asp:DropDownList ID="DropDownDefaultSatellites" runat="server" OnSelectedIndexChanged="DropDownDefaultSatellites_OnSelectedIndexChanged" /></p>
<p><asp:Literal ID="LiteralInfoPathToSatelliteConfiguration" runat="server" /></p>
</fieldset>
<fieldset><legend id="LegendRtpCommunications" runat="server"></legend>
<p id="InfoRtpCommunicationPorts" runat="server"></p>
<table>
  <tr><td><asp:Label ID="LabelRtpStartPort" runat="server" AssociatedControlID="TextBoxRtpPortStart" /></td><td><asp:TextBox ID="TextBoxRtpPortStart" runat="server" /><asp:Image ID="TooltipImageRtpPorts" runat="server" ImageUrl="~/graphics/info.gif" /></td></tr>
  <tr><td><asp:Label ID="LabelRtpEndPort" runat="server" AssociatedControlID="TextBoxRtpPortEnd" /></td><td><asp:TextBox ID="TextBoxRtpPortEnd" runat="server" /></td></tr>
</table>
</fieldset>
<fieldset><legend id="LegendHolePunching" runat="server"></legend>
<p id="InfoHolePunching" runat="server"></p>
<asp:CheckBox ID="CheckBoxEnableHolePunching" runat="server" /><asp:Label ID="LabelEnableHolePunching" runat="server" AssociatedControlID="CheckBoxEnableHolePunching" />
</fieldset>
<fieldset><legend id="LegendLocalAcls" runat="server"></legend>
<p id="InfoLocalAcls" runat="server"></p>
<asp:Label ID="LabelLocalAcls" runat="server" /><asp:Image ID="TooltipImageLocalAcls" runat="server" ImageUrl="~/graphics/info.gif" />
<frw:DraggableList ID="DraggableListLocalAcls" runat="server" OnInitRow="DraggableListAclsInitRow"><Columns><asp:TemplateField HeaderText=""><ItemTemplate><asp:TextBox ID="TextBoxLocalAclsIP" runat="server" AutoPostBack="true" OnDataBinding="LocalAclsDataBinding" OnTextChanged="LocalAclsTextChanged" /></ItemTemplate></asp:TemplateField><asp:TemplateField HeaderText=""><ItemTemplate><asp:TextBox ID="TextBoxLocalAclsBit" runat="server" AutoPostBack="true" OnDataBinding="LocalAclsDataBinding" OnTextChanged="LocalAclsTextChanged" /></ItemTemplate></asp:TemplateField></Columns></frw:DraggableList>
</fieldset>
<fieldset><legend id="LegendWanAcls" runat="server"></legend>
<p id="InfoWanAcls" runat="server"></p>
<asp:Label ID="LabelWanAcls" runat="server" />
<frw:DraggableList ID="DraggableListWanAcls" runat="server" OnInitRow="DraggableListAclsInitRow"><Columns><asp:TemplateField HeaderText=""><ItemTemplate><asp:TextBox ID="TextBoxWanAclsIP" runat="server" AutoPostBack="true" OnDataBinding="LocalAclsDataBinding" OnTextChanged="LocalAclsTextChanged" /></ItemTemplate></asp:TemplateField><asp:TemplateField HeaderText=""><ItemTemplate><asp:TextBox ID="TextBoxWanAclsBit" runat="server" AutoPostBack="true" OnDataBinding="LocalAclsDataBinding" OnTextChanged="LocalAclsTextChanged" /></ItemTemplate></asp:TemplateField></Columns></frw:DraggableList>
</fieldset>
<fieldset id="FieldsetNetworkTraceAdapter" runat="server"><legend id="LegendNetworkTraceAdapter" runat="server"></legend>
<p id="InfoNetworkTraceAdapter" runat="server"></p>
<asp:Image ID="ImageNoNetworkTraceAdapterAvailable" runat="server" ImageUrl="~/graphics/info.gif" />
<frw:DraggableList ID="DraggableListNetworkTraceAdapter" runat="server" OnInitRow="DraggableListNetworkTraceAdapterInitRow"><Columns><asp:TemplateField HeaderText=""><ItemTemplate><asp:DropDownList ID="DropDownNetworkTraceAdapter" runat="server" AutoPostBack="true" DataTextField="Value" DataValueField="Key" OnDataBinding="NetworkTraceAdapter_DataBinding" OnLoad="NetworkTraceAdapter_Load" OnSelectedIndexChanged="NetworkTraceAdapter_SelectedIndexChanged" /></ItemTemplate></asp:TemplateField></Columns></frw:DraggableList>
</fieldset>
</ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanelToolTipManager" runat="server"><ContentTemplate>
<telerik:RadToolTipManager ID="RadToolTipManager" runat="server" />
</ContentTemplate></asp:UpdatePanel>
