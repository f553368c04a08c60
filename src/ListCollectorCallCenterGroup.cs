/*
 * Turns a tree of call center group visual objects into rows of the list view's first data table.
 * Visit walks containers recursively. For each leaf, it unpacks a tuple of the group and four user
 * counts, fills the id columns, name, active state, analytics protection level and description,
 * and picks a normal or warning icon. When any count is non-zero, a tooltip lists each missing
 * product license with its count and appends a locked-user note. The data set must be set, by the
 * constructor or by SetListView, before Visit adds rows.
 */
using CALBEREL.Atlas.Stats;
using System;
using System.Data;
using CALBEREL.Atlas.ExtensionMethods.String;
using CALBEREL.Atlas.License;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ListCollectorCallCenterGroup : FRWListViewVisitor
    {
        /// <summary>
        /// Only the first table of this set is written to, and rows are appended in visit order.
        /// </summary>
        private DataSet dataSet;

        public ListCollectorCallCenterGroup()
        {
        }

        public ListCollectorCallCenterGroup(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        public override void SetListView(FRWListView listView)
        {
            dataSet = listView.DataSet;
        }

        public override object Visit(IATVisualObject node, object param)
        {
            // Containers produce no row of their own. Each child is visited with the same visitor
            // and parameter, so nested containers are walked depth-first.
            if (node.IsContainer())
            {
                var children = ((IATVisualResourceContainer)node).GetResources();
                if (children.Count > 0)
                {
                    foreach (var iatVisualObject in children)
                    {
                        iatVisualObject.Visit(this, param);
                    }
                }
                return null;
            }

            // ObjectData holds the call center group and the numbers of users missing an agent, client or full access license and of locked users.
            var groupTuple = (Tuple<CFGCallCenterGroup, int, int, int, int>)node.ObjectData;
            var cfgCallCenterGroup = groupTuple.Item1;
            int numberOfUsersMissingAgentLicense = groupTuple.Item2;
            int numberOfUsersMissingClientLicense = groupTuple.Item3;
            int numberOfUsersMissingFullAccessLicense = groupTuple.Item4;
            int numberOfLockedUsers = groupTuple.Item5;
            EnumStatsDataProtectionLevel enumStatsDataProtectionLevel;
            // The level is mapped between enum types by member name. If the name does not parse,
            // TryParse leaves the enum's zero value. Any value outside the three listed cases
            // shows the Unknown text.
            Enum.TryParse(cfgCallCenterGroup.DataProtectionLevel.ToString(), out enumStatsDataProtectionLevel);

            DataRow row = dataSet.Tables[0].NewRow();
            // Hidden ObjectId
            row["ObjectID"] = node.ID;
            // Hidden ParentID
            row["ParentID"] = node.ParentID;
            // Hidden ObjectType
            row["ObjectType"] = node.ObjectType;
            // Column six: Name
            // Column seven: Active
            // Column eight: Active analytics
            // Column nine: Description

            row[6] = CreateSelectionTextSyntax(node.ID, node.Name);
            row[7] = cfgCallCenterGroup.IsActive ? ResX.Ids_TeamDeskGroup_Active : ResX.Ids_TeamDeskGroup_Inactive;
            // The protection level is shown only for groups with analytics switched on. Otherwise
            // the column shows the inactive text whatever the level is.
            if (cfgCallCenterGroup.IsActiveAnalytics)
            {
                switch (enumStatsDataProtectionLevel)
                {
                    case EnumStatsDataProtectionLevel.AnonymousPersons:
                        row[8] = ResX.Ids_EnumStatsDataProtectionLevel_AnonymousPersons;
                        break;
                    case EnumStatsDataProtectionLevel.NoDataProtection:
                        row[8] = ResX.Ids_EnumStatsDataProtectionLevel_NoDataProtection;
                        break;
                    case EnumStatsDataProtectionLevel.NoPersonsAnalysis:
                        row[8] = ResX.Ids_EnumStatsDataProtectionLevel_NoPersonsAnalysis;
                        break;
                    default:
                        row[8] = ResX.Ids_EnumStatsDataProtectionLevel_Unknown;
                        break;
                }
            }
            else
            {
                row[8] = ResX.Ids_EnumStatsDataProtectionLevel_Inactive;
            }
            row[9] = node.Description;
            // Locked users count toward the warning icon. For example, counts 0,0,0,2 still give
            // the warning icon, with a tooltip holding only the locked-users text.
            var totalMissingLicencesCount = numberOfUsersMissingAgentLicense + numberOfUsersMissingClientLicense + numberOfUsersMissingFullAccessLicense + numberOfLockedUsers;
            if (totalMissingLicencesCount == 0)
            {
                row["ImageUrl"] = "~/graphics/callcenter_group.gif";
            }
            else
            {
                row["ImageUrl"] = "~/graphics/callcenter_group_warning.png";

                var missingLicences = new System.Collections.Generic.List<string>();
                if (numberOfUsersMissingAgentLicense > 0)
                {
                    missingLicences.Add(ResX.Ids_CallCenter_Group_MissingLicenses_Product(numberOfUsersMissingAgentLicense, ATProductCode.GetName(42)));
                }
                if (numberOfUsersMissingClientLicense > 0)
                {
                    missingLicences.Add(ResX.Ids_CallCenter_Group_MissingLicenses_Product(numberOfUsersMissingClientLicense, ATProductCode.GetName(0)));
                }
                if (numberOfUsersMissingFullAccessLicense > 0)
                {
                    missingLicences.Add(ResX.Ids_CallCenter_Group_MissingLicenses_Product(numberOfUsersMissingFullAccessLicense, ATProductCode.GetName(44)));
                }

                string missingLicensesString = string.Empty;
                // This total leaves out locked users and counts users, not list entries. For
                // example, counts 1,0,0 pick the singular sentence, 2,0,0 and 1,1,0 pick the
                // plural one, and 0,0,0 leave the text empty.
                var totalMissingLicenses = numberOfUsersMissingAgentLicense + numberOfUsersMissingClientLicense + numberOfUsersMissingFullAccessLicense;
                if (totalMissingLicenses == 1)
                {
                    missingLicensesString = ResX.Ids_CallCenter_Group_MissingLicense(missingLicences.Concat(null, null));
                }
                else if (totalMissingLicenses > 1)
                {
                    missingLicensesString = ResX.Ids_CallCenter_Group_MissingLicenses(missingLicences.Concat(null, null));
                }
                // The locked-user note is appended after a space. When there are no license
                // shortages, the string starts with that space, and the Trim below removes it.
                if (numberOfLockedUsers == 1)
                {
                    missingLicensesString = $"{missingLicensesString} {ResX.Ids_CallCenter_Group_LockedUser}";
                }
                else if (numberOfLockedUsers > 1)
                {
                    missingLicensesString = $"{missingLicensesString} {ResX.Ids_CallCenter_Group_LockedUsers(numberOfLockedUsers)}";
                }

                row["ImageTooltip"] = missingLicensesString.Trim();
            }
            dataSet.Tables[0].Rows.Add(row);
            return null;
        }
    }
}
