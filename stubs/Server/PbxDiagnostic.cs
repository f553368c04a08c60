// Stand-in for the telephony server: what it does for a PBX besides its configuration. The PBX
// diagnostic (the state of the PBX connection as the server knows it; a restart of the connection
// is noted with its time), the line creation (call-number regions kept per PBX; a creation job
// that creates a line for each number of the regions, one after the other, until done or
// stopped), and the PBX's log files. The PBX (or its satellite) that writes the logs is a device
// that can't be had: its stand-in serves the files of the PBX's folder below the CTI logs' folder
// (CTI-log general settings, by default "PBXLogs" in the server folder, a setting), zips chosen
// ones for download and deletes them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Telephony.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.Atlas
{
    public partial class ATGuid
    {
        public static bool IsValidGuid(string a_text) => Guid.TryParse(a_text, out Guid guid);
    }

    /// <summary>The address under which the server publishes data for the client to download.</summary>
    public partial class ATDataUri : Uri
    {
        public ATDataUri(string a_uri) : base(a_uri) { }
    }
}

namespace CALBEREL.Atlas.Telephony.Config
{
    /// <summary>The PBX types the GUI tells apart (the PbxType keys of the server).</summary>
    public enum ATTPBXType : uint
    {
        AT_MOBILE = 4,
        MXP = 4,
        FreeSwitch = 8,
        FreeSwitchGateway = 26,
    }
}

namespace CALBEREL.Atlas.Visualization
{
    public partial class ATVisualParamString
    {
        public ATVisualParamString() { }
        public ATVisualParamString(string a_value) { Value = a_value; }
    }

    /// <summary>The error of an action on a PBX whose satellite is missing or not running.</summary>
    public partial class ATVisualParamObjectErrorSatellite : ATVisualParamObjectError
    {
        public string SatelliteHost { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>The param of the PBX diagnostic: the PBX's state; RestartPBX asks for a restart.</summary>
    public partial class CFGPBXDiagnosticParam
    {
        [Description("Status")] public string StatusDescription = string.Empty;
        public ATTPBXType PbxType { get; set; }
        public string PbxName { get; set; }
        public bool RestartPBX { get; set; }
        public bool ActionRunning { get; set; }
    }

    /// <summary>The param of the line creation of a PBX: its call-number regions, the job's state and what to do.</summary>
    public partial class CFGPBXLineCreation
    {
        public enum enAction { ActionQueryStatus, ActionStart, ActionStop, ActionRemoveCallNumberRegion, AddCallNumberRegion }

        [Description("Status")] public string m_statusDescription = string.Empty;
        [Description("Call number regions")] public DataSet m_callNumberRegions = new DataSet();

        public string PbxName { get; set; }
        public string StatusDescription { get => m_statusDescription; set => m_statusDescription = value; }
        public DataSet CallNumberRegions => m_callNumberRegions;
        public bool ActionRunning { get; set; }
        public enAction Action { get; set; }
        public List<string> RemoveCallNumberRegionObjectIDs { get; set; } = new List<string>();
        public string AddModifyCallNumberRegionObjectID { get; set; }
        public string AddModifyCallNumberRegionFirstValue { get; set; }
        public string AddModifyCallNumberRegionLastValue { get; set; }
        public string AddModifyCallNumberRegionDialParmGuid { get; set; }
        public string AddModifyCallNumberRegionLineSettingGuid { get; set; }
        /// <summary>The dial parameters a region may use (id, name); the empty id is the PBX's own.</summary>
        public Dictionary<string, string> DialParameters { get; set; } = new Dictionary<string, string>();
        /// <summary>The PBX's line settings a region may use (id, name); the empty id is none.</summary>
        public Dictionary<string, string> LineSettings { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>A call-number region of a PBX's line creation.</summary>
    public partial class CFGCallNumberRegion
    {
        public string ID { get; set; }
        public long FirstValue { get; set; }
        public long LastValue { get; set; }
        public string DialParmGuid { get; set; }
        public string LineSettingGuid { get; set; }
    }

    /// <summary>What the server keeps of a PBX's line creation: the regions and the last job's outcome.</summary>
    public partial class CFGPBXLineCreationJob
    {
        public List<CFGCallNumberRegion> Regions { get; set; } = new List<CFGCallNumberRegion>();
        public string Status { get; set; } = "No lines have been created yet.";
    }

    public partial class CFGPBXLogsLogfiles
    {
        public bool FindAll { get; set; }
        public ATGuid GuidPBX { get; set; }
        public string NamePBX { get; set; }
        /// <summary>Each log file: PBX id, log name, path, time written.</summary>
        public Tuple<string, string, string, DateTime>[] Logs { get; set; }
    }

    public partial class CFGPBXLogsLogfile
    {
        public ATGuid GuidPBX { get; set; }
        public int MaxLength { get; set; }
        public string Path { get; set; }
        public string Log { get; set; }
    }

    public partial class CFGPBXLogsDownloadLogfiles
    {
        public bool AddConfig { get; set; }
        public bool AddDialparams { get; set; }
        public bool WholeDay { get; set; }
        public ATGuid GuidPBX { get; set; }
        public DateTime? CreationDate { get; set; }
        public string DataPath { get; set; }
        public ATDataUri DataUri { get; set; }
    }

    public partial class CFGPBXLogsDeleteLogfiles
    {
        public bool DeleteActive { get; set; }
        public bool DeleteRecent { get; set; }
        public ATGuid GuidPBX { get; set; }
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private const string LineCreationType = "PBX.LineCreation";
        private const int MaxNumbersPerRegion = 1000;

        /// <summary>When the server last restarted the connection of each PBX.</summary>
        private readonly Dictionary<string, DateTime> m_pbxRestarts = new Dictionary<string, DateTime>();
        /// <summary>The running line-creation jobs by PBX id: the count created so far and the stop flag.</summary>
        private readonly Dictionary<string, LineCreationRun> m_lineCreationRuns = new Dictionary<string, LineCreationRun>();
        /// <summary>The ZIP files published for download, by their data URI.</summary>
        private readonly Dictionary<Uri, string> m_published = new Dictionary<Uri, string>();

        private class LineCreationRun
        {
            public volatile bool Stop;
            public int Created;
            public int Total;
        }

        private void RegisterPbxDiagnosticActions()
        {
            foreach (string type in new[] { CTI.PBX.PBX.Type, CTI.Log.LogPBX.Type })
            {
                AddAction(type, ActionID.ActionIdPBXDiagnostic, "Diagnostic", o => DiagnosticParam(o), (o, p) => RunDiagnostic(PbxOf(o), (CFGPBXDiagnosticParam)p));
            }
            AddAction(CTI.PBX.PBX.Type, "PBX.ActionIdPBXLineCreation", "Line creation", LineCreationParam, (o, p) => RunLineCreation(o, (CFGPBXLineCreation)p));
            foreach (string manager in new[] { "ActionManager.TelConfig.PBX", "ActionManager.Satellite" })
            {
                AddAction(manager, "PBX.ActionIdLogsLogfiles", null, null, (o, p) => LogFiles((CFGPBXLogsLogfiles)p));
                AddAction(manager, "Satellite.ActionIdContainerLogFiles", null, null, (o, p) => LogFiles((CFGPBXLogsLogfiles)p));
                AddAction(manager, "PBX.ActionIdLogsLogfile", null, null, (o, p) => LogFile((CFGPBXLogsLogfile)p));
                AddAction(manager, "Satellite.ActionIdLogFile", null, null, (o, p) => LogFile((CFGPBXLogsLogfile)p));
                AddAction(manager, "PBX.ActionIdLogsDownloadLogfiles", null, null, (o, p) => DownloadLogFiles((CFGPBXLogsDownloadLogfiles)p));
                AddAction(manager, "Satellite.ActionIdDownloadLogFiles", null, null, (o, p) => DownloadLogFiles((CFGPBXLogsDownloadLogfiles)p));
                AddAction(manager, "PBX.ActionIdLogsDeleteLogfiles", null, null, (o, p) => DeleteLogFiles((CFGPBXLogsDeleteLogfiles)p));
                AddAction(manager, "Satellite.ActionIdDeleteLogFiles", null, null, (o, p) => DeleteLogFiles((CFGPBXLogsDeleteLogfiles)p));
            }
            AddAction("ActionManager.TelConfig.PBX", "PBX.ActionIdLogsRemoveDownloadedLogFilesFile", null, null, (o, p) => RemovePublished(((ATVisualParamString)p).Value));
            AddAction("ActionManager.Satellite", "Satellite.ActionIdSatelliteExists", null, null,
                (o, p) => SatelliteOf(o) != null ? new ATVisualActionResultOk { Result = ATVisualServices.EnActionResult.EnActionResultOk } : LogError("The PBX runs on no satellite."));
            AddAction("ActionManager.Satellite", "Satellite.ActionIdSatelliteIsRunning", null, null, (o, p) => SatelliteRunning(o));
        }

        /// <summary>Creates a line of a PBX in the lines container: the call number is its name and DID.</summary>
        public ATActionResult CreateLine(ATServerObject a_pbx, string a_callNumber, string a_dialParamGuid, string a_lineSettingGuid)
        {
            return AddLine(new CFGLineParam
            {
                m_name = a_callNumber,
                m_pbxGuid = new ATGuid(a_pbx.ID),
                m_dialParamGuid = new ATGuid(a_dialParamGuid ?? Guid.Empty.ToString()),
                m_lineSettingGuid = new ATGuid(a_lineSettingGuid ?? Guid.Empty.ToString()),
                m_addressDID = a_callNumber,
            });
        }

        /// <summary>The PBX an object stands for: the PBX itself, or the PBX of a CTI-log entry (null if it has none).</summary>
        private ATServerObject PbxOf(ATServerObject a_object)
        {
            ATServerObject pbx = a_object?.Data is CFGPBXLog log ? Find(log.PbxID) : a_object;
            return pbx?.Data is CFGPBXParam ? pbx : null;
        }

        /// <summary>The PBX's state as the server knows it, with the last restart and the number of its lines.</summary>
        private string PbxStatus(ATServerObject a_pbx)
        {
            string status = ToPbxData((CFGPBXParam)a_pbx.Data).StateInfo.StateDescription;
            if (m_pbxRestarts.TryGetValue(a_pbx.ID, out DateTime restart))
            {
                status += " The connection was restarted at " + restart.ToString("T") + ".";
            }
            return status + " Lines: " + LinesOf(a_pbx).Count() + ".";
        }

        private IEnumerable<CFGLineParam> LinesOf(ATServerObject a_pbx)
        {
            return GetChildren(LineContainerId).Select(o => o.Data).OfType<CFGLineParam>().Where(l => l.PbxGuid.Value == a_pbx.ID);
        }

        private CFGPBXDiagnosticParam DiagnosticParam(ATServerObject a_object)
        {
            ATServerObject pbx = PbxOf(a_object);
            return pbx == null ? new CFGPBXDiagnosticParam { PbxName = a_object.Name, StatusDescription = NoPbx }
                : new CFGPBXDiagnosticParam { PbxType = (ATTPBXType)((CFGPBXParam)pbx.Data).PbxType, PbxName = pbx.Name, StatusDescription = PbxStatus(pbx) };
        }

        private const string NoPbx = "The server has no PBX connection of this name.";

        /// <summary>Reports the PBX's state; with RestartPBX restarts its connection first (an inactive PBX has none).</summary>
        private ATActionResult RunDiagnostic(ATServerObject a_pbx, CFGPBXDiagnosticParam a_param)
        {
            if (a_pbx == null)
            {
                return ATActionResult.Failed(NoPbx);
            }
            if (a_param.RestartPBX)
            {
                if (((CFGPBXParam)a_pbx.Data).Inactive)
                {
                    return ATActionResult.Failed("The PBX connection is inactive: it cannot be restarted.");
                }
                m_pbxRestarts[a_pbx.ID] = DateTime.Now;
            }
            return ATActionResult.Ok(new CFGPBXDiagnosticParam { StatusDescription = PbxStatus(a_pbx), ActionRunning = false });
        }

        /// <summary>The stored line creation of the PBX, created on first use.</summary>
        private CFGPBXLineCreationJob LineCreationJob(ATServerObject a_pbx)
        {
            ATServerObject job = m_objects.FirstOrDefault(o => o.ParentID == a_pbx.ID && o.ObjectType == LineCreationType);
            if (job == null)
            {
                job = new ATServerObject { ID = Guid.NewGuid().ToString(), ParentID = a_pbx.ID, ObjectType = LineCreationType, Name = a_pbx.Name, Data = new CFGPBXLineCreationJob() };
                m_objects.Add(job);
            }
            return (CFGPBXLineCreationJob)job.Data;
        }

        private object LineCreationParam(ATServerObject a_pbx)
        {
            var pbx = (CFGPBXParam)a_pbx.Data;
            var param = new CFGPBXLineCreation { PbxName = pbx.Name };
            param.DialParameters[ATGuid.EmptyGuid().ToString()] = "Dial parameter of the PBX";
            foreach (ATServerObject dialParam in GetChildren(m_objects.First(o => o.ObjectType == PBX.DialParam.ObjecttypeDialParamMain).ID))
            {
                param.DialParameters[dialParam.ID] = dialParam.Name;
            }
            param.LineSettings[ATGuid.EmptyGuid().ToString()] = "None";
            if (pbx.LineParameters.Tables.Contains("LineSettings"))
            {
                foreach (DataRow row in pbx.LineParameters.Tables["LineSettings"].Rows)
                {
                    param.LineSettings[Convert.ToString(row["ObjectID"])] = Convert.ToString(row["Name"]);
                }
            }
            DataTable display = param.CallNumberRegions.Tables.Add("CallNumberRegionsDisplay");
            display.Columns.Add("Selected", typeof(bool));
            foreach (string column in new[] { "ObjectID", "ParentID", "ObjectType", "Numbers", "Dial parameter", "Line settings" }) display.Columns.Add(column);
            DataTable data = param.CallNumberRegions.Tables.Add("CallNumberRegions");
            foreach (string column in new[] { "ObjectID", "ParentID", "FirstValue", "LastValue", "LineSettingGuid", "DialParmGuid" }) data.Columns.Add(column);
            foreach (CFGCallNumberRegion region in LineCreationJob(a_pbx).Regions)
            {
                display.Rows.Add(false, region.ID, ATGuid.EmptyGuid().ToString(), "CallNumberRangeElement", region.FirstValue + " - " + region.LastValue,
                    param.DialParameters.TryGetValue(region.DialParmGuid, out string dialParam) ? dialParam : string.Empty,
                    param.LineSettings.TryGetValue(region.LineSettingGuid, out string lineSetting) ? lineSetting : string.Empty);
                data.Rows.Add(Guid.NewGuid().ToString(), region.ID, region.FirstValue, region.LastValue, region.LineSettingGuid, region.DialParmGuid);
            }
            SetLineCreationState(a_pbx, param);
            return param;
        }

        private void SetLineCreationState(ATServerObject a_pbx, CFGPBXLineCreation a_param)
        {
            a_param.ActionRunning = m_lineCreationRuns.TryGetValue(a_pbx.ID, out LineCreationRun run);
            a_param.StatusDescription = run == null ? LineCreationJob(a_pbx).Status : "Creating lines: " + run.Created + " of " + run.Total + " created.";
        }

        private ATActionResult RunLineCreation(ATServerObject a_pbx, CFGPBXLineCreation a_param)
        {
            CFGPBXLineCreationJob job = LineCreationJob(a_pbx);
            switch (a_param.Action)
            {
                case CFGPBXLineCreation.enAction.AddCallNumberRegion:
                    return SaveCallNumberRegion(job, a_param);
                case CFGPBXLineCreation.enAction.ActionRemoveCallNumberRegion:
                    job.Regions.RemoveAll(r => a_param.RemoveCallNumberRegionObjectIDs.Contains(r.ID));
                    break;
                case CFGPBXLineCreation.enAction.ActionStart:
                    if (m_lineCreationRuns.ContainsKey(a_pbx.ID))
                    {
                        return ATActionResult.Failed("The line creation is running already.");
                    }
                    if (job.Regions.Count == 0)
                    {
                        return ATActionResult.Failed("Add a call number region first.");
                    }
                    StartLineCreation(a_pbx, job);
                    break;
                case CFGPBXLineCreation.enAction.ActionStop:
                    if (m_lineCreationRuns.TryGetValue(a_pbx.ID, out LineCreationRun run))
                    {
                        run.Stop = true;
                        Monitor.Wait(s_lock, 5000);
                    }
                    break;
            }
            var result = new CFGPBXLineCreation();
            SetLineCreationState(a_pbx, result);
            return ATActionResult.Ok(result);
        }

        /// <summary>Adds the region, or changes the one of that id; the numbers must form a range that no other region of the PBX overlaps.</summary>
        private ATActionResult SaveCallNumberRegion(CFGPBXLineCreationJob a_job, CFGPBXLineCreation a_param)
        {
            string first = (a_param.AddModifyCallNumberRegionFirstValue ?? string.Empty).Trim();
            string last = (a_param.AddModifyCallNumberRegionLastValue ?? string.Empty).Trim();
            if (!long.TryParse(first, out long firstValue) || !long.TryParse(last, out long lastValue) || firstValue < 0 || lastValue < 0)
            {
                return ATActionResult.Failed("The first and the last number of the region must be numbers.");
            }
            if (firstValue > lastValue)
            {
                return ATActionResult.Failed("The first number of the region must not be greater than the last one.");
            }
            if (lastValue - firstValue >= MaxNumbersPerRegion)
            {
                return ATActionResult.Failed("A region may hold at most " + MaxNumbersPerRegion + " numbers.");
            }
            CFGCallNumberRegion other = a_job.Regions.FirstOrDefault(r => r.ID != a_param.AddModifyCallNumberRegionObjectID && r.FirstValue <= lastValue && firstValue <= r.LastValue);
            if (other != null)
            {
                return ATActionResult.Failed("The region overlaps the region " + other.FirstValue + " - " + other.LastValue + ".");
            }
            CFGCallNumberRegion region = a_job.Regions.FirstOrDefault(r => r.ID == a_param.AddModifyCallNumberRegionObjectID);
            if (region == null)
            {
                region = new CFGCallNumberRegion { ID = a_param.AddModifyCallNumberRegionObjectID };
                a_job.Regions.Add(region);
            }
            region.FirstValue = firstValue;
            region.LastValue = lastValue;
            region.DialParmGuid = a_param.AddModifyCallNumberRegionDialParmGuid ?? string.Empty;
            region.LineSettingGuid = a_param.AddModifyCallNumberRegionLineSettingGuid ?? string.Empty;
            return ATActionResult.Ok(a_param);
        }

        /// <summary>Creates a line for each number of the regions that the PBX has no line for yet, one after the other (as the PBX is asked for each), until done or stopped.</summary>
        private void StartLineCreation(ATServerObject a_pbx, CFGPBXLineCreationJob a_job)
        {
            var existing = new HashSet<string>(LinesOf(a_pbx).Select(l => l.m_addressDID));
            var numbers = a_job.Regions.SelectMany(r => Enumerable.Range(0, (int)(r.LastValue - r.FirstValue + 1)).Select(i => new { Number = (r.FirstValue + i).ToString(), Region = r }))
                .Where(n => !existing.Contains(n.Number)).ToList();
            var run = new LineCreationRun { Total = numbers.Count };
            m_lineCreationRuns[a_pbx.ID] = run;
            new Thread(() =>
            {
                foreach (var number in numbers)
                {
                    Thread.Sleep(50);
                    lock (s_lock)
                    {
                        if (run.Stop) break;
                        CreateLine(a_pbx, number.Number, number.Region.DialParmGuid, number.Region.LineSettingGuid);
                        run.Created++;
                    }
                }
                lock (s_lock)
                {
                    m_lineCreationRuns.Remove(a_pbx.ID);
                    a_job.Status = (run.Stop ? "The line creation was stopped: " : "The line creation has finished: ") + run.Created + " of " + run.Total + " lines created"
                        + (existing.Count > 0 ? " (" + existing.Count + " lines of the PBX existed already)." : ".");
                    Save();
                    Monitor.PulseAll(s_lock);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The satellite object that the PBX of the id runs on, if any.</summary>
        private ATServerObject SatelliteOf(ATServerObject a_pbx)
        {
            ATGuid satellite = (a_pbx?.Data as CFGPBXParam)?.SatelliteGuid;
            return satellite == null || satellite.IsEmptyGuid ? null : m_objects.FirstOrDefault(o => o.ID == satellite.Value && o.Data is CFGSatellite);
        }

        /// <summary>Ok when the PBX runs on no satellite or on one that is connected; otherwise the error names the satellite's host.</summary>
        private ATActionResult SatelliteRunning(ATServerObject a_pbx)
        {
            ATGuid satelliteGuid = (a_pbx?.Data as CFGPBXParam)?.SatelliteGuid;
            var satellite = SatelliteOf(a_pbx)?.Data as CFGSatellite;
            if (satelliteGuid == null || satelliteGuid.IsEmptyGuid || satellite?.IsConnected == true)
            {
                return new ATVisualActionResultOk { Result = ATVisualServices.EnActionResult.EnActionResultOk };
            }
            string host = satellite?.Host ?? string.Empty;
            return new ATVisualActionResultError
            {
                Result = ATVisualServices.EnActionResult.EnActionResultFailed,
                Message = "The satellite " + host + " is not running.",
                Param = new ATVisualParamObjectErrorSatellite { SatelliteHost = host, Message = "The satellite " + host + " is not running." },
            };
        }

        private static ATActionResult LogError(string a_message)
        {
            return new ATVisualActionResultError { Result = ATVisualServices.EnActionResult.EnActionResultFailed, Message = a_message, Param = new ATVisualParamObjectError { Message = a_message } };
        }

        /// <summary>The folder the PBX writes its log files to.</summary>
        private string LogFolderOf(ATServerObject a_pbx) => Path.Combine(PBXLogFolder(), a_pbx.Name);

        /// <summary>The log files of the PBX: PBX id, log name (the file name up to its first dot), file name, time written.</summary>
        private IEnumerable<Tuple<string, string, string, DateTime>> LogFilesOf(ATServerObject a_pbx)
        {
            var folder = new DirectoryInfo(LogFolderOf(a_pbx));
            if (!folder.Exists) return Enumerable.Empty<Tuple<string, string, string, DateTime>>();
            return folder.GetFiles().OrderBy(f => f.Name).Select(f => Tuple.Create(a_pbx.ID, f.Name.Split('.')[0], f.Name, f.LastWriteTime));
        }

        private ATServerObject PbxByGuid(ATGuid a_guid) => a_guid == null ? null : m_objects.FirstOrDefault(o => o.ID == a_guid.Value && o.ObjectType == CTI.PBX.PBX.Type);

        /// <summary>Null if the PBX of the id exists and its logs can be reached (it runs on no satellite, or on a running one); otherwise the error.</summary>
        private ATActionResult LogDeviceError(ATGuid a_guid, out ATServerObject a_pbx)
        {
            a_pbx = PbxByGuid(a_guid);
            if (a_pbx == null)
            {
                return LogError("The PBX does not exist.");
            }
            ATActionResult running = SatelliteRunning(a_pbx);
            return running.Result == ATVisualServices.EnActionResult.EnActionResultOk ? null : running;
        }

        /// <summary>The log files of the PBX, or of all PBXs when none is given.</summary>
        private ATActionResult LogFiles(CFGPBXLogsLogfiles a_param)
        {
            ATServerObject pbx = null;
            ATActionResult error = a_param.GuidPBX == null ? null : LogDeviceError(a_param.GuidPBX, out pbx);
            if (error != null)
            {
                return error;
            }
            var pbxs = pbx != null ? new List<ATServerObject> { pbx } : m_objects.Where(o => o.ObjectType == CTI.PBX.PBX.Type).ToList();
            a_param.NamePBX = pbx?.Name;
            a_param.Logs = pbxs.SelectMany(LogFilesOf).ToArray();
            return new ATVisualActionResultOk { Result = ATVisualServices.EnActionResult.EnActionResultOk, Param = a_param };
        }

        /// <summary>The end of a log file, at most MaxLength characters.</summary>
        private ATActionResult LogFile(CFGPBXLogsLogfile a_param)
        {
            ATActionResult error = LogDeviceError(a_param.GuidPBX, out ATServerObject pbx);
            if (error != null)
            {
                return error;
            }
            string file = LogFilesOf(pbx).FirstOrDefault(f => f.Item3 == a_param.Path)?.Item3;
            if (file == null)
            {
                return LogError("The log file " + a_param.Path + " does not exist.");
            }
            string log = File.ReadAllText(Path.Combine(LogFolderOf(pbx), file));
            a_param.Log = log.Length > a_param.MaxLength ? log.Substring(log.Length - a_param.MaxLength) : log;
            return ATActionResult.Ok(a_param);
        }

        /// <summary>Zips the PBX's log files (all, or those written on or, unless WholeDay, since the creation date) with its configuration and dial parameter, and publishes the ZIP for download.</summary>
        private ATActionResult DownloadLogFiles(CFGPBXLogsDownloadLogfiles a_param)
        {
            ATActionResult error = LogDeviceError(a_param.GuidPBX, out ATServerObject pbx);
            if (error != null)
            {
                return error;
            }
            var files = LogFilesOf(pbx).Where(f => a_param.CreationDate == null
                || f.Item4.Date == a_param.CreationDate.Value.Date || !a_param.WholeDay && f.Item4.Date > a_param.CreationDate.Value.Date).ToList();
            string path = Path.Combine(Path.GetTempPath(), "PBXLogs_" + string.Concat(pbx.Name.Split(Path.GetInvalidFileNameChars())) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    zip.CreateEntryFromFile(Path.Combine(LogFolderOf(pbx), file.Item3), file.Item3);
                }
                if (a_param.AddConfig) WriteEntry(zip, "configuration.json", pbx.Data);
                if (a_param.AddDialparams && DialParamOf(pbx) != null) WriteEntry(zip, "dialparameter.json", DialParamOf(pbx).Data);
            }
            a_param.DataPath = path;
            a_param.DataUri = new ATDataUri("atdata://pbxlogs/" + Guid.NewGuid());
            m_published[a_param.DataUri] = path;
            return ATActionResult.Ok(a_param);
        }

        private static void WriteEntry(ZipArchive a_zip, string a_name, object a_data)
        {
            using (var writer = new StreamWriter(a_zip.CreateEntry(a_name).Open()))
            {
                writer.Write(Newtonsoft.Json.JsonConvert.SerializeObject(a_data, Newtonsoft.Json.Formatting.Indented));
            }
        }

        /// <summary>Deletes the active log file (the newest of each log) and/or the recent ones (the older ones).</summary>
        private ATActionResult DeleteLogFiles(CFGPBXLogsDeleteLogfiles a_param)
        {
            ATActionResult error = LogDeviceError(a_param.GuidPBX, out ATServerObject pbx);
            if (error != null)
            {
                return error;
            }
            foreach (var log in LogFilesOf(pbx).GroupBy(f => f.Item2))
            {
                var newest = log.OrderByDescending(f => f.Item4).First();
                foreach (var file in log.Where(f => f == newest ? a_param.DeleteActive : a_param.DeleteRecent))
                {
                    File.Delete(Path.Combine(LogFolderOf(pbx), file.Item3));
                }
            }
            return ATActionResult.Ok(a_param);
        }

        /// <summary>The content published under the data URI.</summary>
        public byte[] PublishedData(Uri a_uri)
        {
            lock (s_lock)
            {
                if (!m_published.TryGetValue(a_uri, out string path)) throw new FileNotFoundException("No content under " + a_uri);
                return File.ReadAllBytes(path);
            }
        }

        /// <summary>Deletes a published ZIP file once it has been downloaded.</summary>
        private ATActionResult RemovePublished(string a_path)
        {
            foreach (Uri uri in m_published.Where(p => p.Value == a_path).Select(p => p.Key).ToList())
            {
                m_published.Remove(uri);
                File.Delete(a_path);
            }
            return ATActionResult.Ok();
        }
    }
}

namespace CALBEREL.Atlas.Exceptions { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Data.Common { public static partial class NamespaceMarker { } }
namespace CALBEREL.GUI.Dialog.Public { public static partial class NamespaceMarker { } }
