using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Web.UI;

using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;

using CALBEREL.GUI.Web.ConfigurationBase;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	/// <summary>
	/// Configures the selection dialog used to assign users to a call center group.
	/// </summary>
	public class ConfigurationCallCenterGroupUserSelectionDialog : FRWSelectionDialogConfiguration
	{
		public ConfigurationCallCenterGroupUserSelectionDialog(FRWActionAdapter actionAdapter)
		{
			// create a sort column names collection
			StringCollection sortColumnNames = new StringCollection();
			
			sortColumnNames.Add( "AccountLocked" );
			sortColumnNames.Add( "Name" );
			sortColumnNames.Add( "ConfigGroup" );
			sortColumnNames.Add( "Department" );

			// configure the access mode
			this.ActionAdapter = actionAdapter;
			
			// configure the column builder that provides the column definitions
			this.ColumnBuilder = new ColumnBuilderUserGroupSelectionDialog();
		  
			// configure the dialog
			this.DialogDescription = ResX.Ids_UserGroupSelectionCallCenterGroupDialogDescription;
			this.DialogHelpTopicId = 140;
			this.DialogTitle = ResX.Ids_UserGroupSelectionCallCenterGroupDialogTitle;
			this.FilterControlName = "~/WebConfigurationUserGroups/CtrlFilterUserSelection.ascx";
			// The title reads as modify only when the action id is the properties action; any
			// other action id is shown as a new group.
			this.HeaderHistory.Add( new FRWHeaderHistoryEntry(string.Empty, string.Empty, actionAdapter.GetActionInfo().ActionID == "CallCenter.Group.ActionIdProperties" ? ResX.Ids_UserGroupSelectionCallCenterGroupHeaderHistoryModify( actionAdapter.GetResource().Name ) : ResX.Ids_UserGroupSelectionCallCenterGroupHeaderHistoryNew ));
			this.Multiselect = true;
			this.SortColumnNames = sortColumnNames;
			// Index 7 selects a column from the column builder's definitions, not from the four
			// sort names above.
			this.SortColumnIndexes = new int[] { 7 };

			// set up the desired display info for the dialog actions
			this.SetActionDisplayInfo(FRWSelectionDialogConfiguration.Actions.Assign, new FRWSelectionDialogActionDisplayInfo(ResX.Ids_UserGroupSelectionCallCenterGroupDialogAssignActionText, ResX.Ids_UserGroupSelectionCallCenterGroupDialogAssignActionDescription));
			this.SetActionDisplayInfo(FRWSelectionDialogConfiguration.Actions.AssignAll, new FRWSelectionDialogActionDisplayInfo(ResX.Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionText, ResX.Ids_UserGroupSelectionCallCenterGroupDialogAssignAllActionDescription));
		}

		/// <summary>
		/// Adds the selected users to the users of the call center group.
		/// </summary>
		/// <param name="page">The WebForm page object where the event occured.</param>
		/// <param name="selectedItems">The selected items, keyed by object id, with their DataRows as values.</param>
		/// <returns></returns>
		public override ButtonResult DialogAssign(Page page, Hashtable selectedItems)
		{
			// get assigned users
			CFGCallCenterGroup param = (CFGCallCenterGroup) this.ActionAdapter.GetParam();
			// This is the group's own user list, so items added below change the group parameter
			// that the action later saves.
			var existingUserIds = param.Users;

			// add selected users
			foreach (string objectID in selectedItems.Keys)
			{
				// Each row must carry AccountLocked as bool and ConfigGroup, Name and ObjectType
				// as strings, otherwise these casts throw.
				DataRow selectedRow = ( DataRow ) selectedItems[ objectID ];
                bool accountLocked = ( bool ) selectedRow[ "AccountLocked" ];
				string configGroup = ( string ) selectedRow[ "ConfigGroup" ];
				string name = ( string ) selectedRow[ "Name" ];
				string objectType = ( string ) selectedRow[ "ObjectType" ];

				// New entries start with every role flag false and every missing-license count
				// zero, whatever the user actually holds.
				var item = new ATVisualListItem(objectID, name, false);
				item.Properties.Add("AccountLocked", accountLocked.ToString());
				item.Properties.Add("ConfigGroup", configGroup);
				item.Properties.Add("CanBeAssignedAgentRole", false.ToString());
				item.Properties.Add("HasAnalystRole", false.ToString());
				item.Properties.Add("HasSupervisorRole", false.ToString());
				item.Properties.Add("MissingTeamDeskLicenses_Analytics", "0");
				item.Properties.Add("MissingTeamDeskLicenses_Office", "0");
				item.Properties.Add("MissingTeamDeskLicenses_OfficePlus", "0");
				item.Properties.Add("ObjectType", objectType);

				// Picking a user who is already assigned adds no duplicate, provided Contains
				// compares list items by the object id and not by reference.
				if (!existingUserIds.Contains(item))
				{
					existingUserIds.Add(item);
				}
			}

			// close the dialog and return
			return ButtonResult.OK;
		}

		/// <summary>
		/// Returns an empty table of image URLs.
		/// </summary>
		/// <returns>An empty table.</returns>
		public override Hashtable GetImageURL()
		{
			// The dialog shows no per-row images, so an empty table is returned on every call.
			return new Hashtable();
		}

		/// <summary>
		/// Provides details about the given selection item.
		/// </summary>
		/// <param name="row">The DataRow whose values are used to provide the returned results.</param>
		/// <returns>The details about the given selection item.</returns>
		public override FRWNoteListItem GetNoteListItem(DataRow row)
        {
			string objectType = ( string ) row[ "ObjectType" ];

			// provide different note list items depending on the object type
			if (objectType == "Branch.ObjectType" || objectType == "ConfigGroup.ObjectType")
				return new FRWNoteListItem(new ATVisualObjectInfo((string)row["ParentID"], (string)row["ObjectID"], (string)row["ObjectType"]), (string)row["Name"], (string)row["Name"]);
			
			// Users are shown as "Name, ConfigGroup", for example "Smith, Sales"; branches and
			// config groups show only their name.
			return new FRWNoteListItem(new ATVisualObjectInfo((string)row["ParentID"], (string)row["ObjectID"], (string)row["ObjectType"]), row["Name"] + ", " + row["ConfigGroup"], row["Name"] + ", " + row["ConfigGroup"]);
		}
    }
}
