// Stand-in for the telephony server and its client library: PBX connections. The PBX types it
// knows, the param of the PBX dialog (CFGPBXParam) with the lists the server offers, and the
// actions on the Fixnet, Mobile and FreeSwitch containers: new, properties, remove, and the
// connectivity check, which opens a TCP connection to the PBX's host and port. Each PBX gets an
// entry under the CTI-log node. A gateway's call-center dial-in entries are what the call-center
// groups read of it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Telephony.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.Telephony.Config
{
    /// <summary>How the server talks to a PBX of a type.</summary>
    public enum ATTPBXConfig
    {
        TCP, Alcatel, Avaya, BasicConnectivity, Cisco, EnPBXCC_Config_Avaya_Http, FreeSwitch, FreeSwitchGateway,
        MitelLIUM, MXP, SIP, TAPI, TCPUserPwd, TCPUserPwdDomain, TelesC5
    }

    public enum ATTVoipCodec { PCMU, PCMA, G722, G729, OPUS }
}

namespace CALBEREL.Atlas.Config
{
    /// <summary>Texts of the server library's configuration resources.</summary>
    public static partial class ResX
    {
        public static string Ids_Config_AnyDevice => "Any device";
        public static string Ids_Config_AnyDeviceSoftphone => "Any device or softphone";
    }
}

namespace CALBEREL.Atlas.Resource
{
    public enum ATHelpLookupService { SuperIDFreeSwitchJitterBuffer = 1 }

}

namespace CALBEREL.Atlas.Visualization
{
    public partial class ATVisualActionResultOk : ATActionResult { }
    public partial class ATVisualActionResultError : ATActionResult { }
    public partial class ATVisualActionResultWarning : ATActionResult { }
}

namespace CALBEREL.Atlas.Visualization.Wcf.Contracts
{
    public interface IATVisualResourceExplorerContract
    {
        IATVisualObject GetResource(string a_contextId, string a_objectId, string a_objectType);
    }
}

namespace CALBEREL.Atlas.Visualization.Config
{
    public partial class CFGResourceListResultParm
    {
        public DataSet ResourceList { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    public partial class CFGPBXType
    {
        public bool IsMXP { get; set; }
        public override string ToString() => Name;
    }

    /// <summary>The CTI-log entry of a PBX: its log settings and the PBX it belongs to.</summary>
    public partial class CFGPBXLog : CFGPBXData
    {
        public string PbxID { get; set; }
    }

    /// <summary>How the server describes a param field: its label and whether it shows.</summary>
    public partial class CFGParamInfo
    {
        public string Label { get; set; }
        public ATVisualServices.EnVisualInfo VisualInfo { get; set; }
    }

    /// <summary>What the connectivity check found, with the param it checked.</summary>
    public partial class CFGConnectivityCheckResult
    {
        public string Message { get; set; }
        public CFGPBXParam CfgPbxParam { get; set; }
    }

    /// <summary>The param of the PBX new and property actions; the GUI binds its fields by name. The lists the server offers are filled when the param is handed out and are not stored.</summary>
    [Serializable]
    public partial class CFGPBXParam : CFGBaseDirectoryObjectWithDCObjectInfo
    {
        public enum MXPCertClientDownloadTypes { Automatic, Manually }

        public static readonly ATGuid UnknownSatelliteGuid = new ATGuid("00000000-0000-0000-0000-0000000000ff");

        [Description("Name")] public string Name = string.Empty;
        [Description("PBX type")] public uint PbxType;
        [Description("Dial parameter")] public ATGuid DialParam = ATGuid.EmptyGuid();
        [Description("Inactive")] public bool Inactive;
        [Description("Host")] public string Binding = string.Empty;
        [Description("SIP URI")] public string HostSIPURI = string.Empty;
        public bool IsConnectionTest;
        public string ConnectionType = "https";

        [Description("Connection over server")] public bool MXPConnectionOverServer = true;
        [Description("Connection over proxy")] public bool MXPConnectionOverProxy;
        public string MXPBindingProxy = string.Empty;
        public string MXPBindingPBXToProxy = string.Empty;
        public string MXPCertWLANBinding = string.Empty;
        public string MXPCertUMTSBinding = string.Empty;
        [Description("Smartphone URL")] public string MXPUCWebSmartphoneURL = string.Empty;
        [Description("Certificate provider")] public string MXPCertProviderInfo = string.Empty;
        [Description("Certificate crypto version")] public int MXPCertCryptoVersion = 2;
        public MXPCertClientDownloadTypes MXPCertClientDownloadType;
        [Description("Client download")] public string MXPCertClientDownload = string.Empty;
        [Description("Certificate expires after")] public int MXPCertExpirationDays = 365;
        [Description("Minimum crypto version")] public int MXPMinCryptoVersion = 1;

        public string FreeSwitchHostLocalOrLinux = "local";
        public ATGuid SatelliteGuid = ATGuid.EmptyGuid();
        public int FreeSwitchRtpStartPort = 16384;
        public int FreeSwitchRtpEndPort = 32768;
        public bool FreeSwitchEnableHolePunching;

        [Description("Host")] public string AlcatelBindingHost = string.Empty;
        [Description("Terminal host")] public string AlcatelBindingTerminalHost = string.Empty;
        [Description("Terminal user")] public string AlcatelTerminalUser = string.Empty;
        [Description("Terminal password")] public string AlcatelTerminalPwd = string.Empty;

        [Description("Host")] public string AvayaBindingHost = string.Empty;
        [Description("Switch name")] public string AvayaSwitchName = string.Empty;
        [Description("User")] public string AvayaUser = string.Empty;
        [Description("Password")] public string AvayaPwd = string.Empty;

        [Description("Standard")] public string CiscoBindingSIPProxy = string.Empty;
        [Description("Custom")] public string CiscoSIPProxyCustom = string.Empty;
        [Description("Standard")] public string CiscoBindingSIPLocal = string.Empty;
        [Description("Custom")] public string CiscoSIPLocalCustom = string.Empty;
        [Description("AXL host")] public string CiscoAXLHost = string.Empty;
        [Description("AXL user")] public string CiscoAXLUser = string.Empty;
        [Description("AXL password")] public string CiscoAXLPwd = string.Empty;
        public bool CiscoAXLSSL;

        [Description("Gateway type")] public string FreeSwitchGatewayType = string.Empty;
        [Description("Local host")] public string FreeSwitchGatewayLocalBinding = string.Empty;
        [Description("Gateway host")] public string FreeSwitchGatewayGatewayBinding = string.Empty;
        [Description("SIP protocol")] public string FreeSwitchGatewaySipProtocol = "udp";
        [Description("Caller ID type")] public string FreeSwitchGatewayCallerIdType = "none";
        [Description("Bypass media")] public bool FreeSwitchGatewayBypassMedia;
        [Description("B2BUA")] public bool FreeSwitchGatewayB2BuaEnabled;
        [Description("B2BUA local binding")] public string FreeSwitchGatewayB2BuaLocalBinding = string.Empty;
        [Description("B2BUA remote binding")] public string FreeSwitchGatewayB2BuaRemoteBinding = string.Empty;
        [Description("Use STUN server")] public bool FreeSwitchGatewayB2BuaStunServerEnabled;
        public bool FreeSwitchGatewayEnableJitterBuffer;
        public bool FreeSwitchGatewayEnableConferenceJitterBuffer;
        public int FreeSwitchGatewayJitterBufferInitialSize = 60;
        public int FreeSwitchGatewayJitterBufferMaxSize = 200;
        [Description("Dial-in prefix")] public string FreeSwitchGatewayDialInPrefix = string.Empty;
        public bool FreeSwitchGatewayUseRedirectingId;
        [Description("Global FMC extension")] public string FreeSwitchGatewayGlobalFmcExt = string.Empty;
        [Description("Diversion pattern")] public string FreeSwitchGatewayDiversionPattern = string.Empty;
        public bool FreeSwitchGatewayIsConferencePermitted;
        public bool FreeSwitchGatewayConferenceUseInBandDtmf;
        [Description("Trace interface")] public int FreeSwitchGatewayTraceWinDumpInterface;
        [Description("Loopback interface")] public int FreeSwitchGatewayDumpLoopbackInterface;

        [Description("Host")] public string TCPUserPwdBindingHost = string.Empty;
        [Description("User")] public string TCPUserPwdUser = string.Empty;
        [Description("Password")] public string TCPUserPwdPwd = string.Empty;

        [Description("Standard")] public string TelesC5BindingSIPProxy = string.Empty;
        [Description("Custom")] public string TelesC5SIPProxyCustom = string.Empty;
        public bool TelesC5SIPProxySecure;
        [Description("Standard")] public string TelesC5BindingSIPLocal = string.Empty;
        [Description("Custom")] public string TelesC5SIPLocalCustom = string.Empty;
        [Description("Authentication user")] public string TelesC5SIPAuthenticateUser = string.Empty;
        [Description("Authentication password")] public string TelesC5SIPAuthenticatePwd = string.Empty;

        public bool CiscoIsSIPLocalCustom { get; set; }
        public bool CiscoIsSIPProxyCustom { get; set; }
        public bool TelesC5IsSIPLocalCustom { get; set; }
        public bool TelesC5IsSIPProxyCustom { get; set; }
        public bool ForceAuthentication { get; set; }
        public int AuthenticationRetryCount { get; set; }
        public bool QueryLineVarConfig { get; set; }

        public DataSet ExtendedSettings { get; set; } = new DataSet();
        public DataSet LineParameters { get; set; } = new DataSet();
        public DataTable FreeSwitchLocalAcls { get; set; } = NewTable("FreeSwitchLocalAcls", "IP", "Bit");
        public DataTable FreeSwitchWanAcls { get; set; } = NewTable("FreeSwitchWanAcls", "IP", "Bit");
        public DataTable FreeSwitchNetworkTraceAdapters { get; set; } = NewTable("FreeSwitchNetworkTraceAdapters", "Key", "Value");
        [Description("Call center dial-in numbers")] public DataTable FreeSwitchGatewayCallCenterDialInEntries { get; set; } = NewTable("FreeSwitchGatewayCallCenterDialInEntries", "ContainerID", "QueueID", "CallingNumber", "Comment");
        [Description("Conference dial-in numbers")] public DataTable FreeSwitchGatewayConferenceDialInEntries { get; set; } = NewTable("FreeSwitchGatewayConferenceDialInEntries", "Language", "Intern");
        /// <summary>The codecs in order of preference; a stored list replaces the default one (reading into it would keep the default codecs).</summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public SortedDictionary<int, ATTVoipCodec> FreeSwitchGatewayVoipCodecList { get; set; } = new SortedDictionary<int, ATTVoipCodec> { [0] = ATTVoipCodec.PCMA, [1] = ATTVoipCodec.PCMU };

        // What the server offers with the param (filled when it is handed out, not stored).
        [JsonIgnore] public Dictionary<string, string> DialParams { get; set; } = new Dictionary<string, string>();
        [JsonIgnore] public Dictionary<string, string> PBXTypes { get; set; } = new Dictionary<string, string>();
        [JsonIgnore] public Dictionary<int, ATTPBXConfig> PBXTypeMapping { get; set; } = new Dictionary<int, ATTPBXConfig>();
        [JsonIgnore] public ATGuid DefaultDialParamGuid { get; set; } = ATGuid.EmptyGuid();
        [JsonIgnore] public Dictionary<ATGuid, string> SatelliteInfos { get; set; } = new Dictionary<ATGuid, string>();
        [JsonIgnore] public Dictionary<int, string> ATWinDumpAdaptersForSIPLogging { get; set; } = new Dictionary<int, string>();
        [JsonIgnore] public Dictionary<int, string> ATWinDumpAdaptersForLoopBackLogging { get; set; } = new Dictionary<int, string>();
        [JsonIgnore] public Dictionary<string, string> FreeSwitchGatewayTypeList { get; set; } = new Dictionary<string, string>();
        [JsonIgnore] public Dictionary<string, string> FreeSwitchGatewaySipProtocolList { get; set; } = new Dictionary<string, string> { ["udp"] = "UDP", ["tcp"] = "TCP", ["tls"] = "TLS" };
        [JsonIgnore] public Dictionary<string, string> FreeSwitchGatewayCallerIdTypeList { get; set; } = new Dictionary<string, string> { ["none"] = "None", ["rpid"] = "Remote-Party-ID", ["pid"] = "P-Asserted-Identity" };
        [JsonIgnore] public Dictionary<string, string> ConnectionTypes { get; set; } = new Dictionary<string, string> { ["http"] = "http", ["https"] = "https" };
        [JsonIgnore] public IDictionary<string, string> AvailableCallCenterQueues { get; set; } = new Dictionary<string, string>();
        [JsonIgnore] public IDictionary<string, string> AvailableLanguages { get; set; } = new Dictionary<string, string>();
        [JsonIgnore] public object MXPUCWebSmartphoneSSLPort { get; set; } = 443;
        [JsonIgnore] public string MXPUCWebSmartphoneURLExample { get; set; } = string.Empty;
        [JsonIgnore] public int FreeSwitchGatewayJitterBufferMinSizeLimit { get; set; } = 20;
        [JsonIgnore] public int FreeSwitchGatewayJitterBufferMaxSizeLimit { get; set; } = 10000;
        [JsonIgnore] public bool WebProxyOverrideEnabled { get; set; }
        [JsonIgnore] public List<Tuple<string, bool>> PBXTypeInfoTAPI { get; set; } = new List<Tuple<string, bool>>();

        /// <summary>How the server talks to a PBX of this param's type.</summary>
        [JsonIgnore] public ATTPBXConfig Config => ATServer.PbxTypes[(int)PbxType].Config;

        /// <summary>Whether the server can check the connection to a PBX of this type.</summary>
        [JsonIgnore] public bool IsConnectionTestSupported => Config == ATTPBXConfig.BasicConnectivity || Config == ATTPBXConfig.TCPUserPwdDomain;

        public Dictionary<string, string> GetDialParamList() => DialParams;
        public Dictionary<string, string> GetPBXTypeList() => PBXTypes;
        public Dictionary<int, ATTPBXConfig> GetPBXTypeMappingList() => PBXTypeMapping;
        public List<Tuple<string, bool>> GetPBXTypeInfoTAPI() => PBXTypeInfoTAPI;

        public CFGParamInfo GetParamInfo(string a_name)
        {
            var member = (System.Reflection.MemberInfo)GetType().GetField(a_name) ?? GetType().GetProperty(a_name);
            string label = (member?.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute)?.Description ?? a_name;
            return new CFGParamInfo { Label = label, VisualInfo = ATVisualServices.EnVisualInfo.Visible };
        }

        private static DataTable NewTable(string a_name, params string[] a_columns)
        {
            var table = new DataTable(a_name);
            foreach (string column in a_columns) table.Columns.Add(column);
            return table;
        }
    }
}

namespace CALBEREL.Atlas.Server
{
    using CALBEREL.Atlas.Visualization;

    public partial class ATServerAction
    {
        /// <summary>The action is reached through a link in a list cell only, not offered among the object's actions.</summary>
        public bool LinkOnly;
    }

    public partial class ATServer
    {
        private const string CtiLogContainerId = "00000000-0000-0000-0001-000000000240";
        private const string TelConfigManager = "ActionManager.TelConfig";
        private const string TelConfigId = "00000000-0000-0000-0000-000000000701";
        private const string TelConfigType = "TelConfig.ObjectType";

        /// <summary>A PBX type the server knows: its name and how it talks to the PBX.</summary>
        public class PbxTypeInfo
        {
            public string Name;
            public ATTPBXConfig Config;
        }

        /// <summary>The PBX types by key (the PbxType of a param). Key 0 heads the list and cannot be chosen.</summary>
        public static readonly Dictionary<int, PbxTypeInfo> PbxTypes = new Dictionary<int, PbxTypeInfo>
        {
            [0] = new PbxTypeInfo { Name = "CTI PBX types", Config = ATTPBXConfig.TCP },
            [1] = new PbxTypeInfo { Name = "TCP CTI link", Config = ATTPBXConfig.TCP },
            [2] = new PbxTypeInfo { Name = "Alcatel", Config = ATTPBXConfig.Alcatel },
            [3] = new PbxTypeInfo { Name = "Avaya", Config = ATTPBXConfig.Avaya },
            [4] = new PbxTypeInfo { Name = "Mobile (MXP)", Config = ATTPBXConfig.MXP },
            [5] = new PbxTypeInfo { Name = "TCP CTI link (port 1040)", Config = ATTPBXConfig.TCP },
            [6] = new PbxTypeInfo { Name = "Cisco", Config = ATTPBXConfig.Cisco },
            [7] = new PbxTypeInfo { Name = "TAPI", Config = ATTPBXConfig.TAPI },
            [8] = new PbxTypeInfo { Name = "FreeSwitch", Config = ATTPBXConfig.FreeSwitch },
            [9] = new PbxTypeInfo { Name = "SIP", Config = ATTPBXConfig.SIP },
            [10] = new PbxTypeInfo { Name = "Teles C5", Config = ATTPBXConfig.TelesC5 },
            [12] = new PbxTypeInfo { Name = "TCP with user and password", Config = ATTPBXConfig.TCPUserPwd },
            [13] = new PbxTypeInfo { Name = "Web service with user and password", Config = ATTPBXConfig.TCPUserPwdDomain },
            [14] = new PbxTypeInfo { Name = "Basic connectivity", Config = ATTPBXConfig.BasicConnectivity },
            [15] = new PbxTypeInfo { Name = "Mitel LIUM", Config = ATTPBXConfig.MitelLIUM },
            [21] = new PbxTypeInfo { Name = "TCP CTI link (port 8800)", Config = ATTPBXConfig.TCP },
            [25] = new PbxTypeInfo { Name = "TCP with user and password (port 8800)", Config = ATTPBXConfig.TCPUserPwd },
            [26] = new PbxTypeInfo { Name = "FreeSwitch gateway", Config = ATTPBXConfig.FreeSwitchGateway },
        };

        private void RegisterPbxActions()
        {
            AddAction(CTI.Cfgs.SpecificCollections.PBXFixnet.Type, "PBX.ActionIdNew", "New PBX", o => NewPbxParam(1), SavePbx);
            AddAction(CTI.Cfgs.SpecificCollections.PBXMobile.Type, "PBX.ActionIdNew", "New PBX", o => NewPbxParam(4), SavePbx);
            AddAction(CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type, "PBX.ActionIdNew", "New PBX", NewFreeSwitchParam, SavePbx);
            AddAction(CTI.PBX.PBX.Type, "PBX.ActionIdProperty", "Properties", o => OfferLists(Copy((CFGPBXParam)o.Data)), SavePbx);
            AddAction(CTI.PBX.PBX.Type, "PBX.ActionIdRemoveEntry", "Remove", null, (o, p) => RemovePbx(o));
            AddAction(CTI.PBX.PBX.Type, "PBX.ActionIdDialParamProperty", "Dial parameter", o => Copy((CFGDialParam)DialParamOf(o).Data), (o, p) => SaveDialParam(DialParamOf(o), p));
            m_actions.Last().LinkOnly = true;
            AddAction(TelConfigManager, "PBX.ActionConnectivity", "Check connectivity", null, (o, p) => CheckConnectivity((CFGPBXParam)p));
            m_objects.RemoveAll(o => o.ID == TelConfigId);
            m_objects.Add(new ATServerObject { ID = TelConfigId, ObjectType = TelConfigType, Name = "Telephony configuration", Data = LineExtendedSettingsInfo() });
            AddAction(TelConfigType, "Generic.ActionIdGetExtendedSettingsInfo", null, null,
                (o, p) => ATActionResult.Ok(new Visualization.Config.CFGResourceListResultParm { ResourceList = WithExtendedSettingsInfo(((CFGPBXParam)p).LineParameters, (DataSet)o.Data) }));
        }

        /// <summary>The PBX's line settings as the server has them from its param, with what extended settings there are.</summary>
        private static DataSet WithExtendedSettingsInfo(DataSet a_lineParameters, DataSet a_info)
        {
            DataSet answer = a_lineParameters.Copy();
            answer.Tables["ExtendedSettingsInfo"].Clear();
            answer.Tables["ExtendedSettingsInfo"].Merge(a_info.Tables["ExtendedSettingsInfo"]);
            return answer;
        }

        /// <summary>The extended settings a line setting can hold (the table "ExtendedSettingsInfo").</summary>
        private static DataSet LineExtendedSettingsInfo()
        {
            DataSet info = NewLineParameters();
            info.Tables.Remove("LineSettings");
            info.Tables.Remove("ExtendedSettings");
            info.Tables[0].Rows.Add("Line", "Seconds an unanswered call rings", "RingTimeout", "30");
            info.Tables[0].Rows.Add("Line", "Send the caller's number", "SendCallerId", true.ToString());
            return info;
        }

        /// <summary>The line settings of a PBX: each setting (the empty id is the standard one), the extended settings of each (ParentID: the setting's id), and what extended settings there are.</summary>
        private static DataSet NewLineParameters()
        {
            var lineParameters = new DataSet();
            DataTable lineSettings = lineParameters.Tables.Add("LineSettings");
            lineSettings.Columns.Add("Selected", typeof(bool));
            foreach (string column in new[] { "ObjectID", "ParentID", "ObjectType", "Name", "Description" }) lineSettings.Columns.Add(column);
            lineParameters.Tables.Add(NewExtendedSettings().Tables[0].Copy());
            DataTable info = lineParameters.Tables.Add("ExtendedSettingsInfo");
            foreach (string column in new[] { "Section", "Description", "Name", "DefaultValue" }) info.Columns.Add(column);
            return lineParameters;
        }

        /// <summary>The new PBX of the FreeSwitch container: its FreeSwitch node while it has none, then gateways, which run where the node runs.</summary>
        private CFGPBXParam NewFreeSwitchParam(ATServerObject a_container)
        {
            var node = GetChildren(a_container.ID).Select(o => o.Data as CFGPBXParam).FirstOrDefault(p => p?.PbxType == 8);
            CFGPBXParam param = NewPbxParam(node == null ? 8u : 26u);
            param.SatelliteGuid = node?.SatelliteGuid ?? param.SatelliteGuid;
            return param;
        }

        private CFGPBXParam NewPbxParam(uint a_pbxType)
        {
            var param = new CFGPBXParam { PbxType = a_pbxType, LineParameters = NewLineParameters() };
            param.LineParameters.Tables["LineSettings"].Rows.Add(false, ATGuid.EmptyGuid().ToString(), ATGuid.EmptyGuid().ToString(), "LineParameter", "Standard", "Settings of every line that names no other");
            param.ExtendedSettings = NewExtendedSettings();
            return OfferLists(param);
        }

        /// <summary>Fills the lists the server offers with the param: dial parameters (the PBX's own one first), the PBX types of its kind.</summary>
        private CFGPBXParam OfferLists(CFGPBXParam a_param)
        {
            ATServerObject dialParams = m_objects.First(o => o.ObjectType == PBX.DialParam.ObjecttypeDialParamMain);
            a_param.DialParams = GetChildren(dialParams.ID).OrderBy(o => o.ID != a_param.DialParam?.Value).ToDictionary(o => o.ID, o => o.Name);
            a_param.DefaultDialParamGuid = new ATGuid(a_param.DialParams.Keys.FirstOrDefault() ?? string.Empty);
            bool special = a_param.PbxType == 4 || a_param.PbxType == 8 || a_param.PbxType == 26;
            var types = PbxTypes.Where(t => special ? t.Key == a_param.PbxType : t.Key != 4 && t.Key != 8 && t.Key != 26);
            a_param.PBXTypes = types.ToDictionary(t => t.Key.ToString(), t => t.Value.Name);
            a_param.PBXTypeMapping = PbxTypes.ToDictionary(t => t.Key, t => t.Value.Config);
            a_param.WebProxyOverrideEnabled = WebProxyOverrideEnabled;
            a_param.SatelliteInfos = m_objects.Where(o => o.ObjectType == CTI.Satellite.Satellite.Type).ToDictionary(o => new ATGuid(o.ID), o => o.Name);
            if (!a_param.SatelliteGuid.IsEmptyGuid && !a_param.SatelliteInfos.ContainsKey(a_param.SatelliteGuid))
            {
                // The satellite the PBX ran on has gone: the dialog shows that and saves nothing until another host is chosen.
                a_param.SatelliteInfos[CFGPBXParam.UnknownSatelliteGuid] = "Unknown satellite";
                a_param.SatelliteGuid = CFGPBXParam.UnknownSatelliteGuid;
            }
            a_param.FreeSwitchGatewayTypeList = new Dictionary<string, string> { ["provider"] = "SIP provider", ["pbx"] = "PBX" };
            // The queues of the call-center groups ("group id|queue id"), and the languages of the sound store after a heading and a separator.
            a_param.AvailableCallCenterQueues = m_objects.Where(o => o.Data is CFGCallCenterGroup).SelectMany(o => ((CFGCallCenterGroup)o.Data).Queues.Tables["Queues"].Rows.Cast<DataRow>()
                .Select(r => new KeyValuePair<string, string>(o.ID + "|" + r["QueueID"], o.Name + " / " + r["Name"]))).ToDictionary(q => q.Key, q => q.Value);
            a_param.AvailableLanguages = new Dictionary<string, string> { [string.Empty] = "Choose a language", ["[sep]"] = "----------" };
            foreach (var language in Sounds.Select(s => s.SoundLanguage).Distinct())
            {
                a_param.AvailableLanguages[language.ToString()] = language == ATCallCenterSoundLanguage.Deu ? "German" : "English";
            }
            // The capture adapters of this machine by index: each network interface for SIP logging, the loopback ones for loopback logging.
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            Func<NetworkInterface, int> index = n => n.GetIPProperties().GetIPv4Properties().Index;
            a_param.ATWinDumpAdaptersForSIPLogging = adapters.ToDictionary(index, n => n.Name);
            a_param.ATWinDumpAdaptersForLoopBackLogging = adapters.Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).ToDictionary(index, n => n.Name);
            // A PBX the data file gives without line settings gets their tables.
            a_param.LineParameters.Merge(NewLineParameters(), false, MissingSchemaAction.Add);
            return a_param;
        }

        /// <summary>The PBX objects that are FreeSWITCH gateways.</summary>
        private IEnumerable<ATServerObject> FreeSwitchGatewayObjects() => m_objects.Where(o => (o.Data as CFGPBXParam)?.Config == ATTPBXConfig.FreeSwitchGateway);

        /// <summary>The call-center dial-in entries a gateway saved whose group and queue are ids.</summary>
        private static IEnumerable<DataRow> DialInEntries(CFGPBXParam a_gateway) =>
            a_gateway.FreeSwitchGatewayCallCenterDialInEntries.Rows.Cast<DataRow>().Where(r => Guid.TryParse(Convert.ToString(r["ContainerID"]), out _) && Guid.TryParse(Convert.ToString(r["QueueID"]), out _));

        /// <summary>The group with each queue's gateways (those with a dial-in entry for the queue: ids and names) and the calling numbers of those entries, each list by lines.</summary>
        private CFGCallCenterGroup WithQueueGateways(CFGCallCenterGroup a_group)
        {
            foreach (DataRow queue in a_group.Queues.Tables["Queues"].Rows)
            {
                var entries = FreeSwitchGatewayObjects().SelectMany(o => DialInEntries((CFGPBXParam)o.Data).Where(r => string.Equals((string)r["QueueID"], Convert.ToString(queue["QueueID"]), StringComparison.OrdinalIgnoreCase)).Select(r => (Gateway: o, Entry: r))).ToList();
                List<ATServerObject> gateways = entries.Select(e => e.Gateway).Distinct().ToList();
                queue["GatewayGuids"] = string.Join("\n", gateways.Select(g => g.ID));
                queue["GatewayNames"] = string.Join("\n", gateways.Select(g => g.Name));
                queue["GatewaysCallCenterDialInEntries"] = string.Join("\n", entries.Select(e => Convert.ToString(e.Entry["CallingNumber"])).Where(n => n.Length > 0));
            }
            return a_group;
        }

        /// <summary>The dial parameter object the PBX uses.</summary>
        private ATServerObject DialParamOf(ATServerObject a_pbx) => Find(((CFGPBXParam)a_pbx.Data).DialParam.Value);

        /// <summary>Whether the server reaches the web through a proxy of its own settings.</summary>
        public bool WebProxyOverrideEnabled => false;

        /// <summary>The host:port the server connects to for a PBX of the param's type, and the remote one of a gateway.</summary>
        private static string[] Endpoints(CFGPBXParam a_param)
        {
            switch (a_param.Config)
            {
                case ATTPBXConfig.Alcatel: return new[] { a_param.AlcatelBindingHost };
                case ATTPBXConfig.Avaya: return new[] { a_param.AvayaBindingHost };
                case ATTPBXConfig.Cisco: return new[] { a_param.CiscoBindingSIPProxy };
                case ATTPBXConfig.TelesC5: return new[] { a_param.TelesC5BindingSIPProxy };
                case ATTPBXConfig.SIP: return new[] { a_param.HostSIPURI };
                case ATTPBXConfig.TAPI: return new string[0];
                case ATTPBXConfig.BasicConnectivity:
                case ATTPBXConfig.TCPUserPwd:
                case ATTPBXConfig.TCPUserPwdDomain: return new[] { a_param.TCPUserPwdBindingHost };
                case ATTPBXConfig.FreeSwitchGateway: return new[] { a_param.FreeSwitchGatewayLocalBinding, a_param.FreeSwitchGatewayGatewayBinding };
                default: return new[] { a_param.Binding };
            }
        }

        private static void SplitEndpoint(string a_endpoint, out string a_host, out int a_port)
        {
            int colon = (a_endpoint ?? string.Empty).LastIndexOf(':');
            a_host = colon < 0 ? a_endpoint ?? string.Empty : a_endpoint.Substring(0, colon);
            if (colon < 0 || !int.TryParse(a_endpoint.Substring(colon + 1), out a_port)) a_port = 0;
        }

        /// <summary>Creates a PBX in the container with its CTI-log entry, or stores the changes of an existing one. A param that asks for a connection test is checked and handed back, not stored.</summary>
        private ATActionResult SavePbx(ATServerObject a_object, object a_param)
        {
            var param = (CFGPBXParam)a_param;
            param.Name = (param.Name ?? string.Empty).Trim();
            bool isNew = a_object.ObjectType != CTI.PBX.PBX.Type;
            ATServerObject parent = isNew ? a_object : Find(a_object.ParentID);
            if (param.Name.Length == 0)
            {
                return ATActionResult.Failed("The name of the PBX must not be empty.");
            }
            if (NameTaken(parent, param.Name, a_object))
            {
                return ATActionResult.Failed("A PBX named '" + param.Name + "' already exists.");
            }
            if (!PbxTypes.ContainsKey((int)param.PbxType) || param.PbxType == 0)
            {
                return ATActionResult.Failed("Choose the type of the PBX.");
            }
            if (param.IsConnectionTest)
            {
                return ATActionResult.Ok(param);
            }
            param.DCObjectInfo.Modified = DateTime.Now;
            if (isNew)
            {
                param.DCObjectInfo.Created = param.DCObjectInfo.Modified;
                ATServerObject pbx = AddObject(parent, CTI.PBX.PBX.Type, param.Name, Copy(param));
                AddObject(Find(CtiLogContainerId), CTI.Log.LogPBX.Type, param.Name, new CFGPBXLog { PbxID = pbx.ID, LogMode = "Standard", LogPath = "logs/cti/" + pbx.ID + ".log" });
            }
            else
            {
                a_object.Name = param.Name;
                a_object.Data = Copy(param);
                m_objects.Where(o => (o.Data as CFGPBXLog)?.PbxID == a_object.ID).ToList().ForEach(o => o.Name = param.Name);
            }
            return ATActionResult.Ok(param);
        }

        private ATActionResult RemovePbx(ATServerObject a_object)
        {
            m_objects.RemoveAll(o => (o.Data as CFGPBXLog)?.PbxID == a_object.ID);
            return Remove(a_object);
        }

        /// <summary>Opens a TCP connection to the PBX's host and port and reports what happened.</summary>
        private ATActionResult CheckConnectivity(CFGPBXParam a_param)
        {
            SplitEndpoint(Endpoints(a_param).FirstOrDefault(), out string host, out int port);
            var result = new CFGConnectivityCheckResult { CfgPbxParam = a_param };
            if (host.Length == 0 || port <= 0)
            {
                result.Message = "The PBX has no host and port to connect to.";
                return new ATVisualActionResultError { Result = ATVisualServices.EnActionResult.EnActionResultFailed, Message = result.Message, Param = result };
            }
            try
            {
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(host, port).Wait(5000))
                    {
                        throw new TimeoutException("no answer within 5 seconds");
                    }
                }
                result.Message = "Connected to " + host + ":" + port + ".";
                return new ATVisualActionResultOk { Result = ATVisualServices.EnActionResult.EnActionResultOk, Message = result.Message, Param = result };
            }
            catch (Exception e)
            {
                result.Message = "No connection to " + host + ":" + port + ": " + (e.GetBaseException().Message) + ".";
                return new ATVisualActionResultError { Result = ATVisualServices.EnActionResult.EnActionResultFailed, Message = result.Message, Param = result };
            }
        }

        /// <summary>What the PBX list shows of a PBX: type, state, endpoints and dial parameter.</summary>
        private CFGPBXData ToPbxData(CFGPBXParam a_param)
        {
            PbxTypeInfo type = PbxTypes[(int)a_param.PbxType];
            var data = new CFGPBXData
            {
                Type = new CFGPBXType
                {
                    Name = type.Name,
                    IsTapi = type.Config == ATTPBXConfig.TAPI,
                    IsFreeSwitch = type.Config == ATTPBXConfig.FreeSwitch,
                    IsFreeSwitchGateway = type.Config == ATTPBXConfig.FreeSwitchGateway,
                    IsMXP = type.Config == ATTPBXConfig.MXP,
                },
                StateInfo = a_param.Inactive
                    ? new CFGTelPBXStateInfo { State = CFGTelPBXStateInfo.PBXState.Disabled, StateDescription = "The PBX connection is inactive." }
                    : new CFGTelPBXStateInfo { State = CFGTelPBXStateInfo.PBXState.Stopped, StateDescription = "The PBX connection is not running." },
                DialParamGuid = a_param.DialParam ?? ATGuid.EmptyGuid(),
                DialParam = Find(a_param.DialParam?.Value ?? string.Empty)?.Name ?? string.Empty,
            };
            string[] endpoints = Endpoints(a_param);
            for (int i = 0; i < endpoints.Length; i++)
            {
                SplitEndpoint(endpoints[i], out string host, out int port);
                if (host.Length == 0 && port == 0) continue;
                (i == 0 ? data.XccEndpointHosts : data.RemoteEndpointHosts).Add(host);
                (i == 0 ? data.XccEndpointPorts : data.RemoteEndpointPorts).Add(port);
            }
            return data;
        }
    }
}
