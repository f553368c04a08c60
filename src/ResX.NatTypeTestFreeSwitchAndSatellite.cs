#pragma warning disable 1591

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    
    internal sealed partial class ResX {
        
        /// <summary>
        /// Each read of this getter calls GetString with the table name and key literal. Nothing is
        /// stored in ResX, so the text is whatever the resource service returns at that moment.
        /// </summary>
        public static string Ids_FreeSwitchRtpPorts_NotNumeric {
            get {
                // The table name and key are plain literals. Renaming the property leaves the key
                // unchanged, while editing the literal changes which entry is looked up even if
                // the property keeps its name.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_NotNumeric");
            }
        }
        
        /// <summary>
        /// Companion to the property above with the same table and key. It returns an
        /// ATResourceString object rather than text, and each access builds a new instance, so two
        /// reads never give the same reference.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_FreeSwitchRtpPorts_NotNumericObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_NotNumeric");
            }
        }
        
        /// <summary>
        /// Plain entry resolved through GetString rather than Format. No arguments are passed, so
        /// this code does no argument substitution on the stored text.
        /// </summary>
        public static string Ids_FreeSwitchRtpPorts_EndPortSmallerThanStartPort {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_EndPortSmallerThanStartPort");
            }
        }
        
        /// <summary>
        /// Object form of the entry above. Its key literal must stay identical to the one in the
        /// string getter, or the two members will refer to different entries.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_FreeSwitchRtpPorts_EndPortSmallerThanStartPortObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_EndPortSmallerThanStartPort");
            }
        }
        
        /// <summary>
        /// Takes two arguments, so it is a method. They are packed into a new object array in the
        /// order arg0, arg1 and passed to Format with the table and key. Array position is the only
        /// link between an argument and its slot, so swapping them at a call site swaps what Format
        /// receives.
        /// </summary>
        public static string Ids_FreeSwitchRtpPorts_OutOfRange(object arg0, object arg1) {
            // The parameters are typed as object, so the compiler checks no types and value types
            // are boxed. A null argument goes into the array unchanged, and Format decides how to
            // handle it.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_OutOfRange", new object[] {
                    arg0,
                    arg1});
        }
        
        /// <summary>
        /// Object form of the two-argument entry, with the same arguments in the same order. The
        /// string and object forms only match while both array literals list arg0 before arg1.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_FreeSwitchRtpPorts_OutOfRangeObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_FreeSwitchRtpPorts_OutOfRange", new object[] {
                    arg0,
                    arg1});
        }
        
        /// <summary>
        /// Another two-argument Format entry. The parameters have no default values, so every
        /// caller must pass both, and each call allocates a new two-element array.
        /// </summary>
        public static string Ids_PBX_FreeSwitchRtpCommunicationsPortsTooltip(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsPortsTooltip", new object[] {
                    arg0,
                    arg1});
        }
        
        /// <summary>
        /// Builds an ATResourceString from the table, key and a new array holding arg0 and arg1.
        /// Nothing here resolves the text.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchRtpCommunicationsPortsTooltipObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsPortsTooltip", new object[] {
                    arg0,
                    arg1});
        }
        
        /// <summary>
        /// Argument-free entry read through GetString on every access. No value is cached in this
        /// class, so repeated reads in one request each call the resource service.
        /// </summary>
        public static string Ids_PBX_FreeSwitchHolePunchingLegendTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchHolePunchingLegendTitle");
            }
        }
        
        /// <summary>
        /// Returns a new ATResourceString for the same key as the getter above. The two members
        /// differ only in return type and in whether a lookup happens here.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchHolePunchingLegendTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchHolePunchingLegendTitle");
            }
        }
        
        /// <summary>
        /// Plain GetString entry. The key literal matches the member name exactly, including the
        /// capital "I" of the "Ids_" prefix.
        /// </summary>
        public static string Ids_PBX_FreeSwitchHolePunchingInfo {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchHolePunchingInfo");
            }
        }
        
        /// <summary>
        /// Object counterpart of the entry above. Each read allocates a new instance with the same
        /// table and key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchHolePunchingInfoObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchHolePunchingInfo");
            }
        }
        
        /// <summary>
        /// Plain entry with a key that matches its member name. Like every getter in this class it
        /// has no setter, so callers cannot replace the text through ResX.
        /// </summary>
        public static string Ids_PBX_FreeSwitchEnableHolePunchingLabel {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchEnableHolePunchingLabel");
            }
        }
        
        /// <summary>
        /// Object form of the entry above, built fresh on every access from the same two literals.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchEnableHolePunchingLabelObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchEnableHolePunchingLabel");
            }
        }
        
        /// <summary>
        /// The key literal starts with lowercase "ids_", while the method name starts with "Ids_".
        /// The literal is what reaches Format, so keep its exact spelling when editing. The single
        /// argument goes at index 0 of the array.
        /// </summary>
        public static string Ids_SatelliteModifyDialogSuccessMessage(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_SatelliteModifyDialogSuccessMessage", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form that uses the same lowercase "ids_" key as the method above. It stores a
        /// one-element array built from arg0.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteModifyDialogSuccessMessageObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteModifyDialogSuccessMessage", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Getter whose key literal starts with lowercase "ids_", unlike the property name. The
        /// member name and the looked-up key therefore differ in case, and only the literal decides
        /// the lookup.
        /// </summary>
        public static string Ids_SatelliteUpdatingMessage {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteUpdatingMessage");
            }
        }
        
        /// <summary>
        /// Returns a new ATResourceString with the same lowercase key as the getter above. Changing
        /// the case in only one of the two literals would split the pair.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteUpdatingMessageObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteUpdatingMessage");
            }
        }
        
        /// <summary>
        /// Plain GetString entry. Its key starts with "Ids_PBX_", as do several keys that follow.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsLegendTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsLegendTitle");
            }
        }
        
        /// <summary>
        /// Object form of the entry above, constructed fresh on every read.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsLegendTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsLegendTitle");
            }
        }
        
        /// <summary>
        /// Argument-free entry resolved each time the property is read.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsInfo {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsInfo");
            }
        }
        
        /// <summary>
        /// Companion object built from the same table and key as the string getter above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsInfoObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsInfo");
            }
        }
        
        /// <summary>
        /// Plain entry with no arguments. It goes through GetString, not Format.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsLabel {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsLabel");
            }
        }
        
        /// <summary>
        /// New ATResourceString for the same key on every access. Callers can hold it without
        /// sharing any state through ResX.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsLabelObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsLabel");
            }
        }
        
        /// <summary>
        /// Plain entry with a "Column1" key. It differs from the next entry only by the digit in
        /// the key, so a mistyped digit would silently fetch the other entry.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsColumn1Header {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsColumn1Header");
            }
        }
        
        /// <summary>
        /// Object form carrying the "Column1" key. It must stay aligned with the string getter
        /// above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsColumn1HeaderObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsColumn1Header");
            }
        }
        
        /// <summary>
        /// Counterpart of the previous entry with the "Column2" key. It is resolved independently
        /// through its own GetString call.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsColumn2Header {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsColumn2Header");
            }
        }
        
        /// <summary>
        /// Object form carrying the "Column2" key, built new on every read.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsColumn2HeaderObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsColumn2Header");
            }
        }
        
        /// <summary>
        /// Plain GetString entry. It takes no arguments, unlike the two-argument method near the
        /// top of the class.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAclsTooltip {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsTooltip");
            }
        }
        
        /// <summary>
        /// Object counterpart of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAclsTooltipObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAclsTooltip");
            }
        }
        
        /// <summary>
        /// One-argument Format entry. The value passed as arg0 is placed at index 0 of a new array,
        /// and it can be any object, including null.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAcls_Invalid_IPAddress(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAcls_Invalid_IPAddress", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form storing the same key and a one-element array with arg0. No formatting is
        /// done here.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAcls_Invalid_IPAddressObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAcls_Invalid_IPAddress", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// One-argument entry that mirrors the previous method's shape. Only the key literal
        /// differs, so the two are easy to mix up when editing.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalAcls_Invalid_Bit(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAcls_Invalid_Bit", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form of the entry above, with its own new one-element array on each call.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalAcls_Invalid_BitObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalAcls_Invalid_Bit", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Plain entry that begins the run of keys containing "NatType". It is resolved through
        /// GetString on each access.
        /// </summary>
        public static string Ids_RadPanelNatTypeTest {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_RadPanelNatTypeTest");
            }
        }
        
        /// <summary>
        /// Object form of the entry above, sharing its table and key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RadPanelNatTypeTestObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_RadPanelNatTypeTest");
            }
        }
        
        /// <summary>
        /// Argument-free GetString entry.
        /// </summary>
        public static string Ids_NatTypeTestDesc {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestDesc");
            }
        }
        
        /// <summary>
        /// Companion ATResourceString for the same key, allocated on every read.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestDescObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestDesc");
            }
        }
        
        /// <summary>
        /// Plain entry read through GetString, with the key spelled the same as the property.
        /// </summary>
        public static string Ids_ButtonNatTypeTestText {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_ButtonNatTypeTestText");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ButtonNatTypeTestTextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_ButtonNatTypeTestText");
            }
        }
        
        /// <summary>
        /// Plain entry; its key differs from the next one only in the word after "NatTypeTesting".
        /// </summary>
        public static string Ids_NatTypeTestingDialogTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestingDialogTitle");
            }
        }
        
        /// <summary>
        /// Object form carrying the same key as the getter above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestingDialogTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestingDialogTitle");
            }
        }
        
        /// <summary>
        /// Plain entry that pairs with the previous one by key shape. Each is looked up separately.
        /// </summary>
        public static string Ids_NatTypeTestingResultTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestingResultTitle");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestingResultTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestingResultTitle");
            }
        }
        
        /// <summary>
        /// Argument-free GetString entry.
        /// </summary>
        public static string Ids_NatTypeTestingExecutionFailed {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestingExecutionFailed");
            }
        }
        
        /// <summary>
        /// Object form, constructed anew on every access.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestingExecutionFailedObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestingExecutionFailed");
            }
        }
        
        /// <summary>
        /// Key contains an underscore before "DisplayName". The literal must keep that underscore,
        /// because it is passed exactly as written.
        /// </summary>
        public static string Ids_NatTypeTestingAdditionalStunServer_DisplayName {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestingAdditionalStunServer_DisplayName");
            }
        }
        
        /// <summary>
        /// Object form with the same underscore-containing key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestingAdditionalStunServer_DisplayNameObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestingAdditionalStunServer_DisplayName");
            }
        }
        
        /// <summary>
        /// Plain entry; its key also contains an internal underscore that is part of the lookup
        /// string.
        /// </summary>
        public static string Ids_NatTypeTestStunServer_NotFound {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestStunServer_NotFound");
            }
        }
        
        /// <summary>
        /// Object counterpart of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestStunServer_NotFoundObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestStunServer_NotFound");
            }
        }
        
        /// <summary>
        /// Plain GetString entry whose key ends in "_Text".
        /// </summary>
        public static string Ids_NatTypeTestResultLabel_Text {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResultLabel_Text");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResultLabel_TextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResultLabel_Text");
            }
        }
        
        /// <summary>
        /// First of several keys with a lowercase "ids_" prefix that differs from the property
        /// name's casing. Only the literal reaches GetString.
        /// </summary>
        public static string Ids_SatelliteDocHintAfterLink {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDocHintAfterLink");
            }
        }
        
        /// <summary>
        /// Object form that repeats the lowercase key exactly.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDocHintAfterLinkObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDocHintAfterLink");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed key. It pairs by name with the previous entry but is looked up on its
        /// own.
        /// </summary>
        public static string Ids_SatelliteDocHintBeforeLink {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDocHintBeforeLink");
            }
        }
        
        /// <summary>
        /// Object form with the same lowercase key as the getter above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDocHintBeforeLinkObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDocHintBeforeLink");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed key, resolved through GetString on each read.
        /// </summary>
        public static string Ids_SatelliteDocHintLinkText {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDocHintLinkText");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDocHintLinkTextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDocHintLinkText");
            }
        }
        
        /// <summary>
        /// Another lowercase-prefixed key. The property name has a capital "I", and that difference
        /// has no effect on the lookup.
        /// </summary>
        public static string Ids_SatelliteDownloadHintAfterLink {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDownloadHintAfterLink");
            }
        }
        
        /// <summary>
        /// Object form, new on each access.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDownloadHintAfterLinkObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDownloadHintAfterLink");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed plain entry.
        /// </summary>
        public static string Ids_SatelliteDownloadHintBeforeLink {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDownloadHintBeforeLink");
            }
        }
        
        /// <summary>
        /// Object counterpart with the matching lowercase literal.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDownloadHintBeforeLinkObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDownloadHintBeforeLink");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed key. It differs from the next entry only by the trailing "Text", so
        /// the two literals must not be swapped.
        /// </summary>
        public static string Ids_SatelliteDownloadHintLink {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDownloadHintLink");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDownloadHintLinkObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDownloadHintLink");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed key ending in "LinkText", resolved through GetString.
        /// </summary>
        public static string Ids_SatelliteDownloadHintLinkText {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteDownloadHintLinkText");
            }
        }
        
        /// <summary>
        /// Object form with the same key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteDownloadHintLinkTextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteDownloadHintLinkText");
            }
        }
        
        /// <summary>
        /// One-argument Format entry with a lowercase "ids_" key. arg0 fills index 0 of the array
        /// handed to Format.
        /// </summary>
        public static string Ids_PBXLogs_MissingSatellite(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "ids_PBXLogs_MissingSatellite", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form that keeps the lowercase key and a one-element array built from arg0.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBXLogs_MissingSatelliteObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXLogs_MissingSatellite", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Start of a group of keys sharing the "Ids_NatTypeTestResult_" prefix. Each is a separate
        /// argument-free entry.
        /// </summary>
        public static string Ids_NatTypeTestResult_Failed_Text {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_Failed_Text");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_Failed_TextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_Failed_Text");
            }
        }
        
        /// <summary>
        /// Key ending in "Text1". It is a separate entry from the "Text2" key below, and each is
        /// looked up independently.
        /// </summary>
        public static string Ids_NatTypeTestResult_NotSupported_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NotSupported_Text1");
            }
        }
        
        /// <summary>
        /// Object form of the "Text1" entry.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_NotSupported_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NotSupported_Text1");
            }
        }
        
        /// <summary>
        /// Key ending in "Text2", resolved by its own GetString call.
        /// </summary>
        public static string Ids_NatTypeTestResult_NotSupported_Text2 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NotSupported_Text2");
            }
        }
        
        /// <summary>
        /// Object form of the "Text2" entry.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_NotSupported_Text2Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NotSupported_Text2");
            }
        }
        
        /// <summary>
        /// Another "Text1" entry, in a different subgroup from the one above.
        /// </summary>
        public static string Ids_NatTypeTestResult_UdpBlocked_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UdpBlocked_Text1");
            }
        }
        
        /// <summary>
        /// Object counterpart of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_UdpBlocked_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UdpBlocked_Text1");
            }
        }
        
        /// <summary>
        /// Matching "Text2" entry for the same subgroup.
        /// </summary>
        public static string Ids_NatTypeTestResult_UdpBlocked_Text2 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UdpBlocked_Text2");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_UdpBlocked_Text2Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UdpBlocked_Text2");
            }
        }
        
        /// <summary>
        /// Argument-free entry in the result group.
        /// </summary>
        public static string Ids_NatTypeTestResult_TestsExecuted_Text {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_TestsExecuted_Text");
            }
        }
        
        /// <summary>
        /// Object form, allocated per read.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_TestsExecuted_TextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_TestsExecuted_Text");
            }
        }
        
        /// <summary>
        /// Plain entry in the result group.
        /// </summary>
        public static string Ids_NatTypeTestResult_NoRestrictions_Text {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NoRestrictions_Text");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_NoRestrictions_TextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_NoRestrictions_Text");
            }
        }
        
        /// <summary>
        /// Key containing "AddressDependentMapping". It differs from the next key only by
        /// "AndPort", so a small edit to either literal switches entries.
        /// </summary>
        public static string Ids_NatTypeTestResult_AddressDependentMapping_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressDependentMapping_Text1");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_AddressDependentMapping_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressDependentMapping_Text1");
            }
        }
        
        /// <summary>
        /// Key containing "AddressAndPortDependentMapping", looked up independently of the shorter
        /// key above.
        /// </summary>
        public static string Ids_NatTypeTestResult_AddressAndPortDependentMapping_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressAndPortDependentMapping_Text1");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_AddressAndPortDependentMapping_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressAndPortDependentMapping_Text1");
            }
        }
        
        /// <summary>
        /// Key containing "AddressDependentFiltering". It pairs with the "AndPort" variant below in
        /// the same way as the mapping keys above.
        /// </summary>
        public static string Ids_NatTypeTestResult_AddressDependentFiltering_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressDependentFiltering_Text1");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_AddressDependentFiltering_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressDependentFiltering_Text1");
            }
        }
        
        /// <summary>
        /// Key containing "AddressAndPortDependentFiltering".
        /// </summary>
        public static string Ids_NatTypeTestResult_AddressAndPortDependentFiltering_Text1 {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressAndPortDependentFiltering_Text1");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_AddressAndPortDependentFiltering_Text1Obj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_AddressAndPortDependentFiltering_Text1");
            }
        }
        
        /// <summary>
        /// The only one-argument Format entry in the result group. arg0 is wrapped in a new
        /// single-element array on each call.
        /// </summary>
        public static string Ids_NatTypeTestResult_Recommendations(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_NatTypeTestResult_Recommendations", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form with the same key and a one-element argument array.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_RecommendationsObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_Recommendations", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Plain entry in the result group, resolved through GetString.
        /// </summary>
        public static string Ids_NatTypeTestResult_UnknownResult_Text {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UnknownResult_Text");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestResult_UnknownResult_TextObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestResult_UnknownResult_Text");
            }
        }
        
        /// <summary>
        /// Argument-free entry read through GetString.
        /// </summary>
        public static string Ids_XirsysStunActionsAdvice {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_XirsysStunActionsAdvice");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_XirsysStunActionsAdviceObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_XirsysStunActionsAdvice");
            }
        }
        
        /// <summary>
        /// Plain entry whose key starts with "Ids_PBX_".
        /// </summary>
        public static string Ids_PBX_FreeSwitchWebRtcLoggingAdapterLegendTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWebRtcLoggingAdapterLegendTitle");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchWebRtcLoggingAdapterLegendTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWebRtcLoggingAdapterLegendTitle");
            }
        }
        
        /// <summary>
        /// Argument-free GetString entry.
        /// </summary>
        public static string Ids_PBX_FreeSwitchWebRtcLoggingAdapterInfo {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWebRtcLoggingAdapterInfo");
            }
        }
        
        /// <summary>
        /// Object counterpart, built new on every read.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchWebRtcLoggingAdapterInfoObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWebRtcLoggingAdapterInfo");
            }
        }
        
        /// <summary>
        /// Plain entry; the key contains "Local" before "WebRtc", unlike the two keys above.
        /// </summary>
        public static string Ids_PBX_FreeSwitchLocalWebRtcLoggingAdapterColumnTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalWebRtcLoggingAdapterColumnTitle");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchLocalWebRtcLoggingAdapterColumnTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchLocalWebRtcLoggingAdapterColumnTitle");
            }
        }
        
        /// <summary>
        /// Plain entry whose key has an underscore directly after "FreeSwitch", unlike its
        /// neighbours. The literal must be kept exactly as written.
        /// </summary>
        public static string Ids_PBX_FreeSwitch_NoNetworkTraceAdapterAvailable {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitch_NoNetworkTraceAdapterAvailable");
            }
        }
        
        /// <summary>
        /// Object form with the same underscore-containing key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitch_NoNetworkTraceAdapterAvailableObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitch_NoNetworkTraceAdapterAvailable");
            }
        }
        
        /// <summary>
        /// Plain entry in the "NatTypeTestStunServer_" group, next to the "NotFound" key earlier in
        /// the class.
        /// </summary>
        public static string Ids_NatTypeTestStunServer_InvalidFqdn {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_NatTypeTestStunServer_InvalidFqdn");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NatTypeTestStunServer_InvalidFqdnObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_NatTypeTestStunServer_InvalidFqdn");
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed key resolved through GetString. The property name's capital "I" does
        /// not reach the lookup.
        /// </summary>
        public static string Ids_SatelliteNewDialogPasswordDescription {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogPasswordDescription");
            }
        }
        
        /// <summary>
        /// Object form that repeats the lowercase key.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_SatelliteNewDialogPasswordDescriptionObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogPasswordDescription");
            }
        }
        
        /// <summary>
        /// One-argument Format entry with a long key. arg0 goes at index 0, and a null argument is
        /// passed through to Format unchanged.
        /// </summary>
        public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_Overlapping(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_Overlapping", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Object form with the same key and a one-element array built from arg0.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_OverlappingObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_Overlapping", new object[] {
                    arg0});
        }
        
        /// <summary>
        /// Plain entry in the "Ids_PBX_FreeSwitchWanAcls" group.
        /// </summary>
        public static string Ids_PBX_FreeSwitchWanAclsLegendTitle {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWanAclsLegendTitle");
            }
        }
        
        /// <summary>
        /// Object form of the entry above.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchWanAclsLegendTitleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWanAclsLegendTitle");
            }
        }
        
        /// <summary>
        /// Argument-free GetString entry in the same group.
        /// </summary>
        public static string Ids_PBX_FreeSwitchWanAclsInfo {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWanAclsInfo");
            }
        }
        
        /// <summary>
        /// Object form of the entry above, new on every access.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_FreeSwitchWanAclsInfoObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWanAclsInfo");
            }
        }
        
        /// <summary>
        /// Plain GetString entry. Unlike most entries in this class it is not followed by an "Obj"
        /// member here, so it is reachable only as resolved text.
        /// </summary>
        public static string Ids_PBX_FreeSwitchWanAclsLabel {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchWanAclsLabel");
            }
        }
    }
}
