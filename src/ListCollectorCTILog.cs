/*
 * Walks a visual object tree and writes one row per leaf into the first table of a data set,
 * showing the CTI log settings taken from PBX data. Containers add no row of their own; their
 * resources are visited recursively with the same visitor and parameter. The data set comes from
 * the constructor or from SetListView, and it must be set before Visit reaches a leaf.
 */
using System.Data;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Web.Common.GUIComponents;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ListCollectorCTILog : FRWListViewVisitor
    {
        private DataSet dataSet;
        private DisplayInfoFactory displayInfoFactory;

        public ListCollectorCTILog()
        {
            displayInfoFactory = new DisplayInfoFactory();
        }

        public ListCollectorCTILog (DataSet dataSet)
            : this()
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Replaces any data set given to the constructor with the list view's own, so the rows go
        /// into the list view's table.
        /// </summary>
        public override void SetListView (FRWListView listView)
        {
            this.dataSet = listView.DataSet;
        }

        public override object Visit (IATVisualObject node, object param)
        {
            if (node.IsContainer ())
            {
                IATVisualResourceContainer visualResourceContainer = (IATVisualResourceContainer)node;
                IATVisualResourceCollection resourceColl = visualResourceContainer.GetResources ();
                // An empty container just adds no rows. The Count check only skips the loop.
                if (resourceColl.Count > 0)
                {
                    foreach (IATVisualObject resourceObj in resourceColl)
                    {
                        resourceObj.Visit (this, param);
                    }
                }
            }
            else
            {
                // Builds the default image for the node type and makes it application-relative
                // with "~/".
                string imageURL = "~/" + displayInfoFactory.GetImageURL (node.ObjectType);

                // Every leaf must carry CFGPBXData; any other data makes this cast throw.
                var obj = (CFGPBXData)node.ObjectData;

                DataRow newRow = dataSet.Tables[0].NewRow ();

                newRow["ObjectID"] = node.ID;
                newRow["ParentID"] = node.ParentID;
                newRow["ObjectType"] = node.ObjectType;
                newRow["ImageUrl"] = imageURL;

                // Columns from 6 on are addressed by position and must match the table layout.
                // Column 6 holds the name as selection text tied to the object ID, and columns 7
                // and 8 hold the log mode and path.
                newRow[6] = CreateSelectionTextSyntax(node.ID, node.Name);
                newRow[7] = obj.LogMode;
                newRow[8] = obj.LogPath;
                dataSet.Tables[0].Rows.Add (newRow);
            }
            // Always returns null; the results live only in the data set.
            return null;
        }
    }
}
