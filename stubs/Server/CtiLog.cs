// Stand-in for the telephony server: the CTI logs. There is one log entry per PBX (object type
// CTILog.PBX below the CTI-log container, its data a CFGPBXData); the general settings (log
// folder, auto-delete days) are kept as one settings object. The server's file system is the
// folder named by the environment variable TELEPHONY_SERVER_FOLDER or the appSetting "ServerFolder".
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>The param of the CTI-log general settings action.</summary>
    public partial class CFGCTILogsGeneralSettings
    {
        /// <summary>The folder the PBX logs are written to; empty means the default folder.</summary>
        [Description("Log folder")] public string PBXLogFolder = string.Empty;
        /// <summary>Logs older than this many days are deleted; 0 keeps them.</summary>
        [Description("Delete logs after (days)")] public int PBXLogAutoDeleteAfterDays;
        public string DefaultPBXLogFolder { get; set; }
    }

    /// <summary>The param of the per-PBX CTI-log action.</summary>
    public partial class CFGCTILogParam
    {
        private static readonly string[] s_logModes = { "Off", "Error", "Standard", "Debug" };

        [Description("Log mode")] public string LogMode = string.Empty;
        public string Name { get; set; }
        public string PBXLogFolder { get; set; }

        /// <summary>The log modes the server knows.</summary>
        public string[] GetLogModeList() => s_logModes;
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private const string CtiLogSettingsId = "00000000-0000-0000-0001-000000000241";

        /// <summary>The root of the server's file system as the GUI may browse it.</summary>
        public string ServerFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("TELEPHONY_SERVER_FOLDER");
                return string.IsNullOrEmpty(folder) ? HostingEnvironment.MapPath(ConfigurationManager.AppSettings["ServerFolder"]) : folder;
            }
        }

        public string DefaultPBXLogFolder => Path.Combine(ServerFolder, "PBXLogs");

        private void RegisterCtiLogActions()
        {
            AddAction(CTI.Log.LogContainer.Type, "CTILog.Container.ActionGeneralSettings", "General settings",
                o => Copy(CtiLogSettings()), SaveCtiLogSettings);
            AddAction(CTI.Log.LogPBX.Type, ActionID.ActionIdCTILogChange, "Change log mode", CtiLogParam, SaveCtiLogMode);
        }

        /// <summary>The stored general settings, created with the defaults on first use.</summary>
        private CFGCTILogsGeneralSettings CtiLogSettings()
        {
            ATServerObject settings = Find(CtiLogSettingsId);
            if (settings == null)
            {
                settings = new ATServerObject { ID = CtiLogSettingsId, ObjectType = "CTILog.Settings", Name = "CTI log settings", Data = new CFGCTILogsGeneralSettings() };
                m_objects.Add(settings);
            }
            var data = (CFGCTILogsGeneralSettings)settings.Data;
            data.DefaultPBXLogFolder = DefaultPBXLogFolder;
            return data;
        }

        /// <summary>The folder the PBX logs go to now: the one set, or the default.</summary>
        private string PBXLogFolder()
        {
            string folder = CtiLogSettings().PBXLogFolder;
            return string.IsNullOrEmpty(folder) ? DefaultPBXLogFolder : folder;
        }

        private ATActionResult SaveCtiLogSettings(ATServerObject a_container, object a_param)
        {
            var param = (CFGCTILogsGeneralSettings)a_param;
            param.PBXLogFolder = (param.PBXLogFolder ?? string.Empty).Trim();
            if (param.PBXLogFolder.Length > 0 && !Path.IsPathRooted(param.PBXLogFolder))
            {
                return ATActionResult.Failed("The log folder must be an absolute path on the server.");
            }
            if (param.PBXLogAutoDeleteAfterDays < 0)
            {
                return ATActionResult.Failed("The number of days must not be negative.");
            }
            CFGCTILogsGeneralSettings settings = CtiLogSettings();
            settings.PBXLogFolder = param.PBXLogFolder;
            settings.PBXLogAutoDeleteAfterDays = param.PBXLogAutoDeleteAfterDays;
            return ATActionResult.Ok(param);
        }

        private object CtiLogParam(ATServerObject a_log)
        {
            return new CFGCTILogParam { Name = a_log.Name, PBXLogFolder = PBXLogFolder(), LogMode = ((CFGPBXData)a_log.Data).LogMode };
        }

        private ATActionResult SaveCtiLogMode(ATServerObject a_log, object a_param)
        {
            var param = (CFGCTILogParam)a_param;
            if (!param.GetLogModeList().Contains(param.LogMode))
            {
                return ATActionResult.Failed("The log mode '" + param.LogMode + "' is not known.");
            }
            ((CFGPBXData)a_log.Data).LogMode = param.LogMode;
            return ATActionResult.Ok(param);
        }

        /// <summary>A PBX's log entry as the list shows it: its mode and the folder its logs go to.</summary>
        private CFGPBXData CtiLogData(ATServerObject a_log)
        {
            return new CFGPBXData { LogMode = ((CFGPBXData)a_log.Data).LogMode, LogPath = Path.Combine(PBXLogFolder(), a_log.Name) };
        }
    }
}
