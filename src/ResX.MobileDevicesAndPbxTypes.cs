/*
 * Exposes the texts of the WebConfigurationTelephony resource set as static members of the ResX
 * class. Each plain member calls ATResourceServices.GetString on every access, or
 * ATResourceServices.Format for members that take arguments, so nothing is cached and the result
 * is whatever the service yields at that moment. Each member whose name ends in Obj instead
 * constructs a new ATResourceString from the same set name and key, plus the argument array where
 * there is one, and performs no lookup itself. The members share no state and can be called in any
 * order. Each key is the member name with its first letter lower-cased and any Obj suffix dropped.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    using CALBEREL.Atlas.Resource;
    
    
    internal sealed partial class ResX {
        /// <summary>
        /// Each read constructs a new ATResourceString from the set name and the key ids_SaveOK.
        /// The class stores nothing, so a caller that needs the same object twice must keep the one
        /// it received.
        /// </summary>
        public static ATResourceString Ids_SaveOKObj {
            get {
                // The set name and key are plain string literals, repeated in every member below.
                // Renaming an entry in the WebConfigurationTelephony resources means editing the
                // matching literal here too, since nothing in this class checks that the key
                // exists.
                return new ATResourceString("WebConfigurationTelephony", "ids_SaveOK");
            }
        }
        
        /// <summary>
        /// The getter calls GetString on each access rather than caching. A caller that stores the
        /// returned string keeps that one result and does not see later changes in what the
        /// resource service returns.
        /// </summary>
        public static string Ids_DialInfoTextMobPBX {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_DialInfoTextMobPBX");
            }
        }
        
        /// <summary>
        /// Passes the same key as the string property above it. The two members agree only while
        /// both literals are edited together, so change them as a pair.
        /// </summary>
        public static ATResourceString Ids_DialInfoTextMobPBXObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_DialInfoTextMobPBX");
            }
        }
        
        /// <summary>
        /// The member name is the key with its leading letter raised to upper case, here
        /// ids_ButtonCancel becoming Ids_ButtonCancel. Keeping that rule lets a reader find the
        /// member for any key by its name.
        /// </summary>
        public static string Ids_ButtonCancel {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonCancel");
            }
        }
        
        /// <summary>
        /// Hands back the key wrapped in an ATResourceString instead of looked-up text. This getter
        /// makes no call to ATResourceServices.
        /// </summary>
        public static ATResourceString Ids_ButtonCancelObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonCancel");
            }
        }
        
        /// <summary>
        /// No fallback text is supplied in this class. Whatever GetString yields for a key without
        /// an entry is exactly what the caller receives.
        /// </summary>
        public static string Ids_ButtonApply {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonApply");
            }
        }
        
        public static ATResourceString Ids_ButtonApplyObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonApply");
            }
        }
        
        /// <summary>
        /// The Ids_PBX_Cisco_ members form one group whose keys share the ids_PBX_Cisco_ prefix.
        /// Each key is spelled out in full in its own literal rather than assembled from parts, so
        /// a typo in one entry affects only that member.
        /// </summary>
        public static string Ids_PBX_Cisco_LiteralAXL {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralAXL");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_LiteralAXLObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralAXL");
            }
        }
        
        public static string Ids_PBX_Cisco_LiteralSIPDomain {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralSIPDomain");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_LiteralSIPDomainObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralSIPDomain");
            }
        }
        
        public static string Ids_PBX_Cisco_LiteralSIPURI {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralSIPURI");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_LiteralSIPURIObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_LiteralSIPURI");
            }
        }
        
        /// <summary>
        /// The RadioButton keys cover Extended and Standard for both SIPDomain and SIPURI, four
        /// keys in all, each with a string member and an Obj member. Adding another option means
        /// adding two new members with their own literals.
        /// </summary>
        public static string Ids_PBX_Cisco_RadioButtonSIPDomainExtended {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPDomainExtended");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_RadioButtonSIPDomainExtendedObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPDomainExtended");
            }
        }
        
        public static string Ids_PBX_Cisco_RadioButtonSIPDomainStandard {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPDomainStandard");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_RadioButtonSIPDomainStandardObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPDomainStandard");
            }
        }
        
        public static string Ids_PBX_Cisco_RadioButtonSIPURIExtended {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPURIExtended");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_RadioButtonSIPURIExtendedObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPURIExtended");
            }
        }
        
        public static string Ids_PBX_Cisco_RadioButtonSIPURIStandard {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPURIStandard");
            }
        }
        
        public static ATResourceString Ids_PBX_Cisco_RadioButtonSIPURIStandardObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Cisco_RadioButtonSIPURIStandard");
            }
        }
        
        /// <summary>
        /// The TSP keys (Description, RegionTSP, Title, Info, InfoAccount, InfoAccountDeactivated,
        /// GetPassword) are all properties without arguments. Any value a page wants inside one of
        /// these texts has to be joined in by the caller.
        /// </summary>
        public static string Ids_TSPDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPDescription");
            }
        }
        
        public static ATResourceString Ids_TSPDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPDescription");
            }
        }
        
        public static string Ids_TSPRegionTSP {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPRegionTSP");
            }
        }
        
        public static ATResourceString Ids_TSPRegionTSPObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPRegionTSP");
            }
        }
        
        public static string Ids_TSPTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPTitle");
            }
        }
        
        public static ATResourceString Ids_TSPTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPTitle");
            }
        }
        
        public static string Ids_TSPInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPInfo");
            }
        }
        
        public static ATResourceString Ids_TSPInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPInfo");
            }
        }
        
        /// <summary>
        /// The two Alcatel keys, ids_PBX_Alcatel_LiteralAlcatelHost and
        /// ids_PBX_Alcatel_LiteralAlcatelTerminalHost, differ only by the word Terminal. Swapping
        /// the two literals would show the other label without any error being raised.
        /// </summary>
        public static string Ids_PBX_Alcatel_LiteralAlcatelHost {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Alcatel_LiteralAlcatelHost");
            }
        }
        
        public static ATResourceString Ids_PBX_Alcatel_LiteralAlcatelHostObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Alcatel_LiteralAlcatelHost");
            }
        }
        
        public static string Ids_PBX_Alcatel_LiteralAlcatelTerminalHost {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Alcatel_LiteralAlcatelTerminalHost");
            }
        }
        
        public static ATResourceString Ids_PBX_Alcatel_LiteralAlcatelTerminalHostObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_Alcatel_LiteralAlcatelTerminalHost");
            }
        }
        
        public static string Ids_TSPInfoAccount {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPInfoAccount");
            }
        }
        
        public static ATResourceString Ids_TSPInfoAccountObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPInfoAccount");
            }
        }
        
        /// <summary>
        /// InfoAccountDeactivated is a separate key from InfoAccount, and this class has no logic
        /// that picks between them, so the page decides which text to show.
        /// </summary>
        public static string Ids_TSPInfoAccountDeactivated {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPInfoAccountDeactivated");
            }
        }
        
        public static ATResourceString Ids_TSPInfoAccountDeactivatedObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPInfoAccountDeactivated");
            }
        }
        
        /// <summary>
        /// The members are static getters with no fields behind them. Concurrent requests can
        /// therefore read them at the same time without affecting each other inside this class.
        /// </summary>
        public static string Ids_TSPGetPassword {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TSPGetPassword");
            }
        }
        
        public static ATResourceString Ids_TSPGetPasswordObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TSPGetPassword");
            }
        }
        
        /// <summary>
        /// The ids_PBXMXP keys that follow are looked up one key per member. The class keeps no
        /// collection of them, so each text is reached only through its own member.
        /// </summary>
        public static string Ids_PBXMXPDMZ {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPDMZ");
            }
        }
        
        public static ATResourceString Ids_PBXMXPDMZObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPDMZ");
            }
        }
        
        public static string Ids_PBXMXPPBX {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPPBX");
            }
        }
        
        public static ATResourceString Ids_PBXMXPPBXObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPPBX");
            }
        }
        
        public static string Ids_PBXMXPProvisioning {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPProvisioning");
            }
        }
        
        public static ATResourceString Ids_PBXMXPProvisioningObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPProvisioning");
            }
        }
        
        public static string Ids_PBXMXPProxy {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPProxy");
            }
        }
        
        public static ATResourceString Ids_PBXMXPProxyObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPProxy");
            }
        }
        
        /// <summary>
        /// Ids_Or is a single connecting word read on its own. Placing it between two other texts
        /// is left to the caller, so the word order of the combined sentence depends on how the
        /// caller builds it.
        /// </summary>
        public static string Ids_Or {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_Or");
            }
        }
        
        public static ATResourceString Ids_OrObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_Or");
            }
        }
        
        /// <summary>
        /// The IIS variant is a plain property, while the Integrated variant below is a method
        /// needing an argument. The two cannot be swapped at a call site without also supplying a
        /// value.
        /// </summary>
        public static string Ids_PBXMXPInfoUCWebServerIIS {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPInfoUCWebServerIIS");
            }
        }
        
        public static ATResourceString Ids_PBXMXPInfoUCWebServerIISObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPInfoUCWebServerIIS");
            }
        }
        
        /// <summary>
        /// This is a method rather than a property because C# properties cannot take parameters.
        /// Format receives the set name, the key and a one-element array holding arg0, built afresh
        /// on each call.
        /// </summary>
        public static string Ids_PBXMXPInfoUCWebServerIntegrated(object arg0) {
            // The parameter type is object, so a value-type argument such as an int is boxed into
            // the array. Turning that value into text is left to ATResourceServices.Format.
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXMXPInfoUCWebServerIntegrated", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Passes arg0 in a one-element array to the ATResourceString constructor alongside the
        /// key, and calls no formatting routine itself.
        /// </summary>
        public static ATResourceString Ids_PBXMXPInfoUCWebServerIntegratedObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPInfoUCWebServerIntegrated", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The array follows the parameter order, arg0 first and arg1 second. Swapping the two
        /// arguments at a call site changes which slot each occupies, and therefore what Format
        /// receives.
        /// </summary>
        public static string Ids_PBXMXPURLUCWebSmartphone(object arg0, object arg1) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXMXPURLUCWebSmartphone", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Builds the same two-element array as the string form above and hands it to the
        /// ATResourceString constructor. Keep the argument order of the two members identical.
        /// </summary>
        public static ATResourceString Ids_PBXMXPURLUCWebSmartphoneObj(object arg0, object arg1) {
            return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPURLUCWebSmartphone", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The Binding keys are DestinationHost, IPAddress, and the External and Internal variants
        /// of DestinationHost further down. Each is a separate key with its own pair of members.
        /// </summary>
        public static string Ids_PBXMXPBindingDestinationHost {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHost");
            }
        }
        
        public static ATResourceString Ids_PBXMXPBindingDestinationHostObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHost");
            }
        }
        
        public static string Ids_PBXMXPBindingIPAddress {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPBindingIPAddress");
            }
        }
        
        public static ATResourceString Ids_PBXMXPBindingIPAddressObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPBindingIPAddress");
            }
        }
        
        /// <summary>
        /// Ids_ButtonReopenLine sits among the Binding members but is an ordinary caption key.
        /// Position in the class has no effect on lookup, so members can be reordered freely.
        /// </summary>
        public static string Ids_ButtonReopenLine {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_ButtonReopenLine");
            }
        }
        
        public static ATResourceString Ids_ButtonReopenLineObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_ButtonReopenLine");
            }
        }
        
        public static string Ids_PBXMXPBindingDestinationHostExternal {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHostExternal");
            }
        }
        
        public static ATResourceString Ids_PBXMXPBindingDestinationHostExternalObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHostExternal");
            }
        }
        
        public static string Ids_PBXMXPBindingDestinationHostInternal {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHostInternal");
            }
        }
        
        public static ATResourceString Ids_PBXMXPBindingDestinationHostInternalObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPBindingDestinationHostInternal");
            }
        }
        
        /// <summary>
        /// InfoConnectionHTTP and InfoConnectionTCP are two fixed texts. No parameter here says
        /// which connection is in use, so the caller selects the member to read.
        /// </summary>
        public static string Ids_PBXMXPInfoConnectionHTTP {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPInfoConnectionHTTP");
            }
        }
        
        public static ATResourceString Ids_PBXMXPInfoConnectionHTTPObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPInfoConnectionHTTP");
            }
        }
        
        public static string Ids_PBXMXPInfoConnectionTCP {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPInfoConnectionTCP");
            }
        }
        
        public static ATResourceString Ids_PBXMXPInfoConnectionTCPObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPInfoConnectionTCP");
            }
        }
        
        /// <summary>
        /// ProxyValues and CheckProxy below are independent keys, and neither member depends on the
        /// other being read first.
        /// </summary>
        public static string Ids_PBXMXPProxyValues {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPProxyValues");
            }
        }
        
        public static ATResourceString Ids_PBXMXPProxyValuesObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPProxyValues");
            }
        }
        
        public static string Ids_PBXMXPCheckProxy {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPCheckProxy");
            }
        }
        
        public static ATResourceString Ids_PBXMXPCheckProxyObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBXMXPCheckProxy");
            }
        }
        
        /// <summary>
        /// The resMobileControlDevice keys start with res rather than ids_, matching the property
        /// names, so each key must be copied exactly as written. The same up-casing rule still
        /// turns resMobileControlDeviceCol1 into ResMobileControlDeviceCol1.
        /// </summary>
        public static string ResMobileControlDeviceCol1 {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceCol1");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceCol1Obj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceCol1");
            }
        }
        
        public static string ResMobileControlDeviceCol2 {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceCol2");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceCol2Obj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceCol2");
            }
        }
        
        /// <summary>
        /// Column texts are numbered Col1 to Col3, with one key each. No member builds a key from a
        /// number, so a fourth column would need its own key and a new pair of members.
        /// </summary>
        public static string ResMobileControlDeviceCol3 {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceCol3");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceCol3Obj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceCol3");
            }
        }
        
        public static string ResMobileControlDeviceDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceDescription");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceDescription");
            }
        }
        
        public static string ResMobileControlDeviceTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceTitle");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceTitle");
            }
        }
        
        public static string ResMobileControlDeviceContainerActionTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resMobileControlDeviceContainerActionTitle");
            }
        }
        
        public static ATResourceString ResMobileControlDeviceContainerActionTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resMobileControlDeviceContainerActionTitle");
            }
        }
        
        /// <summary>
        /// Among the device state keys, Active, Inactive, Locked and Unknown are properties without
        /// arguments. Expired and WaitForActivation are methods taking one argument each, so a
        /// caller mapping a state to its text must supply a value for those two.
        /// </summary>
        public static string Ids_MobileControlDeviceStateActive {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceStateActive");
            }
        }
        
        public static ATResourceString Ids_MobileControlDeviceStateActiveObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateActive");
            }
        }
        
        /// <summary>
        /// Wraps arg0 in a fresh one-element array on each call. Passing null gives an array whose
        /// single element is null, and how Format treats that is up to ATResourceServices.
        /// </summary>
        public static string Ids_MobileControlDeviceStateExpired(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MobileControlDeviceStateExpired", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The object form carries arg0 together with the key, so the value chosen by the caller
        /// travels with the ATResourceString instead of being merged into text here.
        /// </summary>
        public static ATResourceString Ids_MobileControlDeviceStateExpiredObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateExpired", new object[] {
                        arg0});
        }
        
        public static string Ids_MobileControlDeviceStateInactive {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceStateInactive");
            }
        }
        
        public static ATResourceString Ids_MobileControlDeviceStateInactiveObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateInactive");
            }
        }
        
        public static string Ids_MobileControlDeviceStateLocked {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceStateLocked");
            }
        }
        
        public static ATResourceString Ids_MobileControlDeviceStateLockedObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateLocked");
            }
        }
        
        /// <summary>
        /// Unknown is a plain key like the others. Nothing in this class maps an unrecognised state
        /// to it, so that choice rests with the caller.
        /// </summary>
        public static string Ids_MobileControlDeviceStateUnknown {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceStateUnknown");
            }
        }
        
        public static ATResourceString Ids_MobileControlDeviceStateUnknownObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateUnknown");
            }
        }
        
        /// <summary>
        /// Follows the same one-argument Format pattern as the Expired method. Both take object, so
        /// any value compiles here and a wrong kind of value is not caught at compile time.
        /// </summary>
        public static string Ids_MobileControlDeviceStateWaitForActivation(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MobileControlDeviceStateWaitForActivation", new object[] {
                        arg0});
        }
        
        public static ATResourceString Ids_MobileControlDeviceStateWaitForActivationObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceStateWaitForActivation", new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The Ids_CtrlMobileControlDeviceDetails_RadPanelItem keys are LastDevice, LastSession,
        /// Stat, State and User, five separate headings. Their order in this class does not set the
        /// order in which a page shows them.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastDevice {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemLastDevice");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastDeviceObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemLastDevice");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastSession {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemLastSession");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastSessionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemLastSession");
            }
        }
        
        /// <summary>
        /// Stat and State differ only by a final e and share the same prefix. An edit meant for one
        /// of these literals is easy to misplace on the other.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_RadPanelItemStat {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemStat");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_RadPanelItemStatObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemStat");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_RadPanelItemState {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemState");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_RadPanelItemStateObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemState");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_RadPanelItemUser {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemUser");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_RadPanelItemUserObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_RadPanelItemUser");
            }
        }
        
        /// <summary>
        /// The Label keys for the last device run from EndReason to Start, one fixed text each.
        /// None takes an argument, so any value shown beside a label is placed by the caller.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceEndReason {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceEndReason");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceEndReasonObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceEndReason");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceLine {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceLine");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceLineObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceLine");
            }
        }
        
        /// <summary>
        /// Keys such as LabelLastDeviceModelType_OSVer and LabelLastDeviceReceived_Sent_Total keep
        /// underscores inside the key, and the member names copy them unchanged.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceModelType_OSVer {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceModelType_OSVer");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceModelType_OSVerObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceModelType_OSVer");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceNetwork {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceNetwork");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceNetworkObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceNetwork");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceReceived_Sent_Total {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceReceived_Sent_Total");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceReceived_Sent_TotalObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceReceived_Sent_Total");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSessionTime {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSessionTime");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSessionTimeObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSessionTime");
            }
        }
        
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIM {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIM");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIMObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIM");
            }
        }
        
        /// <summary>
        /// The last pair follows the same pattern: the string form goes through GetString and the
        /// object form through a new ATResourceString, both with the identical key literal. Adding
        /// a new text means adding both members with matching literals.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceStart {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceStart");
            }
        }
        
        public static ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceStartObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceStart");
            }
        }
    }
}
