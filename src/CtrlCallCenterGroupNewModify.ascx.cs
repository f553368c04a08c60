/*
 * Provides the create-or-modify dialog for a call center group. ActionAdapter supplies the edited
 * configuration object (param) and maps its named parameters onto the text boxes, check boxes,
 * radio list and user list box. The user list and its role check boxes edit param.Users directly,
 * and a queue grid is rebuilt from param.Queues whenever users, roles or queues change. Before the
 * queue sub-dialog opens, the grid page, the queue id and a row-state word are stored in session;
 * InitializeQueues restores them on the next build, and Close or ExecuteAction clears them.
 * Page_PreRender runs the Check methods last to set final button states, texts and panel
 * visibility.
 */
using CALBEREL.Atlas.ExtensionMethods.Data;
using CALBEREL.Atlas.ExtensionMethods.String;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Visualization.Config.Administrator;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public class CtrlCallCenterGroupNewModify : CtrlPerformAction, IPerformActionModal
	{
		/// <summary>
		/// Read from ResourceExplorer in InitializeCtrl. Its RoleSuperadmin flag decides whether
		/// gateway names in the queue grid become jump links and whether the FMC gateway info
		/// paragraph is shown.
		/// </summary>
		private CFGAdministrator administrator;
		/// <summary>
		/// Set in InitializeCtrl by comparing the action ID with the "new" action. It selects the
		/// header and cancel texts and the success message, and it keeps the discard-data option
		/// hidden for new groups.
		/// </summary>
		private bool isNew;
		/// <summary>
		/// The configuration object being edited. Handlers change its Users list and its Queues
		/// tables in place, so every later rebuild of the list box or the queue grid reads the
		/// current state.
		/// </summary>
		private CFGCallCenterGroup param;

		/// <summary>
		/// Protected fields whose names match control IDs in the .ascx markup, so ASP.NET assigns
		/// them when the control is built.
		/// </summary>
		protected CtrlDetailHeader CtrlDetailHeader;
		protected UpdatePanel UpdatePanel;
		protected RadPanelBar RadPanelBarCommon;
		protected RadPanelItem RadPanelItemCommon;
		protected Label LabelName;
		protected TextBox TextBoxName;
		protected Label LabelDescription;
		protected TextBox TextBoxDescription;
		protected HtmlTableRow TrIsActive;
		protected Label LabelIsActive;
		protected CheckBox CheckBoxIsActive;
		protected Literal LiteralInfoIsAktive;
		protected HtmlTableRow TrIsActiveAnalytics;
		protected Label LabelIsActiveAnalytics;
		protected CheckBox CheckBoxIsActiveAnalytics;
		protected RadPanelItem RadPanelItemUsers;
		protected HtmlGenericControl PTeamLeaders;
		protected HtmlGenericControl PTeamMembers;
		protected UpdatePanel UpdatePanelUsersList;
		protected RadListBox RadListBoxUsers;
		protected UpdatePanel UpdatePanelUsers;
		protected LinkButton LinkButtonUsersAdd;
		protected LinkButton LinkButtonUsersRemove;
		protected RadPanelBar RadPanelBarQueuesDataProtection;
		protected RadPanelItem RadPanelItemQueues;
		protected HtmlGenericControl PFMCGatewayInfo;
		protected Literal LiteralFMCGatewayInfo1;
		protected LinkButton LinkButtonFMCGatewayInfo;
		protected Literal LiteralFMCGatewayInfo2;
		protected UpdatePanel UpdatePanelQueues;
		protected CtrlDataGridMultiselect CtrlDataGridMultiselectQueues;
		protected LinkButton LinkButtonModify;
		protected LinkButton LinkButtonAdd;
		protected LinkButton LinkButtonRemove;
		protected LinkButton LinkButtonJumpToGateway;
		protected HiddenField HiddenFieldJumpToGateway;
		protected RadPanelItem RadPanelItemDataProtection;
		protected UpdatePanel UpdatePanelDataProtection;
		protected Literal LiteralDataProtectionLevel;
		protected Label LabelIsDirectCallsEnabled;
		protected CheckBox CheckBoxIsDirectCallsEnabled;
		protected Literal LiteralIsDirectCallsEnabled;
		protected Label LabelDataProtectionLevel;
		protected RadioButtonList RadioButtonListDataProtectionLevel;
		protected HtmlGenericControl PDiscardExtisingData;
		protected CheckBox CheckBoxDiscardExtisingData;
		protected PushButtonBar PushButtonBar;
		protected PushButtonBarButton PushButtonBarButtonSave;
		protected PushButtonBarButton PushButtonBarButtonCancel;
		protected UpdatePanel UpdatePanelToolTipManager;
		protected RadToolTipManager RadToolTipManager;

		/// <summary>
		/// Exposed to the list box item template for its role check box captions.
		/// </summary>
		protected string CanBeAssignedAgentRole_Text => ResX.Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_CanBeAssignedAgentRole_Text;
		protected string HasAnalystRole_Text => ResX.Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasAnalystRole_Text;
		protected string HasSupervisorRole_Text => ResX.Ids_CtrlCallCenterGroupNewModify_RadListBoxUsers_HasSupervisorRole_Text;

		/// <summary>
		/// True only when the group has the conference feature and the box is ticked. The raw
		/// posted form value is also accepted, because a ticked check box posts "on", so the result
		/// follows the browser state even before the control's Checked property reflects it.
		/// </summary>
		private bool IsActive => param.HasFeatureConference_AnyDevice && (CheckBoxIsActive.Checked || Request.Form[CheckBoxIsActive.UniqueID] == "on");

		/// <summary>
		/// Same rule as IsActive, but gated by the analytics feature and its own check box.
		/// </summary>
		private bool IsActiveAnalytics => param.HasFeatureAnalytics && (CheckBoxIsActiveAnalytics.Checked || Request.Form[CheckBoxIsActiveAnalytics.UniqueID] == "on");
		
		private bool IsDirectCallsEnabled => param.HasFeatureAnalytics && (CheckBoxIsDirectCallsEnabled.Checked || Request.Form[CheckBoxIsDirectCallsEnabled.UniqueID] == "on");

		/// <summary>
		/// Sets the label of the discard-existing-data box for the selected protection level.
		/// AnonymousPersons gets its own text, level 0 gets an empty text and any other number gets
		/// the no-persons-analysis text. A non-numeric selection changes nothing.
		/// </summary>
		private void CheckDataProtectionLevels()
		{
			if (int.TryParse(RadioButtonListDataProtectionLevel.SelectedValue, out int dataProtectionLevel))
			{
				CheckBoxDiscardExtisingData.Text = dataProtectionLevel switch
				{
					(int)ATPersonDataProtectionLevel.AnonymousPersons => ResX.Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_AnonymousPersons,
					0 => string.Empty,
					_ => ResX.Ids_CtrlCallCenterGroupNewModify_CheckBoxDiscardExtisingData_Text_NoPersonsAnalysis
				};

				// The box is offered only when an existing group moves to a stricter level than
				// the one recorded in session by InitializeCtrl. For example, a stored 1 and a
				// selected 2 show it, while a selected 1 or 0 hides it.
				PDiscardExtisingData.Visible = !isNew && (int)Session["CtrlCallCenterGroupNewModify_DataProtectionLevel"] < dataProtectionLevel;
				if (PDiscardExtisingData.Visible)
				{
					ScrollDown(PDiscardExtisingData);
				}
			}
		}

		/// <summary>
		/// Sets the enabled state of the queue buttons. When the Users parameter is enabled and the
		/// grid has no undeleted rows, only Add is on. Once one queue exists, Add turns off and
		/// Modify and Remove turn on. When the parameter is not enabled, all three are off.
		/// </summary>
		private void CheckQueues()
		{
			if (param.GetParamInfo("Users").VisualInfo == CALBEREL.Atlas.Visualization.ATVisualServices.EnVisualInfo.Enabled)
			{
				LinkButtonAdd.Enabled = true;

				// Before the grid has been filled its DataSet can be null. The null-conditional
				// access then yields null, which is handled like an empty table.
				DataTable dataTable = CtrlDataGridMultiselectQueues.DataSet?.Tables[0];
				if (dataTable != null && dataTable.Rows.Undeleted().Any())
				{
					LinkButtonModify.Enabled = true;
					LinkButtonRemove.Enabled = true;
					LinkButtonAdd.Enabled = false;
				}
				else
				{
					LinkButtonModify.Enabled = false;
					LinkButtonRemove.Enabled = false;
				}
			}
			else
			{
				LinkButtonAdd.Enabled = false;
				LinkButtonModify.Enabled = false;
				LinkButtonRemove.Enabled = false;
			}

			PFMCGatewayInfo.Visible = administrator.RoleSuperadmin;
		}

		/// <summary>
		/// Add needs the Users parameter to be enabled, and Remove also needs a selected list item.
		/// The hint paragraphs above and below the list take one of three text pairs, depending on
		/// which of the two features is active. Each paragraph shows only when its resource text is
		/// non-empty, and both are hidden when neither feature is active.
		/// </summary>
		private void CheckUsers()
		{
			LinkButtonUsersAdd.Enabled = param.GetParamInfo("Users").VisualInfo == CALBEREL.Atlas.Visualization.ATVisualServices.EnVisualInfo.Enabled;
			LinkButtonUsersRemove.Enabled = param.GetParamInfo("Users").VisualInfo == CALBEREL.Atlas.Visualization.ATVisualServices.EnVisualInfo.Enabled && RadListBoxUsers.SelectedIndex != -1;

			if (IsActive && IsActiveAnalytics)
			{
				PTeamLeaders.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml;
				PTeamMembers.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml;

				PTeamLeaders.Visible = !String.IsNullOrEmpty(PTeamLeaders.InnerHtml);
				PTeamMembers.Visible = !String.IsNullOrEmpty(PTeamMembers.InnerHtml);
			}
			else if (IsActive)
			{
				PTeamLeaders.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_TeamDesk;
				PTeamMembers.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_TeamDesk;

				PTeamLeaders.Visible = !String.IsNullOrEmpty(PTeamLeaders.InnerHtml);
				PTeamMembers.Visible = !String.IsNullOrEmpty(PTeamMembers.InnerHtml);
			}
			else if (IsActiveAnalytics)
			{
				PTeamLeaders.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamLeaders_InnerHtml_Analytics;
				PTeamMembers.InnerHtml = ResX.Ids_CtrlCallCenterGroupNewModify_PTeamMembers_InnerHtml_Analytics;

				PTeamLeaders.Visible = !String.IsNullOrEmpty(PTeamLeaders.InnerHtml);
				PTeamMembers.Visible = !String.IsNullOrEmpty(PTeamMembers.InnerHtml);
			}
			else
			{
				PTeamLeaders.Visible = PTeamMembers.Visible = false;
			}
		}

		/// <summary>
		/// The two panels are switched by CSS class rather than Visible, so they stay rendered. The
		/// feature rows are hidden when the feature is missing, and in that case IsActive or
		/// IsActiveAnalytics is false as well.
		/// </summary>
		private void CheckVisibility()
		{
			RadPanelItemDataProtection.CssClass = IsActiveAnalytics ? "panelitem_visible" : "panelitem_hidden";
			RadPanelItemQueues.CssClass = IsActive ? "panelitem_visible" : "panelitem_hidden";
			TrIsActive.Visible = param.HasFeatureConference_AnyDevice;
			TrIsActiveAnalytics.Visible = param.HasFeatureAnalytics;
		}

		/// <summary>
		/// Clears all four session keys so that the next opening of the dialog starts without a
		/// stale level, queue id or grid page. It then leaves the detail view.
		/// </summary>
		private void Close()
		{
			RadToolTipManager.Visible = false;

			Session.Remove("CtrlCallCenterGroupNewModify_DataProtectionLevel");
			Session.Remove("CtrlCallCenterGroupNewModify_Queue_Id");
			Session.Remove("CtrlCallCenterGroupNewModify_Queue_RowState");
			Session.Remove("CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage");
			
			DetailView.Return();
		}

		/// <summary>
		/// Runs the action through the adapter. A new group's message uses the trimmed name from
		/// the text box, and a modified group's message uses the resource name. The callback given
		/// to EvalActionResultAndReturn removes the same four session keys as Close.
		/// </summary>
		private void ExecuteAction()
		{
			RadToolTipManager.Visible = false;

			EvalActionResultAndReturn(
				ActionAdapter.ExecuteAction(true),
				isNew ? ResX.Ids_CtrlCallCenterGroupNewModify_NewSuccess(TextBoxName.Text.Trim()) : ResX.Ids_CtrlCallCenterGroupNewModify_ModifySuccess(ActionAdapter.GetResource().Name),
				() =>
				{
					Session.Remove("CtrlCallCenterGroupNewModify_DataProtectionLevel");
					Session.Remove("CtrlCallCenterGroupNewModify_Queue_Id");
					Session.Remove("CtrlCallCenterGroupNewModify_Queue_RowState");
					Session.Remove("CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage");
				}
			);
		}

		private string FormatDayOfWeekName(CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek dayOfWeek)
			=> param.DaysOfWeek.FirstOrDefault(s => s.Key.Equals(dayOfWeek.ToString())).Value?[..2] ?? string.Empty;

		/// <summary>
		/// Looks up the display text for a raw strategy value in param.Strategies. The key is
		/// compared with object.Equals, so the value must match the key's type as well as its
		/// value. A value with no match gives an empty string.
		/// </summary>
		private string FormatDistributionStrategy(object distributionStrategy)
			=> param.Strategies.FirstOrDefault(s => s.Key.Equals(distributionStrategy)).Value ?? string.Empty;

		private string FormatPostProcessingTime(object postProcessingTime)
			=> param.PostProcessingTimes.FirstOrDefault(s => s.Key.Equals(postProcessingTime)).Value ?? string.Empty;

		private string FormatTimes(DataRow[] rows)
		{
			List<(CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek DayOfWeek, int DayOfWeekSort, string DayOfWeekName, string StartTime, string EndTime)> rowValueTuples =
				new List<(CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek DayOfWeek, int DayOfWeekSort, string DayOfWeekName, string StartTime, string EndTime)>(
					rows.Select(r =>
					{
						_ = Enum.TryParse((string)r["DayOfWeek"], out CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek dayOfWeek);
						return (dayOfWeek, (int)dayOfWeek, FormatDayOfWeekName(dayOfWeek), (string)r["StartTime"], (string)r["EndTime"]);
					})
				);

			var formattedTimes = rowValueTuples
				.OrderBy(t => t.DayOfWeekSort)
				.ThenBy(t => t.StartTime)
				.GroupBy(t => t.DayOfWeekSort)
				.Select(g => new
				{
					DayOfWeekName = g.First().DayOfWeekName,
					DayOfWeekSort = g.First().DayOfWeekSort,
					Times = string.Join(", ", g
						.Select(t => t.StartTime + " - " + t.EndTime)
						.Distinct()),
				})
				.GroupBy(t => t.Times)
				.Select(g =>
				{
					int count = g.Count();

					// Only one day of the week for this time range
					if (count < 2)
					{
						return g.First().DayOfWeekName + " " + g.First().Times;
					}

					// Check if the days of the week build a right range
					List<string> dayOfWeekNames = new List<string> { g.First().DayOfWeekName };
					int previousDayOfWeekSort = g.First().DayOfWeekSort;
					
					for (int weekdayIndex = 1; weekdayIndex < count; weekdayIndex++)
					{
						var entry = g.ElementAt(weekdayIndex);
						
						// Current day is not next day after previous day
						// => Add a new entry to the days of the week array list.
						if (entry.DayOfWeekSort - previousDayOfWeekSort > 1)
						{
							dayOfWeekNames.Add(entry.DayOfWeekName);
						}
						// Current day is next day after previous day
						// => Extend the entry in the days of the week array list.
						else
						{
							dayOfWeekNames[^1] = dayOfWeekNames[^1].Split(new String[1] { " - " }, StringSplitOptions.None)[0] + " - " + entry.DayOfWeekName;
						}

						previousDayOfWeekSort = entry.DayOfWeekSort;
					}

					return string.Join(", ", dayOfWeekNames) + " " + g.First().Times;
				});

			return string.Join("; ", formattedTimes);
		}

		/// <summary>
		/// Role properties are stored as strings and compared with bool.ToString(), which is
		/// "True". Any other string, including a lowercase "true", gives false.
		/// </summary>
		protected bool GetItemTemplateCanBeAssignedAgentRole(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			return ATVisObject.Properties["CanBeAssignedAgentRole"] == true.ToString();
		}
		protected bool GetItemTemplateHasAnalystRole(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			return ATVisObject.Properties["HasAnalystRole"] == true.ToString();
		}

		protected bool GetItemTemplateHasSupervisorRole(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			return ATVisObject.Properties["HasSupervisorRole"] == true.ToString();
		}

		/// <summary>
		/// Only user items carry a configuration group; branches and other items return an empty
		/// string.
		/// </summary>
		protected string GetItemTemplateConfigGroup(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			if (ATVisObject.Properties["ObjectType"] == "User.ObjectType")
			{
				return ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["ConfigGroup"];
			}
			return string.Empty;
		}

		protected string GetItemTemplateKey(RadListBoxItem listBoxItem)
		{
			return ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Key;
		}

		/// <summary>
		/// The class strings begin with a space so that the markup can append them to an existing
		/// class attribute. Both toggle classes are returned only when both features are active.
		/// </summary>
		protected string GetItemTemplateNoToggleCssClass() => IsActive && IsActiveAnalytics ? " listbox_value_togglenoadjust" : String.Empty;

		/// <summary>
		/// For a user, any missing license in the three categories selects the license-problem
		/// image, and that takes precedence over the locked-account image. For example, counts 0,
		/// 1, 0 give "userlicenseproblems" even for a locked account. Convert turns a null string
		/// into 0 or false, so absent properties count as no problem.
		/// </summary>
		protected string GetItemTemplateObjectTypeImage(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			switch (ATVisObject.Properties["ObjectType"])
			{
				case "User.ObjectType":
					int missingTDAnalyticsLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_Analytics"]);
					int missingTDProLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_Office"]);
					int missingTDProPlusLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_OfficePlus"]);
					if (missingTDAnalyticsLicensesCount + missingTDProLicensesCount + missingTDProPlusLicensesCount > 0)
					{
						return "userlicenseproblems";
					}
					bool accountLocked = Convert.ToBoolean(ATVisObject.Properties["AccountLocked"]);
					return accountLocked ? "useraccountlocked" : "user";
				case "Branch.ObjectType":
					return "branch";
				default:
					return "configgroup";
			}
		}

		/// <summary>
		/// Collects one product name for each category whose missing count is above zero. The
		/// singular message is used only when the summed count is exactly 1. For example, counts 2,
		/// 0, 0 give a single product name but the plural message, because the total is 2. Users
		/// without missing licenses and all non-user items get an empty title.
		/// </summary>
		protected string GetItemTemplateTitle(RadListBoxItem listBoxItem)
		{
			var ATVisObject = (CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem;
			switch (ATVisObject.Properties["ObjectType"])
			{
				case "User.ObjectType":
					int missingTDAnalyticsLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_Analytics"]);
					int missingTDProLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_Office"]);
					int missingTDProPlusLicensesCount = Convert.ToInt32(ATVisObject.Properties["MissingTeamDeskLicenses_OfficePlus"]);
					int missingTDLicensesCount = missingTDAnalyticsLicensesCount + missingTDProLicensesCount + missingTDProPlusLicensesCount;
					if (missingTDLicensesCount > 0)
					{
						List<string> licenseNames = new List<string>();
						if (missingTDAnalyticsLicensesCount > 0)
						{
							licenseNames.Add(ResX.Ids_CallCenter_User_MissingLicenses_Product(CALBEREL.Atlas.License.ATProductCode.GetName(42)));
						}
						if (missingTDProLicensesCount > 0)
						{
							licenseNames.Add(ResX.Ids_CallCenter_User_MissingLicenses_Product(CALBEREL.Atlas.License.ATProductCode.GetName(0)));
						}
						if (missingTDProPlusLicensesCount > 0)
						{
							licenseNames.Add(ResX.Ids_CallCenter_User_MissingLicenses_Product(CALBEREL.Atlas.License.ATProductCode.GetName(44)));
						}

						return missingTDLicensesCount == 1 ? ResX.Ids_CallCenter_User_MissingLicense(licenseNames.Concat()) : ResX.Ids_CallCenter_User_MissingLicenses(licenseNames.Concat());
					}

					return string.Empty;
				default:
					return string.Empty;
			}
		}

		protected string GetItemTemplateToggleCssClass() => IsActive && IsActiveAnalytics ? " listbox_value_toggleadjust" : string.Empty;

		protected string GetItemTemplateValue(RadListBoxItem listBoxItem)
		{
			return ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Value;
		}

		/// <summary>
		/// The role area of an item shows when either feature is active. The analyst box follows
		/// analytics and the supervisor box follows the conference feature.
		/// </summary>
		protected bool GetItemTemplateVisibility()
		{
			return IsActive || IsActiveAnalytics;
		}

		protected bool GetItemTemplateVisibilityAnalystRole()
		{
			return IsActiveAnalytics;
		}

		protected bool GetItemTemplateVisibilitySupervisorRole()
		{
			return IsActive;
		}

		/// <summary>
		/// Flags an item only when all three role properties equal "False". An absent or
		/// differently spelled value is not "False", so it adds no warning.
		/// </summary>
		protected string GetItemTemplateWarningCssClass(RadListBoxItem listBoxItem)
		{
			if (((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["CanBeAssignedAgentRole"] == false.ToString() 
				&& ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["HasAnalystRole"] == false.ToString() 
				&& ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["HasSupervisorRole"] == false.ToString())
			{
				return " listbox_value_warning";
			}
			return string.Empty;
		}

		protected string GetItemTemplateWarningTitle(RadListBoxItem listBoxItem)
		{
			if (((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["CanBeAssignedAgentRole"] == false.ToString() 
				&& ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["HasAnalystRole"] == false.ToString()
				&& ((CALBEREL.Atlas.Visualization.ATVisualListItem)listBoxItem.DataItem).Properties["HasSupervisorRole"] == false.ToString())
			{
				// Double quotes in the message become single quotes so that the text cannot close
				// the title attribute early. The leading space lets the markup place the attribute
				// inside an existing tag.
				return " title=\"" + ResX.Ids_CtrlCallCenterGroupNewModify_MemberWarning_NoRole.Replace("\"", "'") + "\"";
			}
			return string.Empty;
		}

		/// <summary>
		/// Fetches param, decides isNew and registers one mapping for each edited parameter,
		/// pairing a parameter name with its input control and, where present, its label. Only on
		/// postbacks does it bind the data, rebuild the queue grid and record the starting
		/// protection level.
		/// </summary>
		protected override void InitializeCtrl()
		{
			CtrlDetailHeader.HelpTopicId = 77;
			administrator = new ResourceExplorer(Page).Administrator();

			param = (CFGCallCenterGroup)ActionAdapter.GetParam();

			isNew = ActionAdapter.GetActionInfo().ActionID.Equals("CallCenter.Group.Container.ActionIdNew");
			ActionAdapter.AddParamMapping(new FRWParamMapping("Name", new FRWMappingTextBox(TextBoxName), new FRWMappingLabel(LabelName)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("Description", new FRWMappingTextBox(TextBoxDescription), new FRWMappingLabel(LabelDescription)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("IsActive", new FRWMappingCheckBox(CheckBoxIsActive), new FRWMappingLabel(LabelIsActive)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("IsActiveAnalytics", new FRWMappingCheckBox(CheckBoxIsActiveAnalytics), new FRWMappingLabel(LabelIsActiveAnalytics)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("IsDirectCallsEnabled", new FRWMappingCheckBox(CheckBoxIsDirectCallsEnabled), new FRWMappingLabel(LabelIsDirectCallsEnabled)));
			// The user list is bound to param.UsersSorted and has no label mapping.
			ActionAdapter.AddParamMapping(new FRWParamMapping("Users", new FRWMappingListBox(RadListBoxUsers, param.UsersSorted, false)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("DataProtectionLevel", new FRWMappingRadioButtonList(RadioButtonListDataProtectionLevel, param.DataProtectionLevels), new FRWMappingLabel(LabelDataProtectionLevel)));
			ActionAdapter.AddParamMapping(new FRWParamMapping("DiscardExistingData", new FRWMappingCheckBox(CheckBoxDiscardExtisingData)));

			CtrlDataGridMultiselectQueues.ShowPager(false);

			if (isNew)
			{
				// The cancel button and the header close tooltip share one text, which is Close
				// for a new group and Cancel for an existing one.
				CtrlDetailHeader.CloseButton.ToolTip = PushButtonBarButtonCancel.Text = ResX.Ids_ButtonClose;
				CtrlDetailHeader.Description = ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionNew;
				CtrlDetailHeader.Title = ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleNew;
			}
			else
			{
				CtrlDetailHeader.CloseButton.ToolTip = PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
				CtrlDetailHeader.Description = ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_DescriptionModify;
				CtrlDetailHeader.Title = ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDetailHeader_TitleModify(ActionAdapter.GetResource().Name);
			}

			if (IsPostBack)
			{
				ActionAdapter.BindData();

				InitializeQueues();

				// The level is written only while the key is absent, so the value from the first
				// postback stays until Close or a save removes it. CheckDataProtectionLevels
				// compares later selections against this stored value.
				if (Session["CtrlCallCenterGroupNewModify_DataProtectionLevel"] == null)
				{
					Session["CtrlCallCenterGroupNewModify_DataProtectionLevel"] = param.DataProtectionLevel;
				}
			}
		}

		/// <summary>
		/// Builds a fresh display DataSet from the Queues table on each call. The first four
		/// columns carry the selection flag, id, parent and type. The six columns with localized
		/// headers hold the status image, name, gateways, FMC dial-in entries, strategy and
		/// description. It is called again after role or user changes so that the warnings match
		/// the current data.
		/// </summary>
		private void InitializeQueues()
		{
			DataSet ds = new();
			DataTable dt = ds.Tables.Add();
			dt.Columns.Add("Selected", typeof(bool));
			dt.Columns.Add("ObjectID");
			dt.Columns.Add("ParentID");
			dt.Columns.Add("ObjectType");
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col1_HeaderText);
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderText);
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText);
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText);
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText);
			dt.Columns.Add(ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col6_HeaderText);

			foreach (DataRow dr in param.Queues.Tables["Queues"].Rows)
			{
				string queueID = (string)dr["QueueID"];
				// The three gateway fields are newline-separated lists read in parallel, so entry
				// i of the names belongs to entry i of the GUIDs. Entries with an empty GUID are
				// skipped. For example, GUIDs "a\n\nb" produce two gateway entries.
				List<string> lGatewayGuids = new List<string>(((string)dr["GatewayGuids"]).Split('\n'));
				List<string> lGatewayNames = new List<string>(((string)dr["GatewayNames"]).Split('\n'));
				List<string> lGatewayCallCenterDialInEntries = new List<string>(((string)dr["GatewaysCallCenterDialInEntries"]).Split('\n'));

				List<string> lGatewayNamesJumpLink = new();

				for (int i = 0; i < lGatewayGuids.Count; i++)
				{
					if (!String.IsNullOrEmpty(lGatewayGuids[i]))
					{
						if (administrator.RoleSuperadmin)
						{
							// Superadmins get an anchor that calls the client controller's
							// JumpToGateway with the gateway GUID. Other users see the plain name.
							lGatewayNamesJumpLink.Add("<a href=\"#\" onclick=\"return callCenterGroupGuiController.JumpToGateway('" + lGatewayGuids[i] + "');\">" + lGatewayNames[i] + "<span class=\"linkimage\"></span></a>");
						}
						else
						{
							lGatewayNamesJumpLink.Add(lGatewayNames[i]);
						}
					}
				}

				string distributionStrategy = FormatDistributionStrategy(dr["DistributionStrategy"]);
				// The strategy text is repeated in a title attribute so that it stays readable on
				// hover even when the cell is narrow.
				string distributionStrategyTitle = "<span title=\"" + distributionStrategy + "\">" + distributionStrategy + "</span>";
				string gateways = string.Join("<br />", lGatewayNamesJumpLink);
				string fmcGateways = string.Join("<br />", lGatewayCallCenterDialInEntries);
				
				string imageQueueItem = String.Empty;
				string imgQueueId = $"ImageQueue_{queueID}";
				List<string> warnings = new List<string>();

				if (String.IsNullOrEmpty(gateways))
				{
					warnings.Add(ResX.Ids_CtrlCallCenterGroupNewModify_QueueWarning_FMCGateway);
				}

				// Warns about missing agents only when container users are not agents of this
				// queue. It also needs that no undeleted QueueAgents row of this queue points to a
				// user in param.Users whose agent role is "True". Single quotes are doubled for
				// DataTable.Select syntax. For example, two agent rows whose users both have the
				// role "False" count 0 and raise the warning.
				if ((string)dr["ContainerUserAsAgent"] == false.ToString() 
					&& param.Queues.Tables["QueueAgents"].Select("QueueID = '" + queueID.Replace("'", "''") + "'").Count(r => r.Undeleted() && param.Users.FirstOrDefault(u => Object.Equals(u.Key, r["ID"]) && u.Properties["CanBeAssignedAgentRole"] == true.ToString()) is not null) == 0)
				{
					warnings.Add(ResX.Ids_CtrlCallCenterGroupNewModify_QueueWarning_NoAgents);
				}
				
				// With no warnings the plain status image is used. Otherwise the warning image
				// gets a tooltip targeted by its id. One warning is shown as plain text; several
				// become bullet paragraphs, with "no_margin" on the first and "margin_top" on the
				// rest.
				if (warnings.Count.Equals(0))
				{
					imageQueueItem = $@"<img id=""{imgQueueId}"" src=""graphics/pbxstarted.png"" alt="""" />";
				}
				else
				{
					imageQueueItem = $@"<img id=""{imgQueueId}"" src=""graphics/pbxstarted_withwarnings.png"" alt="""" />";

					RadToolTipManager.TargetControls.Add(new(imgQueueId, warnings.Count.Equals(1) ? warnings[0] : string.Concat(warnings.Select((string s, int i) => i.Equals(0) ? "<p class=\"no_margin\">• " + s + "</p>" : "<p class=\"margin_top\">• " + s + "</p>")), true));
				}
				
				// Values are positional and must follow the column order created above. A queue
				// without gateways gets a link that calls JumpToGateway with an empty id, and
				// missing FMC entries show the unavailable text.
				dt.Rows.Add(
					false, 
					dr["QueueID"],
					"00000000-0000-0000-0001-000000000740",
					"CallCenter.Group.ObjectType",
					imageQueueItem,
					dr["Name"],
					String.IsNullOrEmpty(gateways) ? "<a href=\"#\" onclick=\"return callCenterGroupGuiController.JumpToGateway('');\">" + ResX.Ids_CtrlCallCenterGroupNewModify_LiteralNoGatewayConfigured_Text + "<span class=\"linkimage\"></span></a>" : gateways,
					String.IsNullOrEmpty(fmcGateways) ? ResX.Ids_CtrlCallCenterGroupNewModify_LiteralUnavailable_Text : fmcGateways,
					distributionStrategyTitle,
					dr["Description"]
				);
			}
			
			// Marks the built rows as unchanged before the grid receives the DataSet.
			ds.AcceptChanges();
			CtrlDataGridMultiselectQueues.Fill(ds, ResX.Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col2_HeaderText);

			// Restores the grid page saved before a sub-dialog opened. A failure while setting it
			// is ignored, and the key is removed so the restore happens only once.
			if (Session["CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage"] != null)
			{
				try { CtrlDataGridMultiselectQueues.CurrentSelectedPage = (int)Session["CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage"]; }
				catch { }
				Session.Remove("CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage");
			}

			// Reselects the queue that was opened in the sub-dialog, then drops the id and
			// row-state keys.
			if (Session["CtrlCallCenterGroupNewModify_Queue_Id"] != null)
			{
				CtrlDataGridMultiselectQueues.UnSelectAllItems();
				CtrlDataGridMultiselectQueues.SelectItems(new((string)Session["CtrlCallCenterGroupNewModify_Queue_Id"]));

				Session.Remove("CtrlCallCenterGroupNewModify_Queue_Id");
				Session.Remove("CtrlCallCenterGroupNewModify_Queue_RowState");
			}
		}

		public void ShowSubDialogSelectResource()
		{
			RadToolTipManager.Visible = false;
			// The selection dialog receives the same ActionAdapter, so users picked there are
			// added to the same parameter set.
			DetailView.ShowSubDialogSelectResource(new ConfigurationCallCenterGroupUserSelectionDialog(ActionAdapter));
		}

		/// <summary>
		/// Finds the user through the data-key attribute set on the check box. A missing attribute
		/// or an unknown key changes nothing. The queue grid is rebuilt here as well, because its
		/// no-agents warning depends on this role.
		/// </summary>
		protected void CheckBoxCanBeAssignedAgentRole_CheckedChanged(object sender, EventArgs e)
		{
			string key;
			if (sender is CheckBox checkbox && (key = checkbox.Attributes["data-key"]) != null)
			{
				var a = param.Users.FirstOrDefault(s => s.Key == key);
				if (a != null)
				{
					a.Properties["CanBeAssignedAgentRole"] = checkbox.Checked.ToString();

					RadListBoxUsers.DataBind();
					InitializeQueues();
					UpdatePanelQueues.Update();
				}
			}
		}

		/// <summary>
		/// Only the list is rebound, because the queue warnings do not read the analyst role.
		/// </summary>
		protected void CheckBoxHasAnalystRole_CheckedChanged(object sender, EventArgs e)
		{
			string key;
			if (sender is CheckBox checkbox && (key = checkbox.Attributes["data-key"]) != null)
			{
				var a = param.Users.FirstOrDefault(s => s.Key == key);
				if (a != null)
				{
					a.Properties["HasAnalystRole"] = checkbox.Checked.ToString();
					RadListBoxUsers.DataBind();
				}
			}
		}

		protected void CheckBoxHasSupervisorRole_CheckedChanged(object sender, EventArgs e)
		{
			string key;
			if (sender is CheckBox checkbox && (key = checkbox.Attributes["data-key"]) != null)
			{
				var a = param.Users.FirstOrDefault(s => s.Key == key);
				if (a != null)
				{
					a.Properties["HasSupervisorRole"] = checkbox.Checked.ToString();
					RadListBoxUsers.DataBind();
				}
			}
		}

		private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e) => Close();

		private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e) => ExecuteAction();

		/// <summary>
		/// Creates a queue under a new GUID and fills it with defaults. The object array is
		/// positional and must match the Queues column order that the inline notes describe.
		/// LoadDataRow with true accepts each new row at once. Extended settings, seven sound rows
		/// and the time rows are added under the same id before the queue sub-dialog opens.
		/// </summary>
		protected void LinkButtonAdd_Click(object sender, EventArgs e)
		{
			string queueId = Guid.NewGuid().ToString();

			_ = param.Queues.Tables["Queues"].LoadDataRow(
				new object[]
				{
					queueId,
					true.ToString(), //Selected
					String.Empty, //GatewayGuids
					String.Empty, //GatewayNames
					String.Empty, //GatewaysCallCenterDialInEntries
					param.QueueDefaultValues.QueuePostProcessingTime.ToString(), //PostProcessingTime
					param.QueueDefaultValues.QueueDistributionStrategy.ToString(), //DistributionStrategy
					String.Empty, //Description
					String.Empty, //SupervisorURL
					String.Empty, //ExportFolderPath
					param.QueueDefaultValues.KPIAvailableAgent.ToString(), //KPIAvailableAgent
					param.QueueDefaultValues.KPIQueueCaller.ToString(), //KPIWaitingCaller
					param.QueueDefaultValues.KPILongestWaitingCaller.ToString(), //KPILongestWaitingCaller
					param.QueueDefaultValues.JournalDetails.ToString(), //JournalDetails
					param.QueueDefaultValues.MaxWaitTime.ToString(), //MaxWaitTime
					param.QueueDefaultValues.MaxWaitTimeNoAgent.ToString(), //MaxWaitTimeNoAgent
					param.QueueDefaultValues.MaxMissedCalls.ToString(), //MaxMissedCalls
					param.QueueDefaultValues.ForwardingOutsideBusinessActive.ToString(), //ForwardingOutsideBusinessActive
					param.QueueDefaultValues.ForwardingInsideBusinessActive.ToString(), //ForwardingInsideBusinessActive
					String.Empty, //Name
					true.ToString(), //ContainerUserAsAgent
					String.Empty, //NotificationRecipients
				},
				true
			);
			_ = param.QueuesExtendedSettings.Add(queueId, CALBEREL.Atlas.Visualization.ATExtendedSettingsFactory.CreateDefaultExtendedSettings(param.QueueDefaultValues.ExtendedSettingsInfo));

			// Sound defaults depend on the UI language: "de" picks the German sounds and any other
			// language picks the English ones. Each sound row holds the queue id, the sound value
			// and its usage.
			string culture = CALBEREL.GUI.Framework.Web.Services.UserLanguage.UserTwoLetterISOLanguageName;

			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundExitDE.ToString() : param.QueueDefaultValues.SoundExitEN.ToString(), ATCallCenterSoundUsage.Exit.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundFallbackDE.ToString() : param.QueueDefaultValues.SoundFallbackEN.ToString(), ATCallCenterSoundUsage.Fallback.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundGreetingDE.ToString() : param.QueueDefaultValues.SoundGreetingEN.ToString(), ATCallCenterSoundUsage.Greeting.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundInBusinessDE.ToString() : param.QueueDefaultValues.SoundInBusinessEN.ToString(), ATCallCenterSoundUsage.InBusinessTime.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundWaitingDE.ToString() : param.QueueDefaultValues.SoundWaitingEN.ToString(), ATCallCenterSoundUsage.Waiting.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundForwardingDE.ToString() : param.QueueDefaultValues.SoundForwardingEN.ToString(), ATCallCenterSoundUsage.Forwarding.ToString() }, true);
			_ = param.Queues.Tables["QueueSounds"].LoadDataRow(new object[] { queueId, culture == "de" ? param.QueueDefaultValues.SoundRecordingDE.ToString() : param.QueueDefaultValues.SoundRecordingEN.ToString(), ATCallCenterSoundUsage.Recording.ToString() }, true);

			// Seeds business hours from Monday to Friday, 08:00–17:00, with one row per day, each
			// under its own GUID.
			foreach (var dayOfWeek in new CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek[]
				{
					CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek.Monday,
					CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek.Tuesday,
					CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek.Wednesday,
					CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek.Thursday,
					CALBEREL.Atlas.ScheduleCollection.Public.ATScheduledDaysOfWeek.Friday
				})
			{
				_ = param.Queues.Tables["QueueTimes"].LoadDataRow(new object[] { queueId, Guid.NewGuid().ToString(), dayOfWeek.ToString(), "08:00", "17:00" }, true);
			}

			RadToolTipManager.Visible = false;
			
			// These three keys tell the queue sub-dialog which queue to edit and that it is new.
			// InitializeQueues uses the page and id keys to restore the grid on return.
			Session["CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage"] = CtrlDataGridMultiselectQueues.CurrentSelectedPage;
			Session["CtrlCallCenterGroupNewModify_Queue_Id"] = queueId;
			Session["CtrlCallCenterGroupNewModify_Queue_RowState"] = "Add";

			DetailView.Find(this).ShowSubDialog("~/WebConfigurationTelephony/CtrlCallCenterGroupQueue.ascx");
		}

		/// <summary>
		/// Hands the first selected queue to the same sub-dialog with the row state "Modify" and
		/// remembers the grid page for the return.
		/// </summary>
		protected void LinkButtonModify_Click(object sender, EventArgs e)
		{
			Hashtable selectedItemGuids = CtrlDataGridMultiselectQueues.GetSelectedItemGuids();
			if (selectedItemGuids.Count == 0)
			{
				return;
			}

			RadToolTipManager.Visible = false;
			
			Session["CtrlCallCenterGroupNewModify_Queues_CurrentSelectedPage"] = CtrlDataGridMultiselectQueues.CurrentSelectedPage;
			// Only the first selected queue is edited. Nothing happens when no queue is selected.
			Session["CtrlCallCenterGroupNewModify_Queue_Id"] = selectedItemGuids.Keys.Cast<string>().First();
			Session["CtrlCallCenterGroupNewModify_Queue_RowState"] = "Modify";

			DetailView.Find(this).ShowSubDialog("~/WebConfigurationTelephony/CtrlCallCenterGroupQueue.ascx");
		}

		/// <summary>
		/// Deletes the queue whose id is the first selected key from the Queues table.
		/// AcceptChanges then removes the deleted row from the table. The grid rows are dropped,
		/// the first row is selected and the grid is rebound.
		/// </summary>
		protected void LinkButtonRemove_Click(object sender, EventArgs e)
		{
			Hashtable selectedItemGuids = CtrlDataGridMultiselectQueues.GetSelectedItemGuids();
			if (selectedItemGuids.Count > 0)
			{
				param.Queues.Tables["Queues"].Select("QueueID = '" + selectedItemGuids.Keys.Cast<string>().First().Replace("'", "''") + "'").First().Delete();
				param.Queues.Tables["Queues"].AcceptChanges();

				CtrlDataGridMultiselectQueues.RemoveRows(selectedItemGuids);
				CtrlDataGridMultiselectQueues.SelectByItemIndex(0);
				CtrlDataGridMultiselectQueues.DataBind();
			}
		}

		/// <summary>
		/// The target gateway GUID is read from HiddenFieldJumpToGateway, whose client ID is handed
		/// to the client controller in Page_PreRender.
		/// </summary>
		private void LinkButtonJumpToGateway_Click(object sender, EventArgs e)
		{
			((IApplicationMainFormConfiguration)Page).SelectByObjectTypesAndExecuteDefaultAction(new string[] { "PBX.Container.FreeSwitch" }, "00000000-0000-0000-0000-000000000715", HiddenFieldJumpToGateway.Value);
		}

		/// <summary>
		/// Opens the gateway container without a specific gateway. The click is guarded by a client
		/// confirm and registered as a full postback in Page_Load.
		/// </summary>
		private void LinkButtonFMCGatewayInfo_Click(object sender, EventArgs e)
		{
			((IApplicationMainFormConfiguration)Page).SelectByObjectTypes(new string[] { "PBX.Container.FreeSwitch" }, "00000000-0000-0000-0000-000000000715");
		}

		private void LinkButtonUsersAdd_Click(object sender, EventArgs e) => ShowSubDialogSelectResource();

		/// <summary>
		/// The button is disabled first because the selection is being removed. For each removed
		/// user, the user is dropped from the list and from param.Users, and its QueueAgents rows
		/// in every queue are deleted and accepted. The queue grid is then rebuilt so that its
		/// agent warnings update.
		/// </summary>
		private void LinkButtonUsersRemove_Click(object sender, EventArgs e)
		{
			LinkButtonUsersRemove.Enabled = false;
			int[] selectedIndices = RadListBoxUsers.GetSelectedIndices();
			// Walks the selected indices from last to first so that each removal leaves the
			// remaining indices valid. For example, with [1, 3], item 3 goes first; going forward,
			// removing 1 would shift item 3 to index 2.
			for (int i = selectedIndices.Length - 1; i >= 0; i--)
			{
				RadListBoxItem listBoxItem = RadListBoxUsers.Items[selectedIndices[i]];
				RadListBoxUsers.Items.Remove(listBoxItem);
				param.Users.Remove(new()
				{
					Key = listBoxItem.Value
				});

				// Joins the escaped ids with "', '" and wraps the result in "('" and "')" to form
				// an IN list. For example, queues q1 and q2 and user u give "QueueID IN ('q1',
				// 'q2') AND ID = 'u'". With no queues the list is (''), which matches nothing.
				string queueIdsSqlFilter = string.Join("', '", param.Queues.Tables["Queues"].Rows.Cast<DataRow>().Select(r => ((string)r["QueueID"])?.Replace("'", "''")));
				foreach (DataRow dr in param.Queues.Tables["QueueAgents"].Select("QueueID IN ('" + queueIdsSqlFilter + "') AND ID = '" + listBoxItem.Value?.Replace("'", "''") + "'"))
				{
					dr.Delete();
				}
				param.Queues.Tables["QueueAgents"].AcceptChanges();

				InitializeQueues();
				UpdatePanelQueues.Update();
			}
		}

		/// <summary>
		/// Event handlers are attached in code on every request, so their events can only fire on
		/// requests where this method has run before event handling.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			LinkButtonAdd.Text = ResX.Ids_ButtonAdd;
			LinkButtonModify.Text = ResX.Ids_ButtonEdit;
			LinkButtonRemove.Text = ResX.Ids_ButtonRemove;

			LinkButtonFMCGatewayInfo.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text;

			LinkButtonUsersAdd.Text = ResX.Ids_ButtonAdd;
			LinkButtonUsersRemove.Text = ResX.Ids_ButtonRemove;

			LiteralInfoIsAktive.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LiteralInfoIsAktive_Text;
			LiteralDataProtectionLevel.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LiteralDataProtectionLevel_Text;
			LiteralIsDirectCallsEnabled.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LiteralIsDirectCallsEnabled_Text;

			// The resource is formatted with a newline as its argument and split there. The part
			// before the break goes to the first literal and the part after to the second, on
			// either side of the link button. The text must contain a newline, or index 1 does not
			// exist.
			LiteralFMCGatewayInfo1.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text("\n").Split('\n')[0];
			LiteralFMCGatewayInfo2.Text = ResX.Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text("\n").Split('\n')[1];

			PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;

			RadPanelItemCommon.Text = ResX.Ids_CtrlCallCenterGroupNewModify_RadPanelItemCommon_Text;
			RadPanelItemDataProtection.Text = ResX.Ids_CtrlCallCenterGroupNewModify_RadPanelItemDataProtection_Text;
			RadPanelItemQueues.Text = ResX.Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text;
			RadPanelItemUsers.Text = ResX.Ids_CtrlCallCenterGroupNewModify_RadPanelItemTeamUsers_Text;

			CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
			CtrlDetailHeader.SaveDialog += CtrlDetailHeader_SaveDialog;

			LinkButtonAdd.Click += LinkButtonAdd_Click;
			LinkButtonModify.Click += LinkButtonModify_Click;
			LinkButtonRemove.Click += LinkButtonRemove_Click;
			LinkButtonJumpToGateway.Click += LinkButtonJumpToGateway_Click;

			LinkButtonFMCGatewayInfo.Click += LinkButtonFMCGatewayInfo_Click;
			// Escapes the confirm text for a single-quoted JavaScript string by escaping
			// apostrophes, turning line feeds into \n and dropping carriage returns. If the user
			// declines, the click does not post back.
			LinkButtonFMCGatewayInfo.OnClientClick = "return confirm('" + ResX.Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Confirm.Replace(@"'", @"\'").Replace("\n", @"\n").Replace("\r", string.Empty) + "');";

			LinkButtonUsersAdd.Click += LinkButtonUsersAdd_Click;
			LinkButtonUsersRemove.Click += LinkButtonUsersRemove_Click;

			PushButtonBar.Click += PushButtonBar_Click;

			// Save first runs the client controller's Confirm, and a false result cancels the
			// postback.
			PushButtonBarButtonSave.OnClientClick = "return callCenterGroupGuiController.Confirm();";

			RadioButtonListDataProtectionLevel.SelectedIndexChanged += RadioButtonListDataProtectionLevel_SelectedIndexChanged;

			// Registers the FMC link as a full postback control so that its click does not run as
			// a partial UpdatePanel postback.
			ScriptManager.GetCurrent(Page).RegisterPostBackControl(LinkButtonFMCGatewayInfo);
		}

		/// <summary>
		/// When the control is visible, it adds the client script and creates the client controller
		/// once per page. The controller receives the separators, control IDs and the analytics
		/// state as "true" or "false". The submit hook calls enableRadioButtons before the form is
		/// sent. The four Check methods run on every render to fix button states, texts and
		/// visibility last.
		/// </summary>
		protected void Page_PreRender(object sender, EventArgs e)
		{
			if (Visible)
			{
				ScriptManagerId = "ScriptManager";
				AddScriptReference("CALBEREL.GUI.Web.Configuration.Script.CallCenterGroupGuiController.js", "WebConfiguration");

				if (!Page.ClientScript.IsStartupScriptRegistered(typeof(CtrlCallCenterGroupNewModify), "CallCenterGroupNewModify"))
				{
					Page.ClientScript.RegisterStartupScript(typeof(CtrlCallCenterGroupNewModify), "CallCenterGroupNewModify", $@"<script language=""javascript"" type=""text/javascript"">var callCenterGroupGuiController = new CallCenterGroupGuiController('{ClientIDSeparator}', '{IdSeparator}', '{CheckBoxDiscardExtisingData.UniqueID}', '{LinkButtonJumpToGateway.ClientID}', '{PDiscardExtisingData.ClientID}', '{RadioButtonListDataProtectionLevel.UniqueID}', '{HiddenFieldJumpToGateway.ClientID}', '{IsActiveAnalytics.ToString().ToLower()}');callCenterGroupGuiController.Start();</script>");
				}

				string onSubmitStatement = "callCenterGroupGuiController.enableRadioButtons();";
				Page.ClientScript.RegisterOnSubmitStatement(typeof(CtrlCallCenterGroupNewModify), "OnSubmitScript", onSubmitStatement);
			}

			CheckDataProtectionLevels();
			CheckQueues();
			CheckUsers();
			CheckVisibility();
		}

		/// <summary>
		/// Chooses the action by the ID of the clicked button; any other ID does nothing.
		/// </summary>
		private void PushButtonBar_Click(object sender, EventArgs e)
		{
			PushButtonBarButton button = (PushButtonBarButton)sender;

			switch (button.ID)
			{
				case "PushButtonBarButtonCancel": { Close(); break; }
				case "PushButtonBarButtonSave": { ExecuteAction(); break; }
				default: { break; }
			}
		}

		/// <summary>
		/// Changing the level clears the discard box, so a choice made for one level is not carried
		/// over to another.
		/// </summary>
		private void RadioButtonListDataProtectionLevel_SelectedIndexChanged(object sender, EventArgs e) => CheckBoxDiscardExtisingData.Checked = false;
	}
}
