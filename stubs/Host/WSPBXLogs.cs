// Stand-in for the host web GUI's PBX log web service (~/WebServices/WSPBXLogs.asmx): the PBX log
// page's script deletes a PBX's logs and reads one log through it (JSON over POST). It hands the
// calls to the module's PBXLogsHelper (found by its name; the host does not reference the module).
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Web.Script.Services;
using System.Web.Services;

namespace CALBEREL.GUI.Framework.Web.Services
{
    [ScriptService]
    public class WSPBXLogs : WebService
    {
        /// <summary>Deletes the PBX's logs (the active files and/or the recent ones); returns the logs left, grouped.</summary>
        [WebMethod]
        public object DeletePBXLogs(string a_guidPBX, bool a_deleteActive, bool a_deleteRecent)
        {
            return CallHelper("DeletePBXLogs", a_guidPBX, a_deleteActive, a_deleteRecent);
        }

        /// <summary>The text of one log file of the PBX (or why it can't be read).</summary>
        [WebMethod]
        public string GetPBXLog(string a_guidPBX, string a_path)
        {
            return (string)CallHelper("GetPBXLog", a_guidPBX, a_path);
        }

        /// <summary>Calls the helper's method; what it throws reaches the caller as thrown.</summary>
        private static object CallHelper(string a_method, params object[] a_args)
        {
            try
            {
                return Type.GetType("CALBEREL.GUI.Web.ConfigurationTelephony.PBXLogsHelper, WebConfigurationTelephony", true).GetMethod(a_method).Invoke(null, a_args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
