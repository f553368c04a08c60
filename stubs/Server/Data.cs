// Stand-in for the telephony server's client library: the data classes that the server hands
// out as an object's ObjectData, and the params of its actions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace CALBEREL.Atlas
{
    public partial class ATGuid
    {
        /// <summary>
        /// Plain data holders that the server hands out as object data and action params, plus a
        /// few helpers. ATGuid counts a blank value or the zero GUID as empty. ATProductCode names
        /// three fixed codes and gives any other code as "Product" followed by its number. Concat
        /// joins texts with a separate last separator, for example "a, b and c".
        /// </summary>
        public ATGuid(string a_value) { Value = a_value ?? string.Empty; }
        public string Value { get; set; }
        public bool IsEmptyGuid => Value.Length == 0 || Guid.TryParse(Value, out Guid g) && g == Guid.Empty;
        public static ATGuid EmptyGuid() => new ATGuid(Guid.Empty.ToString());
        public override string ToString() => Value;
    }

    /// <summary>Who created and last changed a directory object, and when.</summary>
    public partial class DCObjectInfo
    {
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}

namespace CALBEREL.Atlas.Stats
{
    public enum EnumStatsDataProtectionLevel { Unknown, NoDataProtection, AnonymousPersons, NoPersonsAnalysis }
}

namespace CALBEREL.Atlas.License
{
    public static partial class ATProductCode
    {
        public static string GetName(int a_code)
        {
            switch (a_code)
            {
                case 0: return "Client";
                case 42: return "Call Center Agent";
                case 44: return "Full Access";
                default: return "Product " + a_code;
            }
        }
    }
}

namespace CALBEREL.Atlas.ExtensionMethods.String
{
    public static partial class StringExtensions
    {
        /// <summary>Joins the texts with the separator (", " if null) and the last separator (" and " if null) before the last one.</summary>
        public static string Concat(this IEnumerable<string> a_texts, string a_separator = null, string a_lastSeparator = null)
        {
            var list = a_texts.ToList();
            if (list.Count < 2) return string.Join(string.Empty, list);
            return string.Join(a_separator ?? ", ", list.Take(list.Count - 1)) + (a_lastSeparator ?? " and ") + list.Last();
        }
    }
}

namespace CALBEREL.Atlas.Visualization.Config
{
    public partial class CFGBaseDirectoryObjectWithDCObjectInfo
    {
        public DCObjectInfo DCObjectInfo { get; set; } = new DCObjectInfo();
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    public partial class CFGTelStateInfo
    {
        public string StateDescription { get; set; }
    }

    public partial class CFGTelPBXStateInfo : CFGTelStateInfo
    {
        public enum PBXState { Unknown, Running, RunningWithLineErrors, RunningWithWarnings, Stopped, Disabled, Error }
        public PBXState State { get; set; }
    }

    public partial class CFGTelLineStateInfo : CFGTelStateInfo
    {
        public enum PBXLineState { Unknown, OK, Error, PsInitialization, OutOfService, Disabled, IncomingLockout, OutgoingLockout, HardwareFailure, IdleAlarm, CallDistribution }
        public PBXLineState State { get; set; }
    }

    public partial class CFGPBXType
    {
        public string Name { get; set; }
        public bool IsTapi { get; set; }
        public bool IsFreeSwitch { get; set; }
        public bool IsFreeSwitchGateway { get; set; }
    }

    public partial class CFGPBXData
    {
        public CFGTelPBXStateInfo StateInfo { get; set; }
        public CFGPBXType Type { get; set; } = new CFGPBXType();
        public List<string> XccEndpointHosts { get; set; } = new List<string>();
        public List<int> XccEndpointPorts { get; set; } = new List<int>();
        public List<string> RemoteEndpointHosts { get; set; } = new List<string>();
        public List<int> RemoteEndpointPorts { get; set; } = new List<int>();
        public ATGuid DialParamGuid { get; set; } = ATGuid.EmptyGuid();
        public string DialParam { get; set; }
        public string LogMode { get; set; }
        public string LogPath { get; set; }
    }

    public partial class CFGLineData
    {
        public CFGTelLineStateInfo StateInfo { get; set; }
        public string ConsoleIdentification { get; set; }
        public string CallNumber { get; set; } = string.Empty;
        public string PBX { get; set; }
        public string DialParam { get; set; }
    }

    public partial class CFGDialParamData
    {
        public string CountryPreDialNumber { get; set; }
        public string CityPreDialNumber { get; set; }
        public string MainNumber { get; set; }
        public int InternalCnoLength { get; set; }
        public bool StripTrkAccessCodeIncAndOut { get; set; }
    }

    /// <summary>The param of the dial parameter new and property actions; the GUI binds its fields by name.</summary>
    [Serializable]
    public partial class CFGDialParam : CFGBaseDirectoryObjectWithDCObjectInfo
    {
        [Description("Name")] public string m_name = string.Empty;
        [Description("Country prefix")] public string m_countryPreDialNumber = string.Empty;
        [Description("City prefix")] public string m_cityPreDialNumber = string.Empty;
        [Description("Main number")] public string m_mainNumber = string.Empty;
        [Description("Length of internal numbers")] public int m_lenInternalNumber;
        [Description("Office access code")] public string m_officePreDialNumber = string.Empty;
        [Description("Office access code (private calls)")] public string m_officePreDialNumberPrivate = string.Empty;
        [Description("Strip the office access code on incoming calls")] public bool m_incomingEleminateOfficePreDialNumber;
        [Description("Strip the office access code on outgoing calls")] public bool m_outcomingEleminateOfficePreDialNumber;

        public string Name => m_name;
        public DataSet ExtendedSettings { get; set; } = new DataSet();
    }

    public partial class CFGMobileControlDevice
    {
        public enum States { PartnerAppUnknown, Active, Expired, Inactive, Locked, WaitingForActivation }
        public States State { get; set; }
        public string TAN { get; set; } = string.Empty;
        public string Info { get; set; } = string.Empty;
        public string StateVerbose { get; set; } = string.Empty;
        public string LastDeviceModelType { get; set; } = string.Empty;
        public string LastDeviceOSVer { get; set; } = string.Empty;
    }
}
