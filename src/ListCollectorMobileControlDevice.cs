/*
 * Writes one row per mobile control device leaf into the first table of a data set, while
 * containers pass the visitor to each resource. A leaf whose data is not a CFGMobileControlDevice
 * is skipped silently. Each device's state picks both a fixed icon path and a state text. The enum
 * name of the state goes into a sort column. The data set must come from the constructor or
 * SetListView before a device leaf is visited.
 */
using System;
using System.Data;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ListCollectorMobileControlDevice : FRWListViewVisitor
    {
        private DataSet dataSet;

        public ListCollectorMobileControlDevice()
        {
        }

        /// <summary>
        /// Needs only the data set, because icons here come from fixed paths instead of a
        /// DisplayInfoFactory.
        /// </summary>
        public ListCollectorMobileControlDevice(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Only Active maps to the coloured phone and only Locked to the locked variant. Expired,
        /// Inactive, PartnerAppUnknown and WaitingForActivation share the gray icon. Any other
        /// value yields an empty string, leaving ImageUrl empty.
        /// </summary>
        private string GetIcon(CFGMobileControlDevice.States state)
        {
            switch (state)
            {                    
                    case CFGMobileControlDevice.States.Active:
                        return "~/graphics/mobilephone.png";
                    case CFGMobileControlDevice.States.Expired:
                        return "~/graphics/mobilephone_gray.png";
                    case CFGMobileControlDevice.States.Inactive:
                        return "~/graphics/mobilephone_gray.png";
                    case CFGMobileControlDevice.States.Locked:
                        return "~/graphics/mobilephone_gray_locked.png";
                    case CFGMobileControlDevice.States.PartnerAppUnknown:
                        return "~/graphics/mobilephone_gray.png";
                    case CFGMobileControlDevice.States.WaitingForActivation:
                        return "~/graphics/mobilephone_gray.png";
                    default:
                        return string.Empty;
            }
        }

        /// <summary>
        /// Maps the state to display text. Expired and WaitingForActivation embed the device's TAN
        /// through formatting resources, and any unlisted state gives an empty string.
        /// </summary>
        private string GetState(CFGMobileControlDevice mobileControlDevice)
        {
            switch (mobileControlDevice.State)
            {
                case CFGMobileControlDevice.States.Active:
                    return ResX.Ids_MobileControlDeviceStateActive;
                case CFGMobileControlDevice.States.Expired:
                    return ResX.Ids_MobileControlDeviceStateExpired(mobileControlDevice.TAN);
                case CFGMobileControlDevice.States.Inactive:
                    return ResX.Ids_MobileControlDeviceStateInactive;
                case CFGMobileControlDevice.States.Locked:
                    return ResX.Ids_MobileControlDeviceStateLocked;
                case CFGMobileControlDevice.States.PartnerAppUnknown:
                    return ResX.Ids_MobileControlDeviceStateUnknown;
                case CFGMobileControlDevice.States.WaitingForActivation:
                    return ResX.Ids_MobileControlDeviceStateWaitForActivation(mobileControlDevice.TAN);
                default:
                    return string.Empty;
            }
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
                CFGMobileControlDevice mobileControlDevice = null;
                // The "as" test means foreign data produces no row instead of an exception.
                if ((mobileControlDevice = node.ObjectData as CFGMobileControlDevice) != null)
                {
                    DataRow newRow = dataSet.Tables[0].NewRow ();
                    newRow["ImageUrl"] = GetIcon(mobileControlDevice.State);
                    newRow["ObjectID"] = node.ID;
                    newRow["ObjectType"] = node.ObjectType;
                    // Stores the enum member name, for example "Locked" for States.Locked, next to
                    // the icon that represents the same state.
                    newRow["ObjectTypeSort"] = Enum.GetName(typeof(CFGMobileControlDevice.States), mobileControlDevice.State);
                    newRow["ParentID"] = node.ParentID;
                    // If LastDeviceModelType is empty the state text is shown instead. Otherwise
                    // the model and OS version are joined with ", " and trimmed of spaces and
                    // commas at both ends, so model "X1" with an empty OS version gives "X1". The
                    // third argument adds the ResX.Ids_ShowDetails text.
                    newRow[6] = CreateSelectionTextSyntax(node.ID, mobileControlDevice.LastDeviceModelType.Equals(string.Empty) ? GetState(mobileControlDevice) : string.Concat(mobileControlDevice.LastDeviceModelType, ", ", mobileControlDevice.LastDeviceOSVer).Trim(new char[] { ' ', ',' }), ResX.Ids_ShowDetails);
                    newRow[7] = mobileControlDevice.StateVerbose;
                    newRow[8] = mobileControlDevice.Info;

                    dataSet.Tables[0].Rows.Add (newRow);
                }
            }
            // Always returns null; only the data set is filled.
            return null;
        }
    }
}
