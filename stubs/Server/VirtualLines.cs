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
    using System.Data;
    using CALBEREL.Atlas.Visualization;
    using CALBEREL.Atlas.Visualization.Config;

    public partial class ATServer
    {
        public const string UserContainerId = "00000000-0000-0000-0001-000000000900";
        public const string UserContainerType = "User.Container";

        /// <summary>The users node (the users of the data file are listed under it) and the actions on a user's lines.</summary>
        private void RegisterUserLineActions()
        {
            AddContainer(UserContainerId, null, UserContainerType, "Users");
            m_objects.Where(o => o.Data is CFGUser && o.ParentID == null).ToList().ForEach(o => o.ParentID = UserContainerId);
            // The system accounts' password is asked for by the settings pages, not offered on a user.
            m_actions.Where(a => a.ObjectType == UserType && a.Info.ActionID == "User.ActionIdGetPassword").ToList().ForEach(a => a.LinkOnly = true);
            AddAction(UserType, "User.ActionProperties", "Properties", UserParam, (o, p) => { o.Data = Copy((CFGUser)p); return ATActionResult.Ok(p); });
            AddAction("ActionManager.TelConfig.ActionManagerVirtualLine", "VirtualLine.ActionVirtualLineFormatName", null, null, (o, p) => ATActionResult.Ok(FormatVirtualLineNames((CFGVirtualLineFormatNameParm)p)));
            AddAction(ResourceEnumerationManager, "Generic.ActionIdGetLineList", null, null, (o, p) => LineList((CFGResourceListRequestParm)p));
        }

        private CFGUser UserParam(ATServerObject a_user)
        {
            CFGUser user = Copy((CFGUser)a_user.Data);
            user.ObjectGuid = a_user.ID;
            // A user always has the primary virtual line, if on no line yet.
            user.VirtualLines.GetPrimaryVirtualLine();
            return user;
        }

        /// <summary>Names the virtual lines by the patterns of the CTI general settings: the primary one by the main line's, the others by the other lines'. &lt;Name&gt; is the line's name or else "last name, first name", &lt;Number&gt; the real line's call number, &lt;Index&gt; the line's place.</summary>
        private CFGVirtualLineCollectionParam FormatVirtualLineNames(CFGVirtualLineFormatNameParm a_param)
        {
            CFGCTISettings settings = GetSettings(m_objects.First(o => o.ObjectType == CTISettingsType), () => new CFGCTISettings());
            string userName = string.IsNullOrWhiteSpace(a_param.User.FirstName) ? a_param.User.LastName : a_param.User.LastName + ", " + a_param.User.FirstName;
            foreach (CFGVirtualLineParm line in a_param.VirtualLineCollection.Lines)
            {
                ATServerObject realLine = Find(line.RealLineGuid.Value);
                string pattern = line.Index == 0 ? settings.DefaultPatternMainLine : settings.DefaultPatternOtherLines;
                line.Name = pattern.Replace("<Name>", string.IsNullOrEmpty(line.Name) ? userName : line.Name)
                    .Replace("<Number>", (realLine?.Data as CFGLineParam)?.CallNumber ?? string.Empty).Replace("<Index>", (line.Index + 1).ToString());
                line.RealLineName = realLine?.Name ?? string.Empty;
            }
            return a_param.VirtualLineCollection;
        }

        /// <summary>A page of the lines (Selected, ObjectID, ParentID, ObjectType, name, call number, PBX, dial parameter), filtered by "Filter.Line.Fulltext" and "Filter.Line.PBX", sorted by the asked column.</summary>
        private ATActionResult LineList(CFGResourceListRequestParm a_request)
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("Lines");
            table.Columns.Add("Selected", typeof(bool));
            foreach (string column in new[] { "ObjectID", "ParentID", "ObjectType", Usr.Line.ColumnNameName, Usr.Line.ColumnNameCallNumbers, Usr.Line.ColumnNamePBX, Usr.Line.ColumnNameDialParam }) table.Columns.Add(column);
            string text = a_request.Filters.FirstOrDefault(f => f.Name == "Filter.Line.Fulltext")?.Value;
            string pbx = a_request.Filters.FirstOrDefault(f => f.Name == "Filter.Line.PBX")?.Value;
            foreach (ATServerObject line in GetChildren(LineContainerId).Where(l => l.ObjectType == Usr.Line.Type))
            {
                CFGLineData data = ToLineData(line);
                string[] values = { line.Name, data.CallNumber, data.PBX, data.DialParam };
                if ((text == null || values.Any(v => v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)) && (pbx == null || string.Equals(data.PBXGuid, pbx, StringComparison.OrdinalIgnoreCase)))
                {
                    table.Rows.Add(false, line.ID, line.ParentID, line.ObjectType, values[0], values[1], values[2], values[3]);
                }
            }
            ATVisualPagingColumnSortingInfo sorting = a_request.PagingInformation?.PagingSortingInfo?.FirstOrDefault();
            table.DefaultView.Sort = "[" + (sorting != null && table.Columns.Contains(sorting.Column) ? sorting.Column : Usr.Line.ColumnNameName) + "]"
                + (sorting?.Direction == ATVisualPagingColumnSortingInfo.EnumOrderDirection.Descending ? " DESC" : string.Empty);
            int pageSize = Math.Max(1, a_request.PagingInformation?.PageSize ?? table.Rows.Count);
            DataTable page = table.Clone();
            for (int i = (Math.Max(1, a_request.Page) - 1) * pageSize; i < table.DefaultView.Count && page.Rows.Count < pageSize; i++) page.ImportRow(table.DefaultView[i].Row);
            var pageSet = new DataSet();
            pageSet.Tables.Add(page);
            return new CFGResourceListResult { Result = ATVisualServices.EnActionResult.EnActionResultOk, Param = new CFGResourceListResultParm { ResourceList = pageSet }, AvailablePages = (table.Rows.Count + pageSize - 1) / pageSize };
        }

        /// <summary>The users with a virtual line on the line.</summary>
        private IEnumerable<ATServerObject> UsersOfLine(string a_lineId)
        {
            return GetUsers().Where(u => ((CFGUser)u.Data).VirtualLines.Lines.Any(l => l.RealLineGuid.Value == a_lineId));
        }
    }
}
