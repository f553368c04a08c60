<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlAddModifyCallNumberRegion, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBar" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCallNumberRegion" runat="server">
    <p><asp:Label ID="LabelFirstValue" runat="server" AssociatedControlID="TextFirstValue" /> <asp:TextBox ID="TextFirstValue" runat="server" /></p>
    <p><asp:Label ID="LabelLastValue" runat="server" AssociatedControlID="TextLastValue" /> <asp:TextBox ID="TextLastValue" runat="server" /></p>
    <p><asp:Label ID="LabelDialParam" runat="server" AssociatedControlID="DropDownListDialParam" /> <asp:DropDownList ID="DropDownListDialParam" runat="server" /></p>
    <p><asp:Label ID="LabelDialLineSettings" runat="server" AssociatedControlID="DropDownListLineSettings" /> <asp:DropDownList ID="DropDownListLineSettings" runat="server" /></p>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
