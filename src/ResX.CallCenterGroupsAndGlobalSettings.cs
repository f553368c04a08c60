/*
 * Exposes each text entry of the "WebConfigurationTelephony" resource table as static members of
 * ResX, usually as a pair. The string form reads the entry on every access through
 * ATResourceServices.GetString. The one entry that takes a value uses ATResourceServices.Format
 * instead. The Obj form returns a new ATResourceString built from the same table name and key. The
 * class holds no fields, so members can be read in any order and any number of times. Within every
 * pair, both accessors carry the identical key literal, which is the member name with "Ids_"
 * written as "ids_".
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	using System.Text;
	using System.Runtime.CompilerServices;

	using CALBEREL.Atlas.Resource;


	/// <summary>
	/// Ressource-Klasse.
	/// </summary>
	internal sealed partial class ResX
	{
		#region Ids_CallCenterGroupsCol3

		/// <summary>
		/// Ids_CallCenterGroupsCol3.
		/// </summary>
		public static string Ids_CallCenterGroupsCol3
		{
			// The getter has no backing field, so each read calls ATResourceServices.GetString
			// again; a caller that needs the same text several times can keep the returned string
			// in a local instead of reading the property repeatedly.
			get
			{
				// The first argument is the table name and the second the key. Both are string
				// literals, so the compiler cannot tell whether the key exists, and a misspelt key
				// is only noticed at run time.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CallCenterGroupsCol3" );
			}
		}

		/// <summary>
		/// Ids_CallCenterGroupsCol3.
		/// </summary>
		public static ATResourceString Ids_CallCenterGroupsCol3Obj
		{
			// Each read constructs a new ATResourceString, so two reads of this property yield two
			// distinct objects and comparing them by reference gives false.
			get
			{
				// The table name and key go to the constructor rather than being looked up here;
				// they must stay identical to the pair in the string property above so that both
				// forms name the same entry.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CallCenterGroupsCol3" );
			}
		}

		#endregion

		#region Ids_CallCenterGroupsCol4

		/// <summary>
		/// Ids_CallCenterGroupsCol4.
		/// </summary>
		public static string Ids_CallCenterGroupsCol4
		{
			// ResX is internal and sealed and this member is static, so it is read through the
			// class name, with no instance, and only from code in the same assembly.
			get
			{
				// This key differs from the Col3 key only in its last digit; a region copied to
				// add a column needs that digit changed in both accessors, or it silently reads
				// the old column's text.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CallCenterGroupsCol4" );
			}
		}

		/// <summary>
		/// Ids_CallCenterGroupsCol4.
		/// </summary>
		public static ATResourceString Ids_CallCenterGroupsCol4Obj
		{
			// Neither this getter nor its string twin catches exceptions, so any failure raised by
			// the ATResourceString constructor or by GetString reaches the caller unchanged.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CallCenterGroupsCol4" );
			}
		}

		#endregion

		#region Ids_CallCenterGroupsDescription

		/// <summary>
		/// Ids_CallCenterGroupsDescription.
		/// </summary>
		public static string Ids_CallCenterGroupsDescription
		{
			// Whatever GetString returns, null or empty included, is handed to the caller
			// unchanged; this getter adds no check and no default text.
			get
			{
				// The table name "WebConfigurationTelephony" is written out in every accessor
				// rather than kept in a shared constant, so moving these entries to another table
				// means editing each literal, in both forms of every pair.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CallCenterGroupsDescription" );
			}
		}

		/// <summary>
		/// Ids_CallCenterGroupsDescription.
		/// </summary>
		public static ATResourceString Ids_CallCenterGroupsDescriptionObj
		{
			// Use this form where an ATResourceString is expected instead of a string; it is built
			// from the same two values that the property above passes to GetString.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CallCenterGroupsDescription" );
			}
		}

		#endregion

		#region Ids_CallCenterGroupsTitle

		/// <summary>
		/// Ids_CallCenterGroupsTitle.
		/// </summary>
		public static string Ids_CallCenterGroupsTitle
		{
			// The link between this property and its key exists only by convention: renaming the
			// property leaves the key literal, and so the entry that is read, unchanged.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CallCenterGroupsTitle" );
			}
		}

		/// <summary>
		/// Ids_CallCenterGroupsTitle.
		/// </summary>
		public static ATResourceString Ids_CallCenterGroupsTitleObj
		{
			// A fresh object is returned on every read and nothing in this class caches it;
			// holding on to one instance is up to the caller.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CallCenterGroupsTitle" );
			}
		}

		#endregion

		#region Ids_CallCenterGroupDeleteMultipleSuccess

		/// <summary>
		/// Ids_CallCenterGroupDeleteMultipleSuccess.
		/// </summary>
		public static string Ids_CallCenterGroupDeleteMultipleSuccess
		{
			// This getter takes no count or other value; the text is fetched through GetString,
			// not Format, so nothing is inserted into it here.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CallCenterGroupDeleteMultipleSuccess" );
			}
		}

		/// <summary>
		/// Ids_CallCenterGroupDeleteMultipleSuccess.
		/// </summary>
		public static ATResourceString Ids_CallCenterGroupDeleteMultipleSuccessObj
		{
			// Same key as the string form above, handed to the constructor instead of being looked
			// up at this point.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CallCenterGroupDeleteMultipleSuccess" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text
		{
			// This link-button text is a plain property read through GetString; only the literal
			// entry that follows takes an argument.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_TextObj
		{
			// Built from table name and key alone, with no argument array, unlike the Literal
			// entry right after it.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LinkButtonFMCGatewayInfo_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text( object arg0 )
		{
			// This entry is a method rather than a property because its text takes one value. arg0
			// is wrapped in a one-element object array and passed with the table name and key to
			// ATResourceServices.Format. A null arg0 still yields an array of length one holding
			// null, not a null array.
			return ATResourceServices.Format( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text", new object[] { arg0 } );
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_TextObj( object arg0 )
		{
			// Passes the same key and a new one-element array holding arg0 to the ATResourceString
			// constructor. The array is created on each call, so two calls with the same arg0
			// still give each result its own array.
			return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LiteralFMCGatewayInfo_Text", new object[] { arg0 } );
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText
		{
			// The queue grid header keys for Col3, Col4 and Col5 share one prefix and differ only
			// in the column number, so each header is read through its own key and none depends on
			// another.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col3_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText
		{
			get
			{
				// The key literal appears twice, here and in the Obj form below; editing only one
				// copy would make the two forms read different entries without any compile error.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderTextObj
		{
			get
			{
				// Returns a new ATResourceString for the Col4 header on every read.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col4_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText
		{
			get
			{
				// This key can be derived from the property name by lowering its first letter, as
				// for every other member here, which makes a typo in either easy to spot by
				// comparison.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_CtrlDataGridMultiselectQueues_Col5_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text
		{
			// A plain read with no format arguments; if the text ever needs a value inserted,
			// callers need a method taking that value, in the way the FMC gateway literal entry
			// does, and the property alone cannot supply it.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_TextObj
		{
			get
			{
				// Obj form of the queues panel caption; it carries the same key as the property
				// above.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_RadPanelItemQueues_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip
		{
			// The tooltip text comes from the same table as the visible labels; only the key
			// suffix _ToolTip distinguishes it from a _Text entry.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTipObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupNewModify_LinkButtonEdit_ToolTip" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description
		{
			// The queue detail header has both a Description and a Title key; each pair of
			// accessors reads only its own key, and neither falls back to the other.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_DescriptionObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title
		{
			get
			{
				// The result is whatever GetString returns at the moment of the read, so if the
				// service's answer changes between reads, later reads reflect it.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_TitleObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text
		{
			// The four global settings labels, AgentCallTimeout, AgentRejectDelayTime,
			// AgentBusyDelayTime and AgentNoAnswerDelayTime, each have a matching RadToolTip entry
			// further down whose key shares the same middle part.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentCallTimeout_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text
		{
			get
			{
				// Label and tooltip keys for the same setting differ only in the Label versus
				// RadToolTip segment, so renaming a setting means changing both keys, in both
				// forms of each.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentRejectDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text
		{
			// As a static property with no parameters, this can be read anywhere in the assembly
			// without setup; nothing in this class has to be called first.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentBusyDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text
		{
			// Read through GetString on each access, like the other three global settings labels.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_TextObj
		{
			get
			{
				// Obj form of the no-answer delay label; it passes the table name and key
				// unchanged to the constructor.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_LabelAgentNoAnswerDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text
		{
			// Tooltip entry for the call timeout setting. It is read with GetString like the
			// labels, so no value is inserted into its text.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentCallTimeout_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentRejectDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text
		{
			// Reads the busy-delay tooltip key; the Obj form below passes the identical literal,
			// so both forms resolve to one entry.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentBusyDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text
		{
			// Last of the four global settings tooltips; like the others, it has a string form and
			// an ATResourceString form built from the same two literals.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_RadToolTipAgentNoAnswerDelayTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title.
		/// </summary>
		public static string Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title
		{
			// Title of the global settings control header. This form calls GetString on each read,
			// so its value is not captured once when ResX is first used.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_TitleObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGlobalSettings_CtrlDetailHeader_Title" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text
		{
			// The Times and Sounds panel captions use separate keys; each pair here reads its own
			// key, and nothing relates one caption to the other.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_TextObj
		{
			// A new ATResourceString per read; no instance is shared between callers.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText
		{
			// The three DraggableListTimes header keys differ only in their column number, 1 to 3.
			// Adding a column means a new region with the next number, written into both
			// accessors.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText
		{
			get
			{
				// Column3 key. As with Column1 and Column2, the string form and the Obj form must
				// carry exactly the same literal.
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text
		{
			// The queue's sound labels, Exit, Fallback, Waiting and Greeting, are separate keys,
			// each read on its own with no argument.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundExit_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text
		{
			// Label text for the fallback sound. GetString's result is forwarded without a check,
			// so an empty result reaches the caller as an empty string.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_TextObj
		{
			// Obj form of the waiting-sound label, built from the same table name and key as the
			// property above.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text
		{
			// The KPI labels have separate Unit keys, AvailableAgentUnit and QueueCallerUnit. A
			// label and its unit are two independent reads, and neither accessor combines them.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_TextObj
		{
			get
			{
				// Obj form of the queue caller KPI label; it holds the same key as the string
				// property above.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text
		{
			// This label is fetched on its own; any unit text, such as SecondUnit further down,
			// comes from another key and is not joined to it here.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text
		{
			// MaxWaitTime and MaxWaitTimNoAgent are two distinct keys, and each accessor pair
			// reads only its own.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text
		{
			// The key literal matches the property name letter for letter once "Ids_" becomes
			// "ids_". Changing how the property name is spelt would not change which entry is
			// read.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text
		{
			// A plain GetString read with no inserted value. Any number displayed beside this text
			// has to be supplied by the caller; it is not formatted in here.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text
		{
			// Unit text for the available-agent KPI, kept under its own key so the label and the
			// unit can be read separately.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_TextObj
		{
			get
			{
				// Obj form of the queue caller unit; same table name and key as the property
				// above.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_SecondUnit_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_SecondUnit_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_SecondUnit_Text
		{
			// Unlike the two KPI Unit entries, this key carries no label name, so its text is not
			// bound to one particular label by its key.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_SecondUnit_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_SecondUnit_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_SecondUnit_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_SecondUnit_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text
		{
			// Greeting sound label; like the other sound labels, it is read through GetString with
			// no arguments.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_TextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_UploadFailed

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_UploadFailed.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_UploadFailed
		{
			// A complete message read with GetString, not Format, so it carries no file name or
			// reason; any detail has to be added by the caller.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_UploadFailed" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_UploadFailed.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_UploadFailedObj
		{
			get
			{
				// Obj form of the upload failure message; it is built from the same two literals
				// as the string property above.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_UploadFailed" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder
		{
			// Placeholder text for the sound upload description input. It uses a _Placeholder key
			// but is read the same way as the _Text keys.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_PlaceholderObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText
		{
			// Header for the first column of the sounds list. It uses the same table name as every
			// other member, so all of these entries resolve from one table.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderTextObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit
		{
			// The DisplayEmptyInfoText entries come in four variants, Exit, Fallback, Greeting and
			// Jingle, each under its own key. Nothing here chooses among them by a parameter; each
			// variant is a separate member.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_ExitObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback
		{
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_FallbackObj
		{
			get
			{
				// Obj form of the fallback empty-list text, holding the same key as the property
				// above.
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting
		{
			// Empty-list text for greeting sounds, read on each access through GetString like the
			// Exit and Fallback variants.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_GreetingObj
		{
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting" );
			}
		}

		#endregion

		#region Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle.
		/// </summary>
		public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle
		{
			// Jingle variant of the empty-list text. Its key ends in _Jingle and is derived from
			// the member name in the same way as the Exit, Fallback and Greeting keys.
			get
			{
				return ATResourceServices.GetString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle" );
			}
		}

		/// <summary>
		/// Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle.
		/// </summary>
		public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_JingleObj
		{
			// Like every other Obj accessor, this returns a newly constructed ATResourceString,
			// never a shared one.
			get
			{
				return new ATResourceString( "WebConfigurationTelephony", "ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Jingle" );
			}
		}

		#endregion
	}
}
