using System;
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using System.Web.UI;
using CALBEREL.GUI.Dialog.Public;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web.Services;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Helper Methods for PBX Logfiles in .NET-Style (cs)
    /// </summary>
    public static class PBXLogsHelper
    {
        /// <summary>
        /// Deletes PBXLogs and returns the remaining PBXLogs grouped
        /// </summary>
        /// <param name="a_guidPBX">Guid of the selected PBX</param>
        /// <param name="a_deleteActive">Delete active logfile?</param>
        /// <param name="a_deleteRecent">Delete recent logfiles?</param>
        /// <returns>Remaining PBXLogs grouped</returns>
        public static IEnumerable<PBXLog> DeletePBXLogs(string a_guidPBX, bool a_deleteActive, bool a_deleteRecent)
        {
            CFGPBXLogsDeleteLogfiles logParam = new CFGPBXLogsDeleteLogfiles
            {
                DeleteActive = a_deleteActive,
                DeleteRecent = a_deleteRecent,
                GuidPBX = new ATGuid(a_guidPBX)
            };

            // The delete goes to the satellite when one exists for this guid, otherwise to the PBX
            // directly.
            IATVisualActionResult result = DeleteLogFiles(a_guidPBX, logParam);

            if (result.Result == ATVisualServices.EnActionResult.EnActionResultError)
            {
                // A failed delete throws and does not return the old list; only the message from
                // the error param reaches the caller.
                throw new Exception(((ATVisualParamObjectError)result.Param).Message);
            }

            string namePBX = null;
            string host;
            // Reloads the list after deleting so the caller sees what is left; the name and
            // satellite host found here are thrown away.
            Tuple<string, string, string, DateTime>[] logs = GetPBXLogs(a_guidPBX, ref namePBX, out host);
            // Returns null instead of an empty sequence when no logs remain, so callers must check
            // for null.
            return GroupPBXLogs(logs);
        }

        /// <summary>
        /// Prepares (copy files to webfolder) PBXLogs and returns path to use
        /// </summary>
        /// <param name="a_guidPBX">Guid of the selected PBX</param>
        /// <param name="a_addConfig">Insert actual configuration</param>
        /// <param name="a_addDialparams">Insert actual dialparams</param>
        /// <param name="a_creationDate">Date from which the logs should be collected (times and date zero -> from today; value null -> all logs),</param>
        /// <param name="a_wholeDay">Logfiles of all time or from today?</param>
        /// <param name="a_dataPath">Out-Parameter: Path to the downloaded PBXLogs</param>
        /// <param name="a_exceptionMessage">Out-Parameter: Exception-Message if an error occured</param>
        /// <returns>Path to use</returns>
        public static ATDataUri DownloadPBXLogs(string a_guidPBX, bool a_addConfig, bool a_addDialparams, DateTime? a_creationDate, bool a_wholeDay, out string a_dataPath, out string a_exceptionMessage)
        {
            // Both out values are set first so every return path leaves them defined; the message
            // is empty, not null, on success.
            a_dataPath = null;
            a_exceptionMessage = string.Empty;

            CFGPBXLogsDownloadLogfiles logParam = new CFGPBXLogsDownloadLogfiles
            {
                AddConfig = a_addConfig,
                AddDialparams = a_addDialparams,
                GuidPBX = new ATGuid(a_guidPBX),
                CreationDate = a_creationDate,
                WholeDay = a_wholeDay
            };

            IATVisualActionResult result = DownloadLogFiles(a_guidPBX, logParam);

            // Only an Ok result carries CFGPBXLogsDownloadLogfiles; any other result is cast to
            // the error param type.
            if (result.Result == ATVisualServices.EnActionResult.EnActionResultOk)
            {
                a_dataPath = ((CFGPBXLogsDownloadLogfiles)result.Param).DataPath;
                return ((CFGPBXLogsDownloadLogfiles)result.Param).DataUri;
            }

            // Assumes every non-Ok result carries an ATVisualParamObjectError; a different param
            // type would throw InvalidCastException here.
            a_exceptionMessage = ((ATVisualParamObjectError)result.Param).Message;
            return null;
        }

        /// <summary>
        /// Gets content of PBXLog
        /// </summary>
        /// <param name="a_guidPBX">Guid of the selected PBX</param>
        /// <param name="a_path">Name and path of the file, split by folder with a slash ("/")</param>
        /// <returns>Content as string</returns>
        public static string GetPBXLog(string a_guidPBX, string a_path)
        {
            // MaxLength is capped at the JSON serializer limit so the returned log text can still
            // be serialized to the page.
            CFGPBXLogsLogfile logParam = new CFGPBXLogsLogfile
            {
                GuidPBX = new ATGuid(a_guidPBX),
                MaxLength = Json.MaxJsonLength,
                Path = a_path
            };

            IATVisualActionResult result = GetLogFile(a_guidPBX, logParam);

            // On failure the error message is returned in place of the log content, so the caller
            // gets a string either way and cannot tell the two apart by type.
            return result.Result != ATVisualServices.EnActionResult.EnActionResultOk
                     ? ((ATVisualParamObjectError)result.Param).Message
                     : ((CFGPBXLogsLogfile)result.Param).Log;
        }

        /// <summary>
        /// Gets PBXLogs
        /// </summary>
        /// <param name="a_guidPBX">Guid of the selected PBX</param>
        /// <param name="a_namePBX">Out-Parameter: Name of the PBX or null</param>
        /// <param name="a_satelliteHost">Out-Parameter: Host of the refering satellite or null if a satellite could not be found</param>
        /// <returns>Logs grouped by folders</returns>
        public static Tuple<string, string, string, DateTime>[] GetPBXLogs(string a_guidPBX, ref string a_namePBX, out string a_satelliteHost)
        {            
            // The ref value passed in is ignored and always overwritten, so the name is null
            // unless an Ok result supplies it.
            a_namePBX = null;
            // The host starts empty and stays empty on success; it is only filled from a satellite
            // error result, and then it may become null.
            a_satelliteHost = string.Empty;

            CFGPBXLogsLogfiles logParam = new CFGPBXLogsLogfiles
            {
                FindAll = true
            };

            // An unparsable guid is sent as a null GuidPBX rather than throwing; FindAll is set
            // regardless.
            logParam.GuidPBX = ATGuid.IsValidGuid(a_guidPBX) ? new ATGuid(a_guidPBX) : (ATGuid?)null;

            IATVisualActionResult result = GetLogFiles(a_guidPBX, logParam);

            ATVisualActionResultOk resultOk = result as ATVisualActionResultOk;
            if (resultOk != null)
            {
                logParam = resultOk.Param as CFGPBXLogsLogfiles;
                a_namePBX = logParam?.NamePBX;
                // An Ok result with no logs returns null, the same as a failure, so null means
                // "nothing to show" in both cases.
                if (logParam?.Logs != null && logParam.Logs.Length > 0)
                {
                    return logParam.Logs;
                }
            }
            else
            {
                ATVisualActionResultError resultError = result as ATVisualActionResultError;
                if (resultError != null)
                {
                    ATVisualParamObjectErrorSatellite errorParam = resultError.Param as ATVisualParamObjectErrorSatellite;
                    a_satelliteHost = errorParam?.SatelliteHost;
                }
            }

            return null;
        }

        /// <summary>
        /// Groups LogData by folders to serializable object format
        /// </summary>
        /// <param name="a_pbxLogs">Tupple with Guid/Name/Path/CreationDate as logfile data</param>
        /// <returns>Grouped logdata as object</returns>
        public static IEnumerable<PBXLog> GroupPBXLogs(Tuple<string, string, string, DateTime>[] a_pbxLogs)
        {
            if (a_pbxLogs != null && a_pbxLogs.Length > 0)
            {
                // Groups by Item2, the name, not by guid; the group's guid is taken from its first
                // entry. Index is the position of the group in this order, starting at 0.
                return a_pbxLogs.GroupBy(t => t.Item2)
                                .Select((tg, i) =>
                                        {
                                            var pbxLog =
                                                new PBXLog
                                                {
                                                    Index = i,
                                                    Guid = tg.First().Item1 + string.Empty,
                                                    Name = tg.Key,
                                                    Paths = tg.Select(t => t.Item3),
                                                    Times =
                                                        tg.Select(t => new PBXLogTime { Refresh = true, Selected = false, Time = t.Item4, })
                                                };
                                            return pbxLog;
                                        });
            }

            return null;
        }

        /// <summary>
        /// Removes a PBXLog-Download-File de call order from the physical file system
        /// </summary>
        /// <param name="a_path">File to remove with file-extension</param>
        public static void RemoveDownloadedPBXLogsFile(string a_path)
        {
            // Failures are swallowed, so cleanup of a downloaded file never breaks the page, and
            // the caller is never told whether the file was removed.
            try
            {
                FRWClientConnector.Instance.ActionManager
                    .ExecuteAction(
                        "ConfigModule", 
                        "ActionManager.TelConfig.PBX",
                        ATGuid.EmptyGuid().ToString(), 
                        ATGuid.EmptyGuid().ToString(), 
                        "PBX.Object",
                        "PBX.ActionIdLogsRemoveDownloadedLogFilesFile",
                        new ATVisualParamString(a_path));
            }
            catch
            {
            }

        }

        #region internal Methods

        /// <summary>
        /// Checks if the satellite exists by guid of satellite
        /// </summary>
        /// <param name="a_guid">Guid of the PBX</param>
        /// <returns>True if the satellite exists</returns>
        internal static bool SatelliteExists(string a_guid)
        {
            IATVisualActionResult result =
                FRWClientConnector.Instance.ActionManager.ExecuteAction(
                    "ConfigModule",
                    "ActionManager.Satellite",
                    "00000000-0000-0000-0001-000000000257", 
                    a_guid, 
                    null,
                    "Satellite.ActionIdSatelliteExists",
                    null);
            // Any result other than Ok, including an error, counts as "no satellite".
            return result is ATVisualActionResultOk;
        }

        /// <summary>
        /// Checks if the satellite is used and is currently running
        /// </summary>
        /// <param name="a_guid">Guid of the PBX</param>
        /// <param name="a_satelliteHost">Out param: Host of the satellite containing the PBX or empty string if the satellite could no be found</param>
        /// <returns>True if the satellite is used and is currently running</returns>
        internal static bool IsSatelliteRunning(string a_guid, out string a_satelliteHost)
        {
            // The host is only set when the result is an error carrying a satellite param; it
            // stays empty on success and can become null when the param is of another type.
            a_satelliteHost = string.Empty;
            IATVisualActionResult result =
                FRWClientConnector.Instance.ActionManager.ExecuteAction(
                    "ConfigModule",
                    "ActionManager.Satellite",
                    "00000000-0000-0000-0001-000000000257",
                    a_guid,
                    null,
                    "Satellite.ActionIdSatelliteIsRunning",
                    null);
            ATVisualActionResultError resultError = result as ATVisualActionResultError;
            if (resultError != null)
            {
                ATVisualParamObjectErrorSatellite errorParam = resultError.Param as ATVisualParamObjectErrorSatellite;
                a_satelliteHost = errorParam?.SatelliteHost;
            }
            return result is ATVisualActionResultOk;
        }

        #endregion internal Methods

        #region Helper Methods

        /// <summary>
        /// Executes GetLogFilesLogfile at Satellite or TelConfig PBX
        /// </summary>
        /// <param name="a_guidPBX">Guid of the PBX</param>
        /// <param name="a_param">Parameters to generate the file and get its content</param>
        /// <returns>Result of the action</returns>
        private static IATVisualActionResult GetLogFile(string a_guidPBX, CFGPBXLogsLogfile a_param)
        {
            IATVisualActionResult result;
            // A path containing "/" points into a satellite folder, so it goes to the satellite
            // even when no satellite is found for this guid.
            if (!SatelliteExists(a_guidPBX) && !a_param.Path.Contains("/"))
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.TelConfig.PBX",
                                                                                 "00000000-0000-0000-0000-000000000710",
                                                                                 a_guidPBX, 
                                                                                 "PBX.Object",
                                                                                 "PBX.ActionIdLogsLogfile",
                                                                                 a_param);
            }
            else
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.Satellite",
                                                                                 "00000000-0000-0000-0000-000000000257",
                                                                                 a_guidPBX,
                                                                                 "Satellite.ObjectType",
                                                                                 "Satellite.ActionIdLogFile",
                                                                                 a_param);
            }
            return result;
        }

        /// <summary>
        /// Gets log files by PBX from Satellite or TelConfig
        /// </summary>
        /// <param name="a_guidPBX">Guid of the PBX</param>
        /// <param name="a_param">Parameter to get log files</param>
        /// <returns>Result of the action</returns>
        private static IATVisualActionResult GetLogFiles(string a_guidPBX, CFGPBXLogsLogfiles a_param)
        {
            IATVisualActionResult result;
            // An invalid guid is replaced by the empty guid for the action call, but
            // SatelliteExists still gets the raw string.
            string guid = ATGuid.IsValidGuid(a_guidPBX) ? a_guidPBX : ATGuid.Empty.ToString();

            if (!SatelliteExists(a_guidPBX))
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.TelConfig.PBX", 
                                                                                 "00000000-0000-0000-0000-000000000710",
                                                                                 guid,
                                                                                 null,
                                                                                 "PBX.ActionIdLogsLogfiles",
                                                                                 a_param);
            }
            else
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.Satellite",
                                                                                 "00000000-0000-0000-0000-000000000257",
                                                                                 guid,
                                                                                 null,
                                                                                 "Satellite.ActionIdContainerLogFiles",
                                                                                 a_param);                
            }
            return result;
        }

        /// <summary>
        /// Executes GetLogFilesLogfiles at Satellite or TelConfig PBX
        /// </summary>
        /// <param name="a_guidPBX">Guid of the PBX</param>
        /// <param name="a_param">Parameter to generate the logfiles or get the paths to them</param>
        /// <returns>Result of the action</returns>
        private static IATVisualActionResult DownloadLogFiles(string a_guidPBX, CFGPBXLogsDownloadLogfiles a_param)
        {
            IATVisualActionResult result;

            // Save timeout
            var timeout = FRWClientConnector.Instance.ClientConnector.GetOperationTimeout();

            // Change timeout for downloads
            FRWClientConnector.Instance.ClientConnector.SetOperationTimeout(TimeSpan.FromMinutes(5.0));

            if (!SatelliteExists(a_guidPBX))
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.TelConfig.PBX",
                                                                                 "00000000-0000-0000-0000-000000000710",
                                                                                 a_guidPBX,
                                                                                 "PBX.Object",
                                                                                 "PBX.ActionIdLogsDownloadLogfiles",
                                                                                 a_param);
            }
            else
            {                
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.Satellite",
                                                                                 "00000000-0000-0000-0000-000000000257",
                                                                                 a_guidPBX,
                                                                                 "Satellite.ObjectType",
                                                                                 "Satellite.ActionIdDownloadLogFiles",
                                                                                 a_param);                
            }

            // The old timeout is only put back if one was set; if ExecuteAction throws, the
            // 5-minute value stays in effect, because this is not done in a finally block.
            if (timeout.HasValue)
            {
                // Restore original timeout
                FRWClientConnector.Instance.ClientConnector.SetOperationTimeout(timeout.Value);
            }
            return result;
        }

        /// <summary>
        /// Executes DeleteLogfiles at Satellite or TelConfig PBX
        /// </summary>
        /// <param name="a_guidPBX">Guid of the PBX</param>
        /// <param name="a_param">Parameter to delete logfiles</param>
        /// <returns>Result of the action</returns>
        private static IATVisualActionResult DeleteLogFiles(string a_guidPBX, CFGPBXLogsDeleteLogfiles a_param)
        {
            IATVisualActionResult result;
            if (!SatelliteExists(a_guidPBX))
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.TelConfig.PBX",
                                                                                 "00000000-0000-0000-0000-000000000710",
                                                                                 a_guidPBX,
                                                                                 "PBX.Object",
                                                                                 "PBX.ActionIdLogsDeleteLogfiles",
                                                                                 a_param);
            }
            else
            {
                result = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                                                                                 "ActionManager.Satellite",
                                                                                 "00000000-0000-0000-0000-000000000257",
                                                                                 a_guidPBX,
                                                                                 "Satellite.ObjectType",
                                                                                 "Satellite.ActionIdDeleteLogFiles",
                                                                                 a_param);
            }
            return result;
        }
        #endregion Helper Methods
    }
}
