#pragma warning disable 1591

namespace CALBEREL.GUI.Web.ConfigurationTelephony {
    using CALBEREL.Atlas.Resource;

    internal sealed partial class ResX {
        
        public static string Ids_StunServerRemarks {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_StunServerRemarks");
            }
        }
        
        public static ATResourceString Ids_StunServerRemarksObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_StunServerRemarks");
            }
        }
        
        public static string Ids_LabelTurnProviderAddress {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelTurnProviderAddress");
            }
        }
        
        public static ATResourceString Ids_LabelTurnProviderAddressObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelTurnProviderAddress");
            }
        }
        
        public static string Ids_LabelTurnProviderPassword {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelTurnProviderPassword");
            }
        }
        
        public static ATResourceString Ids_LabelTurnProviderPasswordObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelTurnProviderPassword");
            }
        }
        
        public static string Ids_LabelTurnProviderUserName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelTurnProviderUserName");
            }
        }
        
        public static ATResourceString Ids_LabelTurnProviderUserNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelTurnProviderUserName");
            }
        }
        
        public static string Ids_LabelXirsysProviderAddress {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelXirsysProviderAddress");
            }
        }
        
        public static ATResourceString Ids_LabelXirsysProviderAddressObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelXirsysProviderAddress");
            }
        }
        
        public static string Ids_LabelXirsysProviderChannel {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelXirsysProviderChannel");
            }
        }
        
        public static ATResourceString Ids_LabelXirsysProviderChannelObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelXirsysProviderChannel");
            }
        }
        
        public static string Ids_LabelXirsysProviderToken {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelXirsysProviderToken");
            }
        }
        
        public static ATResourceString Ids_LabelXirsysProviderTokenObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelXirsysProviderToken");
            }
        }
        
        public static string Ids_LabelXirsysProviderUserName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelXirsysProviderUserName");
            }
        }
        
        public static ATResourceString Ids_LabelXirsysProviderUserNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelXirsysProviderUserName");
            }
        }
        
        public static string Ids_LiteralInfoTurnServerProvider {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralInfoTurnServerProvider");
            }
        }
        
        public static ATResourceString Ids_LiteralInfoTurnServerProviderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralInfoTurnServerProvider");
            }
        }
        
        public static string Ids_LiteralTurnProviderConnectionTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralTurnProviderConnectionTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralTurnProviderConnectionTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralTurnProviderConnectionTitle");
            }
        }
        
        public static string Ids_LiteralTurnProviderParametersTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralTurnProviderParametersTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralTurnProviderParametersTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralTurnProviderParametersTitle");
            }
        }
        
        public static string Ids_LiteralTurnProviderTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralTurnProviderTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralTurnProviderTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralTurnProviderTitle");
            }
        }
        
        public static string Ids_LiteralXirsysProviderApiPathTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralXirsysProviderApiPathTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralXirsysProviderApiPathTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralXirsysProviderApiPathTitle");
            }
        }
        
        public static string Ids_LiteralXirsysProviderParametersTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralXirsysProviderParametersTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralXirsysProviderParametersTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralXirsysProviderParametersTitle");
            }
        }
        
        public static string Ids_LiteralXirsysProviderTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LiteralXirsysProviderTitle");
            }
        }
        
        public static ATResourceString Ids_LiteralXirsysProviderTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LiteralXirsysProviderTitle");
            }
        }
        
        public static string Ids_TurnServerDaliogHeading {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TurnServerDaliogHeading");
            }
        }
        
        public static ATResourceString Ids_TurnServerDaliogHeadingObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TurnServerDaliogHeading");
            }
        }
        
        public static string Ids_TurnServerInActiveText {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TurnServerInActiveText");
            }
        }
        
        public static ATResourceString Ids_TurnServerInActiveTextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TurnServerInActiveText");
            }
        }
        
        public static string Ids_TurnServerNameText {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TurnServerNameText");
            }
        }
        
        public static ATResourceString Ids_TurnServerNameTextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TurnServerNameText");
            }
        }
        
        public static string Ids_TurnServerProviderText {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TurnServerProviderText");
            }
        }
        
        public static ATResourceString Ids_TurnServerProviderTextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TurnServerProviderText");
            }
        }
        
        public static string Ids_TurnServerRemarksText {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_TurnServerRemarksText");
            }
        }
        
        public static ATResourceString Ids_TurnServerRemarksTextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_TurnServerRemarksText");
            }
        }
        
        public static string Ids_GridViewTurnServersColIsActiveHeader {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewTurnServersColIsActiveHeader");
            }
        }
        
        public static ATResourceString Ids_GridViewTurnServersColIsActiveHeaderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GridViewTurnServersColIsActiveHeader");
            }
        }
        
        public static string Ids_GridViewStunTurnServersColNameHeader {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColNameHeader");
            }
        }
        
        public static ATResourceString Ids_GridViewStunTurnServersColNameHeaderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColNameHeader");
            }
        }
        
        public static string Ids_GridViewStunTurnServersColProviderHeader {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColProviderHeader");
            }
        }
        
        public static ATResourceString Ids_GridViewStunTurnServersColProviderHeaderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GridViewStunTurnServersColProviderHeader");
            }
        }
        
        public static string Ids_GridViewTurnServersColRemarksHeader {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewTurnServersColRemarksHeader");
            }
        }
        
        public static ATResourceString Ids_GridViewTurnServersColRemarksHeaderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GridViewTurnServersColRemarksHeader");
            }
        }
        
        public static string Ids_GridViewTurnServersColStatusHeader {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_GridViewTurnServersColStatusHeader");
            }
        }
        
        public static ATResourceString Ids_GridViewTurnServersColStatusHeaderObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_GridViewTurnServersColStatusHeader");
            }
        }
        
        public static string Ids_RadTabTurnTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_RadTabTurnTitle");
            }
        }
        
        public static ATResourceString Ids_RadTabTurnTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_RadTabTurnTitle");
            }
        }
        
        public static string Ids_LabelStunIPDesc {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelStunIPDesc");
            }
        }
        
        public static ATResourceString Ids_LabelStunIPDescObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelStunIPDesc");
            }
        }
        
        public static string Ids_LabelStunPortDesc {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_LabelStunPortDesc");
            }
        }
        
        public static ATResourceString Ids_LabelStunPortDescObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_LabelStunPortDesc");
            }
        }
        
        public static string Ids_MandatoryField_Validation(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MandatoryField_Validation", new object[] {
                        arg0});
        }
        
        public static ATResourceString Ids_MandatoryField_ValidationObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_MandatoryField_Validation", new object[] {
                        arg0});
        }
        
        public static string Ids_MaxAllowedCharacters(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_MaxAllowedCharacters", new object[] {
                        arg0});
        }
        
        public static ATResourceString Ids_MaxAllowedCharactersObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_MaxAllowedCharacters", new object[] {
                        arg0});
        }
        
        public static string Ids_CtrlCallCenterGroupQueue_LiteralInfoExclusions_Text {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoExclusions_Text");
            }
        }
        
        public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralInfoExclusions_TextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoExclusions_Text");
            }
        }
        
        public static string Ids_CtrlCallCenterGroupQueue_LiteralInfoTimes_Text {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoTimes_Text");
            }
        }
        
        public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralInfoTimes_TextObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoTimes_Text");
            }
        }
        
        public static string Ids_PBX_FreeSwitchLabelSatellites {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchLabelSatellites");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchLabelSatellitesObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchLabelSatellites");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRunningInLinux {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchRunningInLinux");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRunningInLinuxObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchRunningInLinux");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRunningLocal {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchRunningLocal");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRunningLocalObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchRunningLocal");
            }
        }
        
        public static string Ids_PBX_FreeSwitchSatelliteInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchSatelliteInfo");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchSatelliteInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchSatelliteInfo");
            }
        }
        
        public static string Ids_PBX_FreeSwitchSelectedSatelliteInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchSelectedSatelliteInfo");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchSelectedSatelliteInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchSelectedSatelliteInfo");
            }
        }
        
        public static string Ids_PBX_FreeSwitchInvalidSatelliteConfigSaveNotPossible {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchInvalidSatelliteConfigSaveNotPossible");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchInvalidSatelliteConfigSaveNotPossibleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchInvalidSatelliteConfigSaveNotPossible");
            }
        }
        
        public static string Ids_PBX_FreeSwitchNoSatelliteExistsInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_PBX_FreeSwitchNoSatelliteExistsInfo");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchNoSatelliteExistsInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_PBX_FreeSwitchNoSatelliteExistsInfo");
            }
        }
        
        public static string ResSatelliteListColName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColName");
            }
        }
        
        public static ATResourceString ResSatelliteListColNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColName");
            }
        }
        
        public static string ResSatelliteListColType {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColType");
            }
        }
        
        public static ATResourceString ResSatelliteListColTypeObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColType");
            }
        }
        
        public static string ResSatelliteListColHost {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColHost");
            }
        }
        
        public static ATResourceString ResSatelliteListColHostObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColHost");
            }
        }
        
        public static string ResSatelliteListColPort {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColPort");
            }
        }
        
        public static ATResourceString ResSatelliteListColPortObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColPort");
            }
        }
        
        public static string ResSatelliteListColDescription {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColDescription");
            }
        }
        
        public static ATResourceString ResSatelliteListColDescriptionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColDescription");
            }
        }
        
        public static string ResSatelliteListTile {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListTile");
            }
        }
        
        public static ATResourceString ResSatelliteListTileObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListTile");
            }
        }
        
        public static string ResSatelliteListColStatus {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "resSatelliteListColStatus");
            }
        }
        
        public static ATResourceString ResSatelliteListColStatusObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "resSatelliteListColStatus");
            }
        }
        
        public static string Ids_SatelliteNewDialogRegionGeneral {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogRegionGeneral");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogRegionGeneralObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogRegionGeneral");
            }
        }
        
        public static string Ids_SatelliteNewDialogTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogTitle");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogTitle");
            }
        }
        
        public static string Ids_SatelliteNewDialogType {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogType");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogTypeObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogType");
            }
        }
        
        public static string Ids_SatelliteNewDialogTypeXcc {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogTypeXcc");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogTypeXccObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogTypeXcc");
            }
        }
        
        public static string Ids_SatelliteNewDialogSuccessMessage(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_SatelliteNewDialogSuccessMessage", new object[] {
                        arg0});
        }
        
        public static ATResourceString Ids_SatelliteNewDialogSuccessMessageObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogSuccessMessage", new object[] {
                        arg0});
        }
        
        public static string Ids_SatelliteActionSuccess(object arg0) {
            return ATResourceServices.Format("WebConfigurationTelephony", "ids_SatelliteActionSuccess", new object[] {
                        arg0});
        }
        
        public static ATResourceString Ids_SatelliteActionSuccessObj(object arg0) {
            return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteActionSuccess", new object[] {
                        arg0});
        }
        
        public static string Ids_SatelliteNewDialogStatus {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogStatus");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogStatusObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogStatus");
            }
        }
        
        public static string Ids_SatelliteNewDialogRegionNetworkInterfaces {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogRegionNetworkInterfaces");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogRegionNetworkInterfacesObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogRegionNetworkInterfaces");
            }
        }
        
        public static string Ids_SatelliteNewDialogNotConnectedInfo {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogNotConnectedInfo");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogNotConnectedInfoObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogNotConnectedInfo");
            }
        }
        
        public static string Ids_SatelliteNewDialogNetworkInterfacesIpV4 {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogNetworkInterfacesIpV4");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogNetworkInterfacesIpV4Obj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogNetworkInterfacesIpV4");
            }
        }
        
        public static string Ids_SatelliteNewDialogNetworkInterfacesName {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogNetworkInterfacesName");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogNetworkInterfacesNameObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogNetworkInterfacesName");
            }
        }
        
        public static string Ids_SatelliteNewDialogBridgeVersion {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SatelliteNewDialogBridgeVersion");
            }
        }
        
        public static ATResourceString Ids_SatelliteNewDialogBridgeVersionObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "ids_SatelliteNewDialogBridgeVersion");
            }
        }
        
        public static string Ids_PBX_FreeSwitchGateway_Tooltip_UseStunServer {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchGateway_Tooltip_UseStunServer");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchGateway_Tooltip_UseStunServerObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchGateway_Tooltip_UseStunServer");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRtpCommunicationsLegendTitle {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLegendTitle");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRtpCommunicationsLegendTitleObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLegendTitle");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRtpCommunicationsInfoPorts {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsInfoPorts");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRtpCommunicationsInfoPortsObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsInfoPorts");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRtpCommunicationsLabelStartPort {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLabelStartPort");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRtpCommunicationsLabelStartPortObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLabelStartPort");
            }
        }
        
        public static string Ids_PBX_FreeSwitchRtpCommunicationsLabelEndPort {
            get {
                return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLabelEndPort");
            }
        }
        
        public static ATResourceString Ids_PBX_FreeSwitchRtpCommunicationsLabelEndPortObj {
            get {
                return new ATResourceString("WebConfigurationTelephony", "Ids_PBX_FreeSwitchRtpCommunicationsLabelEndPort");
            }
        }
    }
}

#pragma warning restore 1591
