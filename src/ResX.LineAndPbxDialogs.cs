/*
 * Exposes the localized text used by the telephony configuration pages as static members of ResX,
 * and every member reads from the single resource table "WebConfigurationTelephony". Most entries
 * come as a pair that shares one key. The string property calls ATResourceServices.GetString each
 * time it is read. The Obj member builds an ATResourceString from the same table and key and hands
 * that object to the caller instead of a string. Two pairs take an argument and go through
 * ATResourceServices.Format with a one-element array. No fields hold anything, so members share no
 * state and can be read in any order.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    using CALBEREL.Atlas.Resource;
    
    
    internal sealed partial class ResX {
        
        /// <summary>
        /// Constructs a new ATResourceString from the table name and the key
        /// "ids_ButtonRefreshStatus" on every read. No static field keeps it, so two reads give two
        /// separately constructed values, and editing the key here changes only this member.
        /// </summary>
        public static ATResourceString Ids_ButtonRefreshStatusObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonRefreshStatus");
            }
        }
        
        /// <summary>
        /// Calls ATResourceServices.GetString on each read and keeps nothing, so the text is
        /// whatever that call returns at the moment of the read. The key
        /// "ids_LineNewModifyRegionData" is repeated in Ids_LineNewModifyRegionDataObj, and
        /// renaming it in only one place makes the two forms point at different entries.
        /// </summary>
        public static string Ids_LineNewModifyRegionData {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineNewModifyRegionData");
            }
        }
        
        /// <summary>
        /// Passes the same two literals as Ids_LineNewModifyRegionData to the ATResourceString
        /// constructor. Keep the pair in step whenever an entry is renamed or moved to another
        /// table.
        /// </summary>
        public static ATResourceString Ids_LineNewModifyRegionDataObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineNewModifyRegionData");
            }
        }
        
        /// <summary>
        /// Both the table name and the key are plain string literals, and no constant holds
        /// "WebConfigurationTelephony". A change of table therefore has to be made in every member
        /// of this class, one literal at a time.
        /// </summary>
        public static string Ids_PbxNotActive {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNotActive");
            }
        }
        
        /// <summary>
        /// Hands back an ATResourceString rather than text, for callers that take the resource
        /// object itself. Its key literal is identical to the one read by Ids_PbxNotActive above.
        /// </summary>
        public static ATResourceString Ids_PbxNotActiveObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxNotActive");
            }
        }
        
        public static string Ids_LineNewDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineNewDialogTitle");
            }
        }
        
        public static ATResourceString Ids_LineNewDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineNewDialogTitle");
            }
        }
        
        public static string Ids_LineNewDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineNewDialogDescription");
            }
        }
        
        public static ATResourceString Ids_LineNewDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineNewDialogDescription");
            }
        }
        
        /// <summary>
        /// Wraps arg0 in a new one-element object array before calling ATResourceServices.Format,
        /// so whatever is passed travels as exactly one argument. A null arg0 gives an array of
        /// length 1 holding null, not a null array. An object[] of three items still gives a
        /// length-1 array whose only element is that whole array, because the parameter is a plain
        /// object and not params.
        /// </summary>
        public static string Ids_LineModifyDialogTitle(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_LineModifyDialogTitle", new object[] { arg0 });
        }

        /// <summary>
        /// Uses the three-argument ATResourceString constructor with the same key and a fresh
        /// one-element array. The array is created per call and ResX keeps no copy, so each call
        /// can carry a different arg0 without affecting values returned earlier.
        /// </summary>
        public static ATResourceString Ids_LineModifyDialogTitleObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_LineModifyDialogTitle", new object[] { arg0 });
        }
        
        /// <summary>
        /// Unlike the title above it, this description takes no argument and is read through
        /// GetString. Only the Line and Pbx Modify titles in this class go through Format.
        /// </summary>
        public static string Ids_LineModifyDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineModifyDialogDescription");
            }
        }
        
        public static ATResourceString Ids_LineModifyDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineModifyDialogDescription");
            }
        }
        
        public static string Ids_LineSettingsRegionData {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingsRegionData");
            }
        }
        
        public static ATResourceString Ids_LineSettingsRegionDataObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineSettingsRegionData");
            }
        }
        
        /// <summary>
        /// The key text equals the property name with the "Ids_" prefix written as "ids_". That
        /// pattern holds for most members but not all, as the Col, ExtendedSettings,
        /// ModifyLineSettings and ResPBX entries further down show.
        /// </summary>
        public static string Ids_RegionLineUsage {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_RegionLineUsage");
            }
        }
        
        public static ATResourceString Ids_RegionLineUsageObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_RegionLineUsage");
            }
        }
        
        public static string Ids_LineUsageDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineUsageDialogTitle");
            }
        }
        
        public static ATResourceString Ids_LineUsageDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineUsageDialogTitle");
            }
        }
        
        public static string Ids_LineUsageDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineUsageDialogDescription");
            }
        }
        
        public static ATResourceString Ids_LineUsageDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineUsageDialogDescription");
            }
        }
        
        /// <summary>
        /// A getter-only static property with no backing field, so reading it in a loop repeats the
        /// lookup on every pass. A caller that renders the same text many times can keep the
        /// returned string in a local.
        /// </summary>
        public static string Ids_WarningPBXRestart {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_WarningPBXRestart");
            }
        }
        
        public static ATResourceString Ids_WarningPBXRestartObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_WarningPBXRestart");
            }
        }
        
        public static string Ids_ButtonRestartPbx {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRestartPbx");
            }
        }
        
        public static ATResourceString Ids_ButtonRestartPbxObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonRestartPbx");
            }
        }
        
        /// <summary>
        /// Title and description for diagnostics are two independent lookups. Reading one neither
        /// loads nor keeps the other, and each has its own key.
        /// </summary>
        public static string Ids_PbxDiagnosticsTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle");
            }
        }
        
        public static ATResourceString Ids_PbxDiagnosticsTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle");
            }
        }
        
        public static string Ids_PbxDiagnosticsDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription");
            }
        }
        
        public static ATResourceString Ids_PbxDiagnosticsDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription");
            }
        }
        
        public static string Ids_RegionLineCreation {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_RegionLineCreation");
            }
        }
        
        public static ATResourceString Ids_RegionLineCreationObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_RegionLineCreation");
            }
        }
        
        /// <summary>
        /// The key keeps the mixed case "PbX" exactly as the property name does. Keys go to
        /// ATResourceServices as written, and nothing here adjusts their case to match a resource
        /// entry.
        /// </summary>
        public static string Ids_PbXLineCreationDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbXLineCreationDialogTitle");
            }
        }
        
        public static ATResourceString Ids_PbXLineCreationDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbXLineCreationDialogTitle");
            }
        }
        
        public static string Ids_PbXLineCreationDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbXLineCreationDialogDescription");
            }
        }
        
        public static ATResourceString Ids_PbXLineCreationDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbXLineCreationDialogDescription");
            }
        }
        
        /// <summary>
        /// Button captions are read the same way as titles and descriptions. Only the key tells
        /// them apart, and no member in this class treats a caption differently.
        /// </summary>
        public static string Ids_ButtonLineCreate {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonLineCreate");
            }
        }
        
        public static ATResourceString Ids_ButtonLineCreateObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonLineCreate");
            }
        }
        
        public static string Ids_ButtonLineCreationCancel {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonLineCreationCancel");
            }
        }
        
        public static ATResourceString Ids_ButtonLineCreationCancelObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonLineCreationCancel");
            }
        }
        
        public static string Ids_ButtonGotoUser {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonGotoUser");
            }
        }
        
        public static ATResourceString Ids_ButtonGotoUserObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonGotoUser");
            }
        }
        
        public static string Ids_PbxRegionPbxData {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxRegionPbxData");
            }
        }
        
        public static ATResourceString Ids_PbxRegionPbxDataObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxRegionPbxData");
            }
        }
        
        public static string Ids_PbxNewDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogTitle");
            }
        }
        
        public static ATResourceString Ids_PbxNewDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogTitle");
            }
        }
        
        public static string Ids_PbxNewDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogDescription");
            }
        }
        
        public static ATResourceString Ids_PbxNewDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogDescription");
            }
        }
        
        /// <summary>
        /// Mirrors Ids_LineModifyDialogTitle, with arg0 becoming the only element of a new object
        /// array for ATResourceServices.Format. With arg0 = 42 the call passes new object[] { 42 },
        /// which boxes the integer. With arg0 = null it passes an array of length 1 whose single
        /// element is null.
        /// </summary>
        public static string Ids_PbxModifyDialogTitle(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxModifyDialogTitle", new object[] { arg0 });
        }

        /// <summary>
        /// Object form of the same entry. As with every Obj member, its key literal duplicates the
        /// string form's, so the two must be renamed together.
        /// </summary>
        public static ATResourceString Ids_PbxModifyDialogTitleObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogTitle", new object[] { arg0 });
        }
        
        public static string Ids_PbxModifyDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription");
            }
        }
        
        public static ATResourceString Ids_PbxModifyDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription");
            }
        }
        
        /// <summary>
        /// Takes no argument, so this class inserts no value into the error text. The BindingMXP
        /// error further down is a separate key with its own pair of members.
        /// </summary>
        public static string Ids_PbxNewModifyError {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewModifyError");
            }
        }
        
        public static ATResourceString Ids_PbxNewModifyErrorObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxNewModifyError");
            }
        }
        
        public static string Ids_VLinePropertyRegionStd {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_VLinePropertyRegionStd");
            }
        }
        
        public static ATResourceString Ids_VLinePropertyRegionStdObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_VLinePropertyRegionStd");
            }
        }
        
        /// <summary>
        /// The primary and the plain VLine property titles are distinct keys. Any choice between
        /// them is made by the caller, since no member here takes a flag or argument.
        /// </summary>
        public static string Ids_VLinePropertyPrimaryDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_VLinePropertyPrimaryDialogTitle");
            }
        }
        
        public static ATResourceString Ids_VLinePropertyPrimaryDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_VLinePropertyPrimaryDialogTitle");
            }
        }
        
        public static string Ids_VLinePropertyDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_VLinePropertyDialogTitle");
            }
        }
        
        public static ATResourceString Ids_VLinePropertyDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_VLinePropertyDialogTitle");
            }
        }
        
        /// <summary>
        /// The key starts "ids_col" with a lowercase c while the property is Ids_ColName, so the
        /// key cannot be derived from the property name by changing the prefix alone. Search for
        /// the literal, not the property name, when tracing the resource entry.
        /// </summary>
        public static string Ids_ColName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_colName");
            }
        }
        
        public static ATResourceString Ids_ColNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_colName");
            }
        }
        
        /// <summary>
        /// Same lowercase "col" spelling as the name column. Its Obj twin below repeats
        /// "ids_colDescription" exactly.
        /// </summary>
        public static string Ids_ColDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_colDescription");
            }
        }
        
        public static ATResourceString Ids_ColDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_colDescription");
            }
        }
        
        /// <summary>
        /// Property Ids_ExtendedSettings reads the key "ids_extendedSettings", with a lowercase e
        /// after the prefix.
        /// </summary>
        public static string Ids_ExtendedSettings {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_extendedSettings");
            }
        }
        
        public static ATResourceString Ids_ExtendedSettingsObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_extendedSettings");
            }
        }
        
        public static string Ids_ButtonBack {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonBack");
            }
        }
        
        public static ATResourceString Ids_ButtonBackObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonBack");
            }
        }
        
        public static string Ids_CtiOtherLineDisplayName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtiOtherLineDisplayName");
            }
        }
        
        public static ATResourceString Ids_CtiOtherLineDisplayNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtiOtherLineDisplayName");
            }
        }
        
        /// <summary>
        /// Plain lookup with no argument, so any name of the parameter concerned is not placed into
        /// this text by ResX.
        /// </summary>
        public static string Ids_LineSettingsCantDeleteStandardParm {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingsCantDeleteStandardParm");
            }
        }
        
        public static ATResourceString Ids_LineSettingsCantDeleteStandardParmObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineSettingsCantDeleteStandardParm");
            }
        }

        /// <summary>
        /// The four ModifyLineSettings members read keys beginning "ids_modify" with a lowercase m.
        /// They form New and Modify variants of a title and a description, and a page picks one by
        /// reading the matching member.
        /// </summary>
        public static string Ids_ModifyLineSettingsNewTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_modifyLineSettingsNewTitle");
            }
        }

        public static ATResourceString Ids_ModifyLineSettingsNewTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_modifyLineSettingsNewTitle");
            }
        }

        public static string Ids_ModifyLineSettingsModifyTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_modifyLineSettingsModifyTitle");
            }
        }

        public static ATResourceString Ids_ModifyLineSettingsModifyTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_modifyLineSettingsModifyTitle");
            }
        }

        public static string Ids_ModifyLineSettingsNewDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_modifyLineSettingsNewDescription");
            }
        }

        public static ATResourceString Ids_ModifyLineSettingsNewDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_modifyLineSettingsNewDescription");
            }
        }

        public static string Ids_ModifyLineSettingsModifyDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_modifyLineSettingsModifyDescription");
            }
        }

        public static ATResourceString Ids_ModifyLineSettingsModifyDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_modifyLineSettingsModifyDescription");
            }
        }

        /// <summary>
        /// Title and description of the line diagnostic dialog are separate keys with separate
        /// getters, following the same string-and-Obj shape as the earlier dialogs.
        /// </summary>
        public static string Ids_LineDiagnosticDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDiagnosticDialogTitle");
            }
        }

        public static ATResourceString Ids_LineDiagnosticDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineDiagnosticDialogTitle");
            }
        }

        public static string Ids_LineDiagnosticDialogDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDiagnosticDialogDescription");
            }
        }

        public static ATResourceString Ids_LineDiagnosticDialogDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineDiagnosticDialogDescription");
            }
        }

        /// <summary>
        /// HistoryLine and HistoryNewLine are distinct keys. Neither getter builds on the other's
        /// text, and each is looked up on its own.
        /// </summary>
        public static string Ids_LineDiagnosticHistoryLine {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDiagnosticHistoryLine");
            }
        }

        public static ATResourceString Ids_LineDiagnosticHistoryLineObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineDiagnosticHistoryLine");
            }
        }

        public static string Ids_LineDiagnosticHistoryNewLine {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDiagnosticHistoryNewLine");
            }
        }

        public static ATResourceString Ids_LineDiagnosticHistoryNewLineObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LineDiagnosticHistoryNewLine");
            }
        }

        /// <summary>
        /// ResPBX drops the Ids_ prefix and reads the key "resPBX" with a lowercase r. Prefixes in
        /// this class are not uniform, so a new member should copy its key from the resource entry
        /// rather than derive it from its own name.
        /// </summary>
        public static string ResPBX {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resPBX");
            }
        }
        
        public static ATResourceString ResPBXObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resPBX");
            }
        }

        /// <summary>
        /// Same "res" prefix as ResPBX. Its Obj twin repeats the literal "resPBXMobile".
        /// </summary>
        public static string ResPBXMobile {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resPBXMobile");
            }
        }

        public static ATResourceString ResPBXMobileObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resPBXMobile");
            }
        }

        /// <summary>
        /// The PBXMXP entries from here on keep the same pair shape with plain GetString lookups.
        /// None takes an argument, so no value is inserted into any of these texts by this class.
        /// </summary>
        public static string Ids_PBXMXPInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPInfo");
            }
        }

        /// <summary>
        /// Both the property name and the key repeat "Info" twice as written. The lookup uses the
        /// literal exactly, so the spelling must match the entry.
        /// </summary>
        public static string Ids_PBXMXPCertProviderInfoInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertProviderInfoInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPCertProviderInfoInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertProviderInfoInfo");
            }
        }

        public static string Ids_PBXMXPRegionCertRequest {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPRegionCertRequest");
            }
        }

        public static ATResourceString Ids_PBXMXPRegionCertRequestObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPRegionCertRequest");
            }
        }

        public static string Ids_PBXMXPRegionLimitations {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPRegionLimitations");
            }
        }

        public static ATResourceString Ids_PBXMXPRegionLimitationsObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPRegionLimitations");
            }
        }

        public static string Ids_PBXMXPCertUMTS {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertUMTS");
            }
        }

        public static ATResourceString Ids_PBXMXPCertUMTSObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertUMTS");
            }
        }

        public static string Ids_PBXMXPCertUMTSInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertUMTSInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPCertUMTSInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertUMTSInfo");
            }
        }

        /// <summary>
        /// Property and key both end "DaysDays" as written. The Obj twin below must carry the
        /// identical literal to reach the same entry.
        /// </summary>
        public static string Ids_PBXMXPCertExpirationDaysDays {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertExpirationDaysDays");
            }
        }

        public static ATResourceString Ids_PBXMXPCertExpirationDaysDaysObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertExpirationDaysDays");
            }
        }

        public static string Ids_PBXMXPCertExpirationDaysInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertExpirationDaysInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPCertExpirationDaysInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertExpirationDaysInfo");
            }
        }

        public static string Ids_PBXMXPCertCryptoVersionInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertCryptoVersionInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPCertCryptoVersionInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertCryptoVersionInfo");
            }
        }

        /// <summary>
        /// The WLAN and UMTS certificate entries each have a separate Info key. Showing a label and
        /// its info text means reading two members.
        /// </summary>
        public static string Ids_PBXMXPCertWLAN {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertWLAN");
            }
        }

        public static ATResourceString Ids_PBXMXPCertWLANObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertWLAN");
            }
        }

        public static string Ids_PBXMXPCertWLANInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertWLANInfo");
            }
        }

        public static ATResourceString Ids_PBXMXPCertWLANInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertWLANInfo");
            }
        }

        /// <summary>
        /// The Auto and Manual download texts are two separate keys. Which one appears is decided
        /// by whoever reads them, not by anything in this class.
        /// </summary>
        public static string Ids_PBXMXPCertClientDownloadAuto {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertClientDownloadAuto");
            }
        }

        public static ATResourceString Ids_PBXMXPCertClientDownloadAutoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertClientDownloadAuto");
            }
        }

        public static string Ids_PBXMXPCertClientDownloadManual {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCertClientDownloadManual");
            }
        }

        public static ATResourceString Ids_PBXMXPCertClientDownloadManualObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCertClientDownloadManual");
            }
        }
        
        /// <summary>
        /// The message and its title are separate keys read by separate getters. The title is never
        /// derived from the message, so a caller that shows both reads two members.
        /// </summary>
        public static string Ids_PBXDialParamMissing {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXDialParamMissing");
            }
        }
        
        public static ATResourceString Ids_PBXDialParamMissingObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXDialParamMissing");
            }
        }
        
        public static string Ids_PBXDialParamMissingTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXDialParamMissingTitle");
            }
        }
        
        public static ATResourceString Ids_PBXDialParamMissingTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXDialParamMissingTitle");
            }
        }
        
        /// <summary>
        /// The MXP variant of the missing-parameter message has its own key, separate from
        /// Ids_PBXDialParamMissing above. Editing one entry leaves the other untouched.
        /// </summary>
        public static string Ids_PBXMXPDialParamMissing {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissing");
            }
        }
        
        public static ATResourceString Ids_PBXMXPDialParamMissingObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissing");
            }
        }
        
        public static string Ids_PBXMXPDialParamMissingTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissingTitle");
            }
        }
        
        public static ATResourceString Ids_PBXMXPDialParamMissingTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissingTitle");
            }
        }
        
        /// <summary>
        /// A separate key from Ids_PbxNewModifyError, with no argument. Its Obj twin repeats the
        /// literal "ids_PbxNewModifyErrorBindingMXP".
        /// </summary>
        public static string Ids_PbxNewModifyErrorBindingMXP {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewModifyErrorBindingMXP");
            }
        }

        public static ATResourceString Ids_PbxNewModifyErrorBindingMXPObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PbxNewModifyErrorBindingMXP");
            }
        }

        /// <summary>
        /// The key keeps "Regionctrl" in that exact casing. Like every member it is looked up by
        /// the literal, not by the property name.
        /// </summary>
        public static string Ids_GeneralSettingRegionctrlLineNameCreation {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GeneralSettingRegionctrlLineNameCreation");
            }
        }

        /// <summary>
        /// Gets the localized Ids_GeneralSettingRegionctrlLineNameCreationObj resource.
        /// </summary>
        public static ATResourceString Ids_GeneralSettingRegionctrlLineNameCreationObj {
            // Builds the object from the same table and key as
            // Ids_GeneralSettingRegionctrlLineNameCreation above. The two stay tied to one entry
            // only as long as these literals match.
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GeneralSettingRegionctrlLineNameCreation");
            }
        }

        public static string Ids_GeneralSettingsDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GeneralSettingsDescription");
            }
        }

        /// <summary>
        /// Gets the localized Ids_GeneralSettingsDescriptionObj resource.
        /// </summary>
        public static ATResourceString Ids_GeneralSettingsDescriptionObj {
            // Constructs a new ATResourceString on each access, in the same way as the Obj members
            // without a documentation comment.
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GeneralSettingsDescription");
            }
        }

        public static string Ids_GeneralSettingsTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GeneralSettingsTitle");
            }
        }

        /// <summary>
        /// Gets the localized Ids_GeneralSettingsTitleObj resource.
        /// </summary>
        public static ATResourceString Ids_GeneralSettingsTitleObj {
            // Shares the literal "ids_GeneralSettingsTitle" with the string property just above.
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GeneralSettingsTitle");
            }
        }

        public static string Ids_ButtonSave {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonSave");
            }
        }

        /// <summary>
        /// Gets the localized Ids_ButtonSaveObj resource.
        /// </summary>
        public static ATResourceString Ids_ButtonSaveObj {
            // The object form of the save caption. A fresh instance is constructed per read, and
            // its key matches Ids_ButtonSave.
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonSave");
            }
        }

        /// <summary>
        /// Reads "ids_SaveOK" through GetString on every access, like the other string properties.
        /// The key keeps the upper-case OK exactly as the property name does.
        /// </summary>
        public static string Ids_SaveOK {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SaveOK");
            }
        }
    }
}
