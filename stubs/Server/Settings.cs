// Stand-in for the telephony server: the settings pages of the telephony configuration (CTI
// general settings, TSP, conferencing and its line diagnostic), each a node in the tree whose
// settings the server keeps, with defaults until they are first saved. The TSP account's
// password is handed out by the user action "get password". The conference line is a plain
// stand-in: its status follows the conferencing settings.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        public const string CTISettingsType = "ContainerCTI.Settings.ObjectType";
        public const string TSPSettingsType = "TSP.Settings.ObjectType";
        public const string ConferencingSettingsType = "Conferencing.Settings.ObjectType";
        public const string UserType = "User.ObjectType";
        private const string TSPAccountName = "TSPSystemAccess";

        private string m_conferenceLineStatus;

        private void RegisterSettingsActions()
        {
            const string root = "00000000-0000-0000-0001-000000000200";
            AddContainer("00000000-0000-0000-0001-000000000281", root, CTISettingsType, "General settings");
            AddContainer("00000000-0000-0000-0001-000000000282", root, TSPSettingsType, "TSP");
            AddContainer("00000000-0000-0000-0001-000000000283", root, ConferencingSettingsType, "Conferencing");
            AddAction(CTISettingsType, "ContainerCTI.Settings.ActionCTISettings", "General settings",
                o => GetSettings(o, () => new CFGCTISettings()), (o, p) => StoreSettings(o, (CFGCTISettings)p));
            AddAction(TSPSettingsType, "TSP.Settings.ActionTSPSettings", "TSP settings",
                o => GetSettings(o, () => new CFGTSPSettings()), SaveTSPSettings);
            AddAction(ConferencingSettingsType, "Conferencing.Settings.ActionConferencingSettings ", "Conferencing settings",
                o => GetSettings(o, () => new CFGConferencingSettings { ExtendedSettings = NewExtendedSettings() }), (o, p) => StoreSettings(o, (CFGConferencingSettings)p));
            AddAction(ConferencingSettingsType, "Conferencing.Settings.ActionConferencingDiagnostic ", "Conferencing diagnostic",
                o => new CFGLineDiagnosticParam { StatusDescription = ConferenceLineStatus(o) }, RunConferenceLineDiagnostic);
            AddAction(UserType, "User.ActionIdGetPassword", "Get password", null, GetPassword);
        }

        /// <summary>A copy of the settings that the settings node holds, or the defaults.</summary>
        private T GetSettings<T>(ATServerObject a_node, Func<T> a_defaults)
        {
            object data = m_objects.FirstOrDefault(o => o.ParentID == a_node.ID && o.Data is T)?.Data;
            return data == null ? a_defaults() : Copy((T)data);
        }

        /// <summary>Keeps the settings in the one data object under the settings node.</summary>
        private ATActionResult StoreSettings<T>(ATServerObject a_node, T a_settings)
        {
            ATServerObject data = m_objects.FirstOrDefault(o => o.ParentID == a_node.ID && o.Data is T)
                ?? AddObject(a_node, a_node.ObjectType + ".Data", a_node.Name, null);
            data.Data = Copy(a_settings);
            return ATActionResult.Ok(a_settings);
        }

        /// <summary>A new password must match its confirmation; the confirmation is not kept.</summary>
        private ATActionResult SaveTSPSettings(ATServerObject a_node, object a_param)
        {
            var settings = (CFGTSPSettings)a_param;
            if (settings.Password != GetSettings(a_node, () => new CFGTSPSettings()).Password && settings.Password != settings.PasswordConfirm)
            {
                return ATActionResult.Failed("The password and its confirmation differ.");
            }
            settings.PasswordConfirm = string.Empty;
            return StoreSettings(a_node, settings);
        }

        /// <summary>The password of a system account: the TSP account's is the one of the TSP settings.</summary>
        private ATActionResult GetPassword(ATServerObject a_object, object a_param)
        {
            var param = (CFGUserGetPassword)a_param;
            if (param.AccountName != TSPAccountName)
            {
                return ATActionResult.Failed("The account '" + param.AccountName + "' does not exist.");
            }
            param.Password = GetSettings(m_objects.First(o => o.ObjectType == TSPSettingsType), () => new CFGTSPSettings()).Password;
            return new ATActionResult { Result = ATVisualServices.EnActionResult.ActionExecuted, Param = param };
        }

        private string ConferenceLineStatus(ATServerObject a_node)
        {
            if (!GetSettings(a_node, () => new CFGConferencingSettings()).ConferencingEnabled)
            {
                return "Conferencing is disabled: the conference line is closed.";
            }
            return m_conferenceLineStatus ?? "The conference line is open.";
        }

        /// <summary>Tests or reopens the conference line, or with neither flag reads its status.</summary>
        private ATActionResult RunConferenceLineDiagnostic(ATServerObject a_node, object a_param)
        {
            var param = (CFGLineDiagnosticParam)a_param;
            bool enabled = GetSettings(a_node, () => new CFGConferencingSettings()).ConferencingEnabled;
            if ((param.TestLine || param.ReopenLine) && !enabled)
            {
                return ATActionResult.Failed("The conference line cannot be used while conferencing is disabled.");
            }
            if (param.TestLine)
            {
                m_conferenceLineStatus = "The conference line is open. Line test at " + DateTime.Now.ToString("T") + ": passed.";
            }
            else if (param.ReopenLine)
            {
                m_conferenceLineStatus = "The conference line was reopened at " + DateTime.Now.ToString("T") + ".";
            }
            return ATActionResult.Ok(new CFGLineDiagnosticParam { StatusDescription = ConferenceLineStatus(a_node) });
        }

        /// <summary>Runs an action on the object with the id, or on the object type alone when no such object exists (as for system accounts).</summary>
        public IATVisualActionResult ExecuteAction(string a_objectType, string a_objectId, string a_actionId, object a_param)
        {
            lock (s_lock)
            {
                ATServerAction action = FindAction(a_objectType, a_actionId);
                return action?.Execute == null ? ATActionResult.Failed("The server does not support the action '" + a_actionId + "'.")
                    : action.Execute(Find(a_objectId), a_param);
            }
        }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Server
{
    /// <summary>A group of servers (the module only names the type).</summary>
    public partial class CFGServerGroup { }
}

namespace CALBEREL.Atlas.Visualization.Directory
{
    /// <summary>The directory namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}

namespace CALBEREL.Atlas.Visualization.Config.User
{
    /// <summary>Asks the server for the password of a system account.</summary>
    public partial class CFGUserGetPassword
    {
        public CFGUserGetPassword(string a_accountName) { AccountName = a_accountName; }
        public string AccountName { get; }
        public string Password { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>How new lines are named: a pattern for a user's main line and one for the other lines.</summary>
    [Serializable]
    public partial class CFGCTISettings
    {
        private static readonly string[] s_mainLinePatterns = { "<Name>", "<Name> (<Number>)", "<Number> <Name>", "<Number>" };
        private static readonly string[] s_otherLinePatterns = { "<Name> (<Number>)", "<Number> <Name>", "<Name> <Index>", "<Number>" };

        [Description("Name of the main line")] public string DefaultPatternMainLine = "<Name>";
        [Description("Name of the other lines")] public string DefaultPatternOtherLines = "<Name> (<Number>)";

        [Newtonsoft.Json.JsonIgnore] public IDictionary PatternListMainLine => Patterns(s_mainLinePatterns);
        [Newtonsoft.Json.JsonIgnore] public IDictionary PatternListOtherLines => Patterns(s_otherLinePatterns);

        private static IDictionary Patterns(string[] a_patterns)
        {
            var list = new OrderedDictionary();
            foreach (string pattern in a_patterns) list.Add(pattern, pattern);
            return list;
        }

        /// <summary>The pattern filled in for a sample user.</summary>
        public string GetPatternSample(string a_pattern)
        {
            return a_pattern.Replace("<Name>", "John Smith").Replace("<Number>", "+49 89 1234-201").Replace("<Index>", "2");
        }
    }

    /// <summary>The account with which the TAPI service provider signs in.</summary>
    [Serializable]
    public partial class CFGTSPSettings
    {
        [Description("Deactivated")] public bool Deactivated;
        [Description("User name")] public string Username = "TSPSystemAccess";
        [Description("Password")] public string Password = string.Empty;
        [Description("Confirm password")] public string PasswordConfirm = string.Empty;
        public int RequiredPasswordComplexity;
    }

    [Serializable]
    public partial class CFGConferencingSettings
    {
        public bool ConferencingEnabled = true;
        public bool ConferenceComfortNoise;
        [Description("Do not close the conference")] public bool ConferenceCloseModOff;
        [Description("Close the conference when the last participant leaves")] public bool ConferenceCloseModOnImmediatly;
        [Description("Close the conference\nseconds after the last participant leaves")] public bool ConferenceCloseModOnTimeout = true;
        public int ConferenceCloseModTimeout = 60;
        [Description("Length of the PIN")] public int ConferencePinLength = 4;
        public bool ConferenceAutoAuthEnabled;
        public System.Data.DataSet ExtendedSettings { get; set; }

        public ATVisualParamInfo GetParamInfo(string a_field)
        {
            return new ATVisualParamInfo { Label = GetType().GetField(a_field).GetCustomAttribute<DescriptionAttribute>()?.Description ?? a_field };
        }
    }

    /// <summary>The status of a line and what the diagnostic asks of it.</summary>
    [Serializable]
    public partial class CFGLineDiagnosticParam
    {
        [Description("Status")] public string StatusDescription = string.Empty;
        public bool ActionRunning;
        public bool TestLine;
        public bool ReopenLine;
    }
}
