/*
 * Exposes localized text for the telephony configuration web pages as static members of the
 * partial ResX class, and every member reads from the resource set named
 * WebConfigurationTelephony. Most texts come as a pair: a string member that asks
 * ATResourceServices for the text at the moment it is read, and an Obj member that builds a new
 * ATResourceString from the same set name and key. Members that take an object parameter call
 * ATResourceServices.Format instead of GetString, and their Obj forms pass that argument inside a
 * one-element object array. Nothing is cached or shared between members, so they can be read in
 * any order, and every read repeats the lookup or the allocation. The keys name texts for
 * FreeSwitch, FreeSwitch gateway and mobile PBX dialogs, conferencing, STUN and TURN server grids,
 * and CTI log settings.
 */
using CALBEREL.Atlas.Core;
using CALBEREL.Atlas.Configuration.ConfigTypes;
using CALBEREL.Atlas.Resource;
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    ///This calls handles the properties for localization
    /// </summary> 
    internal sealed partial class ResX
    {
        /// <summary>
        /// Each key is the member name with its first letter lowered, so
        /// Ids_PbxNewDialogDescription_FreeSwitchGateway reads key
        /// ids_PbxNewDialogDescription_FreeSwitchGateway. Renaming the member does not change which
        /// text it returns; only editing the key literal does.
        /// </summary>
        public static string Ids_PbxNewDialogDescription_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_FreeSwitchGateway");
        /// <summary>
        /// The Obj twin must carry the same set name and key as the string member above it. If only
        /// one of them is edited, callers using the string form and callers using the object form
        /// get different texts. Being expression-bodied, it allocates a fresh ATResourceString on
        /// every read.
        /// </summary>
        public static ATResourceString Ids_PbxNewDialogDescription_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_FreeSwitchGateway");
        /// <summary>
        /// Within one group, the trailing suffix is the only part that differs between variants:
        /// _FreeSwitch, _FreeSwitchGateway and _Mobile. A further PBX type needs a new string and
        /// Obj pair, with the new suffix in both the member name and the key.
        /// </summary>
        public static string Ids_PbxNewDialogDescription_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_Mobile");
        public static ATResourceString Ids_PbxNewDialogDescription_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_Mobile");
        /// <summary>
        /// No value is stored, so two reads of this title are two separate GetString calls. Compare
        /// their results by content, not by reference.
        /// </summary>
        public static string Ids_PbxNewDialogTitle_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_FreeSwitch");
        public static ATResourceString Ids_PbxNewDialogTitle_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_FreeSwitch");
        public static string Ids_PbxNewDialogTitle_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_FreeSwitchGateway");
        public static ATResourceString Ids_PbxNewDialogTitle_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_FreeSwitchGateway");
        public static string Ids_PbxNewDialogTitle_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_Mobile");
        public static ATResourceString Ids_PbxNewDialogTitle_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogTitle_Mobile");

        /// <summary>
        /// Diagnostics texts start here. Each variant has separate title and description keys, so a
        /// title's resource text can be changed without touching its description.
        /// </summary>
        public static string Ids_PbxDiagnosticsDescription_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_FreeSwitch");
        public static ATResourceString Ids_PbxDiagnosticsDescription_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_FreeSwitch");
        public static string Ids_PbxDiagnosticsDescription_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_FreeSwitchGateway");
        public static ATResourceString Ids_PbxDiagnosticsDescription_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_FreeSwitchGateway");
        public static string Ids_PbxDiagnosticsDescription_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_Mobile");
        public static ATResourceString Ids_PbxDiagnosticsDescription_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsDescription_Mobile");
        /// <summary>
        /// The three diagnostics titles mirror the description suffixes above. A suffix added to
        /// one group without a matching entry in the other leaves that variant with only half of
        /// its texts.
        /// </summary>
        public static string Ids_PbxDiagnosticsTitle_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_FreeSwitch");
        public static ATResourceString Ids_PbxDiagnosticsTitle_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_FreeSwitch");
        public static string Ids_PbxDiagnosticsTitle_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_FreeSwitchGateway");
        public static ATResourceString Ids_PbxDiagnosticsTitle_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_FreeSwitchGateway");
        public static string Ids_PbxDiagnosticsTitle_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_Mobile");
        public static ATResourceString Ids_PbxDiagnosticsTitle_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_PbxDiagnosticsTitle_Mobile");
        /// <summary>
        /// The restart button labels use the same three suffixes as the ids_WarningPBXRestart_ keys
        /// below, so a label and its warning text are chosen by the same variant suffix.
        /// </summary>
        public static string Ids_ButtonRestartPbx_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRestartPbx_FreeSwitch");
        public static ATResourceString Ids_ButtonRestartPbx_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_ButtonRestartPbx_FreeSwitch");
        public static string Ids_ButtonRestartPbx_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRestartPbx_FreeSwitchGateway");
        public static ATResourceString Ids_ButtonRestartPbx_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_ButtonRestartPbx_FreeSwitchGateway");
        public static string Ids_ButtonRestartPbx_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonRestartPbx_Mobile");
        public static ATResourceString Ids_ButtonRestartPbx_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_ButtonRestartPbx_Mobile");

        /// <summary>
        /// These PBX display-name keys also begin the longer ids_PBX_FreeSwitchGateway_Legend and
        /// ConferenceDialInEntries keys further down. Those are separate entries that only share
        /// the leading text of the key.
        /// </summary>
        public static string Ids_PBX_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitch");
        public static ATResourceString Ids_PBX_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitch");
        public static string Ids_PBX_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway");
        public static ATResourceString Ids_PBX_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway");
        public static string Ids_PBX_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Mobile");
        public static ATResourceString Ids_PBX_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_Mobile");

        /// <summary>
        /// The restart warning texts form one group keyed per variant. The member name keeps the
        /// upper-case PBX spelling of its key, because only the first letter differs between name
        /// and key.
        /// </summary>
        public static string Ids_WarningPBXRestart_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_WarningPBXRestart_FreeSwitch");
        public static ATResourceString Ids_WarningPBXRestart_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_WarningPBXRestart_FreeSwitch");
        public static string Ids_WarningPBXRestart_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_WarningPBXRestart_FreeSwitchGateway");
        public static ATResourceString Ids_WarningPBXRestart_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_WarningPBXRestart_FreeSwitchGateway");
        public static string Ids_WarningPBXRestart_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_WarningPBXRestart_Mobile");
        public static ATResourceString Ids_WarningPBXRestart_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_WarningPBXRestart_Mobile");

        /// <summary>
        /// ids_DialParmFromPBX has no variant suffix and is its own key, separate from the three
        /// suffixed keys that follow. Editing one of these four resource texts leaves the other
        /// three as they are.
        /// </summary>
        public static string Ids_DialParmFromPBX => ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmFromPBX");
        public static ATResourceString Ids_DialParmFromPBXObj => new ATResourceString("WebConfigurationTelephony", "ids_DialParmFromPBX");
        public static string Ids_DialParmFromPBX_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmFromPBX_FreeSwitch");
        public static ATResourceString Ids_DialParmFromPBX_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_DialParmFromPBX_FreeSwitch");
        public static string Ids_DialParmFromPBX_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmFromPBX_FreeSwitchGateway");
        public static ATResourceString Ids_DialParmFromPBX_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_DialParmFromPBX_FreeSwitchGateway");
        public static string Ids_DialParmFromPBX_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialParmFromPBX_Mobile");
        public static ATResourceString Ids_DialParmFromPBX_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_DialParmFromPBX_Mobile");
        /// <summary>
        /// Despite its general name, ShowDetails is read from WebConfigurationTelephony like
        /// everything else here. Moving it to another set means changing the first argument in both
        /// members of the pair.
        /// </summary>
        public static string Ids_ShowDetails => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ShowDetails");
        public static ATResourceString Ids_ShowDetailsObj => new ATResourceString("WebConfigurationTelephony", "ids_ShowDetails");
        /// <summary>
        /// The new-PBX labels repeat the three-suffix pattern. Each Obj member differs from its
        /// string member only in building an ATResourceString rather than calling GetString.
        /// </summary>
        public static string Ids_NewPBX_FreeSwitch => ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewPBX_FreeSwitch");
        public static ATResourceString Ids_NewPBX_FreeSwitchObj => new ATResourceString("WebConfigurationTelephony", "ids_NewPBX_FreeSwitch");
        public static string Ids_NewPBX_FreeSwitchGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewPBX_FreeSwitchGateway");
        public static ATResourceString Ids_NewPBX_FreeSwitchGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_NewPBX_FreeSwitchGateway");
        public static string Ids_NewPBX_Mobile => ATResourceServices.GetString("WebConfigurationTelephony", "ids_NewPBX_Mobile");
        public static ATResourceString Ids_NewPBX_MobileObj => new ATResourceString("WebConfigurationTelephony", "ids_NewPBX_Mobile");

        /// <summary>
        /// LineSetting and LineSettingNew are two independent keys. The New text is a separate
        /// resource entry; the code does not build it from the first.
        /// </summary>
        public static string Ids_LineSetting => ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSetting");
        public static ATResourceString Ids_LineSettingObj => new ATResourceString("WebConfigurationTelephony", "ids_LineSetting");
        public static string Ids_LineSettingNew => ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineSettingNew");
        public static ATResourceString Ids_LineSettingNewObj => new ATResourceString("WebConfigurationTelephony", "ids_LineSettingNew");

        /// <summary>
        /// The conferencing texts start here with the page description. The region, title and
        /// diagnostic keys below use the same set and are likewise looked up one by one.
        /// </summary>
        public static string Ids_ConferencingDescription => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingDescription");
        public static ATResourceString Ids_ConferencingDescriptionObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingDescription");
        /// <summary>
        /// The STUN and TURN panel headers are separate keys, as are ids_LiteralStunServerDesc and
        /// ids_LiteralTurnServerDesc below. That lets the two server kinds be labelled
        /// independently while both share the grid column headers.
        /// </summary>
        public static string Ids_RadPanelStunServerHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_RadPanelStunServerHeader");
        public static ATResourceString Ids_RadPanelStunServerHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_RadPanelStunServerHeader");
        public static string Ids_RadPanelTurnServerHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_RadPanelTurnServerHeader");
        public static ATResourceString Ids_RadPanelTurnServerHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_RadPanelTurnServerHeader");
        /// <summary>
        /// The five GridViewStunTurnServers column headers (IsActive, Status, Address, Port,
        /// Remarks) share one prefix, with one pair per column. Another grid column needs its own
        /// hand-written pair with the same prefix.
        /// </summary>
        public static string Ids_GridViewStunTurnServersColIsActiveHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColIsActiveHeader");
        public static ATResourceString Ids_GridViewStunTurnServersColIsActiveHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColIsActiveHeader");
        public static string Ids_GridViewStunTurnServersColStatusHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColStatusHeader");
        public static ATResourceString Ids_GridViewStunTurnServersColStatusHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColStatusHeader");
        public static string Ids_GridViewStunTurnServersColAddressHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColAddressHeader");
        public static ATResourceString Ids_GridViewStunTurnServersColAddressHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColAddressHeader");
        public static string Ids_GridViewStunTurnServersColPortHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColPortHeader");
        public static ATResourceString Ids_GridViewStunTurnServersColPortHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColPortHeader");
        public static string Ids_GridViewStunTurnServersColRemarksHeader => ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColRemarksHeader");
        public static ATResourceString Ids_GridViewStunTurnServersColRemarksHeaderObj => new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColRemarksHeader");
        /// <summary>
        /// Unlike the grid headers, these description texts are split per server kind. A change to
        /// the wording for STUN does not touch the TURN text.
        /// </summary>
        public static string Ids_LiteralStunServerDesc => ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralStunServerDesc");
        public static ATResourceString Ids_LiteralStunServerDescObj => new ATResourceString("WebConfigurationTelephony", "ids_LiteralStunServerDesc");
        public static string Ids_LiteralTurnServerDesc => ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralTurnServerDesc");
        public static ATResourceString Ids_LiteralTurnServerDescObj => new ATResourceString("WebConfigurationTelephony", "ids_LiteralTurnServerDesc");
        /// <summary>
        /// The conferencing region headers are keyed by name: Common, ConferenceSecurity and
        /// ConferenceCloseMod. None of them takes an argument, so their text is fixed by the
        /// resource entry alone.
        /// </summary>
        public static string Ids_ConferencingRegionCommon => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingRegionCommon");
        public static ATResourceString Ids_ConferencingRegionCommonObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingRegionCommon");

        public static string Ids_ConferencingRegionConferenceSecurity => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingRegionConferenceSecurity");
        public static ATResourceString Ids_ConferencingRegionConferenceSecurityObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingRegionConferenceSecurity");

        /// <summary>
        /// The conferencing and network page titles are plain lookups with no variant suffix, so
        /// there is exactly one text for each, whatever the PBX type.
        /// </summary>
        public static string Ids_ConferencingTitle => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingTitle");
        public static ATResourceString Ids_ConferencingTitleObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingTitle");
        public static string Ids_NetworkTitle => ATResourceServices.GetString("WebConfigurationTelephony", "ids_NetworkTitle");
        public static ATResourceString Ids_NetworkTitleObj => new ATResourceString("WebConfigurationTelephony", "ids_NetworkTitle");
        public static string Ids_ConferencingRegionConferenceCloseMod => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingRegionConferenceCloseMod");
        public static ATResourceString Ids_ConferencingRegionConferenceCloseModObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingRegionConferenceCloseMod");
        /// <summary>
        /// The conferencing diagnostic label, its two line buttons (reopen, test) and its dialog
        /// title and description are five distinct keys. Each is resolved on its own when read.
        /// </summary>
        public static string Ids_ConferencingDiagnostic => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingDiagnostic");
        public static ATResourceString Ids_ConferencingDiagnosticObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingDiagnostic");
        public static string Ids_ConferencingButtonReopenLine => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingButtonReopenLine");
        public static ATResourceString Ids_ConferencingButtonReopenLineObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingButtonReopenLine");
        public static string Ids_ConferencingButtonTestLine => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingButtonTestLine");
        public static ATResourceString Ids_ConferencingButtonTestLineObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingButtonTestLine");
        public static string Ids_ConferencingDiagnosticDialogDescription => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingDiagnosticDialogDescription");
        public static ATResourceString Ids_ConferencingDiagnosticDialogDescriptionObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingDiagnosticDialogDescription");
        public static string Ids_ConferencingDiagnosticDialogTitle => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ConferencingDiagnosticDialogTitle");
        public static ATResourceString Ids_ConferencingDiagnosticDialogTitleObj => new ATResourceString("WebConfigurationTelephony", "ids_ConferencingDiagnosticDialogTitle");

        /// <summary>
        /// Because it takes a parameter, this is a method rather than a property. Tracing it:
        /// Ids_PBX_FreeSwitchGateway_LegendAnyDevice("x") calls
        /// ATResourceServices.Format("WebConfigurationTelephony",
        /// "ids_PBX_FreeSwitchGateway_LegendAnyDevice", "x"). The argument is passed on unchanged,
        /// and where it appears in the result is decided by Format and the stored text.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_LegendAnyDevice(object arg0) => ATResourceServices.Format("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendAnyDevice", arg0);
        /// <summary>
        /// The argument is always wrapped in a new one-element array. Passing null therefore gives
        /// an array holding one null element rather than a null array, and passing an array gives
        /// an array whose single element is that array.
        /// </summary>
        public static ATResourceString Ids_PBX_FreeSwitchGateway_LegendAnyDeviceObj(object arg0) => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendAnyDevice", new object[] { arg0 });
        /// <summary>
        /// The Conferencing, Gateway and Host legends take no argument, unlike the AnyDevice legend
        /// above, so they use GetString and the plain ATResourceString constructor.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_LegendConferencing => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendConferencing");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_LegendConferencingObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendConferencing");
        public static string Ids_PBX_FreeSwitchGateway_LegendGateway => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendGateway");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_LegendGatewayObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendGateway");
        public static string Ids_PBX_FreeSwitchGateway_LegendHost => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendHost");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_LegendHostObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_LegendHost");
        /// <summary>
        /// Header_0 and Header_1 differ only by a trailing index written into the key. Nothing
        /// computes that index, so a third header needs another explicit pair.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_0 => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_0");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_0Obj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_0");
        public static string Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_1 => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_1");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_1Obj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_1");
        /// <summary>
        /// The insert button text for the dial-in entries shares the ConferenceDialInEntries prefix
        /// with the two headers above, keeping all texts for that list under one key prefix.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_InsertButtonText => ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_InsertButtonText");
        public static ATResourceString Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_InsertButtonTextObj => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_InsertButtonText");
        /// <summary>
        /// Follows the same one-argument pattern as LegendAnyDevice: the string form formats
        /// straight away through Format, and the Obj form hands key and argument array to
        /// ATResourceString.
        /// </summary>
        public static string Ids_PBX_FreeSwitchGateway_InfoAnyDevice(object arg0) => ATResourceServices.Format("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoAnyDevice", arg0);
        public static ATResourceString Ids_PBX_FreeSwitchGateway_InfoAnyDeviceObj(object arg0) => new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchGateway_InfoAnyDevice", new object[] { arg0 });
        /// <summary>
        /// ButtonClose has no telephony prefix but still resolves against
        /// WebConfigurationTelephony, so its text is whatever that set holds under ids_ButtonClose.
        /// </summary>
        public static string Ids_ButtonClose => ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonClose");
        public static ATResourceString Ids_ButtonCloseObj => new ATResourceString("WebConfigurationTelephony", "ids_ButtonClose");
        /// <summary>
        /// The key begins with res rather than ids_. The member name only capitalizes the first
        /// letter, giving ResLineConsoleIdentification, so a search for the Ids_ prefix will not
        /// find it.
        /// </summary>
        public static string ResLineConsoleIdentification => ATResourceServices.GetString("WebConfigurationTelephony", "resLineConsoleIdentification");
        public static ATResourceString ResLineConsoleIdentificationObj => new ATResourceString("WebConfigurationTelephony", "resLineConsoleIdentification");
        /// <summary>
        /// The CTI log settings description is a plain lookup, while the log folder text below
        /// needs one argument. The two are not linked by the code.
        /// </summary>
        public static string Ids_CTILogsGeneralSettings_CtrlDetailHeader_Description => ATResourceServices.GetString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_CtrlDetailHeader_Description");
        public static ATResourceString Ids_CTILogsGeneralSettings_CtrlDetailHeader_DescriptionObj => new ATResourceString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_CtrlDetailHeader_Description");
        /// <summary>
        /// The string form formats at call time, so the text reflects arg0 as it is at that moment.
        /// When the Obj form's stored argument is turned into text depends on ATResourceString.
        /// </summary>
        public static string Ids_CTILogsGeneralSettings_LiteralPBXLogFolder_Text(object arg0) => ATResourceServices.Format("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_LiteralPBXLogFolder_Text", arg0);
        public static ATResourceString Ids_CTILogsGeneralSettings_LiteralPBXLogFolder_TextObj(object arg0) => new ATResourceString("WebConfigurationTelephony", "ids_CTILogsGeneralSettings_LiteralPBXLogFolder_Text", new object[] { arg0 });
    }
}
