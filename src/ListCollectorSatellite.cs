/*
 * Fills the list view's first data table with one row per satellite found under a tree of visual
 * objects. Containers are walked recursively, and leaves whose ObjectData is not a CFGSatellite
 * are skipped. Each satellite gets id columns plus status, name, type, host, port and description
 * cells, with the status cell being an HTML fragment from StatusImage. SetListView must run before
 * Visit, since m_dataSet is assigned only there.
 */
using System.Data;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ListCollectorSatellite : FRWListViewVisitor
    {
        /// <summary>
        /// These are logical column positions. AddRowFromNode shifts each one by
        /// FRWListView.MarkColId to get the real index in the row.
        /// </summary>
        public const int ColumnStatus = 6;
        public const int ColumnName = 7;
        private const int ColumnType = 8;
        private const int ColumnHost = 9;
        private const int ColumnPort = 10;
        private const int ColumnDescription = 11;

        private DataSet m_dataSet;
        private readonly DisplayInfoFactory m_displayInfoFactory;
        private string m_objectType;

        public ListCollectorSatellite(string a_objectType = null)
        {
            m_displayInfoFactory = new DisplayInfoFactory();
            m_objectType = a_objectType;
        }

        public static string StatusImage(CFGSatellite a_satellite)
        {
            // Produces an img tag, with the state description as its title, followed by a span
            // with the state name. The satellite's values are inserted as they are.
            return "<img src='" + a_satellite.StateImage + "'" +
                   " title='" + a_satellite.StateDescription + "'" +
                   " align='texttop' class='sat-state-img'/>" +
                   " <span class='sat-state-name'>" + a_satellite.StateName + "</span>";
        }

        public override void SetListView(FRWListView a_listView)
        {
            m_dataSet = a_listView.DataSet;
        }

        public override object Visit(IATVisualObject a_node, object a_param)
        {
            if (a_node.IsContainer())
            {
                VisitChildren(a_node, a_param);
                return null;
            }

            // A leaf with any other payload, including null, adds no row and raises no error.
            var satellite = a_node.ObjectData as CFGSatellite;
            if (satellite == null)
            {
                return null;
            }

            AddRowFromNode(a_node, satellite);
            return null;
        }

        /// <summary>
        /// Each child is visited with this same instance, so nested containers add their satellites
        /// to the same table.
        /// </summary>
        private void VisitChildren(IATVisualObject a_node, object a_param)
        {
            IATVisualResourceCollection children = ((IATVisualResourceContainer) a_node).GetResources();
            foreach (var iatVisualObject in children)
            {
                iatVisualObject.Visit(this, a_param);
            }
        }

        private void AddRowFromNode(IATVisualObject a_node, CFGSatellite a_satellite)
        {
            var row = m_dataSet.Tables[0].NewRow();

            row["ObjectID"] = a_node.ID;
            row["ObjectType"] = a_node.ObjectType;
            row["ParentID"] = a_node.ParentID;
            row[ColumnStatus + FRWListView.MarkColId] = StatusImage(a_satellite);
            row[ColumnName + FRWListView.MarkColId] = CreateSelectionTextSyntax(a_node.ID, a_satellite.Name);
            row[ColumnType + FRWListView.MarkColId] = a_satellite.Type;
            row[ColumnHost + FRWListView.MarkColId] = a_satellite.Host;
            row[ColumnPort + FRWListView.MarkColId] = a_satellite.Port;
            row[ColumnDescription + FRWListView.MarkColId] = a_satellite.Description;

            m_dataSet.Tables[0].Rows.Add(row);
        }
    }
}
