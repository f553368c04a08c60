/*
 * Writes one row per telephone line leaf into the first table of a data set, while containers
 * forward the visitor to their resources. The row's icon and tooltip come from the line's state
 * info when there is any, and otherwise from the factory's default image with no tooltip. The
 * name, call number, PBX and dial parameter fill positional columns. The data set must be supplied
 * through the constructor or SetListView before a leaf is visited.
 */
using System;
using System.Data;

using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Web.Common.GUIComponents;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ListCollectorLine : FRWListViewVisitor
    {
        private DataSet dataSet;
        private DisplayInfoFactory displayInfoFactory;

        public ListCollectorLine ()
        {
            displayInfoFactory = new DisplayInfoFactory ();
        }

        public ListCollectorLine (DataSet dataSet)
            : this ()
        {
            this.dataSet = dataSet;
        }

        public override void SetListView (FRWListView listView)
        {
            // Overrides a data set given to the constructor with the list view's.
            this.dataSet = listView.DataSet;
        }

        public override object Visit (IATVisualObject node, object param)
        {
            if (node.IsContainer ())
            {
                IATVisualResourceContainer visualResourceContainer = (IATVisualResourceContainer)node;
                IATVisualResourceCollection resourceColl = visualResourceContainer.GetResources ();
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
                // Default image, which stays in place when the line has no state info or its state
                // is not listed in the switch below.
                string imageURL = "~/" + displayInfoFactory.GetImageURL(node.ObjectType);
                // Stays null when StateInfo is null, so the row then has an empty tooltip.
                string imageTooltip = null;

                // Leaves must carry CFGLineData, or this cast throws.
                CFGLineData lineData = (CFGLineData)node.ObjectData;

                DataRow newRow = dataSet.Tables[0].NewRow();

                if (lineData.StateInfo != null)
                {
                    // The console identification note is added only when ConsoleIdentification has
                    // text and the line is past initialization. For example, an OK line with an
                    // identification gets its state description followed by ", " and
                    // ResX.ResLineConsoleIdentification.
                    if (string.IsNullOrWhiteSpace(lineData.ConsoleIdentification) || lineData.StateInfo.State == CFGTelLineStateInfo.PBXLineState.PsInitialization)
                    {
                        imageTooltip = ((CFGTelStateInfo)lineData.StateInfo).StateDescription;
                    }
                    else
                    {
                        imageTooltip = ((CFGTelStateInfo)lineData.StateInfo).StateDescription + ", " + ResX.ResLineConsoleIdentification;
                    }

                    // Replaces the default image according to the line state. IncomingLockout and
                    // OutgoingLockout share the closed-line image. OutOfService and Disabled get
                    // different disabled images.
                    switch (lineData.StateInfo.State)
                    {
                        case CFGTelLineStateInfo.PBXLineState.Error:
                            imageURL = "~/graphics/lineerror.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.PsInitialization:
                            imageURL = "~/graphics/lineunknowndynamic.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.OutOfService:
                            imageURL = "~/graphics/linedisabled.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.Disabled:
                            imageURL = "~/graphics/linedisabled_pbx.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.OK:
                            imageURL = "~/graphics/lineopen.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.IncomingLockout:
                        case CFGTelLineStateInfo.PBXLineState.OutgoingLockout:
                            imageURL = "~/graphics/lineclosed.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.HardwareFailure:
                            imageURL = "~/graphics/lineoutofservice.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.IdleAlarm:
                            imageURL = "~/graphics/lineerroroutofservice.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.CallDistribution:
                            imageURL = "~/graphics/lineopenrestrictions.png";
                            break;
                        case CFGTelLineStateInfo.PBXLineState.Unknown:
                            imageURL = "~/graphics/lineunknown.png";
                            break;
                    }
                }
                    
                newRow["ObjectID"] = node.ID;
                newRow["ParentID"] = node.ParentID;
                newRow["ObjectType"] = node.ObjectType;
                // A null tooltip is stored as is when the line has no state info.
                newRow["ImageTooltip"] = imageTooltip;
                newRow["ImageUrl"] = imageURL;

                // Columns from 6 on are positional and must match the table: the name as selection
                // text, then the call number, the PBX and the dial parameter.
                newRow[6] = CreateSelectionTextSyntax(node.ID, node.Name);
                // Spaces become non-breaking space entities so the number stays on one line when
                // rendered; a null CallNumber makes this call throw.
                newRow[7] = lineData.CallNumber.Replace(" ","&nbsp;");
                newRow[8] = lineData.PBX;
                newRow[9] = lineData.DialParam;
                dataSet.Tables[0].Rows.Add(newRow);
            }
            // Always returns null; rows are the only output.
            return null;
        }
    }
}
