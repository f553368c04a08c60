// Stand-in for the telephony server and its client library: lines. A line (object type
// Line.Object under the lines container) stores its CFGLineParam; the list shows it as a
// CFGLineData. The server offers the PBXs, dial parameters and line settings (from the PBX's
// LineParameters) with the line dialog's param, adds the prefix of the dial parameter to the
// line's DID, refuses a DID already used on the PBX, and keeps each line's state: as the PBXs
// can't be had, a line counts as open once the diagnostic reopened it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Telephony.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.Exceptions { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Telephony { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Utilities { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.ExtensionMethods.System { public static partial class NamespaceMarker { } }

namespace CALBEREL.Atlas.Visualization
{
    /// <summary>A column the server sorts a list page by.</summary>
    public partial class ATVisualPagingColumnSortingInfo
    {
        public enum EnumOrderDirection { Ascending, Descending }

        public ATVisualPagingColumnSortingInfo(string a_column, EnumOrderDirection a_direction)
        {
            Column = a_column;
            Direction = a_direction;
        }

        public string Column { get; }
        public EnumOrderDirection Direction { get; }
    }

    public partial class ATVisualPagingColumnSortingInfos : List<ATVisualPagingColumnSortingInfo> { }

    /// <summary>Which page of a list the GUI asks for, of how many rows, sorted how.</summary>
    public partial class ATVisualPagingInformation
    {
        public ATVisualPagingInformation(string a_sessionId, int a_pageSize, int a_timeoutMinutes)
        {
            PageSize = a_pageSize;
        }

        public int PageSize { get; }
        public ATVisualPagingColumnSortingInfos PagingSortingInfo { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config
{
    public partial class CFGResourceListResultParm
    {
        /// <summary>The list as key/display-text pairs.</summary>
        public Dictionary<string, string> ResourceListHashtable { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>Asks the server for a page of the resources of some object types, filtered.</summary>
    public partial class CFGResourceListRequestParm
    {
        /// <summary>A filter by name (e.g. "Filter.Line.PBX") and value.</summary>
        public partial class FilterData
        {
            public FilterData(string a_name, string a_value)
            {
                Name = a_name;
                Value = a_value;
            }

            public string Name { get; }
            public string Value { get; }
        }

        public bool ForceRefresh { get; set; }
        public int Page { get; set; }
        public ATVisualPagingInformation PagingInformation { get; set; }
        public object RemoveItemList { get; set; }
        public List<string> ObjectTypes { get; } = new List<string>();
        public List<FilterData> Filters { get; } = new List<FilterData>();

        public void AddObjectType(string a_objectType) => ObjectTypes.Add(a_objectType);
        public void AddObjectFilter(FilterData a_filter) => Filters.Add(a_filter);
    }

    /// <summary>A page of a resource list (Param is a CFGResourceListResultParm) and how many pages there are.</summary>
    public partial class CFGResourceListResult : Atlas.Server.ATActionResult
    {
        public int AvailablePages { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    public partial class CFGLineData
    {
        /// <summary>The id of the line's PBX (the list's PBX filter compares it).</summary>
        public string PBXGuid { get; set; }
    }

    /// <summary>A PBX a line can be on: its name, kind and the prefix of its own dial parameter.</summary>
    public partial class CFGPBXListEntry
    {
        public string Name { get; set; }
        public ATTPBXType Type { get; set; }
        public string LineAddressTrk { get; set; }
        public override string ToString() => Name;
    }

    /// <summary>A dial parameter a line can use: its name and the prefix it puts before the line's DID.</summary>
    public partial class CFGDialParamListEntry
    {
        public string Name { get; set; }
        public string LineAddressTrk { get; set; }
    }

    /// <summary>The param of the line new and property actions; the GUI binds its fields by name. The lists the server offers are filled when the param is handed out and are not stored.</summary>
    [Serializable]
    public partial class CFGLineParam : CFGBaseDirectoryObjectWithDCObjectInfo
    {
        [Description("Name")] public string m_name = string.Empty;
        [Description("PBX")] public ATGuid m_pbxGuid = ATGuid.EmptyGuid();
        [Description("Dial parameter")] public ATGuid m_dialParamGuid = ATGuid.EmptyGuid();
        [Description("Line setting")] public ATGuid m_lineSettingGuid = ATGuid.EmptyGuid();
        [Description("Call number")] public string m_addressDID = string.Empty;
        [Description("Computer")] public string m_computer = string.Empty;
        [Description("Active")] public bool m_active = true;

        /// <summary>The complete call number: the prefix of the dial parameter, "-" and the DID.</summary>
        public string CallNumber { get; set; } = string.Empty;
        public bool PbxEnabled { get; set; } = true;
        public string ErrorMessage { get; set; }
        public DataSet ExtendedSettings { get; set; } = new DataSet();

        [JsonIgnore] public ATGuid PbxGuid { get => m_pbxGuid; set => m_pbxGuid = value; }
        [JsonIgnore] public ATGuid DialParamGuid { get => m_dialParamGuid; set => m_dialParamGuid = value; }
        [JsonIgnore] public ATGuid LineSettingGuid { get => m_lineSettingGuid; set => m_lineSettingGuid = value; }

        // What the server offers with the param (filled when it is handed out, not stored).
        [JsonIgnore] public Dictionary<string, CFGPBXListEntry> PBXList { get; set; } = new Dictionary<string, CFGPBXListEntry>();
        [JsonIgnore] public ListDictionary DialParamList { get; set; } = new ListDictionary();
        [JsonIgnore] public Dictionary<string, string> LineSettings { get; set; } = new Dictionary<string, string>();

        /// <summary>The PBXs by id, with their names.</summary>
        public Dictionary<string, string> GetPBXList() => PBXList.ToDictionary(p => p.Key, p => p.Value.Name);

        public CFGPBXListEntry GetPBXListEntry(string a_pbxGuid) => PBXList.TryGetValue(a_pbxGuid ?? string.Empty, out CFGPBXListEntry entry) ? entry : null;

        /// <summary>The dial parameters: ATGuid keys, CFGDialParamListEntry values.</summary>
        public ListDictionary GetDialParamList() => DialParamList;

        public Dictionary<string, string> LineSettingList() => LineSettings;
    }

    public partial class CFGLineDiagnosticParam
    {
        public bool RefreshStatusInfo;
    }

    /// <summary>The param of the line usage action: the line and the users who use it (grid layout: Selected, ObjectID, ParentID, ObjectType, Name).</summary>
    [Serializable]
    public partial class CFGLineUsageParam
    {
        public string LineName = string.Empty;
        [Description("Call number")] public string CallNumberComplete = string.Empty;
        public DataSet UserOfLine = new DataSet();
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        public const string LineContainerId = "00000000-0000-0000-0001-000000000220";
        private const string ResourceEnumerationManager = "ActionManager.RecourceEnumeration";

        /// <summary>The lines the diagnostic reopened (the server's connections to the PBXs can't be had).</summary>
        private readonly HashSet<string> m_openLines = new HashSet<string>();

        private void RegisterLineActions()
        {
            AddAction(Config.LineContainer.Type, ActionID.ActionIdLineNew, "New line", o => OfferLineLists(new CFGLineParam { PbxGuid = new ATGuid(Pbxs().FirstOrDefault()?.ID) }),
                (o, p) => AddLine((CFGLineParam)p));
            AddAction(Config.LineContainer.Type, ActionID.ActionIDLineDeleteResources, "Delete selected lines", null, (o, p) => DeleteLines(((ATVisualParamObjectMultiSelect)p).Objects.Select(l => l.ID)));
            AddAction(Config.LineContainer.Type, ActionID.ActionIDLineDeleteAll, "Delete all lines", null, (o, p) => DeleteLines(GetChildren(LineContainerId).Select(l => l.ID)));
            AddAction(Usr.Line.Type, ActionID.ActionIDLineProperty, "Properties", o => OfferLineLists(Copy((CFGLineParam)o.Data)), SaveLine);
            AddAction(Usr.Line.Type, ActionID.ActionIDDiagnostic, "Diagnostic", o => new CFGLineDiagnosticParam { StatusDescription = LineState(o).StateDescription }, RunLineDiagnostic);
            AddAction(Usr.Line.Type, ActionID.ActionIDUsage, "Usage", LineUsage, (o, p) => ATActionResult.Ok(LineUsage(o)));
            AddAction(Usr.Line.Type, ActionID.ActionIDLineRemove, "Remove", null, (o, p) => DeleteLines(new[] { o.ID }));
            AddAction(TelConfigManager, "Generic.ActionIdGetLineVarConfig", null, null, (o, p) => LineVarConfig(((CFGLineParam)p).PbxGuid));
            AddAction(ResourceEnumerationManager, "Generic.ActionIdGetPBXList", null, null, (o, p) => ATActionResult.Ok(PbxList()));
        }

        private IEnumerable<ATServerObject> Pbxs() => m_objects.Where(o => o.Data is CFGPBXParam).OrderBy(o => o.Name, StringComparer.OrdinalIgnoreCase);

        /// <summary>The prefix a dial parameter puts before a DID: "+country city main", empty without a main number.</summary>
        private static string LineAddressTrk(CFGDialParam a_dialParam)
        {
            if (a_dialParam == null || string.IsNullOrWhiteSpace(a_dialParam.m_mainNumber)) return string.Empty;
            string country = string.IsNullOrWhiteSpace(a_dialParam.m_countryPreDialNumber) ? string.Empty : "+" + a_dialParam.m_countryPreDialNumber.Trim();
            return string.Join(" ", new[] { country, a_dialParam.m_cityPreDialNumber.Trim(), a_dialParam.m_mainNumber.Trim() }.Where(s => s.Length > 0));
        }

        /// <summary>Fills the lists the server offers with the param: PBXs, dial parameters, the line settings of the param's PBX.</summary>
        private CFGLineParam OfferLineLists(CFGLineParam a_param)
        {
            a_param.PBXList = Pbxs().ToDictionary(o => o.ID, o => new CFGPBXListEntry
            {
                Name = o.Name,
                Type = (ATTPBXType)((CFGPBXParam)o.Data).PbxType,
                LineAddressTrk = LineAddressTrk(Find(((CFGPBXParam)o.Data).DialParam?.Value ?? string.Empty)?.Data as CFGDialParam),
            });
            a_param.DialParamList = new ListDictionary();
            foreach (ATServerObject dialParam in m_objects.Where(o => o.Data is CFGDialParam).OrderBy(o => o.Name, StringComparer.OrdinalIgnoreCase))
            {
                a_param.DialParamList.Add(new ATGuid(dialParam.ID), new CFGDialParamListEntry { Name = dialParam.Name, LineAddressTrk = LineAddressTrk((CFGDialParam)dialParam.Data) });
            }
            a_param.LineSettings = LineSettingsOf(a_param.PbxGuid?.Value);
            a_param.PbxEnabled = !((Find(a_param.PbxGuid?.Value ?? string.Empty)?.Data as CFGPBXParam)?.Inactive ?? false);
            return a_param;
        }

        /// <summary>The line settings of the PBX (its LineParameters' table "LineSettings"), the standard one (empty GUID) always among them.</summary>
        private Dictionary<string, string> LineSettingsOf(string a_pbxId)
        {
            var settings = new Dictionary<string, string>();
            DataTable table = (Find(a_pbxId ?? string.Empty)?.Data as CFGPBXParam)?.LineParameters?.Tables["LineSettings"];
            foreach (DataRow row in table?.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted) ?? Enumerable.Empty<DataRow>())
            {
                settings[Convert.ToString(row["ObjectID"])] = Convert.ToString(row["Name"]);
            }
            if (!settings.Keys.Any(k => new ATGuid(k).IsEmptyGuid))
            {
                settings = new[] { new KeyValuePair<string, string>(ATGuid.EmptyGuid().ToString(), "Standard") }.Concat(settings).ToDictionary(s => s.Key, s => s.Value);
            }
            return settings;
        }

        /// <summary>The line settings of the PBX and, under the key "Enabled", whether the PBX is active.</summary>
        private ATActionResult LineVarConfig(ATGuid a_pbxGuid)
        {
            if (!(Find(a_pbxGuid?.Value ?? string.Empty)?.Data is CFGPBXParam pbx))
            {
                return ATActionResult.Failed("The PBX does not exist.");
            }
            Dictionary<string, string> settings = LineSettingsOf(a_pbxGuid.Value);
            settings["Enabled"] = (!pbx.Inactive).ToString();
            return ATActionResult.Ok(new CFGResourceListResultParm { ResourceListHashtable = settings });
        }

        /// <summary>The PBXs by name (table columns Name, ObjectID).</summary>
        private CFGResourceListResultParm PbxList()
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("PBX");
            table.Columns.Add("Name");
            table.Columns.Add("ObjectID");
            foreach (ATServerObject pbx in Pbxs()) table.Rows.Add(pbx.Name, pbx.ID);
            return new CFGResourceListResultParm { ResourceList = dataSet };
        }

        /// <summary>Adds a line for the param's PBX to the lines container (the number is the dial parameter's prefix and the DID).</summary>
        public ATActionResult AddLine(CFGLineParam a_param)
        {
            return SaveLine(Find(LineContainerId), a_param);
        }

        /// <summary>Creates a line in the container, or stores the changes of an existing one.</summary>
        private ATActionResult SaveLine(ATServerObject a_object, object a_param)
        {
            var param = (CFGLineParam)a_param;
            param.m_name = (param.m_name ?? string.Empty).Trim();
            param.m_addressDID = (param.m_addressDID ?? string.Empty).Trim();
            bool isNew = a_object.ObjectType != Usr.Line.Type;
            ATServerObject pbx = Find(param.PbxGuid?.Value ?? string.Empty);
            if (!(pbx?.Data is CFGPBXParam pbxParam))
            {
                return ATActionResult.Failed("Choose the PBX of the line.");
            }
            if (param.m_name.Length == 0)
            {
                return ATActionResult.Failed("The name of the line must not be empty.");
            }
            if (param.m_addressDID.Length == 0)
            {
                return ATActionResult.Failed("The call number of the line must not be empty.");
            }
            if (m_objects.Any(o => o != a_object && o.Data is CFGLineParam l && l.PbxGuid.Equals(param.PbxGuid) && l.m_addressDID == param.m_addressDID))
            {
                return ATActionResult.Failed("The call number " + param.m_addressDID + " is already used by a line of the PBX '" + pbx.Name + "'.");
            }
            string prefix = pbxParam.PbxType == (uint)ATTPBXType.AT_MOBILE ? string.Empty : LineAddressTrk(DialParamOf(param)?.Data as CFGDialParam);
            param.CallNumber = prefix.Length == 0 ? param.m_addressDID : prefix + "-" + param.m_addressDID;
            param.DCObjectInfo.Modified = DateTime.Now;
            if (isNew)
            {
                param.DCObjectInfo.Created = param.DCObjectInfo.Modified;
                AddObject(a_object, Usr.Line.Type, param.m_name, Copy(param));
            }
            else
            {
                a_object.Name = param.m_name;
                a_object.Data = Copy(param);
            }
            return ATActionResult.Ok(param);
        }

        private ATActionResult DeleteLines(IEnumerable<string> a_ids)
        {
            List<string> ids = a_ids.Where(id => Find(id)?.ObjectType == Usr.Line.Type).ToList();
            if (ids.Count == 0)
            {
                return ATActionResult.Failed("No line is selected.");
            }
            m_objects.RemoveAll(o => ids.Contains(o.ID));
            m_openLines.ExceptWith(ids);
            return ATActionResult.Ok();
        }

        /// <summary>The line's state: out of service while inactive, disabled while its PBX is, open once reopened, otherwise unknown.</summary>
        private CFGTelLineStateInfo LineState(ATServerObject a_line)
        {
            var line = (CFGLineParam)a_line.Data;
            ATServerObject pbx = Find(line.PbxGuid?.Value ?? string.Empty);
            if (!line.m_active)
            {
                return new CFGTelLineStateInfo { State = CFGTelLineStateInfo.PBXLineState.OutOfService, StateDescription = "The line is inactive." };
            }
            if ((pbx?.Data as CFGPBXParam)?.Inactive ?? true)
            {
                return new CFGTelLineStateInfo { State = CFGTelLineStateInfo.PBXLineState.Disabled, StateDescription = "The PBX '" + pbx?.Name + "' of the line is inactive." };
            }
            return m_openLines.Contains(a_line.ID)
                ? new CFGTelLineStateInfo { State = CFGTelLineStateInfo.PBXLineState.OK, StateDescription = "The line is open." }
                : new CFGTelLineStateInfo { State = CFGTelLineStateInfo.PBXLineState.Unknown, StateDescription = "The line has not been opened." };
        }

        /// <summary>Reads the line's state, reopens the line or tests it; an inactive line or PBX can be neither reopened nor tested, a line not open fails its test.</summary>
        private ATActionResult RunLineDiagnostic(ATServerObject a_line, object a_param)
        {
            var param = (CFGLineDiagnosticParam)a_param;
            CFGTelLineStateInfo state = LineState(a_line);
            bool usable = state.State == CFGTelLineStateInfo.PBXLineState.OK || state.State == CFGTelLineStateInfo.PBXLineState.Unknown;
            if ((param.ReopenLine || param.TestLine) && !usable)
            {
                return ATActionResult.Failed(state.StateDescription + " It cannot be " + (param.ReopenLine ? "reopened." : "tested."));
            }
            string status = state.StateDescription;
            if (param.ReopenLine)
            {
                m_openLines.Add(a_line.ID);
                status = "The line was reopened at " + DateTime.Now.ToString("T") + ".";
            }
            else if (param.TestLine)
            {
                if (state.State != CFGTelLineStateInfo.PBXLineState.OK)
                {
                    return ATActionResult.Failed("Line test failed: " + state.StateDescription);
                }
                status = "The line is open. Line test at " + DateTime.Now.ToString("T") + ": passed.";
            }
            return ATActionResult.Ok(new CFGLineDiagnosticParam { StatusDescription = status });
        }

        /// <summary>The line with the users who use it.</summary>
        private CFGLineUsageParam LineUsage(ATServerObject a_line)
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("Users");
            table.Columns.Add("Selected", typeof(bool));
            foreach (string column in new[] { "ObjectID", "ParentID", "ObjectType", "Name" }) table.Columns.Add(column);
            foreach (ATServerObject user in UsersOfLine(a_line.ID))
            {
                table.Rows.Add(false, user.ID, user.ParentID ?? string.Empty, user.ObjectType, user.Name);
            }
            return new CFGLineUsageParam { LineName = a_line.Name, CallNumberComplete = ((CFGLineParam)a_line.Data).CallNumber, UserOfLine = dataSet };
        }

        /// <summary>The dial parameter the line uses: its own, or (empty GUID) its PBX's.</summary>
        private ATServerObject DialParamOf(CFGLineParam a_line)
        {
            if (a_line.DialParamGuid != null && !a_line.DialParamGuid.IsEmptyGuid) return Find(a_line.DialParamGuid.Value);
            return Find((Find(a_line.PbxGuid?.Value ?? string.Empty)?.Data as CFGPBXParam)?.DialParam?.Value ?? string.Empty);
        }

        /// <summary>What the list shows of a line: state, call number, PBX and dial parameter.</summary>
        private CFGLineData ToLineData(ATServerObject a_line)
        {
            var line = (CFGLineParam)a_line.Data;
            ATServerObject pbx = Find(line.PbxGuid?.Value ?? string.Empty);
            return new CFGLineData
            {
                StateInfo = LineState(a_line),
                ConsoleIdentification = line.m_computer,
                CallNumber = line.CallNumber,
                PBX = pbx?.Name ?? string.Empty,
                PBXGuid = line.PbxGuid?.Value,
                DialParam = DialParamOf(line)?.Name ?? string.Empty,
            };
        }
    }
}
