// Stand-in for the telephony server's client library: the object-type and action-id names
// that the server gives its objects and actions.
namespace CALBEREL
{
    public static partial class ActionID
    {
        public const string ActionIdDialParamNew = "DialParam.ActionIdNew";
        public const string ActionIdDialParamProperty = "DialParam.ActionIdProperty";
        public const string ActionIDRemoveDialParam = "DialParam.ActionIdRemove";
        public const string ActionIdLineNew = "Line.ActionIdNew";
        public const string ActionIDLineProperty = "Line.ActionIdProperty";
        public const string ActionIDLineRemove = "Line.ActionIdRemove";
        public const string ActionIDLineDeleteAll = "Line.ActionIdDeleteAll";
        public const string ActionIDLineDeleteResources = "Line.ActionIdDeleteResources";
        public const string ActionIDDiagnostic = "Line.ActionIDDiagnostic";
        public const string ActionIDUsage = "Line.ActionIDUsage";
        public const string ActionIdCTILogChange = "CTILog.ActionIdChangeCTILogData";
        public const string ActionIdPBXDiagnostic = "PBX.ActionIdDiagnostic";
        public const string ActionIdMobileControlDeviceDelete = "MobileControlDevice.ActionIdDelete";
        public const string ActionIdMobileControlDeviceLock = "MobileControlDevice.ActionIdLock";
        public const string ActionIdMobileControlDeviceUnlock = "MobileControlDevice.ActionIdUnlock";
        public const string ActionIdMobileControlDeviceDetails = "MobileControlDevice.ActionIdDetails";
    }

}

namespace CALBEREL.Atlas.PBX
{
    public static partial class DialParam
    {
        public const string ObjecttypeDialParamMain = "DialParam.Container";
        public const string ObjecttypeDialParam = "DialParam.Object";
    }
}

namespace CALBEREL.Atlas.Cfgs
{
    public static partial class TeleConfigSys
    {
        public const string LogPBXType = CTI.Log.LogPBX.Type;
    }
}

namespace CALBEREL.CTI.Satellite { public static partial class Satellite { public const string ContainerType = "Satellite.Container.ObjectType"; public const string Type = "Satellite.ObjectType"; } }
namespace CALBEREL.CTI.Config { public static partial class ConfigCTI { public const string TypeRoot = "CTI.Config.Root"; } }
namespace CALBEREL.CTI.PBX { public static partial class PBX { public const string Type = "PBX.Object"; } }
namespace CALBEREL.CTI.Cfgs.Collections { public static partial class PBX { public const string Type = "PBX.Container"; } }
namespace CALBEREL.CTI.Cfgs.SpecificCollections
{
    public static partial class PBXFixnet { public const string Type = "PBX.Container.Fixnet"; }
    public static partial class PBXMobile { public const string Type = "PBX.Container.Mobile"; }
    public static partial class PBXFreeSwitch { public const string Type = "PBX.Container.FreeSwitch"; }
}
namespace CALBEREL.CTI.Log
{
    public static partial class LogContainer { public const string Type = "CTILog.Container"; }
    public static partial class LogPBX { public const string Type = "CTILog.PBX"; }
}
namespace CALBEREL.CallCenter
{
    public static partial class CallCenter { public const string Type = "CallCenter.Root"; }
    public static partial class Group
    {
        public const string Type = "CallCenter.Group.Container.ObjectType";
        public const string Type2 = "CallCenter.Group.ObjectType";
    }
}
namespace CALBEREL.CSAppConfigurationControlDevices
{
    public static partial class MobileControlDeviceContainer { public const string Type = "MobileControlDeviceContainer.ObjectType"; }
    public static partial class MobileControlDeviceSys { public const string MobileControlDeviceType = "MobileControlDevice.ObjectType"; }
}
namespace CALBEREL.CommonConfigurationCTI { public static partial class CommonConfigurationCTI { public const string Type = "CTI.CommonConfiguration"; } }
namespace CALBEREL.ConfigurationObjectsCTI { public static partial class ConfigurationObjectsCTI { public const string Type = "CTI.ConfigurationObjects"; } }
namespace CALBEREL.SipClientSocket { public static partial class SipConfigCTI { public const string Type = "CTI.SipConfig"; } }

namespace CALBEREL.Atlas.Usr
{
    public static partial class Line
    {
        public const string Type = "Line.Object";
        public const string ColumnNameName = "m_name";
        public const string ColumnNameCallNumbers = "m_callNumber";
        public const string ColumnNamePBX = "m_pbx";
        public const string ColumnNameDialParam = "m_dialParam";
        public const string ColumnNameOrderByState = "m_orderByState";
    }
}

namespace CALBEREL.Atlas.Config
{
    public static partial class LineContainer { public const string Type = "PBX.Container.Line"; }

    public static partial class CFGPBX
    {
        public const string XccEndpointHostsName = "XccEndpointHosts";
        public const string XccEndpointPortsName = "XccEndpointPorts";
        public const string RemoteEndpointHostsName = "RemoteEndpointHosts";
        public const string RemoteEndpointPortsName = "RemoteEndpointPorts";
        public const string DialParamName = "DialParam";
    }

    public enum CFGPBXDataEndpointType { Primary, Secondary }
}
