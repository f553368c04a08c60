namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    
    
    internal sealed partial class ResX {
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Waiting {
            get {
                // Each read calls ATResourceServices.GetString again; nothing is cached here, so
                // the text follows whatever culture the resource service resolves at the moment of
                // the call.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Waiting");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_WaitingObj {
            get {
                // Each read builds a new ATResourceString holding only the module name and key,
                // not looked-up text. Callers that compare instances by reference will never see
                // two reads as the same object.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Waiting");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemAgents_Text {
            get {
                // The module name "WebConfigurationTelephony" is passed on every lookup in this
                // class. Renaming it in one getter only would split that getter off from the rest
                // of the resource set.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemAgents_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemAgents_TextObj {
            get {
                // The key here must match the plain-text getter above letter for letter; the two
                // members are meant as two views of one entry.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemAgents_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelAgentsSelected_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelAgentsSelected_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelAgentsSelected_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelAgentsSelected_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelAgents_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelAgents_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelAgents_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelAgents_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0 {
            get {
                // Header_0, Header_1 and Header_2 are separate keys; the numeric suffix is part of
                // the key name and is not an index into any collection.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0Obj {
            get {
                // Keep the key identical to
                // Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0 so the wrapped and
                // plain forms stay paired.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_1 {
            get {
                // This is the second of three numbered header keys; a screen that uses all three
                // needs each entry present in the resource data.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_1");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_1Obj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_1");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_2 {
            get {
                // This is the third numbered header key; adding a fourth header means adding both
                // a new key and a new getter pair in this pattern.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_2");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_2Obj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_2");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_LegendCallCenter {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendCallCenter");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_LegendCallCenterObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendCallCenter");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasAnalystRole_Text {
            get {
                // The key text after "ids_" mirrors the property name minus its prefix casing.
                // Keep that mapping when adding entries so names stay searchable from either side.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasAnalystRole_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasAnalystRole_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasAnalystRole_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasSupervisorRole_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasSupervisorRole_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasSupervisorRole_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasSupervisorRole_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_QueueWarning_NoAgents {
            get {
                // The plain getter returns a string on every read, so hold the value locally when
                // it is used several times in one request instead of repeating the lookup.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_QueueWarning_NoAgents");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_QueueWarning_NoAgentsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_QueueWarning_NoAgents");
            }
        }

        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Confirm {
            get {
                // This is a plain getter with no arguments; if the stored text contains format
                // placeholders, they are returned unfilled because GetString is used here rather
                // than Format.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Confirm");
            }
        }

        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_ConfirmObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Confirm");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml {
            get {
                // The key ends in "InnerHtml", and the returned text goes out as-is with no
                // encoding here. Any escaping is left to the code that places it in markup.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtmlObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_Analytics {
            get {
                // The "_Analytics" and "_TeamDesk" variants are separate keys beside the base
                // PTeamLeaders key; each one needs its own entry in the resource data.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_Analytics");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_AnalyticsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_Analytics");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_TeamDesk {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_TeamDesk");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_TeamDeskObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_TeamDesk");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml {
            get {
                // PTeamMembers follows the same three-key layout as PTeamLeaders: a base key plus
                // "_Analytics" and "_TeamDesk" variants.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtmlObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_Analytics {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_Analytics");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_AnalyticsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_Analytics");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_TeamDesk {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_TeamDesk");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_TeamDeskObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_TeamDesk");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries {
            get {
                // This property and the format method below use different keys: this one has no
                // "_Text" suffix, so the two texts are separate entries.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntriesObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries");
            }
        }
        
        /// <summary>
        ///  Format Style Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Text(object arg0) {
            // The single argument is wrapped in a one-element object array, so the stored text
            // should reference only placeholder {0}. For example, with arg0 = 5 and stored text
            // "Entries: {0}", the result is "Entries: 5". A text that uses {1} has no matching
            // argument.
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Text", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object   Format Style
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_TextObj(object arg0) {
            // The argument array is handed to the ATResourceString constructor together with the
            // key, so the value of arg0 at this call is what the wrapper holds for its later
            // formatting.
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Text", new object[] {
                        arg0});
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Confirm {
            get {
                // The "_Confirm" key is a third entry next to InfoCallCenterDialInEntries and its
                // "_Text" format variant; all three are looked up independently.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Confirm");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_ConfirmObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Confirm");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent1_Text {
            get {
                // "Agent1" and "Agent2" are two distinct keys; the digit is part of the key name,
                // and each radio-button text needs its own entry.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent1_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent1_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent1_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent2_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent2_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent2_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent2_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_PBXConnectivityCheckButton
         {
            get {
                // The property name and key differ only in the casing of the first letter, as in
                // most members here; the key itself uses lowercase "ids_".
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXConnectivityCheckButton");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXConnectivityCheckButtonObj
         {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXConnectivityCheckButton");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_Config_PBXConnectionTest_AuthenticationRetryLimitReachedConfirmProceed {
            get {
                // This key starts with a capital "Ids_", unlike the lowercase "ids_" keys around
                // it. Keep it exactly as written, because the lookup goes by this literal text and
                // the shown code does not prove that case is ignored.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_Config_PBXConnectionTest_AuthenticationRetryLimitReachedConfirmProceed");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_Config_PBXConnectionTest_AuthenticationRetryLimitReachedConfirmProceedObj {
            get {
                // This key must stay identical to the one in the plain-text getter above,
                // including the capital "Ids_", so both forms resolve to the same entry.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_Config_PBXConnectionTest_AuthenticationRetryLimitReachedConfirmProceed");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_GeneralSettingsRegionProxy {
            get {
                // The key here is "ids_GeneralSettingsRegionProxy", which matches the property
                // name apart from the first letter; keep the two in step when renaming.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_GeneralSettingsRegionProxy");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_GeneralSettingsRegionProxyObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_GeneralSettingsRegionProxy");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_ProxyLink_GotoProxySettings {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ProxyLink_GotoProxySettings");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ProxyLink_GotoProxySettingsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ProxyLink_GotoProxySettings");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_ProxyLink_LinkInfo1
         {
            get {
                // LinkInfo1 and LinkInfo2 are separate keys; text split across them is joined, if
                // at all, by the calling code, not here.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ProxyLink_LinkInfo1");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ProxyLink_LinkInfo1Obj
         {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ProxyLink_LinkInfo1");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_ProxyLink_LinkInfo2
         {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ProxyLink_LinkInfo2");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ProxyLink_LinkInfo2Obj
         {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ProxyLink_LinkInfo2");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_RadPanelItemDataProtection_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemDataProtection_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadPanelItemDataProtection_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemDataProtection_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CallCenterGroupsCol2
         {
            get {
                // The numeric suffix in "Col2" is part of the key name and implies no column
                // position that this class checks.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CallCenterGroupsCol2");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenterGroupsCol2Obj
         {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenterGroupsCol2");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_EnumStatsDataProtectionLevel_AnonymousPersons {
            get {
                // The five EnumStatsDataProtectionLevel getters each map one display text to a
                // fixed key. The enum itself is not referenced here, so adding an enum member
                // needs a new getter pair and resource entry by hand.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_AnonymousPersons");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_EnumStatsDataProtectionLevel_AnonymousPersonsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_AnonymousPersons");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_EnumStatsDataProtectionLevel_NoDataProtection {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_NoDataProtection");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_EnumStatsDataProtectionLevel_NoDataProtectionObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_NoDataProtection");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_EnumStatsDataProtectionLevel_NoPersonsAnalysis {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_NoPersonsAnalysis");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_EnumStatsDataProtectionLevel_NoPersonsAnalysisObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_NoPersonsAnalysis");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_EnumStatsDataProtectionLevel_Inactive {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_Inactive");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_EnumStatsDataProtectionLevel_InactiveObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_Inactive");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_EnumStatsDataProtectionLevel_Unknown {
            get {
                // "Unknown" is its own resource entry; nothing in this class falls back to it when
                // another key is missing.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_Unknown");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_EnumStatsDataProtectionLevel_UnknownObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_EnumStatsDataProtectionLevel_Unknown");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralDataProtectionLevel_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralDataProtectionLevel_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralDataProtectionLevel_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralDataProtectionLevel_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralInfoIsAktive_Text {
            get {
                // The key is spelled "IsAktive" exactly as written and must stay that way for the
                // lookup to find the stored entry.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralInfoIsAktive_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralInfoIsAktive_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralInfoIsAktive_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_AnonymousPersons {
            get {
                // The key is spelled "DiscardExtising" exactly as written. Both variants with that
                // spelling must stay identical to the stored resource keys.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_AnonymousPersons");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_AnonymousPersonsObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_AnonymousPersons");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_NoPersonsAnalysis {
            get {
                // This is the "_NoPersonsAnalysis" variant of the same checkbox text; it pairs
                // with the "_AnonymousPersons" key above, and each needs its own entry.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_NoPersonsAnalysis");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_NoPersonsAnalysisObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_NoPersonsAnalysis");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col6_HeaderText {
            get {
                // Col6 and Col2 header keys are separate entries; the numbers are part of the key
                // text only.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col6_HeaderText");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col6_HeaderTextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col6_HeaderText");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderText {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderText");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderTextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderText");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelDescription_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelDescription_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelDescription_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelDescription_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelDistributionStrategy_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelDistributionStrategy_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelDistributionStrategy_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelDistributionStrategy_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelName_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelName_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelName_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelName_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_LabelPostProcessingTime_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelPostProcessingTime_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_LabelPostProcessingTime_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelPostProcessingTime_Text");
            }
        }
        
        /// <summary>
        ///  Format Style Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipDistributionStrategy_Text(object arg0) {
            // As with the other format method, only {0} is supplied; a stored tooltip text that
            // uses more placeholders has no values for them.
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipDistributionStrategy_Text", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object   Format Style
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipDistributionStrategy_TextObj(object arg0) {
            // The wrapper gets the same key and one-element argument array as the plain format
            // method above, so the two forms stay in agreement.
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipDistributionStrategy_Text", new object[] {
                        arg0});
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipPostProcessingTime_Text {
            get {
                // This is a plain lookup with no arguments, unlike the distribution-strategy
                // tooltip just above, which takes one format argument.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipPostProcessingTime_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipPostProcessingTime_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipPostProcessingTime_Text");
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipKPIAvailableAgent_Text {
            get {
                // The plain getter and its Obj twin below must share this exact key; a mismatch
                // would make the two forms show different texts.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPIAvailableAgent_Text");
            }
        }
        
        /// <summary>
        /// Returns resource wrapped in UI object
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipKPIAvailableAgent_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPIAvailableAgent_Text");
            }
        }
    }
}
