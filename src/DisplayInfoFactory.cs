/*
 * Maps a telephony configuration object type, given as a string, to what the web configuration GUI
 * shows for it: a help topic number, an icon path, and a detail-screen description with its
 * columns, collector, controls and options. The type lookups are string switches over type
 * constants of the CTI, call center, satellite and mobile device classes plus a few literal type
 * strings, so a type only gets a result from the lookups that list it. Unknown types fall through
 * to a neutral result: 0, an empty string or null. RegisterActionHandler separately binds one
 * execution handler per object or container type to the page's action pad.
 */
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using System;
using System.Collections.Specialized;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Factory which supplies all defined help topic ids and icons for the objects.
    /// </summary>
    public class DisplayInfoFactory
    {
        /// <summary>
        /// Returns the help topic ids for the respective object type.
        /// </summary>
        /// <param name="a_objectType"></param>
        /// <returns></returns>
        public static int GetHelpTopicId(string a_objectType)
        {
            // Case labels have to be distinct constants, so adding a type whose constant equals
            // one already listed does not compile. Example: a_objectType equal to
            // CallCenter.Group.Type returns 14, while CallCenter.Group.Type2, any unlisted type,
            // an empty string or null skip every case and return 0.
            switch (a_objectType)
            {
                case CTI.Satellite.Satellite.ContainerType: return 11;

                case CallCenter.CallCenter.Type: return 13;
                case CallCenter.Group.Type: return 14;
                case CTI.Config.ConfigCTI.TypeRoot: return 15;
                // String switches compare exactly and case-sensitively, so literal type strings
                // such as this one must be spelled the same here, in GetImageURL and in
                // GetDetailDisplayInformation.
                case "DialParam.Container": return 16;
                case CTI.Cfgs.Collections.PBX.Type: return 17;
                case CTI.Cfgs.SpecificCollections.PBXFixnet.Type: return 18;
                case CTI.Cfgs.SpecificCollections.PBXMobile.Type: return 19;
                case CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type: return 20;
                case "PBX.Container.Line": return 21;
                case CSAppConfigurationControlDevices.MobileControlDeviceContainer.Type: return 22;
                case CTI.Log.LogContainer.Type: return 23;
            }
            // The defined topic numbers run from 11 to 23, so 0 cannot be mistaken for one of
            // them.
            return 0;
        }

        /// <summary>
        /// Returns the icon image for an respective action.
        /// </summary>
        /// <param name="a_actionID"></param>
        /// <returns></returns>
        public string GetActionImageURL(string a_actionID)
        {
            // a_actionID is not read: every action, known or not, gets string.Empty, so no action
            // icon comes from this factory.
            return string.Empty;
        }

        /// <summary>
        /// Returns the icon image for an respective object type.
        /// </summary>
        /// <param name="a_objectType"></param>
        /// <returns></returns>
        public string GetImageURL(string a_objectType)
        {
            // Several PBX, log, container and settings types share graphics/folder_einst_cti.gif,
            // and the call center and group types share teamdesk.png; CallCenter.Group.Type2 has
            // an icon of its own although neither the help lookup nor the detail lookup has a case
            // for it.
            switch (a_objectType)
            {
                // The PBX collection and all three PBX kinds use the folder icon, while a single
                // PBX object gets pbx.gif.
                case CTI.Cfgs.Collections.PBX.Type: return "graphics/folder_einst_cti.gif";
                case CTI.Cfgs.SpecificCollections.PBXFixnet.Type: return "graphics/folder_einst_cti.gif";
                case CTI.Cfgs.SpecificCollections.PBXMobile.Type: return "graphics/folder_einst_cti.gif";
                case CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type: return "graphics/folder_einst_cti.gif";
                case "PBX.Container.Line": return "graphics/folder_einst_cti.gif";
                case CallCenter.CallCenter.Type: return "graphics/teamdesk.png";
                case CallCenter.Group.Type: return "graphics/teamdesk.png";
                case CallCenter.Group.Type2: return "graphics/callcenter_group.gif";
                case CTI.Log.LogContainer.Type: return "graphics/folder_einst_cti.gif";
                case CTI.Satellite.Satellite.ContainerType: return "graphics/satellites.gif";
                case CommonConfigurationCTI.CommonConfigurationCTI.Type: return "graphics/folder_einst_cti.gif";
                case ConfigurationObjectsCTI.ConfigurationObjectsCTI.Type: return "graphics/meetings.png";
                case SipClientSocket.SipConfigCTI.Type: return "graphics/network.png";
                case CTI.PBX.PBX.Type: return "graphics/pbx.gif";
                // Virtual lines and line objects both get line.png; neither has a help topic or a
                // detail screen in this factory.
                case "Type.VirtualLine": return "graphics/line.png";
                case "Line.Object": return "graphics/line.png";
                // The single dial parameter object has its own icon, while the container, which
                // owns the detail list, uses the shared folder icon.
                case "DialParam.Object": return "graphics/dialparam.gif";
                case "DialParam.Container": return "graphics/folder_einst_cti.gif";
                case CTI.Log.LogPBX.Type: return "graphics/ctilog.gif";
                case CSAppConfigurationControlDevices.MobileControlDeviceContainer.Type: return "graphics/mobilephone_gray.png";
            }
            // Unlisted types and null get string.Empty, not null.
            return string.Empty;
        }

        /// <summary>
        /// Registers the appropriate action handler.
        /// </summary>
        /// <param name="a_page"></param>
        /// <param name="a_actionPad"></param>
        public void RegisterActionHandler(Page a_page, IFRWActionPad a_actionPad)
        {
            // Sixteen handlers are registered: seven for single objects, then nine for containers,
            // each receiving a_page through its constructor. A null a_actionPad throws a
            // NullReferenceException at this first call.
            a_actionPad.RegisterExecutionHandler(
                new ExecuteCallCenterGroupActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteDialParamActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecutePBXActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteLineActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteMobileControlDeviceActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteCTILogActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteSatelliteActionHandler(a_page));

            a_actionPad.RegisterExecutionHandler(
                new ExecuteCallCenterGroupContainerActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteDialParamContainerActionHandler(a_page));
            // One container handler class is registered three times, once per PBX collection type,
            // with that type as second constructor argument; the other handlers take only the
            // page. The generic PBX collection type gets no container handler of its own.
            a_actionPad.RegisterExecutionHandler(
                new ExecutePBXContainerActionHandler(a_page, CTI.Cfgs.SpecificCollections.PBXFixnet.Type));
            a_actionPad.RegisterExecutionHandler(
                new ExecutePBXContainerActionHandler(a_page, CTI.Cfgs.SpecificCollections.PBXMobile.Type));
            a_actionPad.RegisterExecutionHandler(
                new ExecutePBXContainerActionHandler(a_page, CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteLineContainerActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteMobileControlDeviceContainerActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(
                new ExecuteCTILogContainerActionHandler(a_page));
            a_actionPad.RegisterExecutionHandler(new ExecuteSatelliteContainerActionHandler(a_page));
        }

        /// <summary>
        /// Returns the detail display information for the respective object type.
        /// </summary>
        /// <param name="a_objectType"></param>
        /// <returns></returns>
        public FRWDetailDisplayInformation GetDetailDisplayInformation(string a_objectType)
        {
            // columns is new and empty on every call, and each case fills it, builds one
            // FRWDetailDisplayInformation around it and returns at once, so nothing carries over
            // between calls or cases.
            FRWDetailDisplayInformation detailDisplayInfo = null;
            System.Collections.Generic.List<FRWResourceDetailColumn> columns = new System.Collections.Generic.List<FRWResourceDetailColumn>();

            // Unlisted types, including null, skip every case and get null, so callers have to
            // handle a missing detail screen.
            switch (a_objectType)
            {
                // Info-screen pattern, shared with the CTI settings root and the PBX collection:
                // one column with an empty header and the LanguageDependent key,
                // ListCollectorDummy as collector, grid and action list switched off, and the
                // visible content supplied by the control assigned to FilterControl.
                case CallCenter.CallCenter.Type:
                    columns.Add(new FRWResourceDetailColumn(string.Empty, FRWResourceDetailColumn.LanguageDependent));
                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.Ids_CallCenter,
                        string.Empty, string.Empty, columns, new ListCollectorDummy());
                    // The info-screen controls live at the application root, while the filter and
                    // add-on controls of the list screens live under WebConfigurationTelephony.
                    detailDisplayInfo.FilterControl = "~/CtrlCallCenterInfoScreen.ascx";
                    detailDisplayInfo.ShowActionList = false;
                    detailDisplayInfo.ShowGrid = false;

                    return detailDisplayInfo;

                case CallCenter.Group.Type:
                    // The group columns are added in the order 1, 3, 4, 2 of their resource and
                    // key names; this list order is what the constructor receives.
                    columns.Add(new FRWResourceDetailColumn(ResX.Ids_CallCenterGroupsCol1, "callCenterGrpsCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.Ids_CallCenterGroupsCol3, "callCenterGrpsCol3"));
                    columns.Add(new FRWResourceDetailColumn(ResX.Ids_CallCenterGroupsCol4, "callCenterGrpsCol4"));
                    columns.Add(new FRWResourceDetailColumn(ResX.Ids_CallCenterGroupsCol2, "callCenterGrpsCol2"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.Ids_CallCenterGroupsTitle,
                        ResX.Ids_CallCenterGroupsDescription, string.Empty, columns, new ListCollectorCallCenterGroup());
                    // The add-on control sits to the left and the filter above; ReplaceNameInTitle
                    // is set only here and for satellites.
                    detailDisplayInfo.AddOnControl = "~/WebConfigurationTelephony/CtrlCallCenterGroupsAddOn.ascx";
                    detailDisplayInfo.AddOnControlPosition = FRWDetailDisplayInformation.AddOnControlPositions.Left;
                    detailDisplayInfo.ReplaceNameInTitle = true;
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlCallCenterGroupsFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;
                    detailDisplayInfo.ShowActionList = true;

                    return detailDisplayInfo;

                case CTI.Config.ConfigCTI.TypeRoot:
                    columns.Add(new FRWResourceDetailColumn(string.Empty, FRWResourceDetailColumn.LanguageDependent));
                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.Ids_CtiSettings,
                        string.Empty, string.Empty, columns, new ListCollectorDummy());
                    detailDisplayInfo.FilterControl = "~/CtrlCTIConfigInfoScreen.ascx";
                    detailDisplayInfo.ShowActionList = false;
                    detailDisplayInfo.ShowGrid = false;

                    return detailDisplayInfo;

                // The parent of the three PBX kinds uses the info-screen pattern; each kind below
                // gets a list of its own.
                case CTI.Cfgs.Collections.PBX.Type:
                    columns.Add(new FRWResourceDetailColumn(string.Empty, FRWResourceDetailColumn.LanguageDependent));
                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResPBX,
                        string.Empty, string.Empty, columns, new ListCollectorDummy());
                    detailDisplayInfo.FilterControl = "~/CtrlCTIPBXConfigInfoScreen.ascx";
                    detailDisplayInfo.ShowActionList = false;
                    detailDisplayInfo.ShowGrid = false;

                    return detailDisplayInfo;

                // All three PBX kinds use ListCollectorPBX constructed with a_objectType, so one
                // collector class serves them, and all three turn on custom paging, server sorting
                // and the refresh icon.
                case CTI.Cfgs.SpecificCollections.PBXFixnet.Type:
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol1, "ctipbxCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol2, "ctipbxCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol3, "ctipbxCol3"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol4, "ctipbxCol4"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol5, "ctipbxCol5"));

                    // The constructor takes title, description, an empty third text, the columns
                    // and a collector, in the same argument order as in every case.
                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResPBXFixnet,
                        ResX.ResPBXFixnetDescription, string.Empty, columns, new ListCollectorPBX(a_objectType));
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlPBXFixNetFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;
                    detailDisplayInfo.AllowCustomPaging = true;
                    detailDisplayInfo.SortByServer = true;
                    detailDisplayInfo.ShowRefreshIcon = true;
                    // The server names match the five display columns above one to one in count
                    // and order; keep both lists in step when either changes.
                    StringCollection lc_columnNamesCtiFixnet = new StringCollection();
                    lc_columnNamesCtiFixnet.Add("Name");      // "Name"
                    lc_columnNamesCtiFixnet.Add("Type");      // "Type"
                    lc_columnNamesCtiFixnet.Add("DefaultHost");        // "DefaultHost"
                    lc_columnNamesCtiFixnet.Add("DefaultPort");    // "DefaultPort"
                    lc_columnNamesCtiFixnet.Add("DialParam"); // "DialParam"
                    detailDisplayInfo.ServerColumnNames = lc_columnNamesCtiFixnet;
                    // StateInfo is given to the server as the name for the image column, the same
                    // for all three PBX kinds.
                    detailDisplayInfo.ServerColumnNameForImageColumn = "StateInfo";

                    return detailDisplayInfo;

                // Same display columns and collector as Fixnet, but no FilterControl is set for
                // this kind, and the host and port server names are derived from the endpoint
                // enum.
                case CTI.Cfgs.SpecificCollections.PBXMobile.Type:

                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol1, "ctipbxCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol2, "ctipbxCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol3, "ctipbxCol3"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol4, "ctipbxCol4"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol5, "ctipbxCol5"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResPBXMobile,
                        ResX.ResPBXMobileDescription, string.Empty, columns, new ListCollectorPBX(a_objectType));
                    detailDisplayInfo.AllowCustomPaging = true;
                    detailDisplayInfo.SortByServer = true;
                    detailDisplayInfo.ShowRefreshIcon = true;
                    StringCollection lc_columnNamesCtiMobile = new StringCollection();
                    lc_columnNamesCtiMobile.Add("Name");      // "Name"
                    lc_columnNamesCtiMobile.Add("Type");      // "Type"
                    // An enum's ToString gives its member name, so this adds PrimaryHost and the
                    // next line PrimaryPort, where Fixnet uses DefaultHost and DefaultPort.
                    lc_columnNamesCtiMobile.Add(CALBEREL.Atlas.Config.CFGPBXDataEndpointType.Primary.ToString() + "Host");
                    lc_columnNamesCtiMobile.Add(CALBEREL.Atlas.Config.CFGPBXDataEndpointType.Primary.ToString() + "Port");
                    lc_columnNamesCtiMobile.Add("DialParam"); // "DialParam"                    
                    detailDisplayInfo.ServerColumnNames = lc_columnNamesCtiMobile;
                    detailDisplayInfo.ServerColumnNameForImageColumn = "StateInfo";

                    return detailDisplayInfo;

                // FreeSwitch replaces the single host and port columns with separate XCC and
                // remote host and port columns, giving seven display columns, and uses the SIP
                // filter control.
                case CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type:

                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol1, "ctipbxCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol2, "ctipbxCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXFreeSwitchGatewayListColXccHosts, "ctipbxColXccHosts"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXFreeSwitchGatewayListColXccPorts, "ctipbxColXccPorts"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXFreeSwitchGatewayListColRemoteHosts, "ctipbxColRemoteHosts"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXFreeSwitchGatewayListColRemotePorts, "ctipbxColRemotePorts"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResPBXListCol5, "ctipbxCol5"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResPBXFreeSwitch,
                        ResX.ResPBXFreeSwitchDescription, string.Empty, columns, new ListCollectorPBX(a_objectType));
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlPBXSipFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;
                    detailDisplayInfo.AllowCustomPaging = true;
                    detailDisplayInfo.SortByServer = true;
                    detailDisplayInfo.ShowRefreshIcon = true;
                    // Seven server names in the order of the seven display columns, the last five
                    // taken from CFGPBX constants rather than literals.
                    StringCollection lc_columnNamesCtiFreeSwitch = new StringCollection() { "Name", "Type",
                        CALBEREL.Atlas.Config.CFGPBX.XccEndpointHostsName,
                        CALBEREL.Atlas.Config.CFGPBX.XccEndpointPortsName,
                        CALBEREL.Atlas.Config.CFGPBX.RemoteEndpointHostsName,
                        CALBEREL.Atlas.Config.CFGPBX.RemoteEndpointPortsName,
                        CALBEREL.Atlas.Config.CFGPBX.DialParamName };
                    detailDisplayInfo.ServerColumnNames = lc_columnNamesCtiFreeSwitch;
                    detailDisplayInfo.ServerColumnNameForImageColumn = "StateInfo";

                    return detailDisplayInfo;

                // Line list: four columns with server paging and sorting like the PBX lists, plus
                // a client script and a web service reference added below.
                case "PBX.Container.Line":
                    columns.Add(new FRWResourceDetailColumn(ResX.ResLineListCol1, "ctilinCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResLineListCol2, "ctilinCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResLineListCol3, "ctilinCol3"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResLineListCol4, "ctilinCol4"));

                    // ListCollectorLine takes no argument, unlike ListCollectorPBX, which is told
                    // which PBX kind to collect.
                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResLineTitle,
                        ResX.ResLineDescription, string.Empty, columns, new ListCollectorLine());
                    detailDisplayInfo.AllowCustomPaging = true;
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlLinesFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;
                    detailDisplayInfo.SortByServer = true;
                    detailDisplayInfo.ShowRefreshIcon = true;

                    // give the server information on how to sort the respective columns
                    StringCollection lc_columnNamesCtiLine = new StringCollection();
                    lc_columnNamesCtiLine.Add(CALBEREL.Atlas.Usr.Line.ColumnNameName);      // "m_name"
                    lc_columnNamesCtiLine.Add(CALBEREL.Atlas.Usr.Line.ColumnNameCallNumbers); // "m_callNumber"
                    lc_columnNamesCtiLine.Add(CALBEREL.Atlas.Usr.Line.ColumnNamePBX);       // "m_pbx"
                    lc_columnNamesCtiLine.Add(CALBEREL.Atlas.Usr.Line.ColumnNameDialParam); // "m_dialParam"
                    detailDisplayInfo.ServerColumnNames = lc_columnNamesCtiLine;
                    // Unlike the PBX lists, the image column's server name is the Line constant
                    // for ordering by state, not StateInfo.
                    detailDisplayInfo.ServerColumnNameForImageColumn = CALBEREL.Atlas.Usr.Line.ColumnNameOrderByState;

                    // as part of the attachment binding this implementation uses a script reference and a specific webservice.
                    // first: add the script refrencence containing the scripting concerning the client functionality
                    System.Web.UI.ScriptReference lc_scriptReference = new System.Web.UI.ScriptReference(
                        "CALBEREL.GUI.Web.Configuration.Script.WSCTILines.js", "WebConfiguration");
                    detailDisplayInfo.ScriptReferences.Add(lc_scriptReference);

                    // second: add the service reference which redirects (from the client to the server) to the appropriate service
                    detailDisplayInfo.ServiceReferences.Add(new System.Web.UI.ServiceReference("~/WebServices/WSCTILines.asmx"));

                    return detailDisplayInfo;

                // Dial parameters: six columns with a filter above, but no custom paging or server
                // sorting, and so no ServerColumnNames.
                case "DialParam.Container":
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListCol1, "ctidpCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListCol2, "ctidpCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListCol3, "ctidpCol3"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListCol4, "ctidpCol4"));
                    // The last two columns use descriptive key names instead of numbered ones.
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListColInternalCnoLength, "ctidpColInternalCnoLength"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResDialParamListColStripTrkAccessCodeIncAndOut, "ctidpColStripTrkAccessCodeIncAndOut"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResDialParamTitle,
                        ResX.ResDialParamDescription, string.Empty, columns, new ListCollectorDialParam());
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlDialParamFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;

                    return detailDisplayInfo;

                // The fourth header is the literal ObjectTypeSort rather than a resource string.
                case CSAppConfigurationControlDevices.MobileControlDeviceContainer.Type:
                    columns.Add(new FRWResourceDetailColumn(ResX.ResMobileControlDeviceCol1, "ctimcdCol1")); // Status
                    columns.Add(new FRWResourceDetailColumn(ResX.ResMobileControlDeviceCol2, "ctimcdCol2")); // Gerätename
                    columns.Add(new FRWResourceDetailColumn(ResX.ResMobileControlDeviceCol3, "ctimcdCol3")); // Gerätetyp
                    columns.Add(new FRWResourceDetailColumn("ObjectTypeSort", "ctimcdCol4")); // Gerätetyp (versteckt)

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResMobileControlDeviceTitle,
                        ResX.ResMobileControlDeviceDescription, string.Empty, columns, new ListCollectorMobileControlDevice());
                    // Only this case sets ContainerActionTitle; it also shows the refresh icon but
                    // leaves paging and sorting at their defaults.
                    detailDisplayInfo.ContainerActionTitle = ResX.ResMobileControlDeviceContainerActionTitle;
                    detailDisplayInfo.FilterControl = "~/WebConfigurationTelephony/CtrlMobileControlDevicesFilter.ascx";
                    detailDisplayInfo.FilterControlPosition = FRWDetailDisplayInformation.FilterControlPositions.Above;
                    detailDisplayInfo.ShowRefreshIcon = true;

                    return detailDisplayInfo;

                // CTI log: three columns, title and description only; every other option keeps the
                // FRWDetailDisplayInformation defaults.
                case CTI.Log.LogContainer.Type:
                    columns.Add(new FRWResourceDetailColumn(ResX.ResCTILogListCol1, "ctilogCol1"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResCTILogListCol2, "ctilogCol2"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResCTILogListCol3, "ctilogCol3"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResCTILogTitle,
                        ResX.ResCTILogDescription, string.Empty, columns, new ListCollectorCTILog());

                    return detailDisplayInfo;

                // Satellites: six columns with status first, an empty description, and
                // ListCollectorSatellite constructed with null.
                case CTI.Satellite.Satellite.ContainerType:
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColStatus, "comsatColStatus"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColName, "comsatColName"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColType, "comsatColType"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColHost, "comsatColHost"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColPort, "comsatColPort"));
                    columns.Add(new FRWResourceDetailColumn(ResX.ResSatelliteListColDescription, "comsatColDescription"));

                    detailDisplayInfo = new FRWDetailDisplayInformation(ResX.ResSatelliteListTile, string.Empty,
                        string.Empty, columns, new ListCollectorSatellite(null));
                    // Clear comes first so the sort list holds exactly one entry, the Action
                    // member of ListColumnSorting as an int, whatever the constructor put there.
                    detailDisplayInfo.SortByColumns.Clear();
                    detailDisplayInfo.SortByColumns.Add((int)ListColumnSorting.Action);
                    detailDisplayInfo.AllowSorting = true;
                    detailDisplayInfo.ReplaceNameInTitle = true;
                    detailDisplayInfo.ShowActionList = true;
                    detailDisplayInfo.ShowRefreshIcon = true;
                    // Only this case turns the image column off; the status is shown as the first
                    // text column instead.
                    detailDisplayInfo.ShowImageColumn = false;

                    // as part of the attachment binding this implementation uses a script reference and a specific webservice.
                    // First: add the script reference containing the scripting concerning the client functionality
                    ScriptReference lc_scriptRef = new ScriptReference("CALBEREL.GUI.Web.Configuration.Script.Satellites.js", "WebConfiguration");
                    detailDisplayInfo.ScriptReferences.Add(lc_scriptRef);

                    // Second: add the service reference which redirects (from the client to the server) to the appropriate service
                    detailDisplayInfo.ServiceReferences.Add(new ServiceReference("~/WebServices/WSSatellites.asmx"));

                    detailDisplayInfo.AddOnControl = "~/WebConfigurationTelephony/CtrlSatellitesAddOn.ascx";
                    // The satellite add-on control sits above the grid, whereas the call center
                    // group add-on sits to the left.
                    detailDisplayInfo.AddOnControlPosition = FRWDetailDisplayInformation.AddOnControlPositions.Top;

                    return detailDisplayInfo;
            }

            // no detail screen description exists for the respective object
            return null;
        }
    }
}
