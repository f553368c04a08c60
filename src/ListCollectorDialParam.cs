/*
 * Walks a visual object tree and writes one row per dial parameter leaf into the first table of a
 * data set. Containers add no row themselves; they forward the visitor to each of their resources.
 * The data set comes from the constructor or from SetListView, and it must be present before the
 * first leaf is visited.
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
    public class ListCollectorDialParam : FRWListViewVisitor
    {
        private DataSet dataSet;
        private DisplayInfoFactory displayInfoFactory;

        public ListCollectorDialParam ()
        {
            this.displayInfoFactory = new DisplayInfoFactory ();
        }

        public ListCollectorDialParam (DataSet dataSet)
            : this ()
        {
            this.dataSet = dataSet;
        }

        public override void SetListView (FRWListView listView)
        {
            // Takes the list view's data set, overriding one passed to the constructor.
            this.dataSet = listView.DataSet;
        }

        public override object Visit (IATVisualObject node, object param)
        {
            if (node.IsContainer ())
            {
                IATVisualResourceContainer visualResourceContainer = (IATVisualResourceContainer)node;
                IATVisualResourceCollection resourceColl = visualResourceContainer.GetResources ();
                // An empty container adds nothing; the check only avoids running the loop.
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
                // Leaves must hold CFGDialParamData, or this cast throws.
                CFGDialParamData dialParam = (CFGDialParamData)node.ObjectData;

                // Leaves always show the factory's default image for their type, prefixed with
                // "~/".
                string imageURL = "~/" + displayInfoFactory.GetImageURL (node.ObjectType);

                DataRow newRow = dataSet.Tables[0].NewRow ();

                newRow["ObjectID"] = node.ID;
                newRow["ParentID"] = node.ParentID;
                newRow["ObjectType"] = node.ObjectType;
                newRow["ImageUrl"] = imageURL;

                // Positional columns 6 to 11 must match the table layout. They hold the name as
                // selection text, then the country and city pre-dial numbers, the main number,
                // InternalCnoLength and StripTrkAccessCodeIncAndOut, in that order.
                newRow[6] = CreateSelectionTextSyntax(node.ID, node.Name);
                newRow[7] = dialParam.CountryPreDialNumber;
                newRow[8] = dialParam.CityPreDialNumber;
                newRow[9] = dialParam.MainNumber;
                newRow[10] = dialParam.InternalCnoLength;
                newRow[11] = dialParam.StripTrkAccessCodeIncAndOut;

                dataSet.Tables[0].Rows.Add (newRow);
            }
            // Always returns null; the output goes into the data set.
            return null;
        }
    }
}
