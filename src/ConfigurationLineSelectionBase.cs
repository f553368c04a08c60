/*
 * Shared base for the line-selection dialogs. It makes the first column the default sort. It also
 * offers FormatVirtualLineName, which sends a collection of virtual lines and the current user to
 * the server-side format-name action. On success it replaces the caller's collection with the
 * returned one. Subclasses build a one-entry collection in DialogAssign, pass it in by reference
 * and read the formatted line back out.
 */
using System;
using System.Web.UI;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    [Serializable()]
    public abstract class ConfigurationLineSelectionBase : FRWSelectionDialogConfiguration
    {
        #region Constructor/Destructor
        public ConfigurationLineSelectionBase()
            : base()
        {
            SortColumnIndexes = new int[] { 0 };
        }
        #endregion Constructor/Destructor

        #region Helper Methods

        /// <summary>
        /// If the action reports anything other than OK, the reference is left untouched, so the
        /// caller reads back its own unformatted entry.
        /// </summary>
        protected void FormatVirtualLineName(Page a_page, ref CFGVirtualLineCollectionParam a_virtualLines)
        {
            // get name
            CFGVirtualLineFormatNameParm param = new CFGVirtualLineFormatNameParm();
            // GetParam must hold a CFGUser, or this cast throws.
            param.User = ((CFGUser)ActionAdapter.GetParam());
            param.VirtualLineCollection = a_virtualLines;

            IATVisualActionResult result =
                FRWClientConnector.Instance.ActionManager.ExecuteAction(
                    "ConfigModule",
                    "ActionManager.TelConfig.ActionManagerVirtualLine",
                    ATGuid.EmptyGuid().ToString(), ATGuid.EmptyGuid().ToString(),
                    "Type.VirtualLine",
                    "VirtualLine.ActionVirtualLineFormatName",
                    param);

            if (result.Result == ATVisualServices.EnActionResult.EnActionResultOk)
            {
                a_virtualLines = (CFGVirtualLineCollectionParam)result.Param;
            }
        }
        #endregion Helper Methods
	}
}
