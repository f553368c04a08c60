// Stand-in for the telephony server: the satellites. A satellite is a machine of its own that
// can't be had here; the server keeps what it would know of it (state, connection, versions,
// network interfaces) with the satellite object, and start, stop and unassign change that state.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.Atlas.Config
{
    /// <summary>A satellite; the param of its new and modify actions. The GUI binds the fields by name.</summary>
    public partial class CFGSatellite
    {
        [Description("Name")] public string Name = string.Empty;
        [Description("Description")] public string Description = string.Empty;
        [Description("Host")] public string Host = string.Empty;
        [Description("Root password")] public string RootPassword = string.Empty;
        [Description("Root password (repeated)")] public string RootPasswordRepeated = string.Empty;
        [Description("Monitoring active")] public bool IsMonitoringActive;

        public int Port { get; set; } = 22;
        public string Type { get; set; } = "XCC";
        public string StateName { get; set; } = string.Empty;
        public string StateImage { get; set; } = string.Empty;
        public string StateDescription { get; set; } = string.Empty;
        public string StateMessage { get; set; } = string.Empty;
        public bool IsConnected { get; set; }
        /// <summary>True while the satellite installs an update.</summary>
        public bool IsUpdating { get; set; }
        public string NtpServer { get; set; } = string.Empty;
        public string BridgeVersion { get; set; } = string.Empty;
        public string SatelliteVersion { get; set; } = string.Empty;
        public List<CFGSatelliteNetworkInterface> NetworkInterfaces { get; set; } = new List<CFGSatelliteNetworkInterface>();
    }

    public partial class CFGSatelliteNetworkInterface
    {
        public string Name { get; set; }
        public string IpV4 { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization
{
    public partial class ATVisualParamBoolean
    {
        public bool Value { get; set; }
    }
}

namespace CALBEREL.Atlas.Resource
{
    /// <summary>Finds the URL of a help topic: the help pages of the user's language below the site's help folder.</summary>
    public partial class ATHelpLookupServices
    {
        public static ATHelpLookupServices Instance { get; } = new ATHelpLookupServices();

        public string GetHelpUrl(int a_topicId, string a_twoLetterLanguage, GUI.Framework.Web.Services.HelpServices a_kind)
        {
            return System.Web.VirtualPathUtility.ToAbsolute("~/help/") + a_twoLetterLanguage + "/" + a_kind + "/" + a_topicId + ".htm";
        }
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private void RegisterSatelliteActions()
        {
            const string container = CTI.Satellite.Satellite.ContainerType;
            const string satellite = CTI.Satellite.Satellite.Type;
            AddAction(container, "Satellite.Container.ActionIdNew", "New satellite", o => new CFGSatellite(), SaveSatellite);
            // A query of the add-on, not offered to the user (no display name).
            AddAction(container, "Satellite.Container.ActionIdOngoingUpdates", null,
                o => new ATVisualParamBoolean { Value = m_objects.Any(s => (s.Data as CFGSatellite)?.IsUpdating == true) });
            AddAction(satellite, "Satellite.ActionIdModify", "Properties", SatelliteParam, SaveSatellite);
            AddAction(satellite, "Satellite.ActionIdStart", "Start", null, (o, p) => SetSatelliteState((CFGSatellite)o.Data, "Running"));
            AddAction(satellite, "Satellite.ActionIdStop", "Stop", null, (o, p) => SetSatelliteState((CFGSatellite)o.Data, "Stopped"));
            AddAction(satellite, "Satellite.ActionIdUnassign", "Unassign", null, (o, p) => SetSatelliteState((CFGSatellite)o.Data, "Unassigned"));
            AddAction(satellite, "Satellite.ActionIdRemove", "Remove", null, (o, p) => Remove(o));
        }

        /// <summary>The satellite as the modify dialog edits it: without its root password.</summary>
        private static object SatelliteParam(ATServerObject a_satellite)
        {
            CFGSatellite param = Copy((CFGSatellite)a_satellite.Data);
            param.RootPassword = param.RootPasswordRepeated = string.Empty;
            return param;
        }

        /// <summary>Assigns a new satellite to this server (it starts stopped) or stores the changes of one.</summary>
        private ATActionResult SaveSatellite(ATServerObject a_object, object a_param)
        {
            var param = (CFGSatellite)a_param;
            param.Name = (param.Name ?? string.Empty).Trim();
            param.Host = (param.Host ?? string.Empty).Trim();
            bool isNew = a_object.ObjectType == CTI.Satellite.Satellite.ContainerType;
            ATServerObject parent = isNew ? a_object : Find(a_object.ParentID);
            if (param.Name.Length == 0 || param.Host.Length == 0)
            {
                return ATActionResult.Failed("The satellite needs a name and a host.");
            }
            if (NameTaken(parent, param.Name, a_object))
            {
                return ATActionResult.Failed("A satellite named '" + param.Name + "' already exists.");
            }
            if (isNew)
            {
                if (param.RootPassword.Length == 0 || param.RootPassword != param.RootPasswordRepeated)
                {
                    return ATActionResult.Failed("The root passwords are empty or differ.");
                }
                SetSatelliteState(param, "Stopped");
                AddObject(parent, CTI.Satellite.Satellite.Type, param.Name, Copy(param));
                return ATActionResult.Ok(param);
            }
            var stored = (CFGSatellite)a_object.Data;
            stored.Name = a_object.Name = param.Name;
            stored.Description = param.Description;
            stored.IsMonitoringActive = param.IsMonitoringActive;
            return ATActionResult.Ok(param);
        }

        /// <summary>Moves the satellite to the state; a satellite that is unassigned must be assigned anew before it runs again.</summary>
        private static ATActionResult SetSatelliteState(CFGSatellite a_satellite, string a_state)
        {
            if (a_satellite.StateName == "Unassigned")
            {
                return ATActionResult.Failed("The satellite '" + a_satellite.Name + "' is not assigned to this server.");
            }
            if (a_satellite.StateName == a_state)
            {
                return ATActionResult.Failed("The satellite '" + a_satellite.Name + "' is already " + a_state.ToLowerInvariant() + ".");
            }
            a_satellite.StateName = a_state;
            a_satellite.StateImage = "graphics/satellite_" + a_state.ToLowerInvariant() + ".png";
            a_satellite.StateDescription = a_state;
            a_satellite.IsConnected = a_state == "Running";
            a_satellite.StateMessage = a_satellite.IsConnected ? string.Empty : "The satellite is " + a_state.ToLowerInvariant() + ".";
            return ATActionResult.Ok();
        }
    }
}
