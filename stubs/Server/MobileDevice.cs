// Stand-in for the telephony server: the mobile control devices. Phones register them, so they
// come from the data file only (objects of type MobileControlDevice.ObjectType below the device
// container, their data a CFGMobileControlDeviceParam); the GUI deletes, locks and unlocks them.
using System;
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>All the server knows of a device: its user, last device, last session and statistics.</summary>
    public partial class CFGMobileControlDeviceParam : CFGMobileControlDevice
    {
        public string UserFullName { get; set; } = string.Empty;
        public string UserConfigGroup { get; set; } = string.Empty;
        public string UserParentObjectGuid { get; set; } = string.Empty;
        public string LastDeviceLine { get; set; } = string.Empty;
        public string LastDeviceMXPVer { get; set; } = string.Empty;
        /// <summary>"kind:number", e.g. "ICCID:8949...".</summary>
        public string LastDeviceSIM { get; set; } = string.Empty;
        public string LastDeviceIMEI { get; set; } = string.Empty;
        public string LastDeviceNetwork { get; set; } = string.Empty;
        public string LastDeviceEndReason { get; set; } = string.Empty;
        public DateTime LastDeviceStart { get; set; } = DateTime.MinValue;
        public DateTime LastDeviceEnd { get; set; } = DateTime.MinValue;
        public bool LastDeviceActive { get; set; }
        public long LastDeviceReceived { get; set; }
        public long LastDeviceSent { get; set; }
        public long StatReceived { get; set; }
        public long StatSent { get; set; }
        public int StatSessionCount { get; set; }
        public int StatSessionDays { get; set; }
        public TimeSpan StatSessionTime { get; set; }
        public int StatUserChanges { get; set; }
    }
}

namespace CALBEREL.Atlas.Visualization
{
    public static partial class ATConfigurationTelephony
    {
        public const string ACTIONID_MOBILECONTROLDEVICECONTAINER_MOBILECONTROLCONFIGURATION = "MobileControlDeviceContainer.ActionIdMobileControlConfiguration";
        public const string OBJECTID_USERS = "00000000-0000-0000-0001-000000000100";
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private void RegisterMobileDeviceActions()
        {
            const string container = CSAppConfigurationControlDevices.MobileControlDeviceContainer.Type;
            const string device = CSAppConfigurationControlDevices.MobileControlDeviceSys.MobileControlDeviceType;
            AddAction(container, "MobileControlDevice.ActionIdDeleteMultiple", "Delete selected devices", null, (o, p) => ForSelected(p, Remove));
            AddAction(container, "MobileControlDevice.ActionIdLockMultiple", "Lock selected devices", null, (o, p) => ForSelected(p, Lock));
            AddAction(container, "MobileControlDevice.ActionIdUnlockMultiple", "Unlock selected devices", null, (o, p) => ForSelected(p, Unlock));
            AddAction(device, ActionID.ActionIdMobileControlDeviceDetails, "Details", o => Copy((CFGMobileControlDeviceParam)o.Data));
            AddAction(device, ActionID.ActionIdMobileControlDeviceLock, "Lock", null, (o, p) => Lock(o));
            AddAction(device, ActionID.ActionIdMobileControlDeviceUnlock, "Unlock", null, (o, p) => Unlock(o));
            AddAction(device, ActionID.ActionIdMobileControlDeviceDelete, "Delete", null, (o, p) => Remove(o));
        }

        /// <summary>Runs the action on each device the multi-select param names; none selected is refused.</summary>
        private ATActionResult ForSelected(object a_param, Func<ATServerObject, ATActionResult> a_action)
        {
            List<ATServerObject> devices = ((ATVisualParamObjectMultiSelect)a_param).Objects.Select(o => Find(o.ID))
                .Where(o => o?.Data is CFGMobileControlDevice).ToList();
            if (devices.Count == 0)
            {
                return ATActionResult.Failed("No device is selected.");
            }
            foreach (ATServerObject device in devices)
            {
                a_action(device);
            }
            return ATActionResult.Ok();
        }

        private static ATActionResult Lock(ATServerObject a_device)
        {
            return SetDeviceState((CFGMobileControlDevice)a_device.Data, CFGMobileControlDevice.States.Locked, "Locked");
        }

        /// <summary>An unlocked device is inactive until its app connects again; a device that is not locked stays as it is.</summary>
        private static ATActionResult Unlock(ATServerObject a_device)
        {
            var device = (CFGMobileControlDevice)a_device.Data;
            return device.State == CFGMobileControlDevice.States.Locked ? SetDeviceState(device, CFGMobileControlDevice.States.Inactive, "Inactive") : ATActionResult.Ok();
        }

        private static ATActionResult SetDeviceState(CFGMobileControlDevice a_device, CFGMobileControlDevice.States a_state, string a_verbose)
        {
            a_device.State = a_state;
            a_device.StateVerbose = a_verbose;
            return ATActionResult.Ok();
        }
    }
}
