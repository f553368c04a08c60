// Stand-in for the telephony server and its client library: call-center groups ("teams") with
// their users and queues, the global call-center settings, the queue sound store and the
// statistics licence check. As a licence service the server grants no licence: the statistics
// check answers with its warning, a group has neither the conferencing nor the analytics feature,
// and each group member misses the licence of every role held.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.TeamDesk
{
    public enum ATCallCenterSoundUsage { None, Exit, Fallback, Greeting, InBusinessTime, Waiting, Forwarding, Recording, Exclusion }
    public enum ATCallCenterSoundLanguage { Deu, Eng }
    public enum ATPersonDataProtectionLevel { NoDataProtection = 1, AnonymousPersons = 2, NoPersonsAnalysis = 3 }
    public enum ATCallCenterQueueStrategy { SimultaneousRinging, Sequential, RoundRobin, AgentWithMostSecondsOutOfOfficeToday }
    public enum ATCallCenterForwardingTargetType { Vmns, DirectNumber, PhoneNumber }

    [Flags]
    public enum ATCallCenterForwardingInvalid { None = 0, InvalidQueueTarget = 1, GatewayDropped = 2 }

    public enum CCConfigurationQueueJournalDetails { Normal, Forced }
}

namespace CALBEREL.Atlas.ScheduleCollection.Public
{
    public enum ATScheduledDaysOfWeek { Monday = 1, Tuesday = 2, Wednesday = 4, Thursday = 8, Friday = 16, Saturday = 32, Sunday = 64 }
}

namespace CALBEREL.Atlas.ExtensionMethods.Data
{
    public static partial class ExtensionMethodsDataRowCollection
    {
        public static bool Undeleted(this DataRow a_row) => a_row.RowState != DataRowState.Deleted && a_row.RowState != DataRowState.Detached;

        public static IEnumerable<DataRow> Undeleted(this DataRowCollection a_rows) => a_rows.Cast<DataRow>().Where(r => r.Undeleted());
    }
}

namespace CALBEREL.Atlas.IO
{
    public static partial class ATMimeType
    {
        /// <summary>The MIME type of audio content by its leading bytes.</summary>
        public static string GetMimeType(byte[] a_content)
        {
            string head = a_content == null || a_content.Length < 12 ? string.Empty : System.Text.Encoding.ASCII.GetString(a_content, 0, 12);
            if (head.StartsWith("RIFF") && head.Substring(8) == "WAVE") return "audio/wav";
            if (head.StartsWith("ID3") || a_content?.Length > 1 && a_content[0] == 0xFF && (a_content[1] & 0xE0) == 0xE0) return "audio/mpeg";
            return "application/octet-stream";
        }
    }
}

namespace CALBEREL.Atlas.Connection { public static partial class NamespaceMarker { } }

namespace CALBEREL.Atlas.Connection.DataTransfer
{
    public interface IATClientDataTransferChannel
    {
        System.Threading.Tasks.Task<byte[]> DownloadBytesAsync(Uri a_uri);
    }

    public interface IATClientDataTransferManager
    {
        IATClientDataTransferChannel SharedChannel { get; }
    }

    /// <summary>Downloads the content that the server's sound store publishes under a data URI.</summary>
    public partial class ATClientDataTransferManager : IATClientDataTransferManager, IATClientDataTransferChannel
    {
        public IATClientDataTransferChannel SharedChannel => this;

        public System.Threading.Tasks.Task<byte[]> DownloadBytesAsync(Uri a_uri)
        {
            CFGCallCenterSound sound = ATServer.Instance.Sounds.FirstOrDefault(s => s.ContentDataUri == a_uri);
            if (sound == null) return System.Threading.Tasks.Task.FromResult(ATServer.Instance.PublishedData(a_uri));
            return System.Threading.Tasks.Task.FromResult(sound.Content);
        }
    }
}

namespace CALBEREL.Atlas.Config
{
    public partial class CFGTeamDeskSetting
    {
        public string SettingName { get; set; }
        public object SettingValue { get; set; }
    }

    /// <summary>The param of the global call-center settings action.</summary>
    public partial class CFGCallCenterGlobalSettings
    {
        public List<CFGTeamDeskSetting> GlobalTeamDeskSettings { get; set; } = new List<CFGTeamDeskSetting>();
    }
}

namespace CALBEREL.Atlas.Visualization
{
    public static partial class ATVisualServices
    {
        public enum EnVisualInfo { Enabled, Visible, Hidden }
    }

    /// <summary>How the GUI shows one field of a param.</summary>
    public partial class ATVisualParamInfo
    {
        public ATVisualServices.EnVisualInfo VisualInfo { get; set; }
        public string Label { get; set; }
    }

    /// <summary>An entry of a list param: key, display text and string properties; entries are equal by key.</summary>
    public partial class ATVisualListItem
    {
        public ATVisualListItem() { }

        public ATVisualListItem(string a_key, string a_value, bool a_selected)
        {
            Key = a_key;
            Value = a_value;
            Selected = a_selected;
        }

        public string Key { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();

        public object Clone() => new ATVisualListItem(Key, Value, Selected) { Properties = new Dictionary<string, string>(Properties) };
        public override bool Equals(object a_other) => a_other is ATVisualListItem item && item.Key == Key;
        public override int GetHashCode() => (Key ?? string.Empty).GetHashCode();
    }

    public partial class ATVisualParamString
    {
        public string Value { get; set; }
    }

    public partial class ATVisualParamObjectError
    {
        public string Message { get; set; }
    }

    public partial class ATVisualObjectInfo
    {
        public ATVisualObjectInfo(string a_parentId, string a_objectId, string a_objectType)
        {
            ParentID = a_parentId;
            ObjectID = a_objectId;
            ObjectType = a_objectType;
        }

        public string ParentID { get; }
        public string ObjectID { get; }
        public string ObjectType { get; }
    }

    public static partial class ATExtendedSettingsFactory
    {
        /// <summary>The extended settings of a new object: one row per described setting with its default value.</summary>
        public static DataSet CreateDefaultExtendedSettings(DataSet a_info)
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("ExtendedSettings");
            foreach (string column in new[] { "ID", "ParentID", "Section", "Description", "Name", "Value" }) table.Columns.Add(column);
            foreach (DataRow info in a_info.Tables["ExtendedSettingsInfo"].Rows)
            {
                table.Rows.Add(Guid.NewGuid().ToString(), string.Empty, info["Section"], info["Description"], info["Name"], info["DefaultValue"]);
            }
            return dataSet;
        }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>Stores each data set of the data file (and the queues' extended settings) as XML with its schema, so empty tables keep their columns.</summary>
    public partial class DataSetXmlConverter : JsonConverter
    {
        public override bool CanConvert(Type a_type) => a_type == typeof(DataSet) || a_type == typeof(ATQueuesExtendedSettings);

        public override void WriteJson(JsonWriter a_writer, object a_value, JsonSerializer a_serializer)
        {
            if (a_value is DataSet dataSet)
            {
                a_writer.WriteValue(ToXml(dataSet));
                return;
            }
            a_writer.WriteStartObject();
            foreach (KeyValuePair<string, DataSet> pair in (ATQueuesExtendedSettings)a_value)
            {
                a_writer.WritePropertyName(pair.Key);
                a_writer.WriteValue(ToXml(pair.Value));
            }
            a_writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader a_reader, Type a_type, object a_existing, JsonSerializer a_serializer)
        {
            if (a_reader.TokenType == JsonToken.Null) return null;
            if (a_type == typeof(DataSet)) return FromXml((string)a_reader.Value);
            var settings = new ATQueuesExtendedSettings();
            foreach (KeyValuePair<string, string> pair in a_serializer.Deserialize<Dictionary<string, string>>(a_reader))
            {
                settings.Add(pair.Key, FromXml(pair.Value));
            }
            return settings;
        }

        private static string ToXml(DataSet a_dataSet)
        {
            var writer = new StringWriter();
            a_dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
            return writer.ToString();
        }

        private static DataSet FromXml(string a_xml)
        {
            var dataSet = new DataSet();
            dataSet.ReadXml(new StringReader(a_xml), XmlReadMode.ReadSchema);
            return dataSet;
        }
    }

    /// <summary>The extended settings of a group's queues by queue id.</summary>
    public partial class ATQueuesExtendedSettings : List<KeyValuePair<string, DataSet>>
    {
        public KeyValuePair<string, DataSet> Add(string a_queueId, DataSet a_settings)
        {
            var pair = new KeyValuePair<string, DataSet>(a_queueId, a_settings);
            Add(pair);
            return pair;
        }
    }

    /// <summary>A FreeSWITCH gateway that can dial out for call-center queues, with its dial-in entries (group, queue).</summary>
    public partial class CFGCallCenterGroup_FMCGateway
    {
        public CFGCallCenterGroup_FMCGateway(string a_guid, string a_name, bool a_enabled, List<ValueTuple<Guid, Guid>> a_dialInEntries)
        {
            Guid = a_guid;
            Name = a_name;
            Enabled = a_enabled;
            CallCenterDialInEntries = a_dialInEntries;
        }

        public string Guid { get; }
        public string Name { get; }
        public bool Enabled { get; }
        public List<ValueTuple<Guid, Guid>> CallCenterDialInEntries { get; }

        public override string ToString() => Name;
    }

    /// <summary>A server-wide absence (holiday) of the call center.</summary>
    public partial class CFGCallCenterExclusion
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool Annual { get; set; }
    }

    /// <summary>A sound of the server's sound store.</summary>
    public partial class CFGCallCenterSound
    {
        public string SoundId { get; set; }
        public ATCallCenterSoundUsage Usage { get; set; }
        public ATCallCenterSoundLanguage SoundLanguage { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public byte[] Content { get; set; }
        public Uri ContentDataUri => new Uri("atlas-data://sounds/" + SoundId);
    }

    /// <summary>The param of the queue sound download: which sound, and the sound with its content on return.</summary>
    public partial class CFGCallCenterMusic
    {
        public Guid SoundID { get; set; }
        public ATCallCenterSoundUsage SoundUsage { get; set; }
        public string FileName { get; set; }
        public byte[] Content { get; set; }
        public Uri ContentDataUri { get; set; }
    }

    /// <summary>The values a new queue starts with.</summary>
    public partial class CFGCallCenterQueueDefaults
    {
        public string QueuePostProcessingTime = "0";
        public ATCallCenterQueueStrategy QueueDistributionStrategy = ATCallCenterQueueStrategy.SimultaneousRinging;
        public int KPIAvailableAgent = 1;
        public int KPIQueueCaller = 5;
        public int KPILongestWaitingCaller = 60;
        public CCConfigurationQueueJournalDetails JournalDetails = CCConfigurationQueueJournalDetails.Normal;
        public int MaxWaitTime = 300;
        public int MaxWaitTimeNoAgent = 30;
        public int MaxMissedCalls = 3;
        public bool ForwardingOutsideBusinessActive;
        public bool ForwardingInsideBusinessActive;
        public DataSet ExtendedSettingsInfo;
        public Guid SoundExitDE, SoundExitEN, SoundFallbackDE, SoundFallbackEN, SoundGreetingDE, SoundGreetingEN, SoundInBusinessDE, SoundInBusinessEN,
            SoundWaitingDE, SoundWaitingEN, SoundForwardingDE, SoundForwardingEN, SoundRecordingDE, SoundRecordingEN, SoundExclusionDE, SoundExclusionEN;

        /// <summary>The default sound of a usage and language.</summary>
        public Guid this[ATCallCenterSoundUsage a_usage, ATCallCenterSoundLanguage a_language]
        {
            set { GetType().GetField("Sound" + (a_usage == ATCallCenterSoundUsage.InBusinessTime ? "InBusiness" : a_usage.ToString()) + (a_language == ATCallCenterSoundLanguage.Deu ? "DE" : "EN")).SetValue(this, value); }
        }
    }

    /// <summary>A call-center group: the param of its new and properties actions and the data the server stores.</summary>
    public partial class CFGCallCenterGroup
    {
        [Description("Name")] public string Name = string.Empty;
        [Description("Description")] public string Description = string.Empty;
        [Description("Queues active")] public bool IsActive;
        [Description("Analytics active")] public bool IsActiveAnalytics;
        [Description("Direct calls")] public bool IsDirectCallsEnabled;
        [Description("Data protection level")] public int DataProtectionLevel = (int)ATPersonDataProtectionLevel.NoDataProtection;
        [Description("Discard existing data")] public bool DiscardExistingData;
        public List<ATVisualListItem> Users = new List<ATVisualListItem>();
        public DataSet Queues = NewQueues();
        public ATQueuesExtendedSettings QueuesExtendedSettings = new ATQueuesExtendedSettings();

        /// <summary>The licence service grants no feature: neither conferencing (queues active) nor analytics.</summary>
        [JsonIgnore] public bool HasFeatureConference_AnyDevice => false;
        [JsonIgnore] public bool HasFeatureAnalytics => false;
        [JsonIgnore] public List<ATVisualListItem> UsersSorted => Users.OrderBy(u => u.Value, StringComparer.CurrentCultureIgnoreCase).ToList();
        [JsonIgnore] public CFGCallCenterQueueDefaults QueueDefaultValues => ATServer.Instance.QueueDefaults;

        [JsonIgnore]
        public List<KeyValuePair<string, string>> DataProtectionLevels => new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>(((int)ATPersonDataProtectionLevel.NoDataProtection).ToString(), "No data protection"),
            new KeyValuePair<string, string>(((int)ATPersonDataProtectionLevel.AnonymousPersons).ToString(), "Anonymous persons"),
            new KeyValuePair<string, string>(((int)ATPersonDataProtectionLevel.NoPersonsAnalysis).ToString(), "No analysis of persons"),
        };

        [JsonIgnore]
        public Dictionary<string, string> Strategies => new Dictionary<string, string>
        {
            [ATCallCenterQueueStrategy.SimultaneousRinging.ToString()] = "Simultaneous ringing",
            [ATCallCenterQueueStrategy.Sequential.ToString()] = "Sequential",
            [ATCallCenterQueueStrategy.RoundRobin.ToString()] = "Round robin",
            [ATCallCenterQueueStrategy.AgentWithMostSecondsOutOfOfficeToday.ToString()] = "Agent longest out of office today",
        };

        [JsonIgnore]
        public Dictionary<string, string> PostProcessingTimes => new[] { 0, 10, 30, 60, 120 }.ToDictionary(s => s.ToString(), s => s == 0 ? "None" : s + " s");

        [JsonIgnore]
        public Dictionary<string, string> DaysOfWeek => Enum.GetValues(typeof(ScheduleCollection.Public.ATScheduledDaysOfWeek)).Cast<object>().ToDictionary(d => d.ToString(), d => d.ToString());

        [JsonIgnore]
        public Dictionary<string, string> ForwardingTargetTypes => new Dictionary<string, string>
        {
            [ATCallCenterForwardingTargetType.Vmns.ToString()] = "Voicemail",
            [ATCallCenterForwardingTargetType.DirectNumber.ToString()] = "Other queue",
            [ATCallCenterForwardingTargetType.PhoneNumber.ToString()] = "Phone number",
        };

        /// <summary>The queues of all groups as the server has them: queue id and name.</summary>
        [JsonIgnore] public Dictionary<string, string> AllQueues => ATServer.Instance.AllQueues();

        /// <summary>The FreeSWITCH gateways that can dial out for the queues.</summary>
        [JsonIgnore] public List<CFGCallCenterGroup_FMCGateway> Gateways => ATServer.Instance.FreeSwitchGateways();

        /// <summary>The server-wide absences (holidays) a queue can refer to.</summary>
        [JsonIgnore] public List<CFGCallCenterExclusion> AllExclusions => ATServer.Instance.AllExclusions();

        /// <summary>The empty id, which stands for an absence of the queue's own, and the server-wide absences.</summary>
        [JsonIgnore]
        public List<KeyValuePair<string, string>> AllExclusionsSorted => new[] { new KeyValuePair<string, string>(Guid.Empty.ToString(), string.Empty) }
            .Concat(AllExclusions.OrderBy(e => e.Name).Select(e => new KeyValuePair<string, string>(e.ID.ToString(), e.Name))).ToList();

        [JsonIgnore] public List<CFGCallCenterSound> ExitSounds => Sounds(ATCallCenterSoundUsage.Exit);
        [JsonIgnore] public List<CFGCallCenterSound> FallbackSounds => Sounds(ATCallCenterSoundUsage.Fallback);
        [JsonIgnore] public List<CFGCallCenterSound> GreetingSounds => Sounds(ATCallCenterSoundUsage.Greeting);
        [JsonIgnore] public List<CFGCallCenterSound> InBusinessSounds => Sounds(ATCallCenterSoundUsage.InBusinessTime);
        [JsonIgnore] public List<CFGCallCenterSound> WaitingSounds => Sounds(ATCallCenterSoundUsage.Waiting);
        [JsonIgnore] public List<CFGCallCenterSound> ForwardingSounds => Sounds(ATCallCenterSoundUsage.Forwarding);
        [JsonIgnore] public List<CFGCallCenterSound> RecordingSounds => Sounds(ATCallCenterSoundUsage.Recording);
        [JsonIgnore] public List<CFGCallCenterSound> ExclusionSounds => Sounds(ATCallCenterSoundUsage.Exclusion);
        [JsonIgnore] public List<KeyValuePair<string, string>> ExitSoundsSorted => Sorted(ExitSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> FallbackSoundsSorted => Sorted(FallbackSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> GreetingSoundsSorted => Sorted(GreetingSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> InBusinessSoundsSorted => Sorted(InBusinessSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> WaitingSoundsSorted => Sorted(WaitingSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> ForwardingSoundsSorted => Sorted(ForwardingSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> RecordingSoundsSorted => Sorted(RecordingSounds);
        [JsonIgnore] public List<KeyValuePair<string, string>> ExclusionSoundsSorted => Sorted(ExclusionSounds);

        private static List<CFGCallCenterSound> Sounds(ATCallCenterSoundUsage a_usage) => ATServer.Instance.Sounds.Where(s => s.Usage == a_usage).ToList();

        private static List<KeyValuePair<string, string>> Sorted(List<CFGCallCenterSound> a_sounds) =>
            a_sounds.OrderBy(s => s.Description).Select(s => new KeyValuePair<string, string>(s.SoundId, s.Description)).ToList();

        /// <summary>A time as the queue tables store it ("HH:mm"), or null.</summary>
        public static TimeSpan? ToTimeSpan(string a_text) =>
            TimeSpan.TryParseExact(a_text ?? string.Empty, new[] { @"h\:mm", @"hh\:mm", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture, out TimeSpan time) ? time : (TimeSpan?)null;

        /// <summary>A date as the queue tables store it ("yyyy-MM-dd"), or null.</summary>
        public static DateTime? ToDateTime(string a_text) =>
            DateTime.TryParse(a_text ?? string.Empty, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date.Date : (DateTime?)null;

        public static string ToInvariantString(TimeSpan? a_time) => a_time?.ToString(@"hh\:mm", CultureInfo.InvariantCulture) ?? string.Empty;

        public static string ToInvariantString(DateTime? a_date) => a_date?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) ?? string.Empty;

        public ATVisualParamInfo GetParamInfo(string a_name) => new ATVisualParamInfo
        {
            VisualInfo = ATVisualServices.EnVisualInfo.Enabled,
            Label = (GetType().GetField(a_name)?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description ?? a_name,
        };

        /// <summary>A group read from JSON (the data file, a copy) relates its queue tables again.</summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext a_context) => RelateQueues(Queues);

        /// <summary>
        /// Relates each table's QueueID to the queue's (deleting a queue's row deletes its rows), where the data set has
        /// no such relation yet. Constraints are not enforced, so rows without a queue (stored before) still load.
        /// </summary>
        public static DataSet RelateQueues(DataSet a_queues)
        {
            a_queues.EnforceConstraints = false;
            foreach (DataTable table in a_queues.Tables.Cast<DataTable>().Where(t => t.TableName != "Queues" && !a_queues.Relations.Contains("Queue" + t.TableName)).ToList())
            {
                a_queues.Relations.Add("Queue" + table.TableName, a_queues.Tables["Queues"].Columns["QueueID"], table.Columns["QueueID"]);
            }
            return a_queues;
        }

        /// <summary>An empty queue data set with the tables and columns the server keeps per queue, related by queue.</summary>
        public static DataSet NewQueues()
        {
            var dataSet = new DataSet("Queues");
            string forwarding = "QueueID,ForwardingID,IsActive,TargetType,VmPhoneTarget,HotlineTarget,Duration,Gateway,ForwardingInvalid";
            foreach (string[] table in new[]
            {
                new[] { "Queues", "QueueID,Selected,GatewayGuids,GatewayNames,GatewaysCallCenterDialInEntries,PostProcessingTime,DistributionStrategy,Description,SupervisorURL,ExportFolderPath,"
                    + "KPIAvailableAgent,KPIQueueCaller,KPILongestWaitingCaller,JournalDetails,MaxWaitTime,MaxWaitTimeNoAgent,MaxMissedCalls,ForwardingOutsideBusinessActive,ForwardingInsideBusinessActive,"
                    + "Name,ContainerUserAsAgent,NotificationRecipients" },
                new[] { "QueueAgents", "QueueID,ID,AgentLevel,AgentPriority" },
                new[] { "QueueSounds", "QueueID,SoundID,SoundUsage" },
                new[] { "QueueTimes", "QueueID,TimeID,DayOfWeek,StartTime,EndTime" },
                new[] { "QueueExclusions", "QueueID,ExclusionID,Name,Description,StartDate,EndDate,StartTime,EndTime,Annual,SoundID" },
                new[] { "ForwardingForOutsideBusinessTime", forwarding },
                new[] { "ForwardingForInsideBusinessTime", forwarding },
            })
            {
                DataTable dataTable = dataSet.Tables.Add(table[0]);
                foreach (string column in table[1].Split(',')) dataTable.Columns.Add(column, typeof(string));
            }
            return RelateQueues(dataSet);
        }
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private const string CallCenterGlobalSettingsId = "00000000-0000-0000-0001-000000000741";
        private static readonly string[] s_licensedRoles = { "HasAnalystRole", "CanBeAssignedAgentRole", "HasSupervisorRole" };
        private static readonly string[] s_missingLicenses = { "MissingTeamDeskLicenses_Analytics", "MissingTeamDeskLicenses_Office", "MissingTeamDeskLicenses_OfficePlus" };
        private readonly Dictionary<string, Func<object, ATActionResult>> m_moduleActions = new Dictionary<string, Func<object, ATActionResult>>();
        private List<CFGCallCenterSound> m_sounds;
        private readonly List<CFGCallCenterSound> m_uploadedSounds = new List<CFGCallCenterSound>();
        private CFGCallCenterQueueDefaults m_queueDefaults;

        /// <summary>The sound store: the default sounds of each usage in German and English, and the sounds added while the site runs.</summary>
        public List<CFGCallCenterSound> Sounds
        {
            get { lock (m_uploadedSounds) return (m_sounds ?? (m_sounds = DefaultSounds())).Concat(m_uploadedSounds).ToList(); }
        }

        /// <summary>Adds a sound of the usage and language; the store takes WAV or MP3 only (null otherwise). Gives the new sound's id.</summary>
        public string AddSound(ATCallCenterSoundUsage a_usage, ATCallCenterSoundLanguage a_language, string a_description, byte[] a_content)
        {
            string mimeType = IO.ATMimeType.GetMimeType(a_content);
            if (mimeType != "audio/wav" && mimeType != "audio/mpeg") return null;
            var sound = new CFGCallCenterSound
            {
                SoundId = Guid.NewGuid().ToString(),
                Usage = a_usage,
                SoundLanguage = a_language,
                Description = a_description,
                FileName = a_description + (mimeType == "audio/wav" ? ".wav" : ".mp3"),
                Content = a_content,
            };
            lock (m_uploadedSounds) m_uploadedSounds.Add(sound);
            return sound.SoundId;
        }

        /// <summary>Deletes the added sounds of those ids (the default sounds stay); gives how many went.</summary>
        public int DeleteSounds(IEnumerable<string> a_ids)
        {
            lock (m_uploadedSounds) return m_uploadedSounds.RemoveAll(s => a_ids.Contains(s.SoundId));
        }

        public CFGCallCenterQueueDefaults QueueDefaults => m_queueDefaults ?? (m_queueDefaults = NewQueueDefaults());

        private void RegisterCallCenterActions()
        {
            AddAction(CallCenter.Group.Type, "CallCenter.Group.Container.ActionIdNew", "New call center group", o => GroupParam(new CFGCallCenterGroup()), SaveGroup);
            AddAction(CallCenter.Group.Type, "CallCenter.Group.Container.ActionIdDeleteMultiple", "Delete selected groups", null,
                (o, p) =>
                {
                    foreach (IATVisualObject selected in ((ATVisualParamObjectMultiSelect)p).Objects) Remove(Find(selected.ID));
                    return ATActionResult.Ok();
                });
            AddAction(CallCenter.Group.Type, "CallCenter.Group.Container.ActionIdExtensions", "Global settings", o => Copy((CFGCallCenterGlobalSettings)GlobalSettings().Data),
                (o, p) => { GlobalSettings().Data = Copy((CFGCallCenterGlobalSettings)p); return ATActionResult.Ok(p); });
            AddAction(CallCenter.Group.Type2, "CallCenter.Group.ActionIdProperties", "Properties", o => WithQueueGateways(GroupParam(Copy((CFGCallCenterGroup)o.Data))), SaveGroup);
            AddAction(CallCenter.Group.Type2, "CallCenter.Group.ActionIdDelete", "Delete", null, (o, p) => Remove(o));

            m_moduleActions["ActionManager.StatsLicense/Stats.License.ActionIdCheck"] = p => ATActionResult.Ok(new ATVisualParamString
            {
                Value = "No statistics licence is installed: the licence service grants none, so analytics data of the call center groups is not recorded.",
            });
            m_moduleActions["ActionManager.CallCenter.Music/CallCenter.Music.ActionIdGet"] = GetMusic;
        }

        /// <summary>The PBX objects that are FreeSWITCH gateways with the call-center dial-in entries each saved.</summary>
        public List<CFGCallCenterGroup_FMCGateway> FreeSwitchGateways()
        {
            lock (s_lock)
            {
                return FreeSwitchGatewayObjects().Select(o => new CFGCallCenterGroup_FMCGateway(o.ID, o.Name, true,
                    DialInEntries((CFGPBXParam)o.Data).Select(r => (new Guid((string)r["ContainerID"]), new Guid((string)r["QueueID"]))).ToList())).ToList();
            }
        }

        /// <summary>The queues of all stored groups: queue id and name.</summary>
        public Dictionary<string, string> AllQueues()
        {
            lock (s_lock)
            {
                return m_objects.Select(o => o.Data).OfType<CFGCallCenterGroup>().SelectMany(g => g.Queues.Tables["Queues"].Rows.Cast<DataRow>())
                    .ToDictionary(r => (string)r["QueueID"], r => Convert.ToString(r["Name"]));
            }
        }

        /// <summary>The server-wide absences of the call center: configured outside this module, they come from the data file (objects whose data is a CFGCallCenterExclusion).</summary>
        public List<CFGCallCenterExclusion> AllExclusions()
        {
            lock (s_lock)
            {
                return m_objects.Select(o => o.Data).OfType<CFGCallCenterExclusion>().ToList();
            }
        }

        /// <summary>Runs an action of a module's action manager that works on no object of the tree (a manager's own action gets the object of a_objectId, if any); null if the manager has none of that id.</summary>
        public IATVisualActionResult ExecuteModuleAction(string a_actionManager, string a_actionId, object a_param, string a_objectId = null)
        {
            lock (s_lock)
            {
                if (m_moduleActions.TryGetValue(a_actionManager + "/" + a_actionId, out Func<object, ATActionResult> action))
                {
                    return action(a_param);
                }
                // An action manager's actions that change no data are kept as actions of the manager's name.
                ATServerAction managerAction = FindAction(a_actionManager, a_actionId);
                return managerAction?.Execute(a_objectId == null ? null : Find(a_objectId), a_param);
            }
        }

        private ATServerObject GlobalSettings()
        {
            ATServerObject settings = Find(CallCenterGlobalSettingsId);
            if (settings == null)
            {
                var data = new CFGCallCenterGlobalSettings();
                foreach (var setting in new[] { ("AgentCallTimeout", 20), ("AgentRejectDelayTime", 10), ("AgentBusyDelayTime", 10), ("AgentNoAnswerDelayTime", 5) })
                {
                    data.GlobalTeamDeskSettings.Add(new CFGTeamDeskSetting { SettingName = setting.Item1, SettingValue = setting.Item2 });
                }
                settings = new ATServerObject { ID = CallCenterGlobalSettingsId, ObjectType = "CallCenter.GlobalSettings", Name = "Call center settings", Data = data };
                m_objects.Add(settings);
            }
            return settings;
        }

        /// <summary>The group with its users as the directory has them now; a user no longer there leaves the group.</summary>
        private CFGCallCenterGroup GroupParam(CFGCallCenterGroup a_group)
        {
            var users = GetUsers().ToDictionary(u => u.ID);
            a_group.Users.RemoveAll(u => !users.ContainsKey(u.Key));
            foreach (ATVisualListItem item in a_group.Users)
            {
                ATServerObject user = users[item.Key];
                item.Value = user.Name;
                item.Properties["ObjectType"] = UserObjectType;
                item.Properties["ConfigGroup"] = ((CFGUser)user.Data).ConfigGroup;
                item.Properties["AccountLocked"] = ((CFGUser)user.Data).AccountLocked.ToString();
                for (int i = 0; i < s_licensedRoles.Length; i++)
                {
                    string role = item.Properties.TryGetValue(s_licensedRoles[i], out string value) ? value : false.ToString();
                    item.Properties[s_licensedRoles[i]] = role;
                    item.Properties[s_missingLicenses[i]] = role == true.ToString() ? "1" : "0";
                }
            }
            return a_group;
        }

        /// <summary>Creates a group in the container, or stores the changes of an existing one.</summary>
        private ATActionResult SaveGroup(ATServerObject a_object, object a_param)
        {
            var param = (CFGCallCenterGroup)a_param;
            param.Name = (param.Name ?? string.Empty).Trim();
            bool isNew = a_object.ObjectType == CallCenter.Group.Type;
            ATServerObject parent = isNew ? a_object : Find(a_object.ParentID);
            if (param.Name.Length == 0)
            {
                return ATActionResult.Failed("The name of the call center group must not be empty.");
            }
            if (NameTaken(parent, param.Name, a_object))
            {
                return ATActionResult.Failed("A call center group named '" + param.Name + "' already exists.");
            }
            param.DiscardExistingData = false;
            // What the licence does not grant is not stored.
            param.IsActive &= param.HasFeatureConference_AnyDevice;
            param.IsActiveAnalytics &= param.HasFeatureAnalytics;
            // The extended settings of a queue the group no longer has are not stored.
            param.QueuesExtendedSettings.RemoveAll(s => param.Queues.Tables["Queues"].Select("QueueID = '" + s.Key.Replace("'", "''") + "'").Length == 0);
            ATServerObject group = isNew ? AddObject(parent, CallCenter.Group.Type2, param.Name, null) : a_object;
            group.Name = param.Name;
            group.Description = param.Description;
            group.Data = Copy(param);
            return ATActionResult.Ok(param);
        }

        /// <summary>What the list shows of a group: the group and how many of its users miss the analytics, office and office plus licence, and how many are locked.</summary>
        private static Tuple<CFGCallCenterGroup, int, int, int, int> GroupObjectData(CFGCallCenterGroup a_group)
        {
            CFGCallCenterGroup group = Instance.GroupParam(Copy(a_group));
            int Count(string a_property, string a_value) => group.Users.Count(u => u.Properties[a_property] == a_value);
            return Tuple.Create(group, Count(s_missingLicenses[0], "1"), Count(s_missingLicenses[1], "1"), Count(s_missingLicenses[2], "1"), Count("AccountLocked", true.ToString()));
        }

        /// <summary>The stored sound that the param names, with its content and the URI to download it from.</summary>
        private ATActionResult GetMusic(object a_param)
        {
            var param = (CFGCallCenterMusic)a_param;
            CFGCallCenterSound sound = Sounds.FirstOrDefault(s => s.SoundId == param.SoundID.ToString() && s.Usage == param.SoundUsage);
            if (sound == null)
            {
                return new ATActionResult
                {
                    Result = ATVisualServices.EnActionResult.Error,
                    Message = "The sound is not available.",
                    Param = new ATVisualParamObjectError { Message = "The sound " + param.SoundID + " is not available for " + param.SoundUsage + "." },
                };
            }
            return ATActionResult.Ok(new CFGCallCenterMusic { SoundID = param.SoundID, SoundUsage = sound.Usage, FileName = sound.FileName, Content = sound.Content, ContentDataUri = sound.ContentDataUri });
        }

        private CFGCallCenterQueueDefaults NewQueueDefaults()
        {
            var defaults = new CFGCallCenterQueueDefaults { ExtendedSettingsInfo = new DataSet() };
            DataTable info = defaults.ExtendedSettingsInfo.Tables.Add("ExtendedSettingsInfo");
            foreach (string column in new[] { "Section", "Description", "Name", "DefaultValue" }) info.Columns.Add(column);
            info.Rows.Add("Queue", "Record the calls of the queue", "AudioRecordingEnabled", false.ToString());
            foreach (CFGCallCenterSound sound in Sounds.Where(s => s.Description.EndsWith("(default)")))
            {
                defaults[sound.Usage, sound.SoundLanguage] = new Guid(sound.SoundId);
            }
            return defaults;
        }

        /// <summary>One default sound per usage and language: a short tone as WAV, its pitch by usage.</summary>
        private static List<CFGCallCenterSound> DefaultSounds()
        {
            var sounds = new List<CFGCallCenterSound>();
            foreach (ATCallCenterSoundUsage usage in Enum.GetValues(typeof(ATCallCenterSoundUsage)))
            {
                if (usage == ATCallCenterSoundUsage.None) continue;
                foreach (ATCallCenterSoundLanguage language in Enum.GetValues(typeof(ATCallCenterSoundLanguage)))
                {
                    sounds.Add(new CFGCallCenterSound
                    {
                        SoundId = new Guid((int)usage, (short)language, 0, new byte[8]).ToString(),
                        Usage = usage,
                        SoundLanguage = language,
                        Description = usage + " " + language + " (default)",
                        FileName = usage + "_" + language + ".wav",
                        Content = Tone(220 * (int)usage),
                    });
                }
            }
            return sounds;
        }

        /// <summary>A quarter second of a sine tone as 8 kHz 8-bit mono WAV.</summary>
        private static byte[] Tone(int a_frequency)
        {
            const int rate = 8000, samples = rate / 4;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples); writer.Write("WAVEfmt ".ToCharArray());
            writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(rate); writer.Write(rate); writer.Write((short)1); writer.Write((short)8);
            writer.Write("data".ToCharArray()); writer.Write(samples);
            for (int i = 0; i < samples; i++) writer.Write((byte)(128 + 100 * Math.Sin(2 * Math.PI * a_frequency * i / rate)));
            return stream.ToArray();
        }
    }
}
