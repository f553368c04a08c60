/*
 * Exposes localized text for the telephony configuration web UI as static members that each look
 * up one key in the resource group "WebConfigurationTelephony" through ATResourceServices. Most
 * keys come in pairs: a string member that resolves the text immediately, and a member ending in
 * Obj that returns a new ATResourceString built from the same group and key. A few members take
 * one argument and go through ATResourceServices.Format instead of GetString. The class has no
 * fields or state, and its members can be called in any order.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Wird vom Entwicklungswerkzeug generiert.
    /// </summary>
    internal sealed partial class ResX
    {
        /// <summary>
        /// Each string getter calls GetString on every read, because there is no backing field, so
        /// two reads of the same property make two lookups. The key is the property name with its
        /// first letter lowercased, for example ResDialParamListCol1 becomes
        /// "resDialParamListCol1". Renaming the property leaves the key unchanged, but editing the
        /// literal changes which resource entry is read.
        /// </summary>
        public static string ResDialParamListCol1 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamListCol1"); } }
        /// <summary>
        /// The Obj getter runs new on every access, so callers always get a separate
        /// ATResourceString instance. It is built from the same group and key as the string member
        /// just above. Reference comparisons between two reads of this property therefore see two
        /// different objects.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamListCol1Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamListCol1"); } }
        /// <summary>
        /// Same pattern as column 1. Both the group literal and the key literal must be spelled
        /// exactly as in the resource source, because the code passes them to GetString unchanged.
        /// </summary>
        public static string ResDialParamListCol2 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamListCol2"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamListCol2Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamListCol2"); } }
        /// <summary>
        /// Columns 1 to 4 of this list each have their own key ending in the column number. A new
        /// column would need its own pair of members with the next number in both the property name
        /// and the key.
        /// </summary>
        public static string ResDialParamListCol3 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamListCol3"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamListCol3Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamListCol3"); } }
        public static string ResDialParamListCol4 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamListCol4"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamListCol4Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamListCol4"); } }
        /// <summary>
        /// The title and description keys use the same "resDialParam" prefix as the column keys
        /// above. The prefix groups entries here only by naming; the lookup call itself does not
        /// use it.
        /// </summary>
        public static string ResDialParamTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamTitle"); } }
        /// <summary>
        /// Returns the current text for "resDialParamDescription" at the moment of the call. Code
        /// that stores this string keeps that value, while code that stores the Obj variant keeps
        /// only the group and key.
        /// </summary>
        public static string ResDialParamDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resDialParamDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResDialParamDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resDialParamDescription"); } }
        /// <summary>
        /// Starts the "resLine" block, which has the same shape as the "resDialParam" block: four
        /// column keys, then a title and a description. In every pair, the Obj member sits directly
        /// after the string member with the same key.
        /// </summary>
        public static string ResLineListCol1 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineListCol1"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineListCol1Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineListCol1"); } }
        public static string ResLineListCol2 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineListCol2"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineListCol2Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineListCol2"); } }
        public static string ResLineListCol3 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineListCol3"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineListCol3Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineListCol3"); } }
        public static string ResLineListCol4 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineListCol4"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineListCol4Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineListCol4"); } }
        /// <summary>
        /// Maps ResLineTitle to the key "resLineTitle". As with every parameterless member here,
        /// there are no arguments, so the result depends only on what GetString returns for that
        /// group and key.
        /// </summary>
        public static string ResLineTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineTitle"); } }
        public static string ResLineDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resLineDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResLineDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resLineDescription"); } }
        /// <summary>
        /// Starts the "resPBX" block. It has columns 1 to 4, then the fixnet and description
        /// entries, and then a fifth column at the end.
        /// </summary>
        public static string ResPBXListCol1 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXListCol1"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXListCol1Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXListCol1"); } }
        public static string ResPBXListCol2 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXListCol2"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXListCol2Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXListCol2"); } }
        public static string ResPBXListCol3 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXListCol3"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXListCol3Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXListCol3"); } }
        public static string ResPBXListCol4 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXListCol4"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXListCol4Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXListCol4"); } }
        /// <summary>
        /// Maps ResPBXFixnet to "resPBXFixnet". The matching Obj member on the next line uses the
        /// identical key, so both members always refer to the same resource entry.
        /// </summary>
        public static string ResPBXFixnet { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXFixnet"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXFixnetObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXFixnet"); } }
        /// <summary>
        /// The fixnet and mobile description keys differ only in their middle word. A typo in
        /// either literal would silently point to a different entry, because the compiler does not
        /// check the key.
        /// </summary>
        public static string ResPBXFixnetDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXFixnetDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXFixnetDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXFixnetDescription"); } }
        public static string ResPBXMobileDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXMobileDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXMobileDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXMobileDescription"); } }
        /// <summary>
        /// Column 5 is declared after the description entries rather than next to columns 1 to 4.
        /// Declaration order does not matter for static properties, so readers can find it by name.
        /// </summary>
        public static string ResPBXListCol5 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resPBXListCol5"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXListCol5Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXListCol5"); } }
        /// <summary>
        /// Starts the "resCTILog" block, which has the same four-columns-plus-title-and-description
        /// shape as the dial parameter and line blocks.
        /// </summary>
        public static string ResCTILogListCol1 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogListCol1"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogListCol1Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogListCol1"); } }
        public static string ResCTILogListCol2 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogListCol2"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogListCol2Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogListCol2"); } }
        public static string ResCTILogListCol3 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogListCol3"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogListCol3Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogListCol3"); } }
        public static string ResCTILogListCol4 { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogListCol4"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogListCol4Obj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogListCol4"); } }
        /// <summary>
        /// Maps ResCTILogTitle to "resCTILogTitle". The property name keeps "CTI" in upper case
        /// exactly as in the key, so the rule of lowercasing only the first character still holds.
        /// </summary>
        public static string ResCTILogTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogTitle"); } }
        public static string ResCTILogDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "resCTILogDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString ResCTILogDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resCTILogDescription"); } }
        /// <summary>
        /// From here the members use the "Ids_" prefix, and their keys start with lowercase "ids_".
        /// For example, Ids_LineSelectionDialogDescription reads
        /// "ids_LineSelectionDialogDescription" from the same group.
        /// </summary>
        public static string Ids_LineSelectionDialogDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogDescription"); } }
        public static string Ids_LineSelectionDialogTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogTitle"); } }
        public static string Ids_LineSelectionDialogUser { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogUser"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogUserObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogUser"); } }
        public static string Ids_LineSelectionDialogNewUser { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogNewUser"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogNewUserObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogNewUser"); } }
        /// <summary>
        /// The action-text and action-description keys are separate entries. Each one is looked up
        /// on its own, so callers that need both make two GetString calls.
        /// </summary>
        public static string Ids_LineSelectionDialogActionText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogActionText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogActionTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogActionText"); } }
        public static string Ids_LineSelectionDialogActionDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogActionDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogActionDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogActionDescription"); } }
        public static string Ids_LineSelectionDialogActionPBX { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogActionPBX"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogActionPBXObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogActionPBX"); } }
        public static string Ids_LineSelectionDialogActionCallNumber { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSelectionDialogActionCallNumber"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSelectionDialogActionCallNumberObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSelectionDialogActionCallNumber"); } }
        /// <summary>
        /// The primary-line selection entries use their own keys and share no resource entry with
        /// the line-selection entries above. Changing one set does not affect the other.
        /// </summary>
        public static string Ids_PrimaryLineSelectionDialogTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PrimaryLineSelectionDialogTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PrimaryLineSelectionDialogTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PrimaryLineSelectionDialogTitle"); } }
        public static string Ids_PrimaryLineSelectionDialogActionText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PrimaryLineSelectionDialogActionText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PrimaryLineSelectionDialogActionTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PrimaryLineSelectionDialogActionText"); } }
        /// <summary>
        /// The call-number dialog keys below (region text, from, till, modify, new) are all read
        /// through GetString with no arguments.
        /// </summary>
        public static string Ids_DialogCallNumberRegionRegionText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberRegionRegionText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberRegionRegionTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberRegionRegionText"); } }
        public static string Ids_DialogCallNumberFrom { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberFrom"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberFromObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberFrom"); } }
        public static string Ids_DialogCallNumberTill { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberTill"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberTillObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberTill"); } }
        /// <summary>
        /// Maps Ids_DialParm to "ids_DialParm". The shortened spelling "Parm" appears in both the
        /// property name and the key, and it must stay the same in the key literal for the lookup
        /// to find its entry.
        /// </summary>
        public static string Ids_DialParm { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParm"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParm"); } }
        public static string Ids_NewDialParm { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewDialParm"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_NewDialParmObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_NewDialParm"); } }
        /// <summary>
        /// The key literal here is the longest in the block, and it must match the resource entry
        /// character for character.
        /// </summary>
        public static string Ids_DialogCallNumberTextParmSettingsForLine { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberTextParmSettingsForLine"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberTextParmSettingsForLineObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberTextParmSettingsForLine"); } }
        /// <summary>
        /// These short keys (PBX, Line, NewLine, NewPBX) follow the same name-to-key rule:
        /// Ids_NewPBX reads "ids_NewPBX".
        /// </summary>
        public static string Ids_PBX { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX"); } }
        public static string Ids_Line { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_Line"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_Line"); } }
        public static string Ids_NewLine { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewLine"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_NewLineObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_NewLine"); } }
        public static string Ids_NewPBX { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewPBX"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_NewPBXObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_NewPBX"); } }
        /// <summary>
        /// The modify and new call-number dialogs each have separate title and description keys,
        /// which gives four independent lookups in total.
        /// </summary>
        public static string Ids_DialogCallNumberModifyTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberModifyTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberModifyTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberModifyTitle"); } }
        public static string Ids_DialogCallNumberModifyDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberModifyDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberModifyDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberModifyDescription"); } }
        public static string Ids_DialogCallNumberNewTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberNewTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberNewTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberNewTitle"); } }
        public static string Ids_DialogCallNumberNewDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialogCallNumberNewDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialogCallNumberNewDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialogCallNumberNewDescription"); } }
        /// <summary>
        /// The line-settings keys start here. Name and description are plain lookups, while the
        /// error entry further down takes an argument.
        /// </summary>
        public static string Ids_LineSettingsRegionGeneric { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingsRegionGeneric"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSettingsRegionGenericObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSettingsRegionGeneric"); } }
        public static string Ids_LineSettingsParmName { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingsParmName"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSettingsParmNameObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSettingsParmName"); } }
        public static string Ids_LineSettingsParmDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingsParmDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSettingsParmDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSettingsParmDescription"); } }
        /// <summary>
        /// Unlike the getters, this is a method: it calls ATResourceServices.Format with the key
        /// and a one-element array. The array is created explicitly with new object[] { arg0 }, so
        /// even if arg0 is itself an object[], it is passed as a single element and not spread out.
        /// For example, Ids_LineSettingsParmError(5) passes an array containing only the boxed 5.
        /// </summary>
        public static string Ids_LineSettingsParmError(object arg0) { return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_LineSettingsParmError", new object[] { arg0 }); }
        /// <summary>
        /// Builds an ATResourceString with the same group and key as above, and also the
        /// one-element argument array. Each call creates both a new array and a new instance.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineSettingsParmErrorObj(object arg0) { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineSettingsParmError", new object[] { arg0 }); }
        /// <summary>
        /// Maps Ids_CtiLogRegionText to "ids_CtiLogRegionText". Here "Cti" is mixed case, unlike
        /// the "CTI" used in the "resCTILog" keys, so the two sets of keys are not interchangeable.
        /// </summary>
        public static string Ids_CtiLogRegionText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtiLogRegionText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtiLogRegionTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtiLogRegionText"); } }
        /// <summary>
        /// The CTI log dialog title takes one argument and goes through Format, while the
        /// description on the next line is a plain GetString lookup. Callers must pass the argument
        /// even if the text they want has no parameter.
        /// </summary>
        public static string Ids_CtiLogDialogTitle(object arg0) { return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_CtiLogDialogTitle", new object[] { arg0 }); }
        /// <summary>
        /// Returns a new ATResourceString that carries arg0 in its own one-element array, matching
        /// the Format call in the method above.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtiLogDialogTitleObj(object arg0) { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtiLogDialogTitle", new object[] { arg0 }); }
        public static string Ids_CtiLogDialogDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtiLogDialogDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtiLogDialogDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtiLogDialogDescription"); } }
        /// <summary>
        /// The button keys (add, remove, edit, and further down search, test line, refresh status)
        /// are plain lookups that share the "ids_Button" prefix.
        /// </summary>
        public static string Ids_ButtonAdd { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonAdd"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonAddObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonAdd"); } }
        public static string Ids_ButtonRemove { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRemove"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonRemoveObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonRemove"); } }
        public static string Ids_ButtonEdit { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonEdit"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonEditObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonEdit"); } }
        /// <summary>
        /// The dial-parameter dialog keys start here. Keys containing "ToolTipText" are ordinary
        /// string entries and go through the same GetString call as every other parameterless
        /// member.
        /// </summary>
        public static string Ids_DialParmDialogRegionData { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogRegionData"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogRegionDataObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogRegionData"); } }
        public static string Ids_DialParmDialogCountryPreDialToolTipText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogCountryPreDialToolTipText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCountryPreDialToolTipTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCountryPreDialToolTipText"); } }
        public static string Ids_DialParmDialogCityPreDialToolTipText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialToolTipText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCityPreDialToolTipTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialToolTipText"); } }
        /// <summary>
        /// Maps Ids_RemovePreDialInfoText to "ids_RemovePreDialInfoText", resolved at the time of
        /// the call.
        /// </summary>
        public static string Ids_RemovePreDialInfoText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_RemovePreDialInfoText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_RemovePreDialInfoTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_RemovePreDialInfoText"); } }
        /// <summary>
        /// The "new" and "modify" city pre-dial dialogs use separate keys. Only the modify title
        /// takes an argument; the new title does not.
        /// </summary>
        public static string Ids_DialParmDialogCityPreDialNewDialogTitle { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialNewDialogTitle"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCityPreDialNewDialogTitleObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialNewDialogTitle"); } }
        public static string Ids_DialParmDialogCityPreDialNewDialogDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialNewDialogDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCityPreDialNewDialogDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialNewDialogDescription"); } }
        /// <summary>
        /// Passes arg0 to Format as the single element of a new array. For example,
        /// Ids_DialParmDialogCityPreDialModifyDialogTitle("089") sends new object[] { "089" }
        /// together with this key.
        /// </summary>
        public static string Ids_DialParmDialogCityPreDialModifyDialogTitle(object arg0) { return CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialModifyDialogTitle", new object[] { arg0 }); }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCityPreDialModifyDialogTitleObj(object arg0) { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialModifyDialogTitle", new object[] { arg0 }); }
        public static string Ids_DialParmDialogCityPreDialModifyDialogDescription { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialModifyDialogDescription"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDialogCityPreDialModifyDialogDescriptionObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDialogCityPreDialModifyDialogDescription"); } }
        /// <summary>
        /// Maps Ids_ButtonSearch to "ids_ButtonSearch". The Obj counterpart follows on the next
        /// line.
        /// </summary>
        public static string Ids_ButtonSearch { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonSearch"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonSearchObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonSearch"); } }
        /// <summary>
        /// The line diagnostic region text is a plain lookup under "ids_LineDiagnosticRegionText".
        /// </summary>
        public static string Ids_LineDiagnosticRegionText { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDiagnosticRegionText"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineDiagnosticRegionTextObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineDiagnosticRegionText"); } }
        public static string Ids_ButtonTestLine { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonTestLine"); } }
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonTestLineObj { get { return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_ButtonTestLine"); } }
        /// <summary>
        /// Maps Ids_ButtonRefreshStatus to "ids_ButtonRefreshStatus" and resolves it through
        /// GetString on every read, like the other parameterless string members.
        /// </summary>
        public static string Ids_ButtonRefreshStatus { get { return CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRefreshStatus"); } }
    }
}
