/*
 * Writes one row per PBX leaf into the first table of a data set, while containers forward the
 * visitor to their resources. The icon and tooltip come from the PBX state, except that TAPI types
 * fall back to the factory image unless disabled. The later columns depend on the PBX type.
 * FreeSwitch gateways get remote endpoints before the dial parameter, other FreeSwitch types get
 * no dial parameter, and all remaining types get it right after the XCC endpoints. The dial
 * parameter becomes an action link when a dial parameter GUID is set.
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
    public class ListCollectorPBX : FRWListViewVisitor
    {
        private DataSet dataSet;
        private string objectType;
        private DisplayInfoFactory displayInfoFactory;

        public ListCollectorPBX()
        {
            displayInfoFactory = new DisplayInfoFactory();
        }

        public ListCollectorPBX(string objectType)
            : this()
        {
            this.objectType = objectType;
        }

        public ListCollectorPBX (DataSet dataSet, string objectType)
            : this()
        {
            this.dataSet = dataSet;
            this.objectType = objectType;
        }

        public override void SetListView (FRWListView listView)
        {
            // Overrides a data set passed to the constructor with the list view's.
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
                // Default image, kept when there is no state info or the state is not listed
                // below.
                string imageURL = "~/" + displayInfoFactory.GetImageURL(node.ObjectType);

                // Leaves must carry CFGPBXData, or this cast throws.
                var pbx = (CFGPBXData)node.ObjectData;
                DataRow newRow = dataSet.Tables[0].NewRow ();

                newRow["ObjectID"] = node.ID;
                newRow["ParentID"] = node.ParentID;
                newRow["ObjectType"] = node.ObjectType;

                // With state info, the tooltip is the state description and the image follows the
                // state. Without it, the ImageTooltip column is left unset.
                if (pbx.StateInfo != null)
                {
                    newRow["ImageTooltip"] = ((CFGTelStateInfo)pbx.StateInfo).StateDescription;

                    switch (pbx.StateInfo.State)
                    {
                        case CFGTelPBXStateInfo.PBXState.Error:
                            imageURL = "~/graphics/pbxStoppedError.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.Running:
                            imageURL = "~/graphics/pbxStarted.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.RunningWithLineErrors:
                            imageURL = "~/graphics/pbxStarted_WithLineErrors.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.RunningWithWarnings:
                            imageURL = "~/graphics/pbxStarted_WithWarnings.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.Stopped:
                            imageURL = "~/graphics/pbxStopped.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.Disabled:
                            imageURL = "~/graphics/pbxDisabled.png";
                            break;
                        case CFGTelPBXStateInfo.PBXState.Unknown:
                            imageURL = "~/graphics/pbxUnknown.png";
                            break;
                    }
                }

                // TAPI types show the factory image again, whatever the state switch chose, unless
                // the state is Disabled. A running TAPI PBX therefore gets the default image,
                // while a disabled one keeps pbxDisabled.png.
                if (pbx.Type.IsTapi && (pbx.StateInfo == null || pbx.StateInfo.State != CFGTelPBXStateInfo.PBXState.Disabled))
                {
                    imageURL = "~/" + new DisplayInfoFactory().GetImageURL(node.ObjectType);
                }

                newRow["ImageUrl"] = imageURL;

                newRow[6] = CreateSelectionTextSyntax(node.ID, node.Name);

                // Columns 7 to 9 hold the type name and the XCC hosts and ports, rendered as HTML
                // collection strings.
                newRow[7] = pbx.Type.Name;
                newRow[8] = CreateCollectionHtmlString(true, pbx.XccEndpointHosts);
                newRow[9] = CreateCollectionHtmlString(true, pbx.XccEndpointPorts);

                // The column layout depends on the type. Gateways use columns 10 and 11 for the
                // remote endpoints and put the dial parameter in 12. Non-FreeSwitch types put it
                // in 10, and other FreeSwitch types leave these columns unset.
                if (pbx.Type.IsFreeSwitchGateway)
                {
                    newRow[10] = CreateCollectionHtmlString(true, pbx.RemoteEndpointHosts);
                    newRow[11] = CreateCollectionHtmlString(true, pbx.RemoteEndpointPorts);
                    SetDialParam (node, pbx, newRow, 12);
                }
                else if (pbx.Type.IsFreeSwitch == false)
                {
                    SetDialParam (node, pbx, newRow, 10);
                }

                dataSet.Tables[0].Rows.Add (newRow);
            }
            return null;
        }

        /// <summary>
        /// Writes the dial parameter into the given column. When DialParamGuid is not empty, the
        /// text becomes an action link that raises PBX.ActionIdDialParamProperty for this node,
        /// which ExecutePBXActionHandler handles by opening the dial parameter dialog. Otherwise
        /// the plain DialParam value is written.
        /// </summary>
        private void SetDialParam (IATVisualObject a_node, CFGPBXData a_pbxData, DataRow a_row, int a_rowIndex)
        {

            if (a_pbxData.DialParamGuid.IsEmptyGuid == false)
            {
                // Combines the action ID with the node ID, parent ID and type so the action can be
                // traced back to this node.
                string actionId = ConcatNodeAndActionIds ("PBX.ActionIdDialParamProperty", a_node.ID, a_node.ParentID, a_node.ObjectType);
                a_row[a_rowIndex] = CreateActionTextSyntax (actionId, a_pbxData.DialParam);
            }
            else
            {
                a_row[a_rowIndex] = a_pbxData.DialParam;
            }
        }

    }
}
