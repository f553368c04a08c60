#pragma warning disable 1591

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    
    
    /// <summary>
    ///  This class enables strongly typed access to string and object resources defined in resources file(s) for the 'WebConfigurationTelephony' CALBEREL module.
    /// </summary>
    internal sealed partial class ResX {
        
        /// <summary>
        /// The getter calls GetString on every read and keeps no copy, so a later read returns
        /// whatever the resource service gives at that moment. The property name starts with "Ids_"
        /// but the key starts with lower-case "ids_". The lookup uses only the quoted literal, so
        /// renaming the property does not change which entry is read, while editing the literal
        /// does.
        /// </summary>
        public static string Ids_CTILogsGeneralSettings_CtrlDetailHeader_Title {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_CtrlDetailHeader_Title"); }
        }
        
        /// <summary>
        /// The object form of the key above. Each read runs "new", so two reads never share an
        /// instance. It passes the same module name and key as the string property, and that link
        /// is kept only by the two literals being identical. If one literal is edited without the
        /// other, the two members resolve different entries.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CTILogsGeneralSettings_CtrlDetailHeader_TitleObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_CtrlDetailHeader_Title"); }
        }
        
        /// <summary>
        /// The key is passed exactly as written, with the mixed-case "CtiLog" spelling rather than
        /// the "CTILogs" spelling of the entries around it. The lookup receives only that literal,
        /// so the spelling here, not the property name, decides which entry is returned.
        /// </summary>
        public static string Ids_CtiLogPBXLogFolder {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtiLogPBXLogFolder"); }
        }
        
        /// <summary>
        /// Builds a fresh ATResourceString for the same literal as the string property above. A
        /// caller that needs both forms gets two independent results, one from GetString and one
        /// from the constructor.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtiLogPBXLogFolderObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtiLogPBXLogFolder"); }
        }
        
        /// <summary>
        /// Despite its length, the key is a plain lookup with no format arguments, because the
        /// getter calls GetString and not Format. Any placeholders inside the stored text would be
        /// returned unformatted by this member.
        /// </summary>
        public static string Ids_CTILogsGeneralSettings_RadFileExplorer_Grid_MasterTableView_NoMasterRecordsText {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_RadFileExplorer_Grid_MasterTableView_NoMasterRecordsText"); }
        }
        
        /// <summary>
        /// Mirrors the long key above character for character. A typo in only one of the two
        /// literals would make the object form and the string form disagree without any build
        /// error, since both are ordinary strings.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CTILogsGeneralSettings_RadFileExplorer_Grid_MasterTableView_NoMasterRecordsTextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_RadFileExplorer_Grid_MasterTableView_NoMasterRecordsText"); }
        }
        
        /// <summary>
        /// The key has no screen prefix, unlike the "ids_PBXLogs_" keys that follow. The member is
        /// still only a GetString call for the module "WebConfigurationTelephony"; any screen that
        /// reads it gets the same entry.
        /// </summary>
        public static string Ids_ButtonSelect {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonSelect"); }
        }
        
        /// <summary>
        /// Object form for "ids_ButtonSelect", constructed anew on every access like every other
        /// Obj member here.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonSelectObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonSelect"); }
        }
        
        /// <summary>
        /// The delete, download and refresh button texts in the next three pairs follow the same
        /// shape: a string getter through GetString and an Obj getter through the constructor, each
        /// with its own key literal ending in "_Text".
        /// </summary>
        public static string Ids_PBXLogs_ButtonDelete_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDelete_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_ButtonDelete_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDelete_Text"); }
        }
        
        /// <summary>
        /// The key differs from "ids_PBXLogs_ButtonDownloadDiag_Text" further down, so the two
        /// download texts are looked up as separate entries and can be changed independently.
        /// </summary>
        public static string Ids_PBXLogs_ButtonDownload_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDownload_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_ButtonDownload_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDownload_Text"); }
        }
        
        /// <summary>
        /// Read-only static property with no setter, so callers can only fetch the text, never
        /// replace it through this class.
        /// </summary>
        public static string Ids_PBXLogs_ButtonRefresh_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_ButtonRefresh_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_ButtonRefresh_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_ButtonRefresh_Text"); }
        }
        
        /// <summary>
        /// The key "ids_PBXLogs_Missing" is separate from "ids_PBXLogs_MissingPBX" further down;
        /// choosing the wrong member returns a different entry, not an error.
        /// </summary>
        public static string Ids_PBXLogs_Missing {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_Missing"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_MissingObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_Missing"); }
        }
        
        /// <summary>
        /// Unlike the properties, this is a method, because the text takes one argument. arg0 is
        /// placed in a new one-element object array and handed to Format with the module and key.
        /// Calling Ids_PBXLogs_Title("A") passes { "A" }. Calling it with null passes an array of
        /// length 1 whose element is null, not a null array. Passing an object[] as arg0 does not
        /// spread it, because the parameter is plain object; the array becomes the single element.
        /// </summary>
        public static string Ids_PBXLogs_Title(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXLogs_Title", new object[] { arg0 });
        }
        
        /// <summary>
        /// Object form of the formatted title. The argument array is created fresh on each call, so
        /// two results never share the same array instance. The key and module match the string
        /// method above.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_TitleObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_Title", new object[] { arg0 });
        }
        
        /// <summary>
        /// The argument-free counterpart of Ids_PBXLogs_Title. It is a property and calls
        /// GetString, not Format, so the calling code picks between the two depending on whether it
        /// has a value to insert.
        /// </summary>
        public static string Ids_PBXLogs_TitleAll {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_TitleAll"); }
        }
        
        /// <summary>
        /// Builds an ATResourceString for "ids_PBXLogs_TitleAll" with no argument array, matching
        /// the plain GetString lookup of the string property.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_TitleAllObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_TitleAll"); }
        }
        
        /// <summary>
        /// The "Off" and "On" variants below use two separate keys. Each is a plain lookup, so
        /// switching between them is the caller's choice of member, not a parameter.
        /// </summary>
        public static string Ids_PBXLogs_LabelDownloadWholeDayOff_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LabelDownloadWholeDayOff_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LabelDownloadWholeDayOff_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LabelDownloadWholeDayOff_Text"); }
        }
        
        /// <summary>
        /// Counterpart of the "Off" text above, read through its own GetString call with the key
        /// ending in "On_Text".
        /// </summary>
        public static string Ids_PBXLogs_LabelDownloadWholeDayOn_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LabelDownloadWholeDayOn_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LabelDownloadWholeDayOn_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LabelDownloadWholeDayOn_Text"); }
        }
        
        /// <summary>
        /// The key repeats "Delete" twice ("LabelDeleteDeleteRecentOff"). That spelling is what is
        /// sent to the lookup, so it must stay as written for the entry to be found.
        /// </summary>
        public static string Ids_PBXLogs_LabelDeleteDeleteRecentOff_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LabelDeleteDeleteRecentOff_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LabelDeleteDeleteRecentOff_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LabelDeleteDeleteRecentOff_Text"); }
        }
        
        /// <summary>
        /// Paired "On" text for the delete label, with the same doubled "Delete" in its key as the
        /// "Off" member above.
        /// </summary>
        public static string Ids_PBXLogs_LabelDeleteDeleteRecentOn_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LabelDeleteDeleteRecentOn_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LabelDeleteDeleteRecentOn_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LabelDeleteDeleteRecentOn_Text"); }
        }
        
        /// <summary>
        /// A separate key from the plain download button text above, looked up by its own GetString
        /// call.
        /// </summary>
        public static string Ids_PBXLogs_ButtonDownloadDiag_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDownloadDiag_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_ButtonDownloadDiag_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_ButtonDownloadDiag_Text"); }
        }
        
        /// <summary>
        /// The "Literal" keys for delete and download are separate entries from the "Button" keys
        /// of the same actions, so button captions and these texts can differ.
        /// </summary>
        public static string Ids_PBXLogs_LiteralPBXLogsDelete_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LiteralPBXLogsDelete_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LiteralPBXLogsDelete_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LiteralPBXLogsDelete_Text"); }
        }
        
        public static string Ids_PBXLogs_LiteralPBXLogsDownload_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_LiteralPBXLogsDownload_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_LiteralPBXLogsDownload_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_LiteralPBXLogsDownload_Text"); }
        }
        
        /// <summary>
        /// The key "ids_PBXLogs_MissingPBX" is distinct from "ids_PBXLogs_Missing"; each member
        /// resolves only its own literal.
        /// </summary>
        public static string Ids_PBXLogs_MissingPBX {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXLogs_MissingPBX"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_MissingPBXObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_MissingPBX"); }
        }
        
        /// <summary>
        /// From here on the keys carry the "ids_PBX_FreeSwitchGateway_" prefix. Each is still a
        /// plain GetString lookup in the same "WebConfigurationTelephony" module, not a different
        /// module.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoCallerIdType {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallerIdType"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCallerIdTypeObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCallerIdType"); }
        }
        
        /// <summary>
        /// Plain lookup for "ids_PbxTypeInfo", written with "Pbx" in mixed case, unlike the
        /// upper-case "PBX" of its neighbours; the literal is used exactly as written.
        /// </summary>
        public static string Ids_PbxTypeInfo {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxTypeInfo"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxTypeInfoObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxTypeInfo"); }
        }
        
        /// <summary>
        /// Read through GetString with no arguments, so the returned text carries no count or name
        /// filled in by this member.
        /// </summary>
        public static string Ids_LineDeleteAllSuccess {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDeleteAllSuccess"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineDeleteAllSuccessObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineDeleteAllSuccess"); }
        }
        
        /// <summary>
        /// Takes one argument and formats it through Format, with the same single-element array
        /// wrapping as Ids_PBXLogs_Title. Ids_PBXTAPIMessageSupported(x) sends { x }, and a null x
        /// still gives an array of length 1.
        /// </summary>
        public static string Ids_PBXTAPIMessageSupported(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXTAPIMessageSupported", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXTAPIMessageSupportedObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXTAPIMessageSupported", new object[] { arg0 });
        }
        
        /// <summary>
        /// Same signature as the "Supported" method above but a different key. Both always receive
        /// exactly one argument, so the caller switches between them by choosing the method, not by
        /// passing a flag.
        /// </summary>
        public static string Ids_PBXTAPIMessageUnsupported(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXTAPIMessageUnsupported", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXTAPIMessageUnsupportedObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXTAPIMessageUnsupported", new object[] { arg0 });
        }
        
        /// <summary>
        /// Plain lookup. The key stays inside the "FreeSwitchGateway" group, so renaming the group
        /// in the resource data means editing every one of these literals.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoBypassMedia {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoBypassMedia"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoBypassMediaObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoBypassMedia"); }
        }
        
        /// <summary>
        /// Key ending in "LegendB2Bua", resolved by GetString on each read like the others.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_LegendB2Bua {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendB2Bua"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_LegendB2BuaObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendB2Bua"); }
        }
        
        /// <summary>
        /// Separate key from the "LegendB2Bua" entry above, even though both share the "B2Bua" part
        /// of the name.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoB2BuaEnabled {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoB2BuaEnabled"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoB2BuaEnabledObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoB2BuaEnabled"); }
        }
        
        /// <summary>
        /// Single GetString call with the key written in full, including its "InBandDtmf" spelling.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoConferenceUseInBandDtmf {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoConferenceUseInBandDtmf"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoConferenceUseInBandDtmfObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoConferenceUseInBandDtmf"); }
        }
        
        /// <summary>
        /// The "Failed" text is a property with no argument, while the "Succeeded" text below is a
        /// method taking one. Code that reports the outcome has a value to insert only on the
        /// success path.
        /// </summary>
        public static string Ids_TSPGetPasswordFailed {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPGetPasswordFailed"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_TSPGetPasswordFailedObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_TSPGetPasswordFailed"); }
        }
        
        /// <summary>
        /// Formats the success text with arg0 in a one-element array. Calling
        /// Ids_TSPGetPasswordSucceeded(v) passes { v } to Format under the key
        /// "ids_TSPGetPasswordSucceeded".
        /// </summary>
        public static string Ids_TSPGetPasswordSucceeded(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_TSPGetPasswordSucceeded", new object[] { arg0 });
        }
        
        /// <summary>
        /// Object form of the success text. Its new one-element array holds the argument given to
        /// this call.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_TSPGetPasswordSucceededObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_TSPGetPasswordSucceeded", new object[] { arg0 });
        }
        
        /// <summary>
        /// Plain lookup for the legend text under the key
        /// "ids_PBX_FreeSwitchGateway_LegendCodecConfiguration".
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_LegendCodecConfiguration {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendCodecConfiguration"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_LegendCodecConfigurationObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendCodecConfiguration"); }
        }
        
        /// <summary>
        /// The "StandardAdapter" and "LoopBackAdapter" members below resolve two separate keys, so
        /// each label comes from its own entry.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_StandardAdapter {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_StandardAdapter"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_StandardAdapterObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_StandardAdapter"); }
        }
        
        public static string Ids_PBX_FreeSwitchGateway_LoopBackAdapter {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LoopBackAdapter"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_LoopBackAdapterObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LoopBackAdapter"); }
        }
        
        /// <summary>
        /// The add-codec button text and the two "Cannot" messages below are independent keys.
        /// Reading one never triggers a lookup of the others.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_AddCodecButton {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_AddCodecButton"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_AddCodecButtonObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_AddCodecButton"); }
        }
        
        public static string Ids_PBX_FreeSwitchGateway_CannotAddCodec {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CannotAddCodec"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_CannotAddCodecObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CannotAddCodec"); }
        }
        
        /// <summary>
        /// Separate from "CannotAddCodec" above. Each getter issues only its own GetString call.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_CannotRemoveCodec {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CannotRemoveCodec"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_CannotRemoveCodecObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_CannotRemoveCodec"); }
        }
        
        public static string Ids_PBX_FreeSwitchGateway_InfoCodec {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCodec"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchGateway_InfoCodecObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoCodec"); }
        }
        
        /// <summary>
        /// Key without the "PBX_" prefix, but still read from the same "WebConfigurationTelephony"
        /// module as every other member here.
        /// </summary>
        public static string Ids_TemplateTelephonyConferencingEnabledInfo {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_TemplateTelephonyConferencingEnabledInfo"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_TemplateTelephonyConferencingEnabledInfoObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_TemplateTelephonyConferencingEnabledInfo"); }
        }
        
        /// <summary>
        /// The next ten members form five pairs with the common key prefix
        /// "ids_UserGroupSelectionCallCenterGroupDialog". Each pair keeps its string and object
        /// forms pointing at the same literal.
        /// </summary>
        public static string Ids_UserGroupSelectionCallCenterGroupDialogAssignActionDescription {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignActionDescription"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogAssignActionDescriptionObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignActionDescription"); }
        }
        
        public static string Ids_UserGroupSelectionCallCenterGroupDialogAssignActionText {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignActionText"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogAssignActionTextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignActionText"); }
        }
        
        /// <summary>
        /// The "AssignAll" keys are different entries from the "Assign" keys above, though one name
        /// contains the other; each lookup uses only its own literal.
        /// </summary>
        public static string Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionDescription {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionDescription"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionDescriptionObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionDescription"); }
        }
        
        public static string Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionText {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionText"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionTextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionText"); }
        }
        
        public static string Ids_UserGroupSelectionCallCenterGroupDialogDescription {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogDescription"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogDescriptionObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogDescription"); }
        }
        
        public static string Ids_UserGroupSelectionCallCenterGroupDialogTitle {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogTitle"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupDialogTitleObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupDialogTitle"); }
        }
        
        /// <summary>
        /// Formats one argument into the "HistoryModify" text, while "HistoryNew" below is an
        /// argument-free property. Only the modify case has a value to insert; the new case is a
        /// fixed lookup.
        /// </summary>
        public static string Ids_UserGroupSelectionCallCenterGroupHeaderHistoryModify(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupHeaderHistoryModify", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupHeaderHistoryModifyObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupHeaderHistoryModify", new object[] { arg0 });
        }
        
        /// <summary>
        /// Plain GetString counterpart of the formatted "HistoryModify" method above, with no
        /// argument array.
        /// </summary>
        public static string Ids_UserGroupSelectionCallCenterGroupHeaderHistoryNew {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupHeaderHistoryNew"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_UserGroupSelectionCallCenterGroupHeaderHistoryNewObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_UserGroupSelectionCallCenterGroupHeaderHistoryNew"); }
        }
        
        /// <summary>
        /// The four "CtrlDetailHeader" members follow the same split as the history texts. The
        /// descriptions for new and modify are both plain properties, the modify title is a method
        /// with one argument, and the new title is a property.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionModify {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionModify"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionModifyObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionModify"); }
        }
        
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionNew {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionNew"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionNewObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionNew"); }
        }
        
        /// <summary>
        /// Wraps arg0 in a new one-element array for Format. Calling it with "G1" passes { "G1" }.
        /// Leaving it as a property would drop the argument and return the unformatted text.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleModify(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleModify", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleModifyObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleModify", new object[] { arg0 });
        }
        
        public static string Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleNew {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleNew"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleNewObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleNew"); }
        }
        
        /// <summary>
        /// The "ModifySuccess" and "NewSuccess" messages both take one argument through Format,
        /// under two separate keys. The caller picks the key by choosing the method.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupNewModify_ModifySuccess(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_ModifySuccess", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_ModifySuccessObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_ModifySuccess", new object[] { arg0 });
        }
        
        public static string Ids_CtrlCallCenterGroupNewModify_NewSuccess(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_NewSuccess", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_NewSuccessObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_NewSuccess", new object[] { arg0 });
        }
        
        public static string Ids_CtrlCallCenterGroupNewModify_RadPanelItemCommon_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemCommon_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadPanelItemCommon_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemCommon_Text"); }
        }
        
        public static string Ids_CtrlCallCenterGroupNewModify_RadPanelItemTeamUsers_Text {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemTeamUsers_Text"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupNewModify_RadPanelItemTeamUsers_TextObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemTeamUsers_Text"); }
        }
        
        /// <summary>
        /// Formatted with one argument like the other success messages, through its own key
        /// "ids_CallCenterGroupDeleteSuccess".
        /// </summary>
        public static string Ids_CallCenterGroupDeleteSuccess(object arg0) {
            return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CallCenterGroupDeleteSuccess", new object[] { arg0 });
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenterGroupDeleteSuccessObj(object arg0) {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenterGroupDeleteSuccess", new object[] { arg0 });
        }
        
        /// <summary>
        /// Short key "ids_CallCenter", read through GetString on every access with no stored copy.
        /// </summary>
        public static string Ids_CallCenter {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CallCenter"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenterObj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenter"); }
        }
        
        /// <summary>
        /// Last pair of the class. "ids_CallCenterGroupsCol1" is a plain lookup, and its Obj form
        /// below uses the same literal.
        /// </summary>
        public static string Ids_CallCenterGroupsCol1 {
            get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CallCenterGroupsCol1"); }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CallCenterGroupsCol1Obj {
            get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CallCenterGroupsCol1"); }
        }
    }
}
#pragma warning restore 1591
