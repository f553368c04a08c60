/*
 * Exposes texts of the WebConfigurationTelephony resource category as static members of ResX, with
 * keys named after call-center group, queue, global-settings, gateway and license texts. Each key
 * comes as a pair: a plain member that resolves the text at once through ATResourceServices, and
 * an Obj member that builds a new ATResourceString from the same category and key instead. Keys
 * without values are read-only properties that call GetString. Keys that take values are methods
 * that pack their arguments into a new object array and pass it to Format or to the
 * ATResourceString constructor. No member holds state, so callers may use them in any order and
 * every read repeats the lookup or the allocation.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    
    
    /// <summary>
    ///A strongly-typed resource class to access resource strings.
    ///</summary>
	internal sealed partial class ResX {
        
        /// <summary>
        /// Returns the resolved text for the queue-caller tooltip key. Nothing is cached in this
        /// property, so every read calls ATResourceServices.GetString again with the category and
        /// key.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipKPIQueueCaller_Text {
            get {
                // The category literal and key literal are the whole lookup. Renaming the property
                // leaves the lookup unchanged, but editing either string changes which resource
                // entry is read.
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPIQueueCaller_Text");
            }
        }
        /// <summary>
        /// Instead of a resolved string, this returns a new ATResourceString carrying the same
        /// category and key as the property above. Each read constructs a separate instance, so two
        /// reads never return the same object.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipKPIQueueCaller_TextObj {
            get {
                // This key literal must stay identical to the one in the paired string property,
                // or the two members would point at different resource entries.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPIQueueCaller_Text");
            }
        }
        /// <summary>
        /// Resolves the longest-waiting-caller tooltip text on every read. It follows the same
        /// no-argument GetString pattern as the other tooltip properties.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipKPILongestWaitingCaller_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPILongestWaitingCaller_Text");
            }
        }
        /// <summary>
        /// This is the deferred counterpart of the property above. It passes only category and key,
        /// with no argument array, because the key takes no values here.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipKPILongestWaitingCaller_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipKPILongestWaitingCaller_Text");
            }
        }
        /// <summary>
        /// Resolves the max-wait-time tooltip text. It is independent of the separate
        /// MaxWaitTimNoAgent key below, even though the two names share most of their spelling.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTime_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTime_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTime_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTime_Text");
            }
        }
        /// <summary>
        /// The member name and the key both spell MaxWaitTimNoAgent exactly this way. Any rename
        /// has to keep the key literal matching the stored resource entry, whatever the property is
        /// called.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTimNoAgent_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTimNoAgent_Text");
            }
        }
        /// <summary>
        /// Pairs with the MaxWaitTimNoAgent string property and repeats its key character for
        /// character. If only one of the two literals is edited, the pair splits.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTimNoAgent_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTimNoAgent_Text");
            }
        }
        /// <summary>
        /// Resolves the max-missed-calls tooltip text. It has no arguments, unlike the
        /// Validation_MaxMissedCalls method further down, which formats one value into its message.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadToolTipMaxMissedCalls_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxMissedCalls_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadToolTipMaxMissedCalls_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadToolTipMaxMissedCalls_Text");
            }
        }
        
        /// <summary>
        /// Resolves the FMC gateway queue warning under the CtrlCallCenterGroupNewModify prefix,
        /// not the CtrlCallCenterGroupQueue prefix used by the tooltip keys above it. Both prefixes
        /// still live in the same WebConfigurationTelephony category.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_QueueWarning_FMCGateway {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_QueueWarning_FMCGateway");
            }
        }
        
        /// <summary>
        /// Deferred form of the FMC gateway warning. Every read constructs a new ATResourceString
        /// from the category and key.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_QueueWarning_FMCGatewayObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_QueueWarning_FMCGateway");
            }
        }
        
        /// <summary>
        /// Panel-item text for the queue control's common section. The global-settings control
        /// reads a separate key of the same shape below, so the two panels can carry different
        /// texts.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemCommon_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemCommon_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemCommon_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemCommon_Text");
            }
        }
        /// <summary>
        /// Global-settings counterpart of the queue panel text above. It has its own key, so
        /// changing one entry does not affect the other.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_RadPanelItemCommon_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadPanelItemCommon_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_RadPanelItemCommon_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadPanelItemCommon_Text");
            }
        }
        /// <summary>
        /// Resolves the seconds-unit text for the global-settings control. Like every getter in
        /// this class, it performs a fresh GetString call on each read rather than storing the
        /// result.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_SecondUnit_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_SecondUnit_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_SecondUnit_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_SecondUnit_Text");
            }
        }
        /// <summary>
        /// Resolves the global-settings heading literal. Callers that need the text once per
        /// request can hold the returned string themselves, since this property does not keep it.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_LiteralCallCenterGlobalSettings_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LiteralCallCenterGlobalSettings_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_LiteralCallCenterGlobalSettings_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LiteralCallCenterGlobalSettings_Text");
            }
        }
        /// <summary>
        /// Resolves the agent-recall-delay granularity literal. The key ends in Granular_Text
        /// exactly as written here.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_LiteralAgentRecallDelayTimeGranular_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LiteralAgentRecallDelayTimeGranular_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_LiteralAgentRecallDelayTimeGranular_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LiteralAgentRecallDelayTimeGranular_Text");
            }
        }
        /// <summary>
        /// First of the formatting members. It passes the key and a one-element object array to
        /// ATResourceServices.Format, with arg0 in slot 0. A null arg0 still yields an array of
        /// length one holding null, never a null array.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_EndTime_Invalid(object arg0) {
            // The object array is allocated anew on every call, so no argument from an earlier
            // call can leak into a later message.
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_EndTime_Invalid", new object[] {
                        arg0});
        }
        /// <summary>
        /// Deferred form of the end-time-invalid message. arg0 is stored in its own new array when
        /// this method is called. If arg0 is a reference to a mutable object, the array holds that
        /// same reference, so later changes to the object remain visible through it.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_EndTime_InvalidObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_EndTime_Invalid", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the end-time-missing message with one value. It follows the same slot-0 rule as
        /// the invalid variant, so the two can be swapped without changing the call shape.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_EndTime_Missing(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_EndTime_Missing", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_EndTime_MissingObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_EndTime_Missing", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the forwarding voicemail phone-number-missing message with a single value in
        /// slot 0. It is the only forwarding-related formatting member here.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Forwarding_VmPhoneNumber_Missing(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Forwarding_VmPhoneNumber_Missing", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Forwarding_VmPhoneNumber_MissingObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Forwarding_VmPhoneNumber_Missing", new object[] {
                        arg0});
        }
        /// <summary>
        /// Unlike most validation keys, the name-validation text is a property and takes no value.
        /// The NameUnique method further down is the separate variant that formats a value into its
        /// text.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_Name {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_Name");
            }
        }
        /// <summary>
        /// Deferred, argument-free form of the name-validation text. Because the key takes no
        /// values, it passes no array to the ATResourceString constructor.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_NameObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_Name");
            }
        }
        /// <summary>
        /// Formats the KPI validation message with one value, wrapped as the sole element of a new
        /// object array.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_KPI(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_KPI", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_KPIObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_KPI", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the max-wait-times validation message with one value. The related MaxWaitTimes2
        /// key below is a plain property and takes no value at all.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimesObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes", new object[] {
                        arg0});
        }
        /// <summary>
        /// Argument-free sibling of Validation_MaxWaitTimes. Calling it with a value is not
        /// possible because it is a property, so any text needing data must use the method above.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes2 {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes2");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes2Obj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes2");
            }
        }
        /// <summary>
        /// Formats the max-missed-calls validation message. arg0 fills slot 0, and each call builds
        /// its own array.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_MaxMissedCalls(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxMissedCalls", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_MaxMissedCallsObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_MaxMissedCalls", new object[] {
                        arg0});
        }
        /// <summary>
        /// First of four global-settings validation methods for agent reject, busy, no-answer and
        /// call-timeout values. Each takes exactly one value and calls Format with a one-element
        /// array.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_Validation_AgentRejectDelayTime(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentRejectDelayTime", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_Validation_AgentRejectDelayTimeObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentRejectDelayTime", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the agent-busy delay validation message. It has the same single-argument shape
        /// as the reject-delay method above it.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_Validation_AgentBusyDelayTime(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentBusyDelayTime", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_Validation_AgentBusyDelayTimeObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentBusyDelayTime", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the agent-no-answer delay validation message with one value in slot 0.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_Validation_AgentNoAnswerDelayTime(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentNoAnswerDelayTime", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_Validation_AgentNoAnswerDelayTimeObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentNoAnswerDelayTime", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the agent call-timeout validation message. It is the last of the four
        /// one-argument global-settings validation members.
        /// </summary>
        public static string Ids_CtrlCallCenterGlobalSettings_Validation_AgentCallTimeout(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentCallTimeout", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGlobalSettings_Validation_AgentCallTimeoutObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_Validation_AgentCallTimeout", new object[] {
                        arg0});
        }
        /// <summary>
        /// Takes two values and places them in array slots by position: arg0 in slot 0, arg1 in
        /// slot 1. Swapping the arguments at a call site swaps them in the message. The key literal
        /// is written Ids_err_InvalidVarConfigValue, which differs in casing from this member's
        /// name.
        /// </summary>
        public static string Ids_Err_InvalidVarConfigValue(object arg0, object arg1) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_err_InvalidVarConfigValue", new object[] {
                        arg0,
                        arg1});
        }
        /// <summary>
        /// Deferred form of the two-value message. Its array keeps the same arg0-then-arg1 order as
        /// the string method, so both members place values identically.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_Err_InvalidVarConfigValueObj(object arg0, object arg1) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_err_InvalidVarConfigValue", new object[] {
                        arg0,
                        arg1});
        }
        /// <summary>
        /// Formats the start-time-invalid message with one value. It mirrors the end-time members
        /// above, with a matching Invalid and Missing pair.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_StartTime_Invalid(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_StartTime_Invalid", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_StartTime_InvalidObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_StartTime_Invalid", new object[] {
                        arg0});
        }
        /// <summary>
        /// Formats the start-time-missing message. Its one value goes into slot 0, just like its
        /// end-time counterpart.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_StartTime_Missing(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_StartTime_Missing", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_StartTime_MissingObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_StartTime_Missing", new object[] {
                        arg0});
        }
        /// <summary>
        /// Resolves the user list-box text for members who can be assigned the agent role. It has
        /// no arguments.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_CanBeAssignedAgentRole_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_CanBeAssignedAgentRole_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_CanBeAssignedAgentRole_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_CanBeAssignedAgentRole_Text");
            }
        }
        /// <summary>
        /// This key uses a PBX FreeSwitchGateway prefix rather than a CtrlCallCenter one, but it is
        /// read from the same WebConfigurationTelephony category as every other member.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntryCallingNumber {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntryCallingNumber");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntryCallingNumberObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntryCallingNumber");
            }
        }
        /// <summary>
        /// Formats the name-uniqueness validation message with one value. It is the value-taking
        /// companion of the argument-free Validation_Name property.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_NameUnique(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_NameUnique", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_NameUniqueObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_Validation_NameUnique", new object[] {
                        arg0});
        }
        /// <summary>
        /// Resolves the header text of the first column in the multiselect queues grid of the group
        /// new/modify control.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col1_HeaderText {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col1_HeaderText");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col1_HeaderTextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col1_HeaderText");
            }
        }
        /// <summary>
        /// Resolves the member warning shown for the no-role case. It is a fixed text with no
        /// values.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_MemberWarning_NoRole {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_MemberWarning_NoRole");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_MemberWarning_NoRoleObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_MemberWarning_NoRole");
            }
        }
        /// <summary>
        /// Formats the group missing-license message, singular key, with one value.
        /// </summary>
        public static string Ids_CallCenter_Group_MissingLicense(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicense", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_Group_MissingLicenseObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicense", new object[] {
                        arg0});
        }
        /// <summary>
        /// Plural counterpart of the group missing-license key. It also takes exactly one value, so
        /// the singular and plural members share a call shape.
        /// </summary>
        public static string Ids_CallCenter_Group_MissingLicenses(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicenses", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_Group_MissingLicensesObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicenses", new object[] {
                        arg0});
        }
        /// <summary>
        /// The group product variant takes two values, arg0 and arg1, in that slot order. The user
        /// product variant below takes only one, so the two are not interchangeable at call sites.
        /// </summary>
        public static string Ids_CallCenter_Group_MissingLicenses_Product(object arg0, object arg1) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicenses_Product", new object[] {
                        arg0,
                        arg1});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_Group_MissingLicenses_ProductObj(object arg0, object arg1) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_Group_MissingLicenses_Product", new object[] {
                        arg0,
                        arg1});
        }
        /// <summary>
        /// Formats the user missing-license message, singular key, with one value in slot 0.
        /// </summary>
        public static string Ids_CallCenter_User_MissingLicense(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicense", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_User_MissingLicenseObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicense", new object[] {
                        arg0});
        }
        /// <summary>
        /// Plural user missing-license message. It has one value, matching the group plural member.
        /// </summary>
        public static string Ids_CallCenter_User_MissingLicenses(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicenses", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_User_MissingLicensesObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicenses", new object[] {
                        arg0});
        }
        /// <summary>
        /// The user product variant passes a single value. A call written for the two-value group
        /// product method will not compile here.
        /// </summary>
        public static string Ids_CallCenter_User_MissingLicenses_Product(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicenses_Product", new object[] {
                        arg0});
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenter_User_MissingLicenses_ProductObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter_User_MissingLicenses_Product", new object[] {
                        arg0});
        }
        /// <summary>
        /// From here on, keys begin with an uppercase Ids_ that matches the member name, whereas
        /// most keys above begin with lowercase ids_. Each literal is passed exactly as written.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralIsDirectCallsEnabled_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralIsDirectCallsEnabled_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralIsDirectCallsEnabled_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralIsDirectCallsEnabled_Text");
            }
        }
        /// <summary>
        /// Resolves the text for an active TeamDeskGroup. It pairs with the Inactive property below
        /// as two separate keys.
        /// </summary>
        public static string Ids_TeamDeskGroup_Active {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_TeamDeskGroup_Active");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_TeamDeskGroup_ActiveObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_TeamDeskGroup_Active");
            }
        }
        /// <summary>
        /// Resolves the text for an inactive TeamDeskGroup. It is a separate resource entry from
        /// the Active text, not derived from it.
        /// </summary>
        public static string Ids_TeamDeskGroup_Inactive {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_TeamDeskGroup_Inactive");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_TeamDeskGroup_InactiveObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_TeamDeskGroup_Inactive");
            }
        }
        /// <summary>
        /// Resolves the no-gateway-configured literal for the group new/modify control. It is an
        /// argument-free text.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralNoGatewayConfigured_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralNoGatewayConfigured_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralNoGatewayConfigured_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralNoGatewayConfigured_Text");
            }
        }
        /// <summary>
        /// Resolves the unavailable literal for the group new/modify control.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_LiteralUnavailable_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralUnavailable_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralUnavailable_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupNewModify_LiteralUnavailable_Text");
            }
        }
        /// <summary>
        /// Both this member name and its key lack the Ids_ prefix carried by the other members. The
        /// key literal is therefore CtrlCallCenterGroupNewModify_LiteralDescriptionEmpty_Text
        /// exactly.
        /// </summary>
        public static string CtrlCallCenterGroupNewModify_LiteralDescriptionEmpty_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "CtrlCallCenterGroupNewModify_LiteralDescriptionEmpty_Text");
            }
        }
        /// <summary>
        /// Deferred form of the empty-description literal, using the same unprefixed key as the
        /// string property above.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString CtrlCallCenterGroupNewModify_LiteralDescriptionEmpty_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "CtrlCallCenterGroupNewModify_LiteralDescriptionEmpty_Text");
            }
        }
        /// <summary>
        /// Resolves the info text for the draggable times list when it has no rows. It takes no
        /// values.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_DraggableListTimes_NoRow_InfoText {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListTimes_NoRow_InfoText");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListTimes_NoRow_InfoTextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListTimes_NoRow_InfoText");
            }
        }
        /// <summary>
        /// First of the queue control's panel-item texts for the absences, thresholds, queue
        /// thresholds, forwarding scenarios and extended properties sections. Each one is a
        /// separate key resolved on every read.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemAbsences_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemAbsences_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemAbsences_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemAbsences_Text");
            }
        }
        /// <summary>
        /// Resolves the thresholds panel text. This key is distinct from the queue-thresholds key
        /// that follows.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemThresholds_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemThresholds_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemThresholds_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemThresholds_Text");
            }
        }
        /// <summary>
        /// Resolves the queue-thresholds panel text. It is a separate entry from the plain
        /// thresholds panel above.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemQueueThresholds_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemQueueThresholds_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemQueueThresholds_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemQueueThresholds_Text");
            }
        }
        /// <summary>
        /// Resolves the forwarding-scenarios panel text.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemForwardingScenarios_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemForwardingScenarios_Text");
            }
        }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemForwardingScenarios_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemForwardingScenarios_Text");
            }
        }
        /// <summary>
        /// Resolves the extended-properties panel text, the last string property in this class.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemExtendedProperties_Text {
            get {
                return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemExtendedProperties_Text");
            }
        }
        /// <summary>
        /// Deferred form of the extended-properties text. Like every Obj member here, it returns a
        /// new ATResourceString on each read.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemExtendedProperties_TextObj {
            get {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_RadPanelItemExtendedProperties_Text");
            }
        }
    }
}
