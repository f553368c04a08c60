<%@ Control Language="C#" AutoEventWireup="true" Inherits="CALBEREL.GUI.Web.ConfigurationTelephony.CtrlCallCenterGroupQueue, WebConfigurationTelephony" %>
<%@ Register TagPrefix="frw" Namespace="CALBEREL.GUI.Framework.Web" Assembly="Stubs" %>
<%@ Register TagPrefix="cfg" Namespace="CALBEREL.GUI.Web.ConfigurationBase.Controls" Assembly="Stubs" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="Stubs" %>
<frw:CtrlDetailHeader ID="CtrlDetailHeader" runat="server" />
<telerik:RadPanelBar ID="RadPanelBarCommon" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemCommon" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelName" runat="server" AssociatedControlID="TextBoxName" /></td><td><asp:TextBox ID="TextBoxName" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelDescription" runat="server" AssociatedControlID="TextBoxDescription" /></td><td><asp:TextBox ID="TextBoxDescription" runat="server" /></td></tr>
      <tr><td><asp:Label ID="LabelDistributionStrategy" runat="server" AssociatedControlID="DropDownListDistributionStrategy" /></td>
        <td><asp:DropDownList ID="DropDownListDistributionStrategy" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DistributionStrategy_SelectedIndexChanged" />
          <asp:Image ID="ImageDistributionStrategy" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipDistributionStrategy" runat="server" TargetControlID="ImageDistributionStrategy" />
          <p id="HintStrategyWithSortOrder" runat="server"></p></td></tr>
      <tr><td><asp:Label ID="LabelPostProcessingTime" runat="server" AssociatedControlID="DropDownListPostProcessingTime" /></td>
        <td><asp:DropDownList ID="DropDownListPostProcessingTime" runat="server" />
          <asp:Image ID="ImagePostProcessingTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipPostProcessingTime" runat="server" TargetControlID="ImagePostProcessingTime" /></td></tr>
      <tr><td><asp:Label ID="LabelJournalDetails" runat="server" AssociatedControlID="CheckboxJournalDetails" /></td><td><asp:CheckBox ID="CheckboxJournalDetails" runat="server" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarSounds" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemSounds" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelSoundGreeting" runat="server" AssociatedControlID="DropDownListSoundGreeting" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundGreeting" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundGreeting" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundGreeting" runat="server" /><asp:LinkButton ID="LinkButtonSoundGreeting" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundGreeting" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr><td><asp:Label ID="LabelSoundInBusiness" runat="server" AssociatedControlID="DropDownListSoundInBusiness" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundInBusiness" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundInBusiness" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundInBusiness" runat="server" /><asp:LinkButton ID="LinkButtonSoundInBusiness" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundInBusiness" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr><td><asp:Label ID="LabelSoundWaiting" runat="server" AssociatedControlID="DropDownListSoundWaiting" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundWaiting" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundWaiting" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundWaiting" runat="server" /><asp:LinkButton ID="LinkButtonSoundWaiting" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundWaiting" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr><td><asp:Label ID="LabelSoundForwarding" runat="server" AssociatedControlID="DropDownListSoundForwarding" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundForwarding" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundForwarding" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundForwarding" runat="server" /><asp:LinkButton ID="LinkButtonSoundForwarding" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundForwarding" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr><td><asp:Label ID="LabelSoundFallback" runat="server" AssociatedControlID="DropDownListSoundFallback" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundFallback" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundFallback" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundFallback" runat="server" /><asp:LinkButton ID="LinkButtonSoundFallback" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundFallback" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr><td><asp:Label ID="LabelSoundExit" runat="server" AssociatedControlID="DropDownListSoundExit" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundExit" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundExit" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundExit" runat="server" /><asp:LinkButton ID="LinkButtonSoundExit" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundExit" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
      <tr id="TableRowSoundRecording" runat="server"><td><asp:Label ID="LabelSoundRecording" runat="server" AssociatedControlID="DropDownListSoundRecording" /></td>
        <td><asp:UpdatePanel ID="UpdatePanelSoundRecording" runat="server" UpdateMode="Conditional" /><asp:DropDownList ID="DropDownListSoundRecording" runat="server" />
          <asp:HiddenField ID="HiddenFieldSoundRecording" runat="server" /><asp:LinkButton ID="LinkButtonSoundRecording" runat="server" Text="..." />
          <asp:LinkButton ID="LinkButtonPlaySoundRecording" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarTimes" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemTimes" runat="server">
    <p><asp:Literal ID="LiteralInfoTimes" runat="server" /></p>
    <frw:DraggableList ID="DraggableListTimes" runat="server">
      <Columns>
        <asp:TemplateField><HeaderTemplate><%# Times_Column1_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:DropDownList ID="DropDownListTimesDayOfWeek" runat="server" OnLoad="Times_Load" OnDataBinding="Times_DataBinding" OnDataBound="Times_DataBound" OnSelectedIndexChanged="Times_SelectedIndexChanged" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Times_Column2_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:TextBox ID="TextBoxTimesStartTime" runat="server" OnDataBinding="Times_DataBinding" OnTextChanged="Times_TextChanged" />
          <ajax:TextBoxWatermarkExtender ID="TextBoxWatermarkExtenderTimesStartTime" runat="server" TargetControlID="TextBoxTimesStartTime" WatermarkText="hh:mm" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Times_Column3_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:TextBox ID="TextBoxTimesEndTime" runat="server" OnDataBinding="Times_DataBinding" OnTextChanged="Times_TextChanged" />
          <ajax:TextBoxWatermarkExtender ID="TextBoxWatermarkExtenderTimesEndTime" runat="server" TargetControlID="TextBoxTimesEndTime" WatermarkText="hh:mm" />
        </ItemTemplate></asp:TemplateField>
      </Columns>
    </frw:DraggableList>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarExclusions" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemExclusions" runat="server">
    <p><asp:Literal ID="LiteralInfoExclusions" runat="server" /></p>
    <asp:UpdatePanel ID="UpdatePanelBarExclusions" runat="server" UpdateMode="Conditional" />
    <frw:DraggableList ID="DraggableListExlusions" runat="server">
      <Columns>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column0_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:DropDownList ID="DropDownListGlobalExclusions" runat="server" AutoPostBack="true" OnLoad="Exclusions_OnLoad" OnDataBinding="Exclusions_DataBinding" OnDataBound="Exclusions_DataBound" OnSelectedIndexChanged="Exclusions_SelectedIndexChanged" />
          <asp:Image ID="ImageGlobalExclusionWarning" runat="server" AlternateText="!" OnDataBinding="Exclusions_DataBinding" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column1_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:TextBox ID="TextBoxExclusionsName" runat="server" OnDataBinding="Exclusions_DataBinding" OnTextChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column2_HeaderText %></HeaderTemplate><ItemTemplate>
          <telerik:RadDatePicker ID="RadDatePickerExclusionsStartDate" runat="server" OnDataBinding="Exclusions_DataBinding" OnSelectedDateChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column4_HeaderText %></HeaderTemplate><ItemTemplate>
          <telerik:RadDatePicker ID="RadDatePickerExclusionsEndDate" runat="server" OnDataBinding="Exclusions_DataBinding" OnSelectedDateChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column3_HeaderText %></HeaderTemplate><ItemTemplate>
          <telerik:RadTimePicker ID="RadTimePickerExclusionsStartTime" runat="server" OnDataBinding="Exclusions_DataBinding" OnSelectedDateChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column5_HeaderText %></HeaderTemplate><ItemTemplate>
          <telerik:RadTimePicker ID="RadTimePickerExclusionsEndTime" runat="server" OnDataBinding="Exclusions_DataBinding" OnSelectedDateChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column6_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:CheckBox ID="CheckBoxExclusionsAnnual" runat="server" OnDataBinding="Exclusions_DataBinding" OnCheckedChanged="Exclusions_Changed" />
        </ItemTemplate></asp:TemplateField>
        <asp:TemplateField><HeaderTemplate><%# Exclusions_Column7_HeaderText %></HeaderTemplate><ItemTemplate>
          <asp:UpdatePanel ID="UpdatePanelSoundExclusion" runat="server" UpdateMode="Conditional" />
          <asp:DropDownList ID="DropDownListSoundExclusion" runat="server" OnLoad="Exclusions_OnLoad" OnPreRender="ExclusionSounds_PreRender" OnDataBinding="Exclusions_DataBinding" OnDataBound="Exclusions_DataBound" OnSelectedIndexChanged="Exclusions_SelectedIndexChanged" />
          <asp:HiddenField ID="HiddenFieldExclusionId" runat="server" OnDataBinding="Exclusions_DataBinding" />
          <asp:HiddenField ID="HiddenFieldExclusionSoundId" runat="server" OnDataBinding="Exclusions_DataBinding" />
          <asp:LinkButton ID="LinkButtonPlaySoundExclusion" runat="server" Text="&#9654;" OnClientClick="callCenterGroupQueueGuiController.OnPlayClick(this); return false;" />
        </ItemTemplate></asp:TemplateField>
      </Columns>
    </frw:DraggableList>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarThresholds" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemThresholds" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelKPIAvailableAgent" runat="server" AssociatedControlID="TextBoxKPIAvailableAgent" /></td><td><asp:TextBox ID="TextBoxKPIAvailableAgent" runat="server" /> <asp:Label ID="LabelKPIAvailableAgentUnit" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderKPIAvailableAgent" runat="server" TargetControlID="TextBoxKPIAvailableAgent" ValidChars="0123456789" />
        <asp:Image ID="ImageKPIAvailableAgent" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipKPIAvailableAgent" runat="server" TargetControlID="ImageKPIAvailableAgent" /></td></tr>
      <tr><td><asp:Label ID="LabelKPIQueueCaller" runat="server" AssociatedControlID="TextBoxKPIQueueCaller" /></td><td><asp:TextBox ID="TextBoxKPIQueueCaller" runat="server" /> <asp:Label ID="LabelKPIQueueCallerUnit" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderKPIQueueCaller" runat="server" TargetControlID="TextBoxKPIQueueCaller" ValidChars="0123456789" />
        <asp:Image ID="ImageKPIQueueCaller" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipKPIQueueCaller" runat="server" TargetControlID="ImageKPIQueueCaller" /></td></tr>
      <tr><td><asp:Label ID="LabelKPILongestWaitingCaller" runat="server" AssociatedControlID="TextBoxKPILongestWaitingCaller" /></td><td><asp:TextBox ID="TextBoxKPILongestWaitingCaller" runat="server" /> <asp:Label ID="LabelKPILongestWaitingCallerUnit" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderKPILongestWaitingCaller" runat="server" TargetControlID="TextBoxKPILongestWaitingCaller" ValidChars="0123456789" />
        <asp:Image ID="ImageKPILongestWaitingCaller" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipKPILongestWaitingCaller" runat="server" TargetControlID="ImageKPILongestWaitingCaller" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarQueueThresholds" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemQueueThresholds" runat="server">
    <table>
      <tr><td><asp:Label ID="LabelMaxWaitTime" runat="server" AssociatedControlID="TextBoxMaxWaitTime" /></td><td><asp:TextBox ID="TextBoxMaxWaitTime" runat="server" /> <asp:Label ID="LabelMaxWaitTimeUnit" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMaxWaitTime" runat="server" TargetControlID="TextBoxMaxWaitTime" ValidChars="0123456789" />
        <asp:Image ID="ImageMaxWaitTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipMaxWaitTime" runat="server" TargetControlID="ImageMaxWaitTime" /></td></tr>
      <tr><td><asp:Label ID="LabelMaxWaitTimNoAgent" runat="server" AssociatedControlID="TextBoxMaxWaitTimNoAgent" /></td><td><asp:TextBox ID="TextBoxMaxWaitTimNoAgent" runat="server" /> <asp:Label ID="LabelMaxWaitTimNoAgentUnit" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMaxWaitTimNoAgent" runat="server" TargetControlID="TextBoxMaxWaitTimNoAgent" ValidChars="0123456789" />
        <asp:Image ID="ImageMaxWaitTimNoAgent" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipMaxWaitTimNoAgent" runat="server" TargetControlID="ImageMaxWaitTimNoAgent" /></td></tr>
      <tr><td><asp:Label ID="LabelMaxMissedCalls" runat="server" AssociatedControlID="TextBoxMaxMissedCalls" /></td><td><asp:TextBox ID="TextBoxMaxMissedCalls" runat="server" />
        <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderMaxMissedCalls" runat="server" TargetControlID="TextBoxMaxMissedCalls" ValidChars="0123456789" />
        <asp:Image ID="ImageMaxMissedCalls" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipMaxMissedCalls" runat="server" TargetControlID="ImageMaxMissedCalls" /></td></tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarForwardingScenarios" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemForwardingScenarios" runat="server">
    <p><asp:Literal ID="LiteralInfoForwarding" runat="server" /></p>
    <fieldset id="FieldsetCommanderForwardingForOutsideBusinessTime" runat="server">
      <legend><asp:Literal ID="LiteralCommanderForwardingForOutsideBusinessTime" runat="server" /></legend>
      <asp:CheckBox ID="CheckBoxUseForwardingForOutsideBusinessTime" runat="server" />
      <asp:Image ID="ImageUseForwardingForOutsideBusinessTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipForwardingForOutsideBusinessTime" runat="server" TargetControlID="ImageUseForwardingForOutsideBusinessTime" />
      <p><asp:Literal ID="LiteralInfoForwardingForOutsideBusinessTime" runat="server" /></p>
      <frw:DraggableList ID="DraggableListForwardingForOutsideBusinessTime" runat="server">
        <Columns>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column0_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:CheckBox ID="CheckBoxForwardingForOutsideBusinessTimeIsActive" runat="server" OnDataBinding="Forwardings_DataBinding" OnCheckedChanged="Forwardings_Changed" />
            <asp:Label ID="LabelForwardingForOutsideBusinessTimeOrder" runat="server" OnDataBinding="Forwardings_DataBinding" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column1_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:DropDownList ID="DropDownListForwardingForOutsideBusinessTimeTargetType" runat="server" AutoPostBack="true" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column2_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:TextBox ID="TextBoxForwardingOutsideBusinessTimeTarget" runat="server" OnDataBinding="Forwardings_DataBinding" OnTextChanged="Forwardings_TextChanged" />
            <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtenderPhoneNumber" runat="server" TargetControlID="TextBoxForwardingOutsideBusinessTimeTarget" ValidChars="0123456789+" />
            <asp:DropDownList ID="DropDownListHotlinesForOutsideBusinessTime" runat="server" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column4_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:TextBox ID="TextBoxTryDurationForOutsideBusinessTime" runat="server" OnDataBinding="Forwardings_DataBinding" OnTextChanged="Forwardings_TextChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column3_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:DropDownList ID="DropDownListForwardingForOutsideBusinessTimeGateway" runat="server" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
        </Columns>
      </frw:DraggableList>
    </fieldset>
    <fieldset id="FieldsetCommanderForwardingForInsideBusinessTime" runat="server">
      <legend><asp:Literal ID="LiteralCommanderForwardingForInsideBusinessTimer" runat="server" /></legend>
      <asp:CheckBox ID="CheckBoxUseForwardingForInsideBusinessTime" runat="server" />
      <asp:Image ID="ImageUseForwardingForInsideBusinessTime" runat="server" AlternateText="?" /> <telerik:RadToolTip ID="RadToolTipForwardingForInsideBusinessTime" runat="server" TargetControlID="ImageUseForwardingForInsideBusinessTime" />
      <p><asp:Literal ID="LiteralInfoForwardingForInsideBusinessTime" runat="server" /></p>
      <frw:DraggableList ID="DraggableListForwardingForInsideBusinessTime" runat="server">
        <Columns>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column0_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:CheckBox ID="CheckBoxForwardingForInsideBusinessTimeIsActive" runat="server" OnDataBinding="Forwardings_DataBinding" OnCheckedChanged="Forwardings_Changed" />
            <asp:Label ID="LabelForwardingForInsideBusinessTimeOrder" runat="server" OnDataBinding="Forwardings_DataBinding" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column1_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:DropDownList ID="DropDownListForwardingForInsideBusinessTimeTargetType" runat="server" AutoPostBack="true" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column2_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:TextBox ID="TextBoxForwardingInsideBusinessTimeTarget" runat="server" OnDataBinding="Forwardings_DataBinding" OnTextChanged="Forwardings_TextChanged" />
            <ajax:FilteredTextBoxExtender ID="FilteredTextBoxExtender1" runat="server" TargetControlID="TextBoxForwardingInsideBusinessTimeTarget" ValidChars="0123456789+" />
            <asp:DropDownList ID="DropDownListHotlinesForInsideBusinessTime" runat="server" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column4_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:TextBox ID="TextBoxTryDurationForInsideBusinessTime" runat="server" OnDataBinding="Forwardings_DataBinding" OnTextChanged="Forwardings_TextChanged" />
          </ItemTemplate></asp:TemplateField>
          <asp:TemplateField><HeaderTemplate><%# Forwarding_Column3_HeaderText %></HeaderTemplate><ItemTemplate>
            <asp:DropDownList ID="DropDownListForwardingForInsideBusinessTimeGateway" runat="server" OnLoad="Forwardings_Load" OnDataBinding="Forwardings_DataBinding" OnDataBound="Forwardings_DataBound" OnSelectedIndexChanged="Forwardings_SelectedIndexChanged" />
          </ItemTemplate></asp:TemplateField>
        </Columns>
      </frw:DraggableList>
    </fieldset>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarAgents" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemAgents" runat="server">
    <asp:UpdatePanel ID="UpdatePanelAgents" runat="server" UpdateMode="Conditional" />
    <div id="AssignAgentsOptionsContainer" runat="server">
      <asp:RadioButton ID="RadioButtonAgentsContainerUserAsAgent1" runat="server" GroupName="Agents" />
      <asp:RadioButton ID="RadioButtonAgentsContainerUserAsAgent2" runat="server" GroupName="Agents" />
    </div>
    <p id="LabelHintAssignAgentsWithSortingOrder" runat="server"></p>
    <table id="TableAgents" runat="server">
      <tr runat="server">
        <td runat="server"><asp:Label ID="LabelAgents" runat="server" /><telerik:RadListBox ID="RadListBoxAgents" runat="server" TransferToID="RadListBoxAgentsSelected" /></td>
        <td runat="server"><asp:Label ID="LabelAgentsSelected" runat="server" /><telerik:RadListBox ID="RadListBoxAgentsSelected" runat="server" /></td>
      </tr>
    </table>
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<telerik:RadPanelBar ID="RadPanelBarExtendedProperties" runat="server">
  <telerik:RadPanelItem ID="RadPanelItemExtendedProperties" runat="server">
    <cfg:CtrlExtendedSettings ID="CtrlExtendedSettings" runat="server" />
  </telerik:RadPanelItem>
</telerik:RadPanelBar>
<frw:PushButtonBar ID="PushButtonBar" runat="server">
  <frw:PushButtonBarButton ID="PushButtonBarButtonSave" runat="server" />
  <frw:PushButtonBarButton ID="PushButtonBarButtonCancel" runat="server" />
</frw:PushButtonBar>
<asp:LinkButton ID="LinkButtonDisplayModalPopup" runat="server" Style="display:none" />
<asp:Panel ID="PanelSounds" runat="server" Style="display:none">
  <ajax:AsyncFileUpload ID="AsyncFileUploadSounds" runat="server" />
  <input type="text" id="SoundsInputUploadDescription" placeholder="<%# SoundsInputUploadDescription_Placeholder %>" />
  <frw:DraggableList ID="DraggableListSounds" runat="server">
    <Columns>
      <asp:TemplateField><HeaderTemplate><%# Sounds_Column1_HeaderText %></HeaderTemplate><ItemTemplate>
        <asp:Label ID="LabelSoundsDescription" runat="server" OnDataBinding="Sounds_DataBinding" />
        <asp:LinkButton ID="LinkButtonPlaySound" runat="server" Text="&#9654;" OnDataBinding="Sounds_DataBinding" />
        <asp:LinkButton ID="LinkButtonRenameSound" runat="server" Text="..." OnDataBinding="Sounds_DataBinding" />
      </ItemTemplate></asp:TemplateField>
    </Columns>
  </frw:DraggableList>
  <frw:PushButton ID="PushButtonSoundsOK" runat="server" Text="OK" /> <frw:PushButton ID="PushButtonSoundsClose" runat="server" Text="Close" />
</asp:Panel>
<ajax:ModalPopupExtender ID="ModalPopupExtenderSounds" runat="server" TargetControlID="LinkButtonDisplayModalPopup" PopupControlID="PanelSounds" />
<asp:UpdatePanel ID="UpdatePanelToolTipManager" runat="server" UpdateMode="Conditional" />
<telerik:RadToolTipManager ID="RadToolTipManager" runat="server" />
