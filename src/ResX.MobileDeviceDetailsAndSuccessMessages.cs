/*
 * Serves resource texts from the WebConfigurationTelephony set through static members of the
 * internal, sealed, partial class ResX. Members come in pairs. The plain member returns a string:
 * a property calls ATResourceServices.GetString with the set name and a key, and a method calls
 * ATResourceServices.Format with the set name, the key and its arguments. Its Obj twin builds a
 * new ATResourceString from the same set name, key and arguments. The class keeps no fields or
 * state, so members can be read in any order. Each read makes its own call or builds its own
 * object.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    using CALBEREL.Atlas.Resource;
    
    
    /// <summary>
    /// Resource accessor class.
    /// </summary>
    internal sealed partial class ResX
    {

        /// <summary>
        /// Reads the text stored under
        /// "ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_Total" on every access,
        /// because the getter calls GetString directly and this class caches nothing; any caching
        /// is left to ATResourceServices. The property name starts with an upper-case "Ids_" while
        /// the key literal starts with "ids_". Renaming the property leaves the lookup unchanged,
        /// and only the key literal has to match the resource entry.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_Total
        {
            get
            {
                // The set name "WebConfigurationTelephony" is repeated as a literal in every
                // member here rather than held in a constant. A member copied with a mistyped set
                // name would still compile but would look up its key in a different set, so both
                // literals must be copied exactly.
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_Total");
            }
        }
        
        /// <summary>
        /// Returns an ATResourceString built from the same set name and key instead of the text.
        /// This is for callers that need the resource as an object rather than as a string. Because
        /// the getter uses a new expression, every read yields a distinct instance, so
        /// object.ReferenceEquals on two reads is always false.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_TotalObj
        {
            get
            {
                // This key literal must stay identical to the one in the string twin above. The
                // two members of a pair only stand for the same resource while their set name and
                // key agree character for character.
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_Total");
            }
        }
        
        /// <summary>
        /// Reads the parameterless text under
        /// "ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDays" through GetString. A
        /// separate key with "Literal" in place of "Label" is read further down through Format with
        /// two arguments. The two are different entries, so changing one has no effect on the
        /// other.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDays
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDays");
            }
        }
        
        /// <summary>
        /// Obj twin of the session-count label; it passes only set name and key, since the string
        /// form takes no arguments either.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDaysObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDays");
            }
        }
        
        /// <summary>
        /// Reads the session-time label. Like the other Label keys of this group, it takes no
        /// arguments, so any value shown beside it is formatted by the caller and not by this
        /// class.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelStatSessionTime
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatSessionTime");
            }
        }
        
        /// <summary>
        /// Builds a fresh ATResourceString for the session-time label key on each read.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelStatSessionTimeObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatSessionTime");
            }
        }
        
        /// <summary>
        /// Parameterless text for the user-changes label key, fetched through GetString on each
        /// access.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelStatUserChanges
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatUserChanges");
            }
        }
        
        /// <summary>
        /// Obj twin for the user-changes label; same set and key as the string property above.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelStatUserChangesObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelStatUserChanges");
            }
        }
        
        /// <summary>
        /// Reads the label text for the user full-name key. Only the label comes from here; the
        /// name itself is not passed in, so this member never varies with the user.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelUserFullName
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelUserFullName");
            }
        }
        
        /// <summary>
        /// Returns a new ATResourceString for the user full-name label key.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelUserFullNameObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelUserFullName");
            }
        }
        
        /// <summary>
        /// Label text for the configuration-group key, fetched without arguments.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelUserConfigGroup
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelUserConfigGroup");
            }
        }
        
        /// <summary>
        /// Obj twin for the configuration-group label key.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelUserConfigGroupObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelUserConfigGroup");
            }
        }
        
        /// <summary>
        /// Text for the link-button key of this group. It is read like the labels, through
        /// GetString with no arguments, so the same text is returned for every group it may link
        /// to.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LinkButtonGotoConfigGroup
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LinkButtonGotoConfigGroup");
            }
        }
        
        /// <summary>
        /// Builds an ATResourceString for the link-button key; a new instance is created per read.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LinkButtonGotoConfigGroupObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LinkButtonGotoConfigGroup");
            }
        }
        
        /// <summary>
        /// Days, Hours, Minutes and Seconds follow as four separate parameterless pairs. None of
        /// them takes a count, so a caller building a duration such as 2 days 3 hours reads each
        /// unit it needs and joins the numbers and units itself. This class does no such joining.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Days
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Days");
            }
        }
        
        /// <summary>
        /// Obj twin for the Days unit key.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_DaysObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Days");
            }
        }
        
        /// <summary>
        /// Unit text for hours, read through GetString with no arguments.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Hours
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Hours");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_HoursObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Hours");
            }
        }
        
        /// <summary>
        /// Unit text for minutes; same pattern as the other unit properties.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Minutes
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Minutes");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_MinutesObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Minutes");
            }
        }
        
        /// <summary>
        /// Unit text for seconds, the last of the four unit pairs.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Seconds
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Seconds");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_SecondsObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Seconds");
            }
        }
        
        /// <summary>
        /// Parameterless text under the "Unavailable" key of this group. It comes back as plain
        /// text from GetString on each read.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Unavailable
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Unavailable");
            }
        }
        
        /// <summary>
        /// Obj twin for the Unavailable key.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_UnavailableObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Unavailable");
            }
        }
        
        /// <summary>
        /// This is a method rather than a property because the resource takes an argument. arg0 is
        /// handed unchanged to ATResourceServices.Format together with the set name and key. Since
        /// the parameter is typed object, any value type passed in, such as an int id, is boxed on
        /// the way.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_CtrlDetailHeader(object arg0)
        {
            // Formatting runs on every call and the result is not stored, so two calls with the
            // same arg0 repeat the lookup and the formatting.
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_CtrlDetailHeader", arg0);
        }
        
        /// <summary>
        /// The Obj form hands arg0 to the ATResourceString constructor along with set name and key
        /// instead of formatting here. The argument is given to the object at construction rather
        /// than being applied to text in this method.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_CtrlDetailHeaderObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_CtrlDetailHeader", arg0);
        }
        
        /// <summary>
        /// Label text for the key ending in LabelLastDeviceMXPVer, read without arguments.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceMXPVer
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceMXPVer");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceMXPVerObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceMXPVer");
            }
        }
        
        /// <summary>
        /// Parameterless text under the "Active" key, read through GetString on each access.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_Active
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Active");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_ActiveObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_Active");
            }
        }
        
        /// <summary>
        /// One-argument formatted text for the ID key. For example,
        /// Ids_CtrlMobileControlDeviceDetails_ID(42) calls Format("WebConfigurationTelephony",
        /// "ids_CtrlMobileControlDeviceDetails_ID", 42) with 42 boxed as object.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_ID(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_ID", arg0);
        }
        
        /// <summary>
        /// Obj twin of the ID method; it passes the same single argument to the constructor.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_IDObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_ID", arg0);
        }
        
        /// <summary>
        /// Takes two arguments, which reach Format in the order arg0, arg1. Both are typed object,
        /// so swapping them at a call site compiles without warning and only changes which value
        /// Format receives first and second.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LiteralStatSessionCountDays(object arg0, object arg1)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LiteralStatSessionCountDays", arg0, arg1);
        }
        
        /// <summary>
        /// Passes arg0 and arg1 to the ATResourceString constructor in the same order as the string
        /// method. Keeping the two methods' argument order identical keeps them equivalent.
        /// </summary>
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LiteralStatSessionCountDaysObj(object arg0, object arg1)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LiteralStatSessionCountDays", arg0, arg1);
        }
        
        /// <summary>
        /// Label text for the key ending in LabelLastDeviceIMEI, the last member whose key belongs
        /// to the device-details group.
        /// </summary>
        public static string Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceIMEI
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceIMEI");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceIMEIObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtrlMobileControlDeviceDetails_LabelLastDeviceIMEI");
            }
        }
        
        /// <summary>
        /// Keys from here to the dial-parameter messages start with "ids_PBX_" followed by a
        /// segment that groups them. All of them are parameterless pairs read through GetString or
        /// wrapped in a new ATResourceString.
        /// </summary>
        public static string Ids_PBX_TCPUserPwd_LiteralTCPUserPwdAccessParameters
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TCPUserPwd_LiteralTCPUserPwdAccessParameters");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TCPUserPwd_LiteralTCPUserPwdAccessParametersObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TCPUserPwd_LiteralTCPUserPwdAccessParameters");
            }
        }
        
        /// <summary>
        /// Host label for the same group as the access-parameters text above; separate key, no
        /// arguments.
        /// </summary>
        public static string Ids_PBX_TCPUserPwd_LiteralTCPUserPwdHost
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TCPUserPwd_LiteralTCPUserPwdHost");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TCPUserPwd_LiteralTCPUserPwdHostObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TCPUserPwd_LiteralTCPUserPwdHost");
            }
        }
        
        /// <summary>
        /// Access-parameters text for the next "ids_PBX_" group. Its key differs from the earlier
        /// group's only in the middle segment, so the two must not be swapped when copying.
        /// </summary>
        public static string Ids_PBX_Avaya_LiteralAvayaAccessParameters
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Avaya_LiteralAvayaAccessParameters");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_Avaya_LiteralAvayaAccessParametersObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_Avaya_LiteralAvayaAccessParameters");
            }
        }
        
        /// <summary>
        /// Host label for this group, read through GetString.
        /// </summary>
        public static string Ids_PBX_Avaya_LiteralAvayaHost
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_Avaya_LiteralAvayaHost");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_Avaya_LiteralAvayaHostObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_Avaya_LiteralAvayaHost");
            }
        }
        
        /// <summary>
        /// SIP local text for the following group, parameterless.
        /// </summary>
        public static string Ids_PBX_TelesC5_LiteralSIPLocal
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_LiteralSIPLocal");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_LiteralSIPLocalObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_LiteralSIPLocal");
            }
        }
        
        /// <summary>
        /// SIP proxy text, a separate key from the SIP local one above.
        /// </summary>
        public static string Ids_PBX_TelesC5_LiteralSIPProxy
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_LiteralSIPProxy");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_LiteralSIPProxyObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_LiteralSIPProxy");
            }
        }
        
        /// <summary>
        /// Custom and Standard choices are separate keys for SIP local and for SIP proxy, four
        /// pairs in all. Each radio-button option therefore reads its own text and none is derived
        /// from another.
        /// </summary>
        public static string Ids_PBX_TelesC5_RadioButtonSIPLocalCustom
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPLocalCustom");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_RadioButtonSIPLocalCustomObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPLocalCustom");
            }
        }
        
        /// <summary>
        /// Standard variant of the SIP local choice.
        /// </summary>
        public static string Ids_PBX_TelesC5_RadioButtonSIPLocalStandard
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPLocalStandard");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_RadioButtonSIPLocalStandardObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPLocalStandard");
            }
        }
        
        /// <summary>
        /// Custom variant of the SIP proxy choice.
        /// </summary>
        public static string Ids_PBX_TelesC5_RadioButtonSIPProxyCustom
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPProxyCustom");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_RadioButtonSIPProxyCustomObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPProxyCustom");
            }
        }
        
        /// <summary>
        /// Standard variant of the SIP proxy choice, the last of the four radio-button pairs.
        /// </summary>
        public static string Ids_PBX_TelesC5_RadioButtonSIPProxyStandard
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPProxyStandard");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_RadioButtonSIPProxyStandardObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_RadioButtonSIPProxyStandard");
            }
        }
        
        /// <summary>
        /// Watermark text for a text-box extender, returned as plain text like the labels. The key
        /// is long, and a one-character slip in it still compiles.
        /// </summary>
        public static string Ids_PBX_TelesC5_TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_TelesC5_TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBX_TelesC5_TextBoxWatermarkExtenderTelesC5SIPAuthenticateUserObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBX_TelesC5_TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser");
            }
        }
        
        /// <summary>
        /// Ids_PBXDialParamMissingEs and Ids_PBXMXPDialParamMissingEs below differ only by "MXP" in
        /// the key. Choosing the wrong one still compiles and still returns a text, so the key
        /// literal is the only thing that tells them apart.
        /// </summary>
        public static string Ids_PBXDialParamMissingEs
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXDialParamMissingEs");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXDialParamMissingEsObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXDialParamMissingEs");
            }
        }
        
        /// <summary>
        /// Variant of the missing-dial-parameter text whose key carries the extra MXP segment.
        /// </summary>
        public static string Ids_PBXMXPDialParamMissingEs
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissingEs");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PBXMXPDialParamMissingEsObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PBXMXPDialParamMissingEs");
            }
        }
        
        /// <summary>
        /// Between here and Ids_CtiSettings, messages come as one-argument methods, except the four
        /// ...MultipleSuccess properties, which take none. For example,
        /// Ids_DialParmModifySuccess(name) calls Format("WebConfigurationTelephony",
        /// "ids_DialParmModifySuccess", name).
        /// </summary>
        public static string Ids_DialParmModifySuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_DialParmModifySuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmModifySuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmModifySuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the DialParmNew key, formatted on each call.
        /// </summary>
        public static string Ids_DialParmNewSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_DialParmNewSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmNewSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmNewSuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the LineModify key.
        /// </summary>
        public static string Ids_LineModifySuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_LineModifySuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineModifySuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineModifySuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the LineNew key; same shape as the modify message above, with a
        /// different key.
        /// </summary>
        public static string Ids_LineNewSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_LineNewSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineNewSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineNewSuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the PbxModify key.
        /// </summary>
        public static string Ids_PbxModifySuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxModifySuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifySuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifySuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the PbxNew key.
        /// </summary>
        public static string Ids_PbxNewSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxNewSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxNewSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxNewSuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the DialParmDelete key.
        /// </summary>
        public static string Ids_DialParmDeleteSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_DialParmDeleteSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_DialParmDeleteSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_DialParmDeleteSuccess", arg0);
        }
        
        /// <summary>
        /// Takes no argument, unlike Ids_LineDeleteSuccess below. A caller acting on several lines
        /// reads this fixed text once instead of formatting the single-item message per line. No
        /// names or counts are passed in.
        /// </summary>
        public static string Ids_LineDeleteMultipleSuccess
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LineDeleteMultipleSuccess");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineDeleteMultipleSuccessObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineDeleteMultipleSuccess");
            }
        }
        
        /// <summary>
        /// Single-item counterpart of the multiple-delete text; the one item's value goes through
        /// Format as arg0.
        /// </summary>
        public static string Ids_LineDeleteSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_LineDeleteSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_LineDeleteSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_LineDeleteSuccess", arg0);
        }
        
        /// <summary>
        /// Fixed, argument-free text for deleting several mobile control devices.
        /// </summary>
        public static string Ids_MobileControlDeviceDeleteMultipleSuccess
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceDeleteMultipleSuccess");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceDeleteMultipleSuccessObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceDeleteMultipleSuccess");
            }
        }
        
        /// <summary>
        /// Single-device delete message, formatted with arg0.
        /// </summary>
        public static string Ids_MobileControlDeviceDeleteSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MobileControlDeviceDeleteSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceDeleteSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceDeleteSuccess", arg0);
        }
        
        /// <summary>
        /// Argument-free text for locking several devices; the single-device form follows as a
        /// method.
        /// </summary>
        public static string Ids_MobileControlDeviceLockMultipleSuccess
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceLockMultipleSuccess");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceLockMultipleSuccessObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceLockMultipleSuccess");
            }
        }
        
        /// <summary>
        /// Single-device lock message, formatted with arg0.
        /// </summary>
        public static string Ids_MobileControlDeviceLockSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MobileControlDeviceLockSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceLockSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceLockSuccess", arg0);
        }
        
        /// <summary>
        /// Argument-free text for unlocking several devices.
        /// </summary>
        public static string Ids_MobileControlDeviceUnlockMultipleSuccess
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_MobileControlDeviceUnlockMultipleSuccess");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceUnlockMultipleSuccessObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceUnlockMultipleSuccess");
            }
        }
        
        /// <summary>
        /// Single-device unlock message, formatted with arg0.
        /// </summary>
        public static string Ids_MobileControlDeviceUnlockSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MobileControlDeviceUnlockSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_MobileControlDeviceUnlockSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_MobileControlDeviceUnlockSuccess", arg0);
        }
        
        /// <summary>
        /// One-argument message for the PbxDelete key, the last of the success messages.
        /// </summary>
        public static string Ids_PbxDeleteSuccess(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxDeleteSuccess", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxDeleteSuccessObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxDeleteSuccess", arg0);
        }
        
        /// <summary>
        /// Parameterless text under the "ids_CtiSettings" key.
        /// </summary>
        public static string Ids_CtiSettings
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_CtiSettings");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_CtiSettingsObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_CtiSettings");
            }
        }
        
        /// <summary>
        /// The key here starts with "res" rather than "ids_", and the property name only
        /// capitalizes its first letter. Lookup depends on the literal, not on any prefix
        /// convention.
        /// </summary>
        public static string ResPBXFreeSwitch
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resPBXFreeSwitch");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXFreeSwitchObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXFreeSwitch");
            }
        }
        
        /// <summary>
        /// Description text paired with the "res" key above, also parameterless.
        /// </summary>
        public static string ResPBXFreeSwitchDescription
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resPBXFreeSwitchDescription");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString ResPBXFreeSwitchDescriptionObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "resPBXFreeSwitchDescription");
            }
        }
        
        /// <summary>
        /// Modify-dialog descriptions take no argument, while two of the modify-dialog titles below
        /// take one. A caller that swaps a title method for a description property has to drop the
        /// argument.
        /// </summary>
        public static string Ids_PbxModifyDialogDescription_FreeSwitch
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_FreeSwitch");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogDescription_FreeSwitchObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_FreeSwitch");
            }
        }
        
        /// <summary>
        /// Description for the gateway variant of the modify dialog, parameterless.
        /// </summary>
        public static string Ids_PbxModifyDialogDescription_FreeSwitchGateway
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_FreeSwitchGateway");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogDescription_FreeSwitchGatewayObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_FreeSwitchGateway");
            }
        }
        
        /// <summary>
        /// Description for the Mobile variant of the modify dialog.
        /// </summary>
        public static string Ids_PbxModifyDialogDescription_Mobile
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_Mobile");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogDescription_MobileObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogDescription_Mobile");
            }
        }
        
        /// <summary>
        /// This modify-dialog title takes no argument, unlike the gateway and Mobile titles that
        /// follow.
        /// </summary>
        public static string Ids_PbxModifyDialogTitle_FreeSwitch
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_FreeSwitch");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogTitle_FreeSwitchObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_FreeSwitch");
            }
        }
        
        /// <summary>
        /// The gateway title is a method: arg0 goes to Format with the key
        /// "ids_PbxModifyDialogTitle_FreeSwitchGateway".
        /// </summary>
        public static string Ids_PbxModifyDialogTitle_FreeSwitchGateway(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_FreeSwitchGateway", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogTitle_FreeSwitchGatewayObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_FreeSwitchGateway", arg0);
        }
        
        /// <summary>
        /// The Mobile title also takes one argument, passed unchanged to Format.
        /// </summary>
        public static string Ids_PbxModifyDialogTitle_Mobile(object arg0)
        {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_Mobile", arg0);
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxModifyDialogTitle_MobileObj(object arg0)
        {
            return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxModifyDialogTitle_Mobile", arg0);
        }
        
        /// <summary>
        /// Parameterless description for the new-entry dialog, matching the modify-dialog
        /// descriptions in shape. All parts of the partial class ResX share one set of member
        /// names, so a pair added with an existing name fails to compile.
        /// </summary>
        public static string Ids_PbxNewDialogDescription_FreeSwitch
        {
            get
            {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_FreeSwitch");
            }
        }
        
        public static CALBEREL.Atlas.Resource.ATResourceString Ids_PbxNewDialogDescription_FreeSwitchObj
        {
            get
            {
                return new CALBEREL.Atlas.Resource.ATResourceString("WebConfigurationTelephony", "ids_PbxNewDialogDescription_FreeSwitch");
            }
        }
    }
}
