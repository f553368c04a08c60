// Stand-in for the telephony server and its client library: a user's virtual lines. A user
// (CFGUser, from the data file) has virtual lines, each on a real line; index 0 is the primary
// one. The server names a virtual line by the patterns of the CTI general settings, and a line's
// usage lists the users with a virtual line on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>A virtual line of a user: the real line it is on, its display name and where it shows.</summary>
    [Serializable]
    public partial class CFGVirtualLineParm
    {
        [Description("Line")] public string m_realLineName = string.Empty;
        [Description("Display name")] public string m_name = string.Empty;
        [Description("Line info")] public string m_lineInfo = string.Empty;
        [Description("Show in the team display")] public bool m_displayInTeamAssistent;

        public ATGuid Guid { get; set; } = new ATGuid(System.Guid.NewGuid().ToString());
        public ATGuid RealLineGuid { get; set; } = ATGuid.EmptyGuid();
        public ATGuid LineOwnerGuid { get; set; } = ATGuid.EmptyGuid();
        public int Index { get; set; }
        public int ChildIndex { get; set; }
        public bool IsAnyDeviceLine { get; set; }
        public bool IsConferenceLine { get; set; }

        [JsonIgnore] public string RealLineName { get => m_realLineName; set => m_realLineName = value; }
        [JsonIgnore] public string Name { get => m_name; set => m_name = value; }
        [JsonIgnore] public string LineInfo { get => m_lineInfo; set => m_lineInfo = value; }
        [JsonIgnore] public bool DisplayInTeamAssistent { get => m_displayInTeamAssistent; set => m_displayInTeamAssistent = value; }

        public CFGParamInfo GetParamInfo(string a_name)
        {
            string label = (GetType().GetField(a_name)?.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute)?.Description ?? a_name;
            return new CFGParamInfo { Label = label, VisualInfo = ATVisualServices.EnVisualInfo.Visible };
        }
    }

    /// <summary>The virtual lines of a user, keyed by their Guid; the one of index 0 is the primary.</summary>
    [Serializable]
    public partial class CFGVirtualLineCollectionParam
    {
        public CFGVirtualLineCollectionParam() { }

        public CFGVirtualLineCollectionParam(ListDictionary a_lines, bool a_primaryLineChooseOverList)
        {
            Lines = a_lines.Values.Cast<CFGVirtualLineParm>().ToList();
            PrimaryLineChooseOverList = a_primaryLineChooseOverList;
        }

        public List<CFGVirtualLineParm> Lines { get; set; } = new List<CFGVirtualLineParm>();
        public bool PrimaryLineChooseOverList { get; set; }

        [JsonIgnore]
        public IDictionary VirtualLines
        {
            get
            {
                var lines = new ListDictionary();
                foreach (CFGVirtualLineParm line in Lines) lines.Add(line.Guid, line);
                return lines;
            }
        }

        public CFGVirtualLineParm CreateVirtualLineParmObject(int a_index) => new CFGVirtualLineParm { Index = a_index };

        /// <summary>The primary virtual line; a user without one gets it (on no line yet).</summary>
        public CFGVirtualLineParm GetPrimaryVirtualLine()
        {
            CFGVirtualLineParm primary = Lines.FirstOrDefault(l => l.Index == 0);
            if (primary == null)
            {
                Lines.Insert(0, primary = CreateVirtualLineParmObject(0));
            }
            return primary;
        }

        public CFGVirtualLineParm GetVirtualLine(ATGuid a_guid) => Lines.FirstOrDefault(l => l.Guid.Equals(a_guid));

        /// <summary>Stores the virtual line in place of the one with its Guid, or adds it.</summary>
        public void SetVirtualLine(CFGVirtualLineParm a_line)
        {
            int index = Lines.FindIndex(l => l.Guid.Equals(a_line.Guid));
            if (index < 0) Lines.Add(a_line);
            else Lines[index] = a_line;
        }
    }

    /// <summary>Asks the server to name the virtual lines of the collection for the user.</summary>
    public partial class CFGVirtualLineFormatNameParm
    {
        public CFGUser User { get; set; }
        public CFGVirtualLineCollectionParam VirtualLineCollection { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization.Config.User
{
    public partial class CFGUser
    {
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string ObjectGuid { get; set; } = string.Empty;
        public int PrimaryLineSource { get; set; }
        public CFGVirtualLineCollectionParam VirtualLines { get; set; } = new CFGVirtualLineCollectionParam();
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        /// <summary>The users with a virtual line on the line.</summary>
        private IEnumerable<ATServerObject> UsersOfLine(string a_lineId)
        {
            return GetUsers().Where(u => ((CFGUser)u.Data).VirtualLines.Lines.Any(l => l.RealLineGuid.Value == a_lineId));
        }
    }
}
