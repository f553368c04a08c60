/*
 * Edits one call-center queue that belongs to a call-center group, inside an ASP.NET user control.
 * All data comes from the group object that InitializeCtrl loads into param. Its Queues DataSet
 * holds one row per queue plus child tables for agents, sounds, business times, exclusions and two
 * forwarding lists, and the current row is found through a queue id kept in Session. On a
 * postback, InitializeCtrl copies the queue's child rows into detached tables that the draggable
 * grids edit. Per-row handlers (InitControl, InitDataSource, BindValue, UpdateValue) move values
 * between those tables and the row controls. ExecuteAction validates the edits, writes the scalar
 * fields back to the queue row, and replaces every child row of the queue with the edited copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;

using AjaxControlToolkit;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.IO;
using CALBEREL.Atlas.Resource;
using CALBEREL.Atlas.ScheduleCollection.Public;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.Services;
using CALBEREL.GUI.Web.ConfigurationBase;
using CALBEREL.GUI.Web.ConfigurationBase.Controls;

using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlCallCenterGroupQueue :
        CtrlPerformAction,
        IDraggableListResolveDataAccessLayer,
        IPerformActionModal
    {
        /// <summary>
        /// Orders RadListBoxItems by the numeric "AgentPriority" property of the matching agent. It
        /// looks up each item's Value against agent keys in the list passed in, and the sort
        /// direction comes from the list box that owns the first item. A non-list-box argument, an
        /// unknown agent or a priority that does not parse makes the pair compare as equal (0).
        /// Example: priorities "2" and "5" give -1 under Ascending and 1 under Descending.
        /// </summary>
        public class SortAgentsByPriority : System.Collections.IComparer
        {
            /// <summary>
            /// Agent list that is searched linearly on every comparison, so one sort of n items
            /// performs about n log n list scans.
            /// </summary>
            private readonly
                List<ATVisualListItem> _agents;
            public SortAgentsByPriority(
                List<ATVisualListItem> agents)
            {
                _agents = agents;
            }
            public int Compare(
                object x,
                object y)
            {
                // Arguments of any other type compare as equal instead of throwing, and the same
                // holds for the second argument below.
                RadListBoxItem p1;
                if (x is RadListBoxItem a)
                    p1 = a;
                else
                    return 0;
                RadListBoxItem p2;
                if (y is RadListBoxItem b)
                    p2 = b;
                else
                    return 0;
                // Matches on Key.Equals(Value), so the key must equal the list item's Value
                // exactly.
                ATVisualListItem a1 =
                    _agents.FirstOrDefault( a => a.Key.Equals( p1.Value ) );

                ATVisualListItem a2 =
                    _agents.FirstOrDefault( a => a.Key.Equals( p2.Value ) );

                // An item with no agent behind it does not take part in the ordering; it compares
                // as equal to everything.
                if( a1 == null ||
                    a2 == null )
                {
                    return 0;
                }
                // Priorities are stored as strings in Properties, so a value that does not parse
                // ends the comparison with 0.
                if( !int.TryParse(
                        a1.Properties[ "AgentPriority" ],
                        out int p1Prio ) )
                {
                    return 0;
                }
                if( !int.TryParse(
                        a2.Properties[ "AgentPriority" ],
                        out int p2Prio ) )
                {
                    return 0;
                }
                int result = 0;
                // The direction comes from p1's owning list box. Any Sort value other than
                // Ascending or Descending leaves result at 0, so the sort keeps no defined order.
                switch( p1.ListBox.Sort )
                {
                    case RadListBoxSort.Ascending:
                        result = p1Prio.CompareTo( p2Prio );
                        break;

                    case RadListBoxSort.Descending:
                        // int.CompareTo returns -1, 0 or 1, so negating it cannot overflow and
                        // simply reverses the order.
                        result = p1Prio.CompareTo( p2Prio ) * -1;
                        break;
                }
                return result;
            }
        }
        /// <summary>
        /// Start and end times given to a new business-time row when no earlier row can be copied
        /// (see DraggableListTimes_InitRow).
        /// </summary>
        public const string DEFAULT_BUSINESS_HOURS_STARTTIME = "08:00";
        public const string DEFAULT_BUSINESS_HOURS_ENDTIME = "17:00";
        /// <summary>
        /// Session key for the agent list built by the Agents property. InitializeCtrl removes it
        /// on every postback, so the list is rebuilt from param once per request and then reused
        /// for the rest of that request.
        /// </summary>
        private const string AgentsSessionKey = "CtrlCallCenterGroupQueue_Agents";
        /// <summary>
        /// Group configuration returned by ActionAdapter.GetParam in InitializeCtrl. Every queue
        /// property and list source reads through it, so none of them may be used before
        /// InitializeCtrl has run.
        /// </summary>
        private CFGCallCenterGroup param;
        /// <summary>
        /// Used in two ways: as the Duration given to new forwarding rows, and as the inclusive
        /// upper bound for the missed-calls threshold in ValidateMaxMissedCalls.
        /// </summary>
        private const int TRY_DURATION = 30;

        protected CtrlDetailHeader CtrlDetailHeader;

        #region RadPanelBarCommon

        protected RadPanelBar RadPanelBarCommon;
        protected RadPanelItem RadPanelItemCommon;
        protected Label LabelName;
        protected TextBox TextBoxName;
        protected Label LabelDescription;
        protected TextBox TextBoxDescription;
        protected Label LabelDistributionStrategy;
        protected DropDownList DropDownListDistributionStrategy;
        protected Image ImageDistributionStrategy;
        protected HtmlGenericControl HintStrategyWithSortOrder;
        protected Label LabelPostProcessingTime;
        protected DropDownList DropDownListPostProcessingTime;
        protected Image ImagePostProcessingTime;
        protected CheckBox CheckboxJournalDetails;
        protected Label LabelJournalDetails;

        #endregion RadPanelBarCommon

        #region RadPanelBarSounds

        protected RadPanelBar RadPanelBarSounds;
        protected RadPanelItem RadPanelItemSounds;
        protected Label LabelSoundGreeting;
        protected UpdatePanel UpdatePanelSoundGreeting;
        protected DropDownList DropDownListSoundGreeting;
        /// <summary>
        /// Client script writes a sound id here. LinkButtonSoundGreeting_Click then selects that id
        /// once the list has been rebound, and the same pattern applies to the other sound hidden
        /// fields.
        /// </summary>
        protected HiddenField HiddenFieldSoundGreeting;
        protected LinkButton LinkButtonSoundGreeting;
        protected LinkButton LinkButtonPlaySoundGreeting;
        protected Label LabelSoundInBusiness;
        protected UpdatePanel UpdatePanelSoundInBusiness;
        protected DropDownList DropDownListSoundInBusiness;
        protected HiddenField HiddenFieldSoundInBusiness;
        protected LinkButton LinkButtonSoundInBusiness;
        protected LinkButton LinkButtonPlaySoundInBusiness;
        protected Label LabelSoundWaiting;
        protected UpdatePanel UpdatePanelSoundWaiting;
        protected DropDownList DropDownListSoundWaiting;
        protected HiddenField HiddenFieldSoundWaiting;
        protected LinkButton LinkButtonSoundWaiting;
        protected LinkButton LinkButtonPlaySoundWaiting;
        protected Label LabelSoundForwarding;
        protected UpdatePanel UpdatePanelSoundForwarding;
        protected DropDownList DropDownListSoundForwarding;
        protected HiddenField HiddenFieldSoundForwarding;
        protected LinkButton LinkButtonSoundForwarding;
        protected LinkButton LinkButtonPlaySoundForwarding;
        protected Label LabelSoundFallback;
        protected UpdatePanel UpdatePanelSoundFallback;
        protected DropDownList DropDownListSoundFallback;
        protected HiddenField HiddenFieldSoundFallback;
        protected LinkButton LinkButtonSoundFallback;
        protected LinkButton LinkButtonPlaySoundFallback;
        protected Label LabelSoundExit;
        protected UpdatePanel UpdatePanelSoundExit;
        protected DropDownList DropDownListSoundExit;
        protected HiddenField HiddenFieldSoundExit;
        protected LinkButton LinkButtonSoundExit;
        protected LinkButton LinkButtonPlaySoundExit;
        /// <summary>
        /// Shown only when AudioRecordingEnabled is true; Page_PreRender sets this on every
        /// request.
        /// </summary>
        protected HtmlTableRow TableRowSoundRecording;
        protected Label LabelSoundRecording;
        protected UpdatePanel UpdatePanelSoundRecording;
        protected DropDownList DropDownListSoundRecording;
        protected HiddenField HiddenFieldSoundRecording;
        protected LinkButton LinkButtonSoundRecording;
        protected LinkButton LinkButtonPlaySoundRecording;

        #endregion RadPanelBarSounds

        #region RadPanelBarTimes

        protected RadPanelBar RadPanelBarTimes;
        protected RadPanelItem RadPanelItemTimes;
        protected Literal LiteralInfoTimes;
        /// <summary>
        /// Bound to a detached copy of the queue's QueueTimes rows. Its rows are written back to
        /// param only in ExecuteAction.
        /// </summary>
        protected DraggableList DraggableListTimes;
        protected DropDownList DropDownListTimesDayOfWeek;
        protected TextBox TextBoxTimesStartTime;
        protected TextBoxWatermarkExtender TextBoxWatermarkExtenderTimesStartTime;
        protected TextBox TextBoxTimesEndTime;
        protected TextBoxWatermarkExtender TextBoxWatermarkExtenderTimesEndTime;

        #endregion RadPanelBarTimes

        #region RadPanelBarExclusions

        protected RadPanelBar RadPanelBarExclusions;
        protected RadPanelItem RadPanelItemExclusions;
        protected Literal LiteralInfoExclusions;
        protected UpdatePanel UpdatePanelBarExclusions;
        /// <summary>
        /// Bound to a detached copy of the QueueExclusions rows. Its per-row controls are filled by
        /// BindValue and read back by UpdateValue.
        /// </summary>
        protected DraggableList DraggableListExlusions;
        protected DropDownList DropDownListGlobalExclusions;
        protected Image ImageGlobalExclusionWarning;
        protected TextBox TextBoxExclusionsName;
        protected RadDatePicker RadDatePickerExclusionsStartDate;
        protected RadDatePicker RadDatePickerExclusionsEndDate;
        protected RadTimePicker RadTimePickerExclusionsStartTime;
        protected RadTimePicker RadTimePickerExclusionsEndTime;
        protected CheckBox CheckBoxExclusionsAnnual;
        protected UpdatePanel UpdatePanelSoundExclusion;
        protected DropDownList DropDownListSoundExclusion;
        /// <summary>
        /// Both hidden fields are filled from the row's exclusion id and sound id in BindValue,
        /// which gives client script the ids of each row.
        /// </summary>
        protected HiddenField HiddenFieldExclusionId;
        protected HiddenField HiddenFieldExclusionSoundId;
        protected LinkButton LinkButtonPlaySoundExclusion;

        #endregion RadPanelBarExclusions

        #region RadPanelBarTresholds

        protected RadPanelBar RadPanelBarThresholds;
        protected RadPanelItem RadPanelItemThresholds;
        protected Label LabelKPIAvailableAgent;
        protected TextBox TextBoxKPIAvailableAgent;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderKPIAvailableAgent;
        protected Label LabelKPIAvailableAgentUnit;
        protected Image ImageKPIAvailableAgent;
        protected Label LabelKPIQueueCaller;
        protected TextBox TextBoxKPIQueueCaller;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderKPIQueueCaller;
        protected Label LabelKPIQueueCallerUnit;
        protected Image ImageKPIQueueCaller;
        protected Label LabelKPILongestWaitingCaller;
        protected TextBox TextBoxKPILongestWaitingCaller;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderKPILongestWaitingCaller;
        protected Label LabelKPILongestWaitingCallerUnit;
        protected Image ImageKPILongestWaitingCaller;

        #endregion RadPanelBarTresholds

        #region RadPanelBarQueueThresholds

        protected RadPanelBar RadPanelBarQueueThresholds;
        protected RadPanelItem RadPanelItemQueueThresholds;
        protected Label LabelMaxWaitTime;
        protected TextBox TextBoxMaxWaitTime;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderMaxWaitTime;
        protected Label LabelMaxWaitTimeUnit;
        protected Image ImageMaxWaitTime;
        protected Label LabelMaxWaitTimNoAgent;
        protected TextBox TextBoxMaxWaitTimNoAgent;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderMaxWaitTimNoAgent;
        protected Label LabelMaxWaitTimNoAgentUnit;
        protected Image ImageMaxWaitTimNoAgent;
        protected Label LabelMaxMissedCalls;
        protected TextBox TextBoxMaxMissedCalls;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderMaxMissedCalls;
        protected Image ImageMaxMissedCalls;

        #endregion RadPanelBarQueueThresholds

        #region RadPanelBarForwardingScenarios

        protected RadPanelBar RadPanelBarForwardingScenarios;
        protected RadPanelItem RadPanelItemForwardingScenarios;
        protected Literal LiteralInfoForwarding;
        protected HtmlGenericControl FieldsetCommanderForwardingForOutsideBusinessTime;
        protected Literal LiteralCommanderForwardingForOutsideBusinessTime;
        protected CheckBox CheckBoxUseForwardingForOutsideBusinessTime;
        protected Image ImageUseForwardingForOutsideBusinessTime;
        /// <summary>
        /// Each forwarding list edits a detached copy of its forwarding table. Rows whose target
        /// type is anything but Vmns are locked, and they lose their add and drag buttons (see
        /// Page_Load).
        /// </summary>
        protected DraggableList DraggableListForwardingForOutsideBusinessTime;
        protected CheckBox CheckBoxForwardingForOutsideBusinessTimeIsActive;
        protected Label LabelForwardingForOutsideBusinessTimeOrder;
        protected DropDownList DropDownListForwardingForOutsideBusinessTimeTargetType;
        protected TextBox TextBoxForwardingOutsideBusinessTimeTarget;
        protected FilteredTextBoxExtender FilteredTextBoxExtenderPhoneNumber;
        protected DropDownList DropDownListHotlinesForOutsideBusinessTime;
        protected DropDownList DropDownListForwardingForOutsideBusinessTimeGateway;
        protected TextBox TextBoxTryDurationForOutsideBusinessTime;
        protected Literal LiteralInfoForwardingForOutsideBusinessTime;
        protected HtmlGenericControl FieldsetCommanderForwardingForInsideBusinessTime;
        protected Literal LiteralCommanderForwardingForInsideBusinessTimer;
        protected CheckBox CheckBoxUseForwardingForInsideBusinessTime;
        protected Image ImageUseForwardingForInsideBusinessTime;
        protected DraggableList DraggableListForwardingForInsideBusinessTime;
        protected CheckBox CheckBoxForwardingForInsideBusinessTimeIsActive;
        protected Label LabelForwardingForInsideBusinessTimeOrder;
        protected DropDownList DropDownListForwardingForInsideBusinessTimeTargetType;
        protected TextBox TextBoxForwardingInsideBusinessTimeTarget;
        protected FilteredTextBoxExtender FilteredTextBoxExtender1;
        protected DropDownList DropDownListHotlinesForInsideBusinessTime;
        protected DropDownList DropDownListForwardingForInsideBusinessTimeGateway;
        protected TextBox TextBoxTryDurationForInsideBusinessTime;
        protected Literal LiteralInfoForwardingForInsideBusinessTime;

        #endregion RadPanelBarForwardingScenarios

        #region RadPanelBarAgents

        protected RadPanelBar RadPanelBarAgents;
        protected RadPanelItem RadPanelItemAgents;
        protected UpdatePanel UpdatePanelAgents;
        protected HtmlGenericControl AssignAgentsOptionsContainer;
        protected RadioButton RadioButtonAgentsContainerUserAsAgent1;
        protected RadioButton RadioButtonAgentsContainerUserAsAgent2;
        protected HtmlGenericControl LabelHintAssignAgentsWithSortingOrder;
        protected HtmlTable TableAgents;
        protected Label LabelAgents;
        protected Label LabelAgentsSelected;
        /// <summary>
        /// Available agents in the first list, assigned agents in the second. InitializeCtrl splits
        /// them by ATVisualListItem.Selected, and ExecuteAction saves the second list's order as
        /// the priorities.
        /// </summary>
        protected RadListBox RadListBoxAgents;
        protected RadListBox RadListBoxAgentsSelected;

        #endregion RadPanelBarAgents

        #region RadPanelBarExtendedProperties

        protected RadPanelBar RadPanelBarExtendedProperties;
        protected RadPanelItem RadPanelItemExtendedProperties;
        protected CtrlExtendedSettings CtrlExtendedSettings;

        #endregion RadPanelBarExtendedProperties

        protected PushButtonBar PushButtonBar;
        protected PushButtonBarButton PushButtonBarButtonSave;
        protected PushButtonBarButton PushButtonBarButtonCancel;
        #region Sounds-Dialog

        protected Panel PanelSounds;
        protected AsyncFileUpload AsyncFileUploadSounds;
        protected DraggableList DraggableListSounds;
        protected Label LabelSoundsDescription;
        protected LinkButton LinkButtonPlaySound;
        protected LinkButton LinkButtonRenameSound;
        protected PushButton PushButtonSoundsOK;
        protected PushButton PushButtonSoundsClose;
        protected LinkButton LinkButtonDisplayModalPopup;
        /// <summary>
        /// Its client id and those of the sound dialog controls go to the client-side controller
        /// script registered in Page_PreRender.
        /// </summary>
        protected ModalPopupExtender ModalPopupExtenderSounds;

        #endregion Sounds-Dialog

        #region RadToolTips

        protected RadToolTip RadToolTipDistributionStrategy;
        protected RadToolTip RadToolTipPostProcessingTime;
        protected RadToolTip RadToolTipKPIAvailableAgent;
        protected RadToolTip RadToolTipKPIQueueCaller;
        protected RadToolTip RadToolTipKPILongestWaitingCaller;
        protected RadToolTip RadToolTipMaxWaitTime;
        protected RadToolTip RadToolTipMaxWaitTimNoAgent;
        protected RadToolTip RadToolTipMaxMissedCalls;
        protected RadToolTip RadToolTipForwardingForOutsideBusinessTime;
        protected RadToolTip RadToolTipForwardingForInsideBusinessTime;
        protected UpdatePanel UpdatePanelToolTipManager;
        /// <summary>
        /// BindValue adds a tooltip target for each global-exclusion warning image. Close and
        /// ExecuteAction hide the manager.
        /// </summary>
        protected RadToolTipManager RadToolTipManager;

        #endregion RadToolTips
        /// <summary>
        /// Builds the hotline-target choices: first an entry keyed by Guid.Empty with empty text,
        /// then every other queue of the group, leaving out the current queue by a case-insensitive
        /// id comparison, ordered by name. The empty entry sorts first because an empty string is
        /// the smallest value. If param or AllQueues is null, only the empty entry remains. A queue
        /// keyed by Guid.Empty would collide with that entry, and ToDictionary throws on duplicate
        /// keys. A new dictionary is built on every access.
        /// </summary>
        private Dictionary<string, string> OtherQueues
        {
            get
            {
                var queues = new Dictionary<string, string>();
                queues.Add(
                    Guid.Empty.ToString(),
                    string.Empty );
                return queues.Concat(
                    param?.AllQueues?.Where( q => !string.Equals(
                            q.Key,
                            QueueID,
                            StringComparison.InvariantCultureIgnoreCase ) ) ?? new Dictionary<string, string>() )
                    .OrderBy( q => q.Value )
                    .ToDictionary(
                        q => q.Key.ToString(),
                        v => v.Value );
            }
        }
        /// <summary>
        /// Builds the gateway choices: a placeholder entry keyed by Guid.Empty with an empty name
        /// comes first, then the group's gateways keyed by their Guid. If param.Gateways is null,
        /// only the placeholder remains. A duplicate Guid, or a gateway whose Guid equals
        /// Guid.Empty, makes ToDictionary throw. A new dictionary is built on every access.
        /// </summary>
        private Dictionary<string, CFGCallCenterGroup_FMCGateway> Gateways
        {
            get
            {
                var gateways = new Dictionary<string, CFGCallCenterGroup_FMCGateway>();
                gateways.Add(
                    Guid.Empty.ToString(),
                    new CFGCallCenterGroup_FMCGateway(
                        Guid.Empty.ToString(),
                        string.Empty,
                        true,
                        new List<System.ValueTuple<Guid, Guid>>() ) );
                return gateways.Concat(
                        param.Gateways?.ToDictionary(
                                a_k => a_k.Guid,
                                a_v => a_v )
                            ?? new Dictionary<string, CFGCallCenterGroup_FMCGateway>() )
                    .ToDictionary(
                        a_k => a_k.Key,
                        a_v => a_v.Value );
            }
        }
        /// <summary>
        /// Returns true if the audio recording feature is enabled.
        /// </summary>
        private bool AudioRecordingEnabled
        {
            // Finds this queue's extended-settings DataSet by a case-insensitive key match, then
            // scans its ExtendedSettings rows. Column 4 holds the setting name and column 5 its
            // value. Each matching row with a parsable boolean overwrites the result, so the last
            // one wins, and the result stays false when nothing matches. The queue must have an
            // entry in QueuesExtendedSettings.
            get
            {
                var result = false;
                var extendedSettings = param.QueuesExtendedSettings.FirstOrDefault( x => x.Key.Equals( QueueID, StringComparison.CurrentCultureIgnoreCase ) ).Value;

                foreach ( DataRow row in extendedSettings.Tables[ "ExtendedSettings" ].Rows )
                {
                    string section = row[ 4 ]?.ToString();
                    if ( string.Equals( section, "AudioRecordingEnabled", StringComparison.CurrentCultureIgnoreCase ) )
                    {
                        var value = row[ 5 ]?.ToString();
                        if ( bool.TryParse( value, out bool enabled ) )
                        {
                            result = enabled;
                        }
                    }
                }

                return result;
            }
        }
        /// <summary>
        /// Returns the cached list from Session when one exists. Otherwise it clones every user
        /// whose "CanBeAssignedAgentRole" property equals "True" and looks up that user's
        /// QueueAgents row for this queue. A user with a row copies its level and priority and is
        /// marked Selected; a user without one gets level "1", priority "0" and Selected false.
        /// Cloning keeps param.Users itself unchanged. The list is cached and the same instance is
        /// returned, so priority changes made through it last until the cache is removed.
        /// </summary>
        private List<ATVisualListItem> Agents
        {
            get
            {
                var agents = Session[ AgentsSessionKey ];
                if( agents != null )
                    return (List<ATVisualListItem>)agents;
                var users = param.Users
                        .Where( u => u.Properties[ "CanBeAssignedAgentRole" ] == bool.TrueString ).Distinct();
                var result = new List<ATVisualListItem>();
                foreach( var user in users )
                {
                    var clonedUser = (ATVisualListItem)user.Clone();
                    var agentInQueue = param.Queues.Tables[ "QueueAgents" ].Select(
                            $"QueueID = '{QueueID}' AND ID = '{clonedUser.Key}'" )
                        .FirstOrDefault();
                    if( agentInQueue != null )
                    {
                        clonedUser.Properties[ "AgentLevel" ] =
                            agentInQueue[ "AgentLevel" ]?.ToString() ?? "1";
                        clonedUser.Properties[ "AgentPriority" ] =
                            agentInQueue[ "AgentPriority" ]?.ToString() ?? "0";
                        clonedUser.Selected = true;
                    }
                    else
                    {
                        clonedUser.Properties[ "AgentLevel" ] = "1";
                        clonedUser.Properties[ "AgentPriority" ] = "0";
                        clonedUser.Selected = false;
                    }
                    result.Add( clonedUser );
                }
                result = result.ToList();
                Session[ AgentsSessionKey ] = result;
                return result;
            }
        }
        /// <summary>
        /// The current queue's row, found by the id that Session holds under
        /// "CtrlCallCenterGroupNewModify_Queue_Id". Every access runs the Select again, and First()
        /// throws InvalidOperationException when no row has that id.
        /// </summary>
        private DataRow Queue => param.Queues.Tables[ "Queues" ]
            .Select( $"QueueID = '{Session[ "CtrlCallCenterGroupNewModify_Queue_Id" ]}'" ).First();
        /// <summary>
        /// Stored as "True"/"False" text; an empty or unparsable value reads as false. Each setter
        /// in this block calls AcceptChanges on the whole Queues table, which clears the
        /// Added/Modified state of every row, so row state cannot tell a new queue from an existing
        /// one. Close relies on a Session flag for that reason.
        /// </summary>
        private bool QueueContainerUserAsAgent
        {
            get
            {
                bool.TryParse( ( string )Queue[ "ContainerUserAsAgent" ], out bool queueContainerUserAsAgent );
                return queueContainerUserAsAgent;
            }
            set
            {
                Queue[ "ContainerUserAsAgent" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// Same text-boolean storage as above, for the switch that turns forwarding outside
        /// business time on or off.
        /// </summary>
        private bool ForwardingOutsideBusinessActive
        {
            get
            {
                bool.TryParse(
                    ( string )Queue[ "ForwardingOutsideBusinessActive" ],
                    out bool forwardingActive );
                return forwardingActive;
            }
            set
            {
                Queue[ "ForwardingOutsideBusinessActive" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// Same text-boolean storage, for the switch that turns forwarding inside business time on
        /// or off.
        /// </summary>
        private bool ForwardingInsideBusinessActive
        {
            get
            {
                bool.TryParse(
                    ( string )Queue[ "ForwardingInsideBusinessActive" ],
                    out bool forwardingActive );
                return forwardingActive;
            }
            set
            {
                Queue[ "ForwardingInsideBusinessActive" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// The getters below cast the cell directly to string, so the column must hold a string; a
        /// DBNull cell fails the cast.
        /// </summary>
        private string QueueDescription
        {
            get { return (string)Queue[ "Description" ]; }
            set
            {
                Queue[ "Description" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string QueueDistributionStrategy
        {
            get { return ( string )Queue[ "DistributionStrategy" ]; }
            set
            {
                Queue[ "DistributionStrategy" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// Read-only. Every child-table filter and every new child row in this control uses this
        /// value as its key.
        /// </summary>
        private string QueueID
        { get { return ( string )Queue[ "QueueID" ]; } }
        private string QueueName
        {
            get { return ( string )Queue[ "Name" ]; }
            set
            {
                Queue[ "Name" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// Read by InitializeCtrl but never written back by ExecuteAction, so the notification
        /// recipients pass through this control unchanged.
        /// </summary>
        private string QueueNotificationRecipients
        { get { return ( string )Queue[ "NotificationRecipients" ]; } set { Queue[ "NotificationRecipients" ] = value.ToString(); param.Queues.Tables[ "Queues" ].AcceptChanges(); } }

        private string QueuePostProcessingTime
        {
            get { return ( string )Queue[ "PostProcessingTime" ]; }
            set
            {
                Queue[ "PostProcessingTime" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string QueueJournalDetails
        {
            get { return ( string )Queue[ "JournalDetails" ]; }
            set
            {
                Queue[ "JournalDetails" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// The KPI and threshold getters use ToString() instead of a cast, so a DBNull cell comes
        /// back as an empty string, which validation then rejects.
        /// </summary>
        private string KPIAvailableAgent
        {
            get
            {
                return Queue[ "KPIAvailableAgent" ].ToString();
            }
            set
            {
                Queue[ "KPIAvailableAgent" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string KPIQueueCaller
        {
            get
            {
                return Queue[ "KPIQueueCaller" ].ToString();
            }
            set
            {
                Queue[ "KPIQueueCaller" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string KPILongestWaitingCaller
        {
            get
            {
                return Queue[ "KPILongestWaitingCaller" ].ToString();
            }
            set
            {
                Queue[ "KPILongestWaitingCaller" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string MaxWaitTimeNoAgent
        {
            get
            {
                return Queue[ "MaxWaitTimeNoAgent" ].ToString();
            }
            set
            {
                Queue[ "MaxWaitTimeNoAgent" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string MaxWaitTime
        {
            get
            {
                return Queue[ "MaxWaitTime" ].ToString();
            }
            set
            {
                Queue[ "MaxWaitTime" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        private string MaxMissedCalls
        {
            get
            {
                return Queue[ "MaxMissedCalls" ].ToString();
            }
            set
            {
                Queue[ "MaxMissedCalls" ] = value.ToString();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
        }
        /// <summary>
        /// Returns the SoundID of the first QueueSounds row for this queue with the Exit usage, or
        /// null when no such row exists. The six properties below follow the same pattern for the
        /// other usages. ExecuteAction writes exactly one row per usage.
        /// </summary>
        private string SoundExit
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Exit.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundFallback
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Fallback.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundGreeting
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Greeting.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundInBusiness
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.InBusinessTime.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundWaiting
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Waiting.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundForwarding
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Forwarding.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        private string SoundRecording
        {
            get
            {
                return ( string )param.Queues.Tables[ "QueueSounds" ].Select(
                            $"QueueID = '{QueueID}' AND SoundUsage = '{ATCallCenterSoundUsage.Recording.ToString()}'" )
                        .FirstOrDefault()?[ "SoundID" ];
            }
        }
        /// <summary>
        /// Localized texts exposed for data-binding expressions in the markup; each getter returns
        /// one resource string.
        /// </summary>
        protected string SoundsInputUploadDescription_Placeholder
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_SoundsInputUploadDescription_Placeholder; }
        }
        protected string Sounds_Column1_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_Column1_HeaderText; }
        }
        protected string Times_Column1_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column1_HeaderText; }
        }
        protected string Times_Column2_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column2_HeaderText; }
        }
        protected string Times_Column3_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListTimes_Column3_HeaderText; }
        }

        /// <summary>
        /// German-language users get a day-first placeholder pattern; every other language gets the
        /// month-first pattern.
        /// </summary>
        public string DatePickerPlaceholder
        {
            get
            {
                if( UserLanguage.UserTwoLetterISOLanguageName == "de" )
                    return "TT.MM.JJJJ";
                return "MM/DD/YYYY";
            }
        }

        protected string Exclusions_Column0_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column0_HeaderText; }
        }
        protected string Exclusions_Column1_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column1_HeaderText; }
        }
        protected string Exclusions_Column2_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column2_HeaderText; }
        }
        protected string Exclusions_Column3_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column3_HeaderText; }
        }
        protected string Exclusions_Column4_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column4_HeaderText; }
        }
        protected string Exclusions_Column5_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column5_HeaderText; }
        }
        protected string Exclusions_Column6_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column6_HeaderText; }
        }
        protected string Exclusions_Column7_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column7_HeaderText; }
        }
        protected string Forwarding_Column0_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column0_HeaderText; }
        }
        protected string Forwarding_Column1_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column1_HeaderText; }
        }
        protected string Forwarding_Column2_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column2_HeaderText; }
        }
        protected string Forwarding_Column3_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column3_HeaderText; }
        }
        protected string Forwarding_Column4_HeaderText
        {
            get { return ResX.Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column4_HeaderText; }
        }

        /// <summary>
        /// True only for the Sequential and AgentWithMostSecondsOutOfOfficeToday strategy names.
        /// For these strategies the order of assigned agents is their priority, so the agent list
        /// becomes reorderable, is sorted by priority, and renumbers priorities when reordered.
        /// </summary>
        protected bool IsStrategyWithSortingOrder(string strategyName)
        {
            return strategyName == ATCallCenterQueueStrategy.Sequential.ToString()
                   || strategyName == ATCallCenterQueueStrategy.AgentWithMostSecondsOutOfOfficeToday.ToString();
        }

        /// <summary>
        /// Runs after automatic data binding and applies UpdateDropDownList to all seven queue
        /// sound lists. Their "[sep]" entries become disabled separators and every other entry gets
        /// a title tooltip.
        /// </summary>
        protected override void AfterAutoDataBind()
        {
            var dropDowns = new[]
                            {
                                DropDownListSoundExit,
                                DropDownListSoundFallback,
                                DropDownListSoundGreeting,
                                DropDownListSoundInBusiness,
                                DropDownListSoundWaiting,
                                DropDownListSoundForwarding,
                                DropDownListSoundRecording
                            };
            foreach( var dropDownList in dropDowns )
            {
                this.UpdateDropDownList( dropDownList );
            }
        }
        /// <summary>
        /// Fills one control inside a draggable-grid row from that row's DataRowView. It is called
        /// from the DataBinding hooks and from ExclusionSounds_PreRender. Input controls get a
        /// "rowIndex" attribute that UpdateValue later uses to find the DataRow to change. Several
        /// branches also repair values that are not among the current choices, writing the
        /// replacement into the data row so that a later save stores it too.
        /// </summary>
        private void BindValue(
            object sender )
        {
            var row = ( GridViewRow )(( Control )sender).NamingContainer;
            var dataRow = row.DataItem as DataRowView;
            // Without a data item there is nothing to display, so the control keeps whatever state
            // it already has.
            if( dataRow == null ) return;
            // Only input controls are stamped with the row index, because only they raise change
            // events that reach UpdateValue. Labels, images and links never write back.
            if( sender is DropDownList ||
                sender is TextBox ||
                sender is RadDatePicker ||
                sender is CheckBox )
            {
                ( ( WebControl )sender ).Attributes.Add( "rowIndex", row.RowIndex.ToString() );
            }
            DropDownList dropDownList =
                sender as DropDownList;

            if( dropDownList != null )
            {
                string value = string.Empty;

                switch( dropDownList.ID )
                {
                    // A day that is not among param.DaysOfWeek becomes Monday, both in the list
                    // and in the row.
                    case "DropDownListTimesDayOfWeek":
                        {
                            value = Convert.ToString( dataRow.Row[ "DayOfWeek" ] );

                            if( !param.DaysOfWeek.ContainsKey( value ) )
                            {
                                dataRow.Row[ "DayOfWeek" ] =
                                    value = ATScheduledDaysOfWeek.Monday.ToString();
                            }
                        }
                        break;

                    // An exclusion id that is no longer in the group's global exclusions becomes
                    // Guid.Empty, which turns the row into a queue-specific exclusion.
                    case "DropDownListGlobalExclusions":
                        {
                            value = Convert.ToString( dataRow.Row[ "ExclusionID" ] );
                            if( param.AllExclusions.All( e => e.ID.ToString() != value ) )
                            {
                                dataRow.Row[ "ExclusionID" ] =
                                    value = Guid.Empty.ToString();
                            }
                        }
                        break;

                    // A sound that is not among the exclusion sounds is replaced by the default
                    // exclusion sound for the UI language: the DE default for "de", the EN default
                    // otherwise.
                    case "DropDownListSoundExclusion":
                        {
                            value = Convert.ToString( dataRow.Row[ "SoundID" ] );
                            if( param.ExclusionSounds.All( s => s.SoundId != value ) )
                            {
                                dataRow.Row[ "SoundID" ] =
                                    value = UserLanguage.UserTwoLetterISOLanguageName == "de"
                                        ? param.QueueDefaultValues.SoundExclusionDE.ToString()
                                        : param.QueueDefaultValues.SoundExclusionEN.ToString();
                            }
                        }
                        break;

                    // Both forwarding lists share this repair: an unknown target type becomes
                    // Vmns.
                    case "DropDownListForwardingForOutsideBusinessTimeTargetType":
                    case "DropDownListForwardingForInsideBusinessTimeTargetType":
                        {
                            value = Convert.ToString( dataRow.Row[ "TargetType" ] );
                            if( !param.ForwardingTargetTypes.ContainsKey( value ) )
                            {
                                dataRow.Row[ "TargetType" ] = value = ATCallCenterForwardingTargetType.Vmns.ToString();
                            }
                        }
                        break;

                    // A hotline target that is not among OtherQueues falls back to the first key,
                    // which is always the Guid.Empty placeholder.
                    case "DropDownListHotlinesForOutsideBusinessTime":
                    case "DropDownListHotlinesForInsideBusinessTime":
                        {
                            value = Convert.ToString( dataRow.Row[ "HotlineTarget" ] );
                            if( !this.OtherQueues.ContainsKey( value ) )
                            {
                                dataRow.Row[ "HotlineTarget" ] =
                                    value = this.OtherQueues.FirstOrDefault().Key;
                            }

                            // ForwardingInvalid holds flag names as text. For example, text naming
                            // InvalidQueueTarget and GatewayDropped parses to both bits, this test
                            // succeeds, and the list gets a red border.
                            if( ( ( int
                                      )Enum.Parse(
                                              typeof( ATCallCenterForwardingInvalid ),
                                              dataRow.Row[ "ForwardingInvalid" ]
                                                  .ToString() )
                                  & ( int )ATCallCenterForwardingInvalid.InvalidQueueTarget ) ==
                                ( int )ATCallCenterForwardingInvalid.InvalidQueueTarget )
                            {
                                dropDownList.Style[ "border-color" ] = "Red !important;";
                            }

                            // FindControl on the list searches its naming container, which is the
                            // grid row, so it finds the gateway list in the same row. Only one of
                            // the two ids exists in a given forwarding list; the other lookup
                            // gives null and SetGatewayDropDownListDataSource returns at once. The
                            // selected hotline queue id is passed in so direct-number gateways can
                            // be filtered.
                            this.SetGatewayDropDownListDataSource(
                                dropDownList.FindControl(
                                    "DropDownListForwardingForOutsideBusinessTimeGateway" ) as
                                    BaseDataBoundControl,
                                dataRow.Row[ "TargetType" ]?.ToString(),
                                value );
                            this.SetGatewayDropDownListDataSource(
                                dropDownList.FindControl(
                                    "DropDownListForwardingForInsideBusinessTimeGateway" ) as
                                    BaseDataBoundControl,
                                dataRow.Row[ "TargetType" ]?.ToString(),
                                value );
                        }
                        break;

                    // The current DataSource, set by InitDataSource or by
                    // SetGatewayDropDownListDataSource, decides what counts as valid. Both the
                    // dictionary and the filtered sequence match this cast. If the stored gateway
                    // is missing, the first entry is used instead, which is the Guid.Empty
                    // placeholder in either case. A null DataSource gives a null value.
                    case "DropDownListForwardingForOutsideBusinessTimeGateway":
                    case "DropDownListForwardingForInsideBusinessTimeGateway":
                        {
                            value = Convert.ToString( dataRow.Row[ "Gateway" ] );
                            if( ( dropDownList.DataSource as
                                System.Collections.Generic.IEnumerable<KeyValuePair<string,
                                    CFGCallCenterGroup_FMCGateway>> )?.Any( a_x =>
                                    a_x.Key.Equals(
                                        value,
                                        StringComparison.InvariantCultureIgnoreCase ) ) != true )
                            {
                                dataRow.Row[ "Gateway" ] =
                                    value = ( dropDownList.DataSource as
                                                  System.Collections.Generic.IEnumerable<KeyValuePair<string,
                                                      CFGCallCenterGroup_FMCGateway>> )?.FirstOrDefault().Key;
                            }

                            // Rows that validation flagged with GatewayDropped get a red border
                            // until UpdateValue clears the flag.
                            if( ( ( int
                                      )Enum.Parse(
                                              typeof( ATCallCenterForwardingInvalid ),
                                              dataRow.Row[ "ForwardingInvalid" ]
                                                  .ToString() )
                                  & (int)ATCallCenterForwardingInvalid.GatewayDropped )
                                == ( int )ATCallCenterForwardingInvalid.GatewayDropped )
                            {
                                dropDownList.Style[ "border-color" ] = "Red !important;";
                            }
                        }
                        break;
                }

                // Set after any repair so the list shows the same value the data row now holds.
                dropDownList.SelectedValue = value;
            }

            var label = sender as Label;
            if( label != null )
            {
                switch( label.ID )
                {
                    // The sound dialog's description label carries the sound id as a data
                    // attribute that the client-side controller reads.
                    case "LabelSoundsDescription":
                        {
                            label.Attributes.Add( "data-soundid", dataRow.Row[ "SoundID" ].ToString() );
                            label.Text = Convert.ToString( dataRow.Row[ "Description" ] );
                            break;
                        }

                    // Shows the row's 1-based position through a localized text, so the first row
                    // passes "1".
                    case "LabelForwardingForOutsideBusinessTimeOrder":
                    case "LabelForwardingForInsideBusinessTimeOrder":
                        {
                            label.Text = ResX.Ids_CtrlCallCenterGroupQueue_TargetText( ( row.RowIndex + 1 ).ToString() );
                            break;
                        }
                }
            }

            var image = sender as Image;
            if( image != null )
            {
                switch( image.ID )
                {
                    // The warning icon is visible only for rows linked to a global exclusion,
                    // meaning ExclusionID is not Guid.Empty. A tooltip target is added on each
                    // binding.
                    case "ImageGlobalExclusionWarning":
                        {
                            image.Style.Add( "display", dataRow.Row[ "ExclusionID" ].ToString() == Guid.Empty.ToString() ? "none" : "block" );
                            RadToolTipManager.TargetControls.Add(new ToolTipTargetControl(image.ClientID, ResX.Ids_CtrlCallCenterGroupQueue_Global_Exclusion_Warning_Tooltip, true));
                            break;
                        }
                }
            }

            var link = sender as LinkButton;
            if( link != null )
            {
                switch( link.ID )
                {
                    // Play and rename are handled entirely in client script; "return false" stops
                    // the postback the link would otherwise cause.
                    case "LinkButtonPlaySound":
                    case "LinkButtonRenameSound":
                        {
                            link.Attributes.Add( "data-soundid", (string)dataRow.Row[ "SoundID" ] );
                            link.OnClientClick =
                                link.ID == "LinkButtonPlaySound"
                                    ? "callCenterGroupQueueGuiController.OnPlayClick(this); return false;"
                                    : "callCenterGroupQueueGuiController.OnRenameClick(this); return false;";
                            break;
                        }
                }
            }

            var textBox = sender as TextBox;
            if( textBox != null )
            {
                switch( textBox.ID )
                {
                    // Business times are shown as stored. They are normalized to "HH:mm" only
                    // during validation (ValidateTimes).
                    case "TextBoxTimesStartTime":
                        {
                            textBox.Text = Convert.ToString( dataRow.Row[ "StartTime" ] );
                            break;
                        }

                    case "TextBoxTimesEndTime":
                        {
                            textBox.Text = Convert.ToString( dataRow.Row[ "EndTime" ] );
                            break;
                        }

                    case "TextBoxExclusionsName":
                        {
                            textBox.Text = Convert.ToString( dataRow.Row[ "Name" ] );
                            break;
                        }

                    case "TextBoxForwardingOutsideBusinessTimeTarget":
                    case "TextBoxForwardingInsideBusinessTimeTarget":
                        {
                            // Both forwarding lists keep the phone or voicemail target in the same
                            // column.
                            textBox.Text = Convert.ToString( dataRow.Row[ "VmPhoneTarget" ] );
                            break;
                        }

                    case "TextBoxTryDurationForOutsideBusinessTime":
                    case "TextBoxTryDurationForInsideBusinessTime":
                        {
                            textBox.Text = Convert.ToString( dataRow.Row[ "Duration" ] );
                            break;
                        }
                }
            }

            var time = sender as RadTimePicker;
            if( time != null )
            {
                switch( time.ID )
                {
                    // Times are stored as invariant strings and converted to TimeSpan for the
                    // picker; ToTimeSpan handles empty values.
                    case "RadTimePickerExclusionsStartTime":
                        {
                            time.SelectedTime = CFGCallCenterGroup.ToTimeSpan( dataRow.Row[ "StartTime" ].ToString() );
                            break;
                        }

                    case "RadTimePickerExclusionsEndTime":
                        {
                            time.SelectedTime = CFGCallCenterGroup.ToTimeSpan( dataRow.Row[ "EndTime" ].ToString() );
                            break;
                        }
                }
            }

            var date = sender as RadDatePicker;
            if( date != null )
            {
                switch( date.ID )
                {
                    // Both date pickers call CheckTimeAvabilityForExclusionsDates, so whichever of
                    // them is bound last decides whether the row's time pickers are enabled.
                    case "RadDatePickerExclusionsStartDate":
                        {
                            date.SelectedDate = CFGCallCenterGroup.ToDateTime( dataRow.Row[ "StartDate" ].ToString() );
                            CheckTimeAvabilityForExclusionsDates( date );
                            break;
                        }

                    case "RadDatePickerExclusionsEndDate":
                        {
                            date.SelectedDate = CFGCallCenterGroup.ToDateTime( dataRow.Row[ "EndDate" ].ToString() );
                            CheckTimeAvabilityForExclusionsDates( date );
                            break;
                        }
                }
            }

            var checkbox = sender as CheckBox;
            if( checkbox != null )
            {
                switch( checkbox.ID )
                {
                    case "CheckBoxExclusionsAnnual":
                        {
                            // Only the exact text "True" checks the box; any other value,
                            // including an empty cell, leaves it unchecked.
                            checkbox.Checked = dataRow.Row[ "Annual" ].ToString() == bool.TrueString;
                            break;
                        }
                    case "CheckBoxForwardingForOutsideBusinessTimeIsActive":
                    case "CheckBoxForwardingForInsideBusinessTimeIsActive":
                        {
                            checkbox.Checked = dataRow.Row[ "IsActive" ].ToString() == bool.TrueString;
                            break;
                        }
                }
            }

            var hiddenField = sender as HiddenField;
            if( hiddenField != null )
            {
                switch( hiddenField.ID )
                {
                    case "HiddenFieldExclusionId":
                        {
                            // "ExclusionId" still resolves to the "ExclusionID" column, because
                            // DataRow column lookup falls back to a case-insensitive match; the
                            // same applies to "SoundId" below.
                            hiddenField.Value = dataRow.Row[ "ExclusionId" ].ToString();
                            break;
                        }
                    case "HiddenFieldExclusionSoundId":
                        {
                            hiddenField.Value = dataRow.Row[ "SoundId" ].ToString();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Runs from Page_PreRender after AlignUiBasedOnStrategyWithSortingOrder, which may already
        /// have forced the stored flag to false. On a postback the radio buttons are reset from the
        /// stored flag. The agent table is shown only when the second radio button (individual
        /// agents) is checked.
        /// </summary>
        private void CheckContainerUserAsAgent()
        {
            if( IsPostBack )
            {
                RadioButtonAgentsContainerUserAsAgent1.Checked = QueueContainerUserAsAgent;
                RadioButtonAgentsContainerUserAsAgent2.Checked = !QueueContainerUserAsAgent;
            }
            TableAgents.Visible = RadioButtonAgentsContainerUserAsAgent2.Checked;
        }
        /// <summary>
        /// Discards the edit. It hides the tooltips and drops the pending sound upload and
        /// sound-delete data from Session. If the queue was added in this dialog, which the Session
        /// row-state flag "Add" shows, its queue row is deleted and accepted so that canceling
        /// leaves no empty queue behind. Then control returns to the detail view.
        /// </summary>
        private void Close()
        {
            RadToolTipManager.Visible = false;
            Session.Remove( "CtrlCallCenterGroupQueue_AddSound_Content" );
            Session.Remove( "CtrlCallCenterGroupQueue_DeleteSounds" );

            bool rowStateIsAdd = ( string )Session[ "CtrlCallCenterGroupNewModify_Queue_RowState" ] == "Add";
            if( rowStateIsAdd )
            {
                Queue.Delete();
                param.Queues.Tables[ "Queues" ].AcceptChanges();
            }
            DetailView.Return();
        }
        /// <summary>
        /// Every draggable list in this control is backed by a DataSet or DataTable, so the same
        /// data-access type name is returned for all of them.
        /// </summary>
        public string DraggableListResolveDataAccessLayer(DraggableList draggableList)
        {
            return typeof( DraggableListDALDataSetOrDataTable ).AssemblyQualifiedName;
        }
        /// <summary>
        /// Dictionary is Key ExclusionID, value = SoundID
        /// </summary>
        private void ApplyExclusionSoundMapFromSession()
        {
            // The map is kept in Session under its own key and is only read here. A row with no
            // entry keeps its current sound. All custom exclusions share the key Guid.Empty, so
            // one entry for that key applies to every one of them. Accepting the changes means the
            // rows no longer show as modified.
            var map = ( Dictionary<string, string> )Session[ "CtrlCallCenterGroupQueue_ExclusionSoundMap" ];
            if( map == null )
                return;

            foreach( DataRow row in
                ( (DataTable)DraggableListExlusions.DataSource ).Rows )
            {
                if( !map.TryGetValue(
                        row[ "ExclusionID" ].ToString(),
                        out string sound ) )
                {
                    sound = row[ "SoundID" ].ToString();
                }
                row[ "SoundID" ] = sound;
            }
            ( (DataTable)DraggableListExlusions.DataSource ).AcceptChanges();
        }
        /// <summary>
        /// Saves the dialog in a fixed order. First the exclusion sound map is applied, then
        /// Validate runs, which also normalizes business times and sets forwarding error flags in
        /// the grid tables. After that the scalar fields go into the queue row. Then each child
        /// table loses all rows of this queue and gets the edited rows back. Delete followed by
        /// AcceptChanges removes rows for good, and changes land only in param.
        /// </summary>
        private void ExecuteAction()
        {
            ApplyExclusionSoundMapFromSession();
            if( !Validate() ) return;

            RadToolTipManager.Visible = false;
            QueueDescription = TextBoxDescription.Text;
            QueueDistributionStrategy = DropDownListDistributionStrategy.SelectedValue;
            QueueName = TextBoxName.Text;
            QueuePostProcessingTime = DropDownListPostProcessingTime.SelectedValue;
            // Checked means Normal and unchecked means Forced; InitializeCtrl applies the reverse
            // mapping when it fills the checkbox.
            QueueJournalDetails =
                this.CheckboxJournalDetails.Checked
                    ? CCConfigurationQueueJournalDetails.Normal.ToString()
                    : CCConfigurationQueueJournalDetails.Forced.ToString();
            // The first radio button means that the users of the container act as agents.
            QueueContainerUserAsAgent = RadioButtonAgentsContainerUserAsAgent1.Checked;
            ForwardingOutsideBusinessActive = CheckBoxUseForwardingForOutsideBusinessTime.Checked;
            ForwardingInsideBusinessActive = CheckBoxUseForwardingForInsideBusinessTime.Checked;
            KPIAvailableAgent = TextBoxKPIAvailableAgent.Text;
            KPIQueueCaller = TextBoxKPIQueueCaller.Text;
            KPILongestWaitingCaller = TextBoxKPILongestWaitingCaller.Text;
            MaxWaitTimeNoAgent = TextBoxMaxWaitTimNoAgent.Text;
            MaxMissedCalls = TextBoxMaxMissedCalls.Text;
            MaxWaitTime = TextBoxMaxWaitTime.Text;
            ForwardingOutsideBusinessActive = CheckBoxUseForwardingForOutsideBusinessTime.Checked;
            ForwardingInsideBusinessActive = CheckBoxUseForwardingForInsideBusinessTime.Checked;

            // Read before the QueueAgents rows are deleted. If the cache is empty, the list is
            // then still built from the queue's current assignments, which keeps each agent's
            // level.
            var allAgents = Agents;

            var queueAgents = param.Queues.Tables["QueueAgents"];
            foreach( var row in queueAgents.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            // Priorities are taken from the position in the assigned list, not from the cached
            // values. For example, a list of B then A stores B with "1" and A with "2". Items with
            // no matching agent are skipped and do not use up a number.
            int i = 0;
            foreach( RadListBoxItem item in RadListBoxAgentsSelected.Items )
            {
                var agent = allAgents.FirstOrDefault( a => a.Key.Equals( item.Value ) );
                if( agent != null )
                    queueAgents.Rows.Add(
                        QueueID,
                        agent.Key,
                        agent.Properties[ "AgentLevel" ],
                        ( ++i ).ToString() );
            }
            queueAgents.AcceptChanges();
            var queueSounds = param.Queues.Tables["QueueSounds"];
            foreach( var row in queueSounds.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            // Exactly one row per sound usage is written, seven in all, each with the list's
            // current selection. The recording row is written even when its table row is hidden.
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundExit.SelectedValue,
                ATCallCenterSoundUsage.Exit );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundFallback.SelectedValue,
                ATCallCenterSoundUsage.Fallback );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundGreeting.SelectedValue,
                ATCallCenterSoundUsage.Greeting );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundInBusiness.SelectedValue,
                ATCallCenterSoundUsage.InBusinessTime );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundWaiting.SelectedValue,
                ATCallCenterSoundUsage.Waiting );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundForwarding.SelectedValue,
                ATCallCenterSoundUsage.Forwarding );
            queueSounds.Rows.Add( QueueID,
                DropDownListSoundRecording.SelectedValue,
                ATCallCenterSoundUsage.Recording );
            queueSounds.AcceptChanges();
            var queueTimes = param.Queues.Tables["QueueTimes"];
            foreach( var row in queueTimes.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            // Values are passed by position, so they must follow the column order of QueueTimes.
            // The grid table is a Clone of that table and has the same schema.
            foreach( DataRow row in ( (DataTable)DraggableListTimes.DataSource ).Rows )
            {
                queueTimes.Rows.Add(
                    row[ "QueueID" ],
                    row[ "TimeID" ],
                    row[ "DayOfWeek" ],
                    row[ "StartTime" ],
                    row[ "EndTime" ] );
            }
            queueTimes.AcceptChanges();
            var queueExclusions = param.Queues.Tables["QueueExclusions"];
            foreach( var row in queueExclusions.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            // Copies the exclusion rows in the grid's order, with the sound ids that
            // ApplyExclusionSoundMapFromSession has already updated.
            foreach( DataRow row in ( ( DataTable )DraggableListExlusions.DataSource ).Rows )
            {
                queueExclusions.Rows.Add(
                    row[ "QueueID" ],
                    row[ "ExclusionID" ],
                    row[ "Name" ],
                    row[ "Description" ],
                    row[ "StartDate" ],
                    row[ "EndDate" ],
                    row[ "StartTime" ],
                    row[ "EndTime" ],
                    row[ "Annual" ],
                    row[ "SoundID" ] );
            }
            queueExclusions.AcceptChanges();
            
            // Forwarding rows are copied in grid order, which is the order of the forwarding
            // targets. The ForwardingInvalid flags set during validation are copied as well.
            var forwardingForOutsideBusinessTime = param.Queues.Tables[ "ForwardingForOutsideBusinessTime" ];
            foreach( var row in forwardingForOutsideBusinessTime.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            foreach( DataRow row in
                ( ( DataTable )DraggableListForwardingForOutsideBusinessTime.DataSource ).Rows )
            {
                forwardingForOutsideBusinessTime.Rows.Add(
                    row[ "QueueID" ],
                    row[ "ForwardingID" ],
                    row[ "IsActive" ],
                    row[ "TargetType" ],
                    row[ "VmPhoneTarget" ],
                    row[ "HotlineTarget" ],
                    row[ "Duration" ],
                    row[ "Gateway" ],
                    row[ "ForwardingInvalid" ] );
            }
            forwardingForOutsideBusinessTime.AcceptChanges();
            
            // Same replacement as above, for the forwarding list used inside business time.
            var forwardingForInsideBusinessTime = param.Queues.Tables[ "ForwardingForInsideBusinessTime" ];
            foreach( var row in forwardingForInsideBusinessTime.Select( $"QueueID = '{QueueID}'" ) )
            {
                row.Delete();
            }
            foreach( DataRow row in
                ( ( DataTable )DraggableListForwardingForInsideBusinessTime.DataSource ).Rows )
            {
                forwardingForInsideBusinessTime.Rows.Add(
                    row[ "QueueID" ],
                    row[ "ForwardingID" ],
                    row[ "IsActive" ],
                    row[ "TargetType" ],
                    row[ "VmPhoneTarget" ],
                    row[ "HotlineTarget" ],
                    row[ "Duration" ],
                    row[ "Gateway" ],
                    row[ "ForwardingInvalid" ] );
            }
            forwardingForInsideBusinessTime.AcceptChanges();

            // The upload buffer is no longer needed once the sounds are saved; the callback below
            // clears it again along with the delete list.
            this.Session.Remove( "CtrlCallCenterGroupQueue_AddSound_Content" );

            // Passes an OK result to the base class. The callback clears the sound dialog's
            // session data.
            this.EvalActionResultAndReturn(
                new ATVisualActionResultOk(),
                null,
                () =>
                {
                    this.Session.Remove( "CtrlCallCenterGroupQueue_AddSound_Content" );
                    this.Session.Remove( "CtrlCallCenterGroupQueue_DeleteSounds" );
                } );
        }
        /// <summary>
        /// Parses "H", "H:M" or longer colon-separated text. The hour comes from the first part,
        /// and the minute from the second part, or 0 when there is none; further parts are ignored.
        /// Only 0–23 and 0–59 are accepted, and the result is zero-padded. Examples: "8" gives
        /// "08:00", "8:5" gives "08:05", "7:30:15" gives "07:30", and "24:00" fails. When parsing
        /// fails, the input is returned unchanged and the result is false.
        /// </summary>
        private bool TryFormatTime( string time, out string timeFormatted )
        {
            timeFormatted = time;
            var timeSplit = ( time ?? string.Empty ).Split( new[]
                                                            {
                                                                ':'
                                                            } );
            // Split always returns at least one element, so this branch always runs. Empty or null
            // input reaches it as a single empty part and fails the hour parse.
            if( timeSplit.Length > 0 )
            {
                if( !Int32.TryParse( timeSplit[ 0 ], out int hour ) )
                {
                    hour = -1;
                }
                int minute;
                if( timeSplit.Length > 1 )
                {
                    if( !Int32.TryParse( timeSplit[ 1 ], out minute ) )
                        minute = -1;
                }
                else
                {
                    minute = 0;
                }
                if( hour >= 0 && hour <= 23 && minute >= 0 && minute <= 59 ) // Day can last up to 23:59 (11.59 p.m.)
                {
                    timeFormatted =
                        string.Format( "{0:00}:{1:00}", hour, minute );
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Empty: this control runs no server action of its own and saves only into the in-memory
        /// group data.
        /// </summary>
        protected override string GetActionID()
        {
            return string.Empty;
        }
        /// <summary>
        /// Load hook for drop-down lists in the times and exclusions rows. Binding is Key to value
        /// and Value to text. The row index is null outside a grid row. In that case the comparison
        /// with the last index is true, and the target-type list gets the filtered source.
        /// </summary>
        private void InitControl( object sender )
        {
            var dropDownList = sender as DropDownList;
            if( dropDownList == null )
                return;
            var rowIndex = ( dropDownList.DataItemContainer as GridViewRow )?.RowIndex;
            dropDownList.DataTextField = "Value";
            dropDownList.DataValueField = "Key";
            switch( dropDownList.ID )
            {
                case "DropDownListTimesDayOfWeek":
                {
                    dropDownList.DataSource = param.DaysOfWeek;
                    break;
                }

                case "DropDownListGlobalExclusions":
                {
                    dropDownList.DataSource = param.AllExclusionsSorted;
                    break;
                }

                case "DropDownListSoundExclusion":
                {
                    dropDownList.DataSource = param.ExclusionSoundsSorted;
                    break;
                }

                case "DropDownListForwardingForOutsideBusinessTimeTargetType":
                case "DropDownListForwardingForInsideBusinessTimeTargetType":
                {
                    // The naming chain is list, grid row, grid, DraggableList. Every row except
                    // the last gets only the target types for which IsForwardTargetRealeasToOther
                    // is true; the last row gets all types.
                    if( dropDownList.NamingContainer is GridViewRow draggableListRow &&
                        draggableListRow.NamingContainer.NamingContainer is DraggableList draggableList &&
                        draggableList.DataSource is DataTable dataTable &&
                        dataTable.Rows.Count - 1 != rowIndex )
                    {
                        dropDownList.DataSource = param.ForwardingTargetTypes.Where(
                            a_x => this.IsForwardTargetRealeasToOther( a_x.Key ) );
                    }
                    else
                    {
                        dropDownList.DataSource = param.ForwardingTargetTypes;
                    }
                    break;
                }

                case "DropDownListHotlinesForOutsideBusinessTime":
                case "DropDownListHotlinesForInsideBusinessTime":
                {
                    dropDownList.DataSource = OtherQueues;
                    break;
                }

                case "DropDownListForwardingForOutsideBusinessTimeGateway":
                case "DropDownListForwardingForInsideBusinessTimeGateway":
                {
                    dropDownList.DataSource = Gateways;
                    break;
                }
            }
        }
        /// <summary>
        /// Clears the agent cache on a postback and loads param. It reads the queue fields first,
        /// then builds the header breadcrumb from the group name and queue name, skipping blank
        /// names. On a postback it then fills every control from param and builds detached copies
        /// of the queue's child rows for the grids. Finally BindData triggers binding, which runs
        /// the per-row hooks.
        /// </summary>
        protected override void InitializeCtrl()
        {
            if( this.IsPostBack )
            {
                this.Session.Remove( CtrlCallCenterGroupQueue.AgentsSessionKey );
            }

            this.CtrlDetailHeader.HelpTopicId = HelpTopic.CallCenterGroups;
            // Must run before any queue property is read, since all of them go through param.
            this.param = ( CFGCallCenterGroup )this.ActionAdapter.GetParam();
            string groupName = param.Name;
            string queueDescription = this.QueueDescription;
            string queueId = this.QueueID;
            string queueName = this.QueueName;
            string kpiAvailableAgent = this.KPIAvailableAgent;
            string kpiQueueCaller = this.KPIQueueCaller;
            string kpiLongestWaitingCaller = this.KPILongestWaitingCaller;
            string maxWaitTimeNoAgent = this.MaxWaitTimeNoAgent;
            string maxWaitTime = this.MaxWaitTime;
            string maxMissedCalls = this.MaxMissedCalls;
            string queueNotificationRecipients = this.QueueNotificationRecipients;
            var arHistoryDatas = new ArrayList();
            if( !string.IsNullOrWhiteSpace( groupName ) )
            {
                arHistoryDatas.Add( groupName );
            }
            if( !string.IsNullOrWhiteSpace( queueName ) )
            {
                arHistoryDatas.Add( queueName );
            }

            this.CtrlDetailHeader.HeaderHistoryDatas = arHistoryDatas;
            if( this.IsPostBack )
            {
                List<ATVisualListItem> agents = this.Agents;
                this.RadListBoxAgents.DataTextField = this.RadListBoxAgentsSelected.DataTextField = "Value";
                this.RadListBoxAgents.DataValueField =
                    this.RadListBoxAgentsSelected.DataValueField = "Key";
                // The same cached agents are split by their Selected flag into available and
                // assigned.
                this.RadListBoxAgents.DataSource =
                    agents
                        .Where( a => !a.Selected );
                this.RadListBoxAgentsSelected.DataSource =
                    agents.Where( a => a.Selected );

                // Matched case-insensitively; if the queue has no extended settings, the control
                // receives null.
                this.CtrlExtendedSettings.ExtendedSettings =  param.QueuesExtendedSettings.FirstOrDefault( x => x.Key.Equals( QueueID, StringComparison.CurrentCultureIgnoreCase ) ).Value;                

                this.TextBoxDescription.Text = queueDescription;
                this.TextBoxName.Text = queueName;
                this.TextBoxKPIAvailableAgent.Text = kpiAvailableAgent;
                this.TextBoxKPIQueueCaller.Text = kpiQueueCaller;
                this.TextBoxKPILongestWaitingCaller.Text = kpiLongestWaitingCaller;
                this.TextBoxMaxWaitTimNoAgent.Text = maxWaitTimeNoAgent;
                this.TextBoxMaxWaitTime.Text = maxWaitTime;
                this.TextBoxMaxMissedCalls.Text = maxMissedCalls;
                this.CheckBoxUseForwardingForOutsideBusinessTime.Checked = this.ForwardingOutsideBusinessActive;
                this.CheckBoxUseForwardingForInsideBusinessTime.Checked = this.ForwardingInsideBusinessActive;

                // Setting SelectedValue before binding is allowed: the list keeps the value and
                // selects it once DataBind runs through BindData.
                this.DropDownListDistributionStrategy.DataSource = param.Strategies;
                this.DropDownListPostProcessingTime.DataSource = param.PostProcessingTimes;
                this.DropDownListSoundExit.DataSource = param.ExitSoundsSorted;
                this.DropDownListSoundFallback.DataSource = param.FallbackSoundsSorted;
                this.DropDownListSoundGreeting.DataSource = param.GreetingSoundsSorted;
                this.DropDownListSoundInBusiness.DataSource = param.InBusinessSoundsSorted;
                this.DropDownListSoundWaiting.DataSource = param.WaitingSoundsSorted;
                this.DropDownListSoundForwarding.DataSource = param.ForwardingSoundsSorted;
                this.DropDownListSoundRecording.DataSource = param.RecordingSoundsSorted;
                this.DropDownListDistributionStrategy.DataTextField =
                    this.DropDownListPostProcessingTime.DataTextField =
                    this.DropDownListSoundExit.DataTextField =
                    this.DropDownListSoundFallback.DataTextField =
                    this.DropDownListSoundGreeting.DataTextField =
                    this.DropDownListSoundInBusiness.DataTextField =
                    this.DropDownListSoundWaiting.DataTextField =
                    this.DropDownListSoundForwarding.DataTextField =
                    this.DropDownListSoundRecording.DataTextField = "Value";
                this.DropDownListDistributionStrategy.DataValueField =
                    this.DropDownListPostProcessingTime.DataValueField =
                    this.DropDownListSoundExit.DataValueField =
                    this.DropDownListSoundFallback.DataValueField =
                    this.DropDownListSoundGreeting.DataValueField =
                    this.DropDownListSoundInBusiness.DataValueField =
                    this.DropDownListSoundWaiting.DataValueField =
                    this.DropDownListSoundForwarding.DataValueField =
                    this.DropDownListSoundRecording.DataValueField = "Key";
                this.DropDownListDistributionStrategy.SelectedValue = QueueDistributionStrategy;
                this.DropDownListPostProcessingTime.SelectedValue = QueuePostProcessingTime;
                // Normal journal details checks the box, matching the mapping ExecuteAction uses
                // when it writes the value back.
                this.CheckboxJournalDetails.Checked =
                    QueueJournalDetails == CCConfigurationQueueJournalDetails.Normal.ToString();
                this.DropDownListSoundExit.SelectedValue = SoundExit;
                this.DropDownListSoundFallback.SelectedValue = SoundFallback;
                this.DropDownListSoundGreeting.SelectedValue = SoundGreeting;
                this.DropDownListSoundInBusiness.SelectedValue = SoundInBusiness;
                this.DropDownListSoundWaiting.SelectedValue = SoundWaiting;
                this.DropDownListSoundRecording.SelectedValue = SoundRecording;
                this.LiteralInfoTimes.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralInfoTimes_Text;
                this.LiteralInfoExclusions.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralInfoExclusions_Text;
                this.LiteralInfoForwarding.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingScenarios_Text;
                this.LiteralCommanderForwardingForOutsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForOutsideBusinessTime_Text;
                this.LiteralCommanderForwardingForInsideBusinessTimer.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForInsideBusinessTimer_Text;
                this.LiteralInfoForwardingForOutsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_Text;
                this.LiteralInfoForwardingForInsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_Text;
                this.CheckBoxUseForwardingForOutsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_Text;
                this.CheckBoxUseForwardingForInsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_Text;
                this.DropDownListSoundForwarding.SelectedValue = SoundForwarding;
                // Clone copies only the schema, so grid edits do not touch param until
                // ExecuteAction copies them back.
                var times = param.Queues.Tables[ "QueueTimes" ].Clone();
                // Rows are sorted by the day's enum value, with Sunday given the sort key 128
                // instead of its own value, and then by start time with the colon removed. For
                // example, "08:30" sorts as 830, before "13:00" as 1300. A stored start time that
                // is not digits and colons makes Int32.Parse throw.
                var timesOrdered = param.Queues.Tables[ "QueueTimes" ].Select()
                    .Where( r => string.Equals(
                        ( string )r[ "QueueID" ],
                        QueueID,
                        StringComparison.InvariantCultureIgnoreCase ) )
                    .OrderBy(r =>
                                 (int)Enum.Parse(typeof(ATScheduledDaysOfWeek),
                                     r["DayOfWeek"].ToString() ==
                                     ATScheduledDaysOfWeek.Sunday.ToString()
                                         ? "128"
                                         : (string)r["DayOfWeek"]))
                    .ThenBy( r => Int32.Parse( ( ( string )r[ "StartTime" ] ).Replace( ":", string.Empty ) ) );
                foreach( var row in timesOrdered )
                {
                    times.Rows.Add(
                        row[ "QueueID" ],
                        row[ "TimeID" ],
                        row[ "DayOfWeek" ],
                        row[ "StartTime" ],
                        row[ "EndTime" ] );
                }
                this.DraggableListTimes.DataSource = times;
                var exclusions = param.Queues.Tables["QueueExclusions"].Clone();
                // Sorted by start date; rows whose start date cannot be converted have a null key
                // and sort first.
                var exclusionsOrdered = param.Queues.Tables[ "QueueExclusions" ].Select()
                                             .Where( r => string.Equals(
                                                         ( string )r[ "QueueID" ],
                                                         QueueID,
                                                         StringComparison.InvariantCultureIgnoreCase ) )
                                             .OrderBy( r => CFGCallCenterGroup.ToDateTime( r[ "StartDate" ].ToString() ) );
                foreach( var row in exclusionsOrdered )
                {
                    exclusions.Rows.Add(
                        row[ "QueueID" ],
                        row[ "ExclusionID" ],
                        row[ "Name" ],
                        row[ "Description" ],
                        row[ "StartDate" ],
                        row[ "EndDate" ],
                        row[ "StartTime" ],
                        row[ "EndTime" ],
                        row[ "Annual" ],
                        row[ "SoundID" ] );
                }
                this.DraggableListExlusions.DataSource =
                    exclusions;
                
                // Forwarding rows keep their stored order, because that order is the sequence in
                // which targets are tried.
                var forwardingForOutsideBusinessTime = param.Queues.Tables[ "ForwardingForOutsideBusinessTime" ].Clone();
                foreach( var row in param.Queues.Tables[ "ForwardingForOutsideBusinessTime" ].Select()
                             .Where( r => string.Equals(
                                         ( string )r[ "QueueID" ],
                                         QueueID,
                                         StringComparison.InvariantCultureIgnoreCase ) ) )
                {
                    forwardingForOutsideBusinessTime.Rows.Add(
                        row[ "QueueID" ],
                        row[ "ForwardingID" ],
                        row[ "IsActive" ],
                        row[ "TargetType" ],
                        row[ "VmPhoneTarget" ],
                        row[ "HotlineTarget" ],
                        row[ "Duration" ],
                        row[ "Gateway" ],
                        row[ "ForwardingInvalid" ] );
                }
                
                var forwardingForInsideBusinessTime = param.Queues.Tables[ "ForwardingForInsideBusinessTime" ].Clone();
                foreach( var row in param.Queues.Tables[ "ForwardingForInsideBusinessTime" ].Select()
                             .Where( r => string.Equals(
                                         ( string )r[ "QueueID" ],
                                         QueueID,
                                         StringComparison.InvariantCultureIgnoreCase ) ) )
                {
                    forwardingForInsideBusinessTime.Rows.Add(
                        row[ "QueueID" ],
                        row[ "ForwardingID" ],
                        row[ "IsActive" ],
                        row[ "TargetType" ],
                        row[ "VmPhoneTarget" ],
                        row[ "HotlineTarget" ],
                        row[ "Duration" ],
                        row[ "Gateway" ],
                        row[ "ForwardingInvalid" ] );
                }
                
                this.DraggableListForwardingForOutsideBusinessTime.DataSource =
                    forwardingForOutsideBusinessTime;
                this.DraggableListForwardingForInsideBusinessTime.DataSource =
                    forwardingForInsideBusinessTime;
                // Triggers binding of the whole control tree, which is when the Load, DataBinding
                // and DataBound hooks fill the grid rows.
                this.ActionAdapter.BindData();
            }
        }
        /// <summary>
        /// Entries whose value is "[sep]" become disabled options with the class "separator". Every
        /// other entry gets its text as a title tooltip, so long names stay readable.
        /// </summary>
        private void UpdateDropDownList(DropDownList dropDownList)
        {
            foreach (ListItem li in dropDownList.Items)
            {
                if (li.Value.Equals("[sep]"))
                {
                    li.Attributes["class"] = "separator";
                    li.Attributes["disabled"] = "disabled";
                }
                else
                {
                    li.Attributes["title"] = li.Text;
                }
            }
        }
        /// <summary>
        /// Change hook for grid-row controls. It reads the "rowindex" attribute that BindValue set
        /// and writes the control's new value into that DataRow of the DraggableList's DataTable.
        /// The index refers to the table's Rows, not to a sorted view. A missing or unparsable
        /// index, or a list that is not DataTable-backed, ends the method without changes.
        /// </summary>
        private void UpdateValue(object a_sender)
        {
            var wc = ( WebControl )a_sender;
            var row = ( GridViewRow )wc.NamingContainer;
            DraggableList draggableList = ( DraggableList )row.NamingContainer.NamingContainer;
            if( wc.Attributes.Count > 0 )
            {
                var rowIndexValue = wc.Attributes[ "rowindex" ];
                if( rowIndexValue != null )
                {
                    if( !int.TryParse( rowIndexValue, out int rowIndex ) )
                        rowIndex = -1;
                    if( rowIndex != -1 )
                    {
                        if( draggableList.DataSource is DataTable dataTable && dataTable.Rows is DataRowCollection dataRows )
                        {
                            var dataRow = dataRows[ rowIndex ];
                            var dropDownList = a_sender as DropDownList;
                            if( dropDownList != null )
                            {
                                switch( dropDownList.ID )
                                {
                                    case "DropDownListTimesDayOfWeek":
                                    {
                                        dataRow[ "DayOfWeek" ] = dropDownList.SelectedValue;
                                        break;
                                    }

                                    case "DropDownListGlobalExclusions":
                                    {
                                        // Choosing a global exclusion overwrites the whole row
                                        // from that exclusion; choosing the empty entry resets the
                                        // row.
                                        this.SelectGlobalExclusion( dropDownList.SelectedValue, dataRow );
                                        break;
                                    }

                                    case "DropDownListSoundExclusion":
                                    {
                                        dataRow[ "SoundID" ] = dropDownList.SelectedValue;
                                        break;
                                    }

                                    case "DropDownListForwardingForOutsideBusinessTimeTargetType":
                                    case "DropDownListForwardingForInsideBusinessTimeTargetType":
                                    {
                                        // Any target type other than Vmns is allowed only in the
                                        // last row. Example: with three rows, choosing such a type
                                        // in the first row restores the previous selection and
                                        // returns, while the third row accepts it. Rebinding
                                        // refreshes the per-row target lists, row locking and
                                        // button visibility.
                                        var newValue = dropDownList.SelectedValue;
                                        if( this.IsForwardTargetRealeasToOther( newValue ) &&
                                            rowIndex != dataTable.Rows.Count - 1 )
                                        {
                                            dropDownList.SelectedValue = dataRow[ "TargetType" ]?.ToString();
                                            return;
                                        }
                                        dataRow[ "TargetType" ] = newValue;
                                        draggableList.DataBind();
                                        break;
                                    }

                                    case "DropDownListHotlinesForOutsideBusinessTime":
                                    case "DropDownListHotlinesForInsideBusinessTime":
                                    {
                                        // Choosing a queue clears the InvalidQueueTarget bit.
                                        // IsActive becomes "True" only if no other bit is left;
                                        // for example, a row that also has GatewayDropped stays
                                        // inactive. The gateway lists of the row are then
                                        // refiltered for the new queue, and the grid is rebound.
                                        dataRow[ "HotlineTarget" ] = dropDownList.SelectedValue;

                                        var forwardingInvalid =
                                            ( ATCallCenterForwardingInvalid
                                            )Enum.Parse(
                                                typeof( ATCallCenterForwardingInvalid ),
                                                dataRow[ "ForwardingInvalid" ]
                                                    .ToString() );
                                        if( ( forwardingInvalid & ATCallCenterForwardingInvalid
                                                  .InvalidQueueTarget ) ==
                                            ATCallCenterForwardingInvalid.InvalidQueueTarget )
                                        {
                                            dataRow[ "ForwardingInvalid" ] =
                                                ( forwardingInvalid
                                                      ^ ATCallCenterForwardingInvalid.InvalidQueueTarget )
                                                .ToString();
                                            dataRow[ "IsActive" ] =
                                                ( ( forwardingInvalid
                                                    ^ ATCallCenterForwardingInvalid.InvalidQueueTarget )
                                                  == 0 ).ToString();
                                            dropDownList.Style.Remove( "border-color" );
                                        }

                                        SetGatewayDropDownListDataSource(
                                            dropDownList.FindControl(
                                                "DropDownListForwardingForOutsideBusinessTimeGateway" ) as
                                                BaseDataBoundControl,
                                            dataRow[ "TargetType" ]?.ToString(),
                                            dropDownList.SelectedValue );
                                        SetGatewayDropDownListDataSource(
                                            dropDownList.FindControl(
                                                "DropDownListForwardingForInsideBusinessTimeGateway" ) as
                                                BaseDataBoundControl,
                                            dataRow[ "TargetType" ]?.ToString(),
                                            dropDownList.SelectedValue );
                                        draggableList.DataBind();
                                        break;
                                    }

                                    case "DropDownListForwardingForOutsideBusinessTimeGateway":
                                    case "DropDownListForwardingForInsideBusinessTimeGateway":
                                    {
                                        // Choosing a gateway clears the GatewayDropped bit in the
                                        // same way, and re-enables the row only if no other flag
                                        // remains.
                                        dataRow[ "Gateway" ] = dropDownList.SelectedValue;
                                        var forwardingInvalid =
                                            ( ATCallCenterForwardingInvalid
                                            )Enum.Parse(
                                                typeof( ATCallCenterForwardingInvalid ),
                                                dataRow[ "ForwardingInvalid" ]
                                                    .ToString() );
                                        if( ( forwardingInvalid & ATCallCenterForwardingInvalid
                                                  .GatewayDropped ) ==
                                            ATCallCenterForwardingInvalid.GatewayDropped )
                                        {
                                            dataRow[ "ForwardingInvalid" ] =
                                                ( forwardingInvalid
                                                      ^ ATCallCenterForwardingInvalid.GatewayDropped )
                                                .ToString();
                                            dataRow[ "IsActive" ] =
                                                ( ( forwardingInvalid
                                                    ^ ATCallCenterForwardingInvalid.GatewayDropped )
                                                  == 0 ).ToString();
                                            dropDownList.Style.Remove( "border-color" );
                                        }

                                        draggableList.DataBind();
                                        break;
                                    }
                                }
                            }

                            var textBox = a_sender as TextBox;
                            if( textBox != null )
                            {
                                switch( textBox.ID )
                                {
                                    case "TextBoxTimesStartTime":
                                        {
                                            // Business times are stored exactly as typed;
                                            // ValidateTimes normalizes them during a save.
                                            dataRow[ "StartTime" ] = textBox.Text;
                                            break;
                                        }

                                    case "TextBoxTimesEndTime":
                                        {
                                            dataRow[ "EndTime" ] = textBox.Text;
                                            break;
                                        }

                                    case "TextBoxExclusionsName":
                                        {
                                            // Names and forwarding targets are trimmed, so values
                                            // that are only spaces count as missing during
                                            // validation.
                                            dataRow[ "Name" ] = textBox.Text.Trim();
                                            break;
                                        }

                                    case "TextBoxForwardingOutsideBusinessTimeTarget":
                                    case "TextBoxForwardingInsideBusinessTimeTarget":
                                        {
                                            dataRow[ "VmPhoneTarget" ] = textBox.Text.Trim();
                                            break;
                                        }

                                    case "TextBoxTryDurationForOutsideBusinessTime":
                                    case "TextBoxTryDurationForInsideBusinessTime":
                                        {
                                            dataRow[ "Duration" ] = textBox.Text.Trim();
                                            break;
                                        }
                                }
                            }

                            var time = a_sender as RadTimePicker;
                            if( time != null )
                            {
                                switch( time.ID )
                                {
                                    case "RadTimePickerExclusionsStartTime":
                                        {
                                            // Picker values are stored as invariant strings, the
                                            // same format that BindValue converts back with
                                            // ToTimeSpan.
                                            dataRow[ "StartTime" ] =
                                                CFGCallCenterGroup.ToInvariantString( time.SelectedTime );
                                            break;
                                        }

                                    case "RadTimePickerExclusionsEndTime":
                                        {
                                            dataRow[ "EndTime" ] =
                                                CFGCallCenterGroup.ToInvariantString( time.SelectedTime );
                                            break;
                                        }
                                }
                            }

                            var date = a_sender as RadDatePicker;
                            if( date != null )
                            {
                                switch( date.ID )
                                {
                                    case "RadDatePickerExclusionsStartDate":
                                        {
                                            dataRow[ "StartDate" ] =
                                                CFGCallCenterGroup.ToInvariantString( date.SelectedDate );
                                            // After every date change the row's time pickers are
                                            // enabled or disabled again.
                                            this.CheckTimeAvabilityForExclusionsDates( date );
                                            break;
                                        }

                                    case "RadDatePickerExclusionsEndDate":
                                        {
                                            dataRow[ "EndDate" ] =
                                                CFGCallCenterGroup.ToInvariantString( date.SelectedDate );
                                            this.CheckTimeAvabilityForExclusionsDates( date );
                                            break;
                                        }
                                }
                            }

                            var checkbox = a_sender as CheckBox;
                            if( checkbox != null )
                            {
                                switch( checkbox.ID )
                                {
                                    case "CheckBoxExclusionsAnnual":
                                        {
                                            // Checkbox states are stored as "True"/"False" text,
                                            // which BindValue compares with bool.TrueString.
                                            dataRow[ "Annual" ] = checkbox.Checked.ToString();
                                            break;
                                        }
                                    case "CheckBoxForwardingForOutsideBusinessTimeIsActive":
                                    case "CheckBoxForwardingForInsideBusinessTimeIsActive":
                                        {
                                            dataRow[ "IsActive" ] = checkbox.Checked.ToString();
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds the four date and time pickers of the same grid row. The time pickers are enabled
        /// only when a date is missing or both dates are the same day. An exclusion spanning
        /// several days therefore cannot be given times in the UI, while one on a single day can.
        /// </summary>
        private void CheckTimeAvabilityForExclusionsDates( RadDatePicker datePicker )
        {
            var wc = ( WebControl )datePicker;
            var row = ( GridViewRow )wc.NamingContainer;
            RadDatePicker startDatePicker =
                ( RadDatePicker )row.FindControl( "RadDatePickerExclusionsStartDate" );
            RadDatePicker endDatePicker =
                ( RadDatePicker )row.FindControl( "RadDatePickerExclusionsEndDate" );
            RadTimePicker startTimeTimePicker =
                ( RadTimePicker )row.FindControl( "RadTimePickerExclusionsStartTime" );
            RadTimePicker endTimeTimePicker =
                ( RadTimePicker )row.FindControl( "RadTimePickerExclusionsEndTime" );
            bool endTimeIsAudible;
            bool isValid = startDatePicker is null ||
                           !startDatePicker.SelectedDate.HasValue ||
                           endDatePicker is null ||
                           !endDatePicker.SelectedDate.HasValue ||
                           endDatePicker.SelectedDate == startDatePicker.SelectedDate;
            endTimeTimePicker.Enabled = endTimeIsAudible = isValid;
            startTimeTimePicker.Enabled = endTimeIsAudible;
        }
        /// <summary>
        /// Sets the gateway choices of one row. It does nothing when the list was not found, or
        /// when the target type or queue id is empty. Direct-number targets get only gateways that
        /// have a dial-in entry whose second value equals the chosen queue id (case-insensitive),
        /// plus the Guid.Empty placeholder. All other target types get every gateway. Only
        /// DataSource is set; the list changes when it is bound next.
        /// </summary>
        private void SetGatewayDropDownListDataSource(
            BaseDataBoundControl a_dropDownList,
            string a_targetType,
            string a_queueId )
        {
            if( a_dropDownList is null ||
                string.IsNullOrEmpty( a_targetType ) ||
                string.IsNullOrEmpty( a_queueId ) )
            {
                return;
            }

            if( a_targetType != ATCallCenterForwardingTargetType.DirectNumber.ToString() )
            {
                a_dropDownList.DataSource = Gateways;
            }
            else
            {
                a_dropDownList.DataSource = Gateways.Where( a_gw =>
                    a_gw.Value.CallCenterDialInEntries?.Any(
                        a_dial => a_dial.Item2.ToString().Equals(
                            a_queueId,
                            StringComparison.InvariantCultureIgnoreCase ) ) == true
                    || a_gw.Key == Guid.Empty.ToString() );
            }
        }
        /// <summary>
        /// Copies a global exclusion into a grid row. Guid.Empty resets the row to a blank custom
        /// exclusion, and an unknown id leaves the row as it is. Times and the end date are copied
        /// only when the exclusion has an End different from DateTime.MinValue; otherwise they stay
        /// empty. TimeOfDay.ToString gives text such as "09:30:00". The sound is reset to the
        /// default for the UI language.
        /// </summary>
        private void SelectGlobalExclusion( string a_exclusionId, DataRow a_dataRow )
        {
            if(a_dataRow is null)
            {
                return;
            }
            if(a_exclusionId == Guid.Empty.ToString())
            {
                this.ExclusionListInitRow( a_dataRow );
                return;
            }
            var globalExclusion = param.AllExclusions.FirstOrDefault( e => e.ID.ToString() == a_exclusionId );
            if(globalExclusion is null)
            {
                return;
            }
            string startTime = globalExclusion.End != DateTime.MinValue ? globalExclusion.Start.TimeOfDay.ToString() : string.Empty;
            string endTime = globalExclusion.End != DateTime.MinValue ? globalExclusion.End.TimeOfDay.ToString() : string.Empty;

            a_dataRow[ "QueueID" ] = this.QueueID;
            a_dataRow[ "ExclusionID" ] = globalExclusion.ID.ToString();
            a_dataRow[ "Name" ] = globalExclusion.Name;
            a_dataRow[ "Description" ] = globalExclusion.Description;
            a_dataRow[ "StartDate" ] = globalExclusion.Start.Date.ToString( CultureInfo.InvariantCulture );
            a_dataRow[ "EndDate" ] = globalExclusion.End != DateTime.MinValue ? globalExclusion.End.Date.ToString( CultureInfo.InvariantCulture ) : string.Empty;
            a_dataRow[ "StartTime" ] = startTime;
            a_dataRow[ "EndTime" ] = endTime;
            a_dataRow[ "Annual" ] = globalExclusion.Annual.ToString();
            a_dataRow[ "SoundID" ] = UserLanguage.UserTwoLetterISOLanguageName == "de"
                        ? param.QueueDefaultValues.SoundExclusionDE.ToString()
                        : param.QueueDefaultValues.SoundExclusionEN.ToString();
        }

        /// <summary>
        /// Runs every validator into one message list. Some validators also change data:
        /// ValidateTimes rewrites times, and ValidateForwarding sets error flags and rebinds the
        /// forwarding grids. One message is shown as it is; several are joined as bulleted
        /// paragraphs. Returns true only when no message was collected.
        /// </summary>
        private bool Validate()
        {
            var errorMessages = new System.Collections.Generic.List<string>();
            ValidateName( ref errorMessages );
            ValidateTimes( ref errorMessages );
            ValidateExclusions( ref errorMessages );

            // ValidateForwarding replaces the list through ref with a copy that has no duplicates,
            // so a warning repeated for many rows is shown once.
            ValidateForwarding(
                this.DraggableListForwardingForOutsideBusinessTime,
                ref errorMessages );
            ValidateForwarding(
                this.DraggableListForwardingForInsideBusinessTime,
                ref errorMessages );
            ValidateKPIThresholds( ref errorMessages );
            ValidateMaxWaitTimes( ref errorMessages );
            ValidateMaxMissedCalls( ref errorMessages );
            ValidateSettings( ref errorMessages );

            if( errorMessages.Count.Equals( 0 ) )
            {
                return true;
            }

            if( errorMessages.Count.Equals( 1 ) )
            {
                ShowError( errorMessages[ 0 ] );
            }
            else
            {
                ShowError( string.Concat( errorMessages.Select( m => string.Concat( "<p>• ", m, "</p>" ) )
                    .ToArray() ) );
            }
            return false;
        }

        /// <summary>
        /// A blank name is an error. Otherwise the name must not match, case-insensitively, the
        /// name of any other queue in the group, where other queues are those whose id differs from
        /// the session queue id. Rows with a null name are skipped.
        /// </summary>
        private void ValidateName(ref System.Collections.Generic.List<string> messages)
        {
            if( string.IsNullOrWhiteSpace(TextBoxName.Text) )
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Name);
            }
            else if (this.param.Queues.Tables[ "Queues" ].Select( $"QueueID <> '{Session[ "CtrlCallCenterGroupNewModify_Queue_Id" ]}'")
                .Select( r => ( string )r["Name"])
                .FirstOrDefault( n => n?.Equals(TextBoxName.Text, StringComparison.InvariantCultureIgnoreCase) == true ) != null)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_NameUnique(TextBoxName.Text));
            }
        }
        /// <summary>
        /// Each KPI value must be an integer greater than zero. The argument "1", "2" or "3" tells
        /// the localized message which field failed.
        /// </summary>
        private void ValidateKPIThresholds(ref System.Collections.Generic.List<string> messages)
        {
            if( !int.TryParse( TextBoxKPIAvailableAgent.Text, out int availableAgent) || availableAgent <= 0)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_KPI("1"));
            }
            if (!int.TryParse(TextBoxKPIQueueCaller.Text, out int queueCaller) || queueCaller <= 0)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_KPI("2"));
            }
            if (!int.TryParse(TextBoxKPILongestWaitingCaller.Text, out int longestWaitingCaller) || longestWaitingCaller <= 0)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_KPI("3"));
            }
        }

        private void ValidateMaxWaitTimes(ref System.Collections.Generic.List<string> messages)
        {
            // The maximum wait time must be an integer of at least 5, so "4" fails and "5" passes.
            // The wait time without agents only needs to be above zero.
            if (!int.TryParse(TextBoxMaxWaitTime.Text, out int maxWaitTime) || maxWaitTime < 5)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes2);
            }
            if (!int.TryParse(TextBoxMaxWaitTimNoAgent.Text, out int maxWaitTimeWithoutAgent) || maxWaitTimeWithoutAgent <= 0)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_MaxWaitTimes("2"));
            }
        }

        private void ValidateMaxMissedCalls(ref System.Collections.Generic.List<string> messages)
        {
            // Accepts integers from 0 to TRY_DURATION (30) inclusive, so "30" passes and "31" or
            // "-1" fails.
            if (!int.TryParse(TextBoxMaxMissedCalls.Text, out int missedCalls) || missedCalls > TRY_DURATION || missedCalls < 0)
            {
                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_MaxMissedCalls("3"));
            }
        }
        /// <summary>
        /// Adds no messages, so the extended settings never block a save.
        /// </summary>
        private void ValidateSettings(ref System.Collections.Generic.List<string> messages)
        {
        }
        /// <summary>
        /// Checks each business-time row, using a 1-based row number in the messages. A valid start
        /// time is written back in "HH:mm" form. The end time is compared only when the start time
        /// was valid, and it must be strictly later. For example, "8" to "17" becomes "08:00" to
        /// "17:00", while "17:00" to "08:00" or "09:00" to "09:00" is rejected. The end time is
        /// rewritten only when it passes. Accepting the changes keeps the rewritten values as the
        /// rows' current data.
        /// </summary>
        private void ValidateTimes(ref System.Collections.Generic.List<string> messages)
        {
            var dataTable = DraggableListTimes.DataSource as System.Data.DataTable;
            if( dataTable is not null )
            {
                int count = 0;
                foreach( DataRow row in dataTable.Rows )
                {
                    count++;
                    bool startTimeValid = false;
                    if( string.IsNullOrWhiteSpace((string)row["StartTime"]))
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_StartTime_Missing(count));
                    }
                    else if( !TryFormatTime( ( string )row["StartTime"], out var startTime ) )
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_StartTime_Invalid(count));
                    }
                    else
                    {
                        row["StartTime"] = startTime;
                        startTimeValid = true;
                    }
                    if (string.IsNullOrWhiteSpace((string)row["EndTime"]))
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_EndTime_Missing(count));
                    }
                    else if (!TryFormatTime((string)row["EndTime"], out var endTime))
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_EndTime_Invalid(count));
                    }
                    else if( startTimeValid )
                    {
                        // StartTime already holds the normalized text here, so formatting it again
                        // returns the same "HH:mm" string for the split below.
                        TryFormatTime((string)row["StartTime"], out string startTimeFormated);
                        TryFormatTime((string)row["EndTime"], out string endTimeFormated);
                        var dtStartTime = new TimeSpan(Convert.ToInt32(startTimeFormated.Split(':')[0]), Convert.ToInt32(startTimeFormated.Split(':')[1]), 0);
                        var dtEndTime = new TimeSpan(Convert.ToInt32(endTimeFormated.Split(':')[0]), Convert.ToInt32(endTimeFormated.Split(':')[1]), 0);
                        if (dtEndTime <= dtStartTime)
                        {
                            messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_EndTime_LessThan_StartTime(count));
                        }
                        else
                        {
                            row["EndTime"] = endTime;
                        }
                    }
                }
                dataTable.AcceptChanges();
            }
        }
        /// <summary>
        /// Checks each exclusion row with a 1-based number: name present, linked global exclusions
        /// unique, name not used by another global exclusion, and name unique within the grid. The
        /// three uniqueness failures return at once, which skips the remaining rows and
        /// AcceptChanges. After that come the date and time rules and the overlap check, which add
        /// messages without stopping.
        /// </summary>
        private void ValidateExclusions( ref System.Collections.Generic.List<string> messages )
        {
            if( DraggableListExlusions.DataSource is DataTable dataTable )
            {
                int count = 0;
                foreach( DataRow row in dataTable.Rows )
                {
                    var (start, startTime, startFull) = GetDateTimeFromExclusion(row, "StartDate", "StartTime");
                    var (end, endTime, endFull) = GetDateTimeFromExclusion(row, "EndDate", "EndTime");

                    count++;
                    if( string.IsNullOrWhiteSpace(row["Name"].ToString()))
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_Missing(count));
                    }
                    var guidEmptyString = Guid.Empty.ToString();
                    // Checks the whole table, not just this row: two rows linked to the same
                    // global exclusion are an error. Custom rows (Guid.Empty) are excluded because
                    // they all share that id.
                    if(dataTable.AsEnumerable()
                        .Where(r => r.Field<string>("ExclusionID") != guidEmptyString)
                        .Select(r => r.Field<string>("ExclusionID"))
                        .GroupBy(r => r)
                        .Where(r => r.Count() > 1).Any())
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_ID_NotUnique);
                        return;
                    }
                    // A custom name may not match a global exclusion's name, unless this row is
                    // linked to that same exclusion.
                    if( param.AllExclusions.Any(e => e.Name == row["Name"].ToString() && e.ID.ToString() != row["ExclusionID"].ToString()) )
                    {
                        messages.Add( ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUnique( count ) );
                        return;
                    }
                    // Compares this row's name with every other row except the first. The message
                    // carries the other row's 1-based position. For example, with names A, B, A
                    // the first row finds a match at index 2 and reports 3.
                    for(int i = dataTable.Rows.Count - 1; i >= 1; i--)
                    {
                        var item = dataTable.Rows[i];
                        if( i == dataTable.Rows.IndexOf(row) )
                        {
                            continue;
                        }
                        if(item["Name"].ToString() == row["Name"].ToString())
                        {
                            messages.Add( ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUnique( i+1 ) );
                            return;
                        }
                    }
                    
                    // Time rules: an entered time that does not parse is invalid, and only one of
                    // the two times being set is invalid. Only after both pass are the date order
                    // and, for single-day exclusions, the time order checked. On a single day,
                    // equal start and end times are accepted.
                    if( !start.HasValue ) // Start Date Missing
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_StartDate_Missing(count));
                    }
                    else if( !string.IsNullOrWhiteSpace(row["StartTime"].ToString()) && !startTime.HasValue ||
                             !startTime.HasValue && endTime.HasValue ) // Start Time Missing
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartTime_Invalid(count));
                    }
                    else if(!string.IsNullOrWhiteSpace(row["EndTime"].ToString())&&!endTime.HasValue || !endTime.HasValue && startTime.HasValue) // End Time missing
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_Invalid(count));
                    }
                    else // Everything is fine, so far
                    {
                        // Uses the full date plus time, so an end on the same date but at an
                        // earlier time also fails here when an end date is given.
                        if(!string.IsNullOrWhiteSpace(row["EndDate"].ToString()) && endFull < startFull)
                        {
                            messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_StartDate(count));
                        }
                        else if( !end.HasValue || start == end )
                        {
                            if( endTime < startTime)
                            {
                                messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_LessOrEqual_StartTime(count));
                            }
                        }
                    }

                    // Runs even when the checks above failed. Rows with an unparsable start date
                    // never overlap, because comparisons with a null date are false.
                    if( CheckForOverlappingExclusions(row["Name"].ToString(), start, end, dataTable) )
                    {
                        messages.Add(ResX.Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_Overlapping(count));
                    }
                }
                dataTable.AcceptChanges();
            }
        }

        /// <summary>
        /// Compares date parts only. A missing end date counts as a single day, and rows with the
        /// same name are skipped, which includes the row itself. Ranges that share a boundary day
        /// overlap: a range from day 1 to day 3 and one from day 3 to day 5 are reported.
        /// </summary>
        private bool CheckForOverlappingExclusions(string exclusionName, DateTime? start, DateTime? end, DataTable exclusions)
        {
            if( !end.HasValue )
            {
                end = start;
            }

            foreach( DataRow row in exclusions.Rows )
            {
                if( row["Name"].ToString() == exclusionName )
                {
                    continue;
                }
                DateTime? exclusionStart = GetDateTimeFromExclusion(row, "StartDate", "StartTime").Item1;
                DateTime? exclusionEnd = GetDateTimeFromExclusion(row, "EndDate", "EndTime").Item1;
                if( !exclusionEnd.HasValue )
                {
                    exclusionEnd = exclusionStart;
                }

                if( exclusionStart <= end && exclusionEnd >= start )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the parsed date, the parsed time, and the date with the time added. When either
        /// value is missing, the third item is just the date or null. For example, date D with
        /// "09:30" gives D at 09:30.
        /// </summary>
        private (DateTime?, TimeSpan?, DateTime?) GetDateTimeFromExclusion(DataRow row, string dateFieldName, string timeFieldName)
        {
            var date = CFGCallCenterGroup.ToDateTime(row[dateFieldName].ToString());
            var time = CFGCallCenterGroup.ToTimeSpan(row[timeFieldName].ToString());
            DateTime? full = date;
            full = date.HasValue && time.HasValue ? full.Value.Add(time.Value) : full;
            return (date, time, full);
        }

        /// <summary>
        /// Validates one forwarding list with 1-based row numbers. A placeholder gateway adds a
        /// warning and sets GatewayDropped. Non-direct targets need a phone or voicemail target,
        /// and Vmns targets also need a Duration of at least 20. Direct-number targets need a queue
        /// other than the placeholder, or get a warning and InvalidQueueTarget. Rebinding lets
        /// BindValue draw the red borders for the new flags.
        /// </summary>
        private void ValidateForwarding(
            DraggableList draggableList,
            ref System.Collections.Generic.List<string> messages)
        {
            if( draggableList?.DataSource
                    is not System.Data.DataTable dataTable )
            {
                return;
            }
            var count = 1;
            foreach(DataRow row in dataTable.Rows )
            {
                if( row[ "Gateway" ]?.ToString() == Guid.Empty.ToString() )
                {
                    messages.Add( ResX.Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarning );
                    // The flag is added with OR, so flags already set stay set; UpdateValue
                    // removes them one at a time when the user picks a value.
                    row[ "ForwardingInvalid" ] = ( ATCallCenterForwardingInvalid )Enum.Parse(
                                                         typeof( ATCallCenterForwardingInvalid ),
                                                         row[ "ForwardingInvalid" ].ToString() )
                                                 | ATCallCenterForwardingInvalid.GatewayDropped;
                }

                if( row[ "TargetType" ]?.ToString() != ATCallCenterForwardingTargetType.DirectNumber.ToString() )
                {
                    if( row[ "TargetType" ]?.ToString() ==
                        ATCallCenterForwardingTargetType.Vmns.ToString() )
                    {
                        // The value must be an integer of at least 20, so "15" fails while the
                        // default of new rows ("30") passes.
                        if( !int.TryParse( row[ "Duration" ]?.ToString(), out int duration ) || duration < 20 )
                        {
                            messages.Add(
                                ResX.Ids_CtrlCallCenterGroupQueue_Validation_Forwarding_Duration( count ) );
                        }
                    }

                    if( string.IsNullOrEmpty( row[ "VmPhoneTarget" ]?.ToString()?.Trim() ) )
                    {
                        messages.Add( ResX.Ids_CtrlCallCenterGroupQueue_Forwarding_VmPhoneNumber_Missing( count ) );
                    }
                }
                else
                {
                    if( row[ "HotlineTarget" ]?.ToString() == Guid.Empty.ToString() )
                    {
                        messages.Add( ResX.Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarning );
                        row[ "ForwardingInvalid" ] = ( ATCallCenterForwardingInvalid )Enum.Parse(
                                                             typeof( ATCallCenterForwardingInvalid ),
                                                             row[ "ForwardingInvalid" ].ToString() )
                                                     | ATCallCenterForwardingInvalid.InvalidQueueTarget;
                    }
                }
                count++;
            }
            // Because messages is passed by ref, this reassignment replaces the caller's list with
            // a copy that has no duplicate messages.
            messages = messages.Distinct().ToList();
            dataTable.AcceptChanges();
            draggableList.DataBind();

        }
        #region Sounds-Dialog

        /// <summary>
        /// Keeps the uploaded bytes in Session whatever their type. The upload counts as successful
        /// only when the detected MIME type is "audio/mpeg" or "audio/wav"; anything else fails
        /// with a localized message.
        /// </summary>
        private void AsyncFileUploadSounds_UploadedComplete(object sender, AsyncFileUploadEventArgs e)
        {
            Session[ "CtrlCallCenterGroupQueue_AddSound_Content" ] = AsyncFileUploadSounds.FileBytes;
            string mimeType = ATMimeType.GetMimeType(AsyncFileUploadSounds.FileBytes);
            if (mimeType == "audio/mpeg" || mimeType == "audio/wav")
            {
                e.State = AsyncFileUploadState.Success;
            }
            else
            {
                e.State = AsyncFileUploadState.Failed;
                e.StatusMessage = ResX.Ids_CtrlCallCenterGroupQueue_UploadFailed;
            }
        }
        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            Close();
        }
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            ExecuteAction();
        }
        /// <summary>
        /// Runs only when the list has a refresh cause, which names the sound category to show. It
        /// picks that category's sounds in the Deu language, ordered by description, and builds a
        /// table with an unchecked "Checked" column, leaving out the Guid.Empty entry. The table is
        /// stored in Session as the list of sounds that can be deleted, and is also bound to the
        /// grid.
        /// </summary>
        private void DraggableListSounds_DataBinding(object sender, EventArgs e)
        {
            if( !string.IsNullOrEmpty( DraggableListSounds.RefreshCause ) )
            {
                Dictionary<string, string> dict = null;
                switch( DraggableListSounds.RefreshCause )
                {
                    case "EditSoundExitList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exit;
                    dict = param.ExitSounds
                        .Where(s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu)
                        .OrderBy(s => s.Description)
                        .ToDictionary(s => s.SoundId, s => s.Description);
                        break;

                    case "EditSoundFallbackList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Fallback;
                    dict = param.FallbackSounds
                        .Where(s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu)
                        .OrderBy(s => s.Description)
                        .ToDictionary(s => s.SoundId, s => s.Description);
                        break;

                    case "EditSoundGreetingList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Greeting;
                    dict = param.GreetingSounds
                        .Where(s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu)
                        .OrderBy(s => s.Description)
                        .ToDictionary(s => s.SoundId, s => s.Description);
                        break;

                    case "EditSoundWaitingList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Waiting;
                    dict = param.WaitingSounds
                        .Where(s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu)
                        .OrderBy(s => s.Description)
                        .ToDictionary(s => s.SoundId, s => s.Description);
                        break;

                    case "EditSoundForwardingList":
                        DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Forwarding;
                        dict = this.param.ForwardingSounds
                                .Where( s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu )
                                .OrderBy( s => s.Description )
                                .ToDictionary(
                                    s => s.SoundId,
                                    s => s.Description );
                        break;

                    case "EditSoundInBusinessList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_InBusiness;
                    dict = param.InBusinessSounds
                        .Where(s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu)
                        .OrderBy(s => s.Description)
                        .ToDictionary(s => s.SoundId, s => s.Description);
                        break;

                    case "EditSoundExclusionList":
                    DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exclusion;
                    dict = param.ExclusionSounds
                            .Where( s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu )
                            .OrderBy( s => s.Description )
                            .ToDictionary( s => s.SoundId, s => s.Description );
                    break;

                    case "EditSoundRecordingList":
                        DraggableListSounds.DisplayEmptyInfoText =
                            ResX.Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Recording;
                        dict = param.RecordingSounds
                                .Where( s => s.SoundLanguage == ATCallCenterSoundLanguage.Deu )
                                .OrderBy( s => s.Description )
                                .ToDictionary(
                                    s => s.SoundId,
                                    s => s.Description );
                        break;
                }
                var dataTable = new DataTable( DraggableListSounds.RefreshCause );
                dataTable.Columns.Add( "Checked", typeof( bool ) );
                dataTable.Columns.Add( "SoundID", typeof( string ) );
                dataTable.Columns.Add( "Description", typeof( string ) );
                foreach( var pair in dict.Where(s => s.Key != Guid.Empty.ToString()))
                {
                    dataTable.Rows.Add( false, pair.Key, pair.Value );
                }
                dataTable.AcceptChanges();
                Session[ "CtrlCallCenterGroupQueue_DeleteSounds" ] = dataTable;
                DraggableListSounds.DataSource = dataTable;
            }
        }

        /// <summary>
        /// Fills a new business-time row. Appended at the end, it copies the last row's times and
        /// moves to the next day, with Sunday wrapping to Monday; for example, Friday 09:00–18:00
        /// gives Saturday 09:00–18:00. If the last row is incomplete, the defaults Monday
        /// 08:00–17:00 are used. Inserted between rows, it takes the previous row's day with the
        /// default times. An unparsable day leaves the enum default, and Monday is kept if no case
        /// matches.
        /// </summary>
        private void DraggableListTimes_InitRow(
            object sender,
            DraggableList_EventArgsInitRow e)
        {
            DataRow dataRow = e.Row as DataRow;
            if( dataRow != null )
            {
                DataTable dataTable = ( DataTable )DraggableListTimes.DataSource;
                string dayOfWeek = ATScheduledDaysOfWeek.Monday.ToString();
                string startTime = CtrlCallCenterGroupQueue.DEFAULT_BUSINESS_HOURS_STARTTIME;
                string endTime = CtrlCallCenterGroupQueue.DEFAULT_BUSINESS_HOURS_ENDTIME;
                if( dataTable.Rows.Count.Equals( e.RowIndex ) )
                {
                    DataRow recentDataRow = dataTable.Select().LastOrDefault();
                    if( recentDataRow != null &&
                        !recentDataRow.IsNull( "DayOfWeek" ) &&
                        !recentDataRow.IsNull( "StartTime" ) &&
                        !recentDataRow.IsNull( "EndTime" ) )
                    {
                        ATScheduledDaysOfWeek dow;
                        Enum.TryParse(
                            ( string )recentDataRow[ "DayOfWeek" ],
                            out dow );
                        switch( dow )
                        {
                            case ATScheduledDaysOfWeek.Monday:
                                dayOfWeek = ATScheduledDaysOfWeek.Tuesday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Tuesday:
                                dayOfWeek = ATScheduledDaysOfWeek.Wednesday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Wednesday:
                                dayOfWeek = ATScheduledDaysOfWeek.Thursday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Thursday:
                                dayOfWeek = ATScheduledDaysOfWeek.Friday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Friday:
                                dayOfWeek = ATScheduledDaysOfWeek.Saturday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Saturday:
                                dayOfWeek = ATScheduledDaysOfWeek.Sunday.ToString();
                                break;

                            case ATScheduledDaysOfWeek.Sunday:
                                dayOfWeek = ATScheduledDaysOfWeek.Monday.ToString();
                                break;
                        }
                        startTime = ( string )recentDataRow[ "StartTime" ];
                        endTime = ( string )recentDataRow[ "EndTime" ];
                    }
                }
                else
                {
                    DataRow prevDataRow = dataTable.Rows[ e.RowIndex - 1 ];
                    if( !prevDataRow.IsNull( "DayOfWeek" ) )
                    {
                        ATScheduledDaysOfWeek dow;
                        Enum.TryParse(
                            ( string )prevDataRow[ "DayOfWeek" ],
                            out dow );
                        dayOfWeek = dow.ToString();
                    }
                }
                dataRow[ "QueueID" ] = this.QueueID;
                dataRow[ "TimeID" ] = Guid.NewGuid().ToString();
                dataRow[ "DayOfWeek" ] = dayOfWeek;
                dataRow[ "StartTime" ] = startTime;
                dataRow[ "EndTime" ] = endTime;
            }
        }
        /// <summary>
        /// New exclusion rows start as blank custom exclusions.
        /// </summary>
        private void DraggableListExclusions_InitRow(
            object sender,
            DraggableList_EventArgsInitRow e)
        {
            DataRow dataRow = e.Row as DataRow;
            if( dataRow != null )
            {
                this.ExclusionListInitRow( dataRow );
            }
        }
        /// <summary>
        /// Also used by SelectGlobalExclusion when the user unlinks a global exclusion. A blank
        /// custom exclusion has no times, no end date, is not annual, and uses the default
        /// exclusion sound for the UI language.
        /// </summary>
        private void ExclusionListInitRow( DataRow dataRow )
        {
            dataRow[ "QueueID" ] = this.QueueID;
            dataRow[ "ExclusionID" ] = Guid.Empty.ToString();
            dataRow[ "Name" ] = string.Empty;
            dataRow[ "Description" ] = string.Empty;
            dataRow[ "StartDate" ] =
                CFGCallCenterGroup.ToInvariantString( DateTime.Now.AddDays( 1 )
                    .Date ); // Start next day because DateTime.Now may have passed already when the user sees the first form rendering
            dataRow[ "EndDate" ] = string.Empty;
            dataRow[ "StartTime" ] = string.Empty;
            dataRow[ "EndTime" ] = string.Empty;
            dataRow[ "Annual" ] = bool.FalseString;
            dataRow[ "SoundID" ] = UserLanguage.UserTwoLetterISOLanguageName == "de"
                        ? param.QueueDefaultValues.SoundExclusionDE.ToString()
                        : param.QueueDefaultValues.SoundExclusionEN.ToString();
        }
        
        /// <summary>
        /// Page_Load attaches this handler to both forwarding lists, so rows in either list start
        /// with the same defaults.
        /// </summary>
        private void DraggableListForwardingForOutsideBusinessTime_InitRow(
            object sender,
            DraggableList_EventArgsInitRow e )
        {
            DataRow dataRow = e.Row as DataRow;
            if( dataRow != null )
            {
                this.ForwardingForOutsideBusinessTimeInitRow( dataRow );
            }
        }
        
        /// <summary>
        /// A new forwarding row is active and gets a fresh id, the first configured target type,
        /// and placeholder queue and gateway values. Its duration is TRY_DURATION and it has no
        /// error flags. It cannot pass ValidateForwarding until a real gateway is chosen.
        /// </summary>
        private void ForwardingForOutsideBusinessTimeInitRow( DataRow dataRow )
        {
            dataRow[ "QueueID" ] = this.QueueID;
            dataRow[ "ForwardingID" ] = Guid.NewGuid().ToString();
            dataRow[ "IsActive" ] = bool.TrueString;
            dataRow[ "TargetType" ] = param.ForwardingTargetTypes.FirstOrDefault().Key;
            dataRow[ "VmPhoneTarget" ] = string.Empty;
            dataRow[ "HotlineTarget" ] = Guid.Empty.ToString();
            dataRow[ "Duration" ] = TRY_DURATION.ToString();
            dataRow[ "Gateway" ] = Guid.Empty.ToString();
            dataRow[ "ForwardingInvalid" ] = default( ATCallCenterForwardingInvalid ).ToString();
        }
        private void DropDownListSound_DataBound(
            object sender,
            EventArgs e)
        {
            UpdateDropDownList( ( DropDownList )sender );
        }

        /// <summary>
        /// Posted back by the client-side controller after the exit sounds have changed. Rebinding
        /// loads the current sounds, and the id from the hidden field is selected and cleared only
        /// if it is now in the list. The other sound link handlers below work the same way for
        /// their own usage.
        /// </summary>
        private void LinkButtonSoundExit_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundExit.DataSource = param.ExitSoundsSorted;
            DropDownListSoundExit.DataBind();
            if(DropDownListSoundExit.Items.FindByValue(HiddenFieldSoundExit.Value) != null)
            {
                DropDownListSoundExit.SelectedValue = HiddenFieldSoundExit.Value;
                HiddenFieldSoundExit.Value = null;
            }
        }

        private void LinkButtonSoundFallback_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundFallback.DataSource = param.FallbackSoundsSorted;
            DropDownListSoundFallback.DataBind();
            if (DropDownListSoundFallback.Items.FindByValue(HiddenFieldSoundFallback.Value) != null)
            {
                DropDownListSoundFallback.SelectedValue = HiddenFieldSoundFallback.Value;
                HiddenFieldSoundFallback.Value = null;
            }
        }

        private void LinkButtonSoundGreeting_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundGreeting.DataSource = param.GreetingSoundsSorted;
            DropDownListSoundGreeting.DataBind();
            if (DropDownListSoundGreeting.Items.FindByValue(HiddenFieldSoundGreeting.Value) != null)
            {
                DropDownListSoundGreeting.SelectedValue = HiddenFieldSoundGreeting.Value;
                HiddenFieldSoundGreeting.Value = null;
            }
        }

        private void LinkButtonSoundInBusiness_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundInBusiness.DataSource = param.InBusinessSoundsSorted;
            DropDownListSoundInBusiness.DataBind();
            if (DropDownListSoundInBusiness.Items.FindByValue(HiddenFieldSoundInBusiness.Value) != null)
            {
                DropDownListSoundInBusiness.SelectedValue = HiddenFieldSoundInBusiness.Value;
                HiddenFieldSoundInBusiness.Value = null;
            }
        }

        private void LinkButtonSoundWaiting_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundWaiting.DataSource = param.WaitingSoundsSorted;
            DropDownListSoundWaiting.DataBind();
            if (DropDownListSoundWaiting.Items.FindByValue(HiddenFieldSoundWaiting.Value) != null)
            {
                DropDownListSoundWaiting.SelectedValue = HiddenFieldSoundWaiting.Value;
                HiddenFieldSoundWaiting.Value = null;
            }
        }

        private void LinkButtonSoundForwarding_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundForwarding.DataSource = param.ForwardingSoundsSorted;
            DropDownListSoundForwarding.DataBind();
            if (DropDownListSoundForwarding.Items.FindByValue(HiddenFieldSoundForwarding.Value) != null)
            {
                DropDownListSoundForwarding.SelectedValue = HiddenFieldSoundForwarding.Value;
                HiddenFieldSoundForwarding.Value = null;
            }
        }

        private void LinkButtonSoundRecording_Click(
            object sender,
            EventArgs e)
        {
            DropDownListSoundRecording.DataSource = param.RecordingSoundsSorted;
            DropDownListSoundRecording.DataBind();
            if (DropDownListSoundRecording.Items.FindByValue(HiddenFieldSoundRecording.Value) != null)
            {
                DropDownListSoundRecording.SelectedValue = HiddenFieldSoundRecording.Value;
                HiddenFieldSoundRecording.Value = null;
            }
        }
        /// <summary>
        /// Runs on every request. It sets all localized texts and attaches the event handlers,
        /// which are not kept between requests and must be attached again each time. Both
        /// forwarding lists lock any row whose target type is not Vmns and hide its add and drag
        /// buttons while keeping delete. Together with the target-type filtering, this keeps such a
        /// row at the end of the list.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.DraggableListTimes.NoRowInfoLabelText =
                ResX.Ids_CtrlCallCenterGroupQueue_DraggableListTimes_NoRow_InfoText;
            this.CtrlDetailHeader.CloseButton.ToolTip =
                this.PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            this.CtrlDetailHeader.SaveButton.ToolTip = this.PushButtonBarButtonSave.Text = ResX.Ids_ButtonApply;
            this.CtrlDetailHeader.Description =
                ResX.Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Description;
            this.CtrlDetailHeader.Title = ResX.Ids_CtrlCallCenterGroupQueue_CtrlDetailHeader_Title;
            this.LabelAgents.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelAgents_Text;
            this.LabelAgentsSelected.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelAgentsSelected_Text;
            this.LabelDescription.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelDescription_Text;
            this.LabelDistributionStrategy.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelDistributionStrategy_Text;
            this.LabelName.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelName_Text;
            this.LabelPostProcessingTime.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelPostProcessingTime_Text;
            this.LabelJournalDetails.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelJournalDetails_Text;
            this.LabelSoundExit.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundExit_Text;
            this.LabelSoundFallback.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundFallback_Text;
            this.LabelSoundGreeting.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundGreeting_Text;
            this.LabelSoundInBusiness.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundInBusiness_Text;
            this.LabelSoundWaiting.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundWaiting_Text;
            this.LabelSoundForwarding.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundForwarding_Text;
            this.LabelSoundRecording.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelSoundRecording_Text;
            this.LabelKPIAvailableAgent.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgent_Text;
            this.LabelKPIQueueCaller.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCaller_Text;
            this.LabelKPILongestWaitingCaller.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelKPILongestWaitingCaller_Text;
            this.LabelKPIAvailableAgentUnit.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelKPIAvailableAgentUnit_Text;
            this.LabelKPIQueueCallerUnit.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_LabelKPIQueueCallerUnit_Text;
            this.LabelMaxWaitTimNoAgentUnit.Text =
                this.LabelKPILongestWaitingCallerUnit.Text =
                    this.LabelMaxWaitTimeUnit.Text = ResX.Ids_CtrlCallCenterGroupQueue_SecondUnit_Text;
            this.LabelMaxWaitTime.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTime_Text;
            this.LabelMaxWaitTimNoAgent.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelMaxWaitTimNoAgent_Text;
            this.LabelMaxMissedCalls.Text = ResX.Ids_CtrlCallCenterGroupQueue_LabelMaxMissedCalls_Text;
            this.PushButtonSoundsClose.Text = ResX.Ids_ButtonClose;
            this.RadioButtonAgentsContainerUserAsAgent1.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent1_Text;
            this.RadioButtonAgentsContainerUserAsAgent2.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadioButtonAgentsContainerUserAsAgent2_Text;
            this.RadPanelItemAgents.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemAgents_Text;
            this.RadPanelItemCommon.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemCommon_Text;
            this.RadPanelItemSounds.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemSounds_Text;
            this.RadPanelItemTimes.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemTimes_Text;
            this.RadPanelItemExclusions.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemAbsences_Text;
            this.RadPanelItemThresholds.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemThresholds_Text;
            this.RadPanelItemQueueThresholds.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemQueueThresholds_Text;
            this.RadPanelItemForwardingScenarios.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemForwardingScenarios_Text;
            this.RadPanelItemExtendedProperties.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadPanelItemExtendedProperties_Text;
            this.HintStrategyWithSortOrder.InnerText =
                ResX.Ids_CtrlCallCenterGroupQueue_HintStrategyWithSortOrder;
            this.LabelHintAssignAgentsWithSortingOrder.InnerText =
                ResX.Ids_CtrlCallCenterGroupQueue_HintAssignAgentsWithSortOrder;
            // The tooltip text includes the help URL for the user's language.
            this.RadToolTipDistributionStrategy.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipDistributionStrategy_Text(
                    ATHelpLookupServices.Instance.GetHelpUrl(
                        HelpTopic.CallCenterGroups,
                        UserLanguage.UserTwoLetterISOLanguageName,
                        HelpServices.UrlDocumentation ) );
            this.RadToolTipPostProcessingTime.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipPostProcessingTime_Text;
            this.RadToolTipKPIAvailableAgent.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipKPIAvailableAgent_Text;
            this.RadToolTipKPIQueueCaller.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipKPIQueueCaller_Text;
            this.RadToolTipKPILongestWaitingCaller.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipKPILongestWaitingCaller_Text;
            this.RadToolTipMaxWaitTime.Text = ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTime_Text;
            this.RadToolTipMaxWaitTimNoAgent.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipMaxWaitTimNoAgent_Text;
            this.RadToolTipMaxMissedCalls.Text =
                ResX.Ids_CtrlCallCenterGroupQueue_RadToolTipMaxMissedCalls_Text;
            this.RadToolTipForwardingForOutsideBusinessTime.Text =
                this.RadToolTipForwardingForInsideBusinessTime.Text =
                    ResX.Ids_CtrlCallCenterGroupQueue_InfoTextForwarding(
                        ATHelpLookupServices.Instance.GetHelpUrl(
                            HelpTopic.CallCenterGroups,
                            UserLanguage.UserTwoLetterISOLanguageName,
                            HelpServices.UrlDocumentation ) );
            this.AsyncFileUploadSounds.UploadedComplete +=
                AsyncFileUploadSounds_UploadedComplete;
            this.CtrlDetailHeader.CloseDialog +=
                CtrlDetailHeader_CloseDialog;
            this.CtrlDetailHeader.SaveDialog +=
                CtrlDetailHeader_SaveDialog;
            this.DraggableListSounds.DataBinding +=
                DraggableListSounds_DataBinding;
            this.DraggableListTimes.InitRow +=
                DraggableListTimes_InitRow;
            this.DraggableListExlusions.InitRow +=
                DraggableListExclusions_InitRow;
            
            this.DraggableListForwardingForOutsideBusinessTime.InitRow +=
                DraggableListForwardingForOutsideBusinessTime_InitRow;
            
            this.DraggableListForwardingForInsideBusinessTime.InitRow +=
                DraggableListForwardingForOutsideBusinessTime_InitRow;
            
            this.DraggableListForwardingForOutsideBusinessTime.FixRow +=
                (
                    object a_sender,
                    DraggableList_EventArgsFixRow a_row) =>
                {
                    if( this.DraggableListForwardingForOutsideBusinessTime.DataSource is DataTable dataTable )
                    {
                        // The row is looked up through DefaultView at the grid's row index, and
                        // its target type decides whether it is locked in place.
                        a_row.FixRow = IsForwardTargetRealeasToOther( dataTable.DefaultView[ a_row.RowIndex ].Row[ "TargetType" ]?.ToString() );
                    }
                };
            
            this.DraggableListForwardingForInsideBusinessTime.FixRow +=
                (
                    object a_sender,
                    DraggableList_EventArgsFixRow a_row) =>
                {
                    if( this.DraggableListForwardingForInsideBusinessTime.DataSource is DataTable dataTable )
                    {
                        a_row.FixRow = IsForwardTargetRealeasToOther( dataTable.DefaultView[ a_row.RowIndex ].Row[ "TargetType" ]?.ToString() );
                    }
                };
            
            this.DraggableListForwardingForOutsideBusinessTime.InitControls +=
                (
                    object a_sender,
                    DraggableList_EventArgsInitControls a_controls ) =>
                {
                    if( this.DraggableListForwardingForOutsideBusinessTime.DataSource is DataTable dataTable )
                    {
                        a_controls.AddVisible =
                            a_controls.DragVisible =
                                !IsForwardTargetRealeasToOther( dataTable.DefaultView[ a_controls.RowIndex ].Row[ "TargetType" ]?.ToString() );
                        a_controls.DeleteVisible = true;
                    }
                };
            
            this.DraggableListForwardingForInsideBusinessTime.InitControls +=
                (
                    object a_sender,
                    DraggableList_EventArgsInitControls a_controls ) =>
                {
                    if( this.DraggableListForwardingForInsideBusinessTime.DataSource is DataTable dataTable )
                    {
                        a_controls.AddVisible =
                            a_controls.DragVisible =
                                !IsForwardTargetRealeasToOther( dataTable.DefaultView[ a_controls.RowIndex ].Row[ "TargetType" ]?.ToString() );
                        a_controls.DeleteVisible = true;
                    }
                };
            
            this.DropDownListSoundExit.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundFallback.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundGreeting.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundInBusiness.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundWaiting.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundForwarding.DataBound +=
                DropDownListSound_DataBound;
            this.DropDownListSoundRecording.DataBound +=
                this.DropDownListSound_DataBound;
            this.LinkButtonSoundExit.Click +=
                LinkButtonSoundExit_Click;
            this.LinkButtonSoundFallback.Click +=
                LinkButtonSoundFallback_Click;
            this.LinkButtonSoundGreeting.Click +=
                LinkButtonSoundGreeting_Click;
            this.LinkButtonSoundInBusiness.Click +=
                LinkButtonSoundInBusiness_Click;
            this.LinkButtonSoundWaiting.Click +=
                LinkButtonSoundWaiting_Click;
            this.LinkButtonSoundForwarding.Click +=
                LinkButtonSoundForwarding_Click;
            this.LinkButtonSoundRecording.Click +=
                this.LinkButtonSoundRecording_Click;
            this.PushButtonBar.Click += PushButtonBar_Click;
            // All three lines set the same page-wide flag, so the scroll position is kept after
            // the postbacks that grid edits cause.
            this.DraggableListForwardingForInsideBusinessTime.Page.MaintainScrollPositionOnPostBack = true;
            this.DraggableListForwardingForOutsideBusinessTime.Page.MaintainScrollPositionOnPostBack = true;
            this.DraggableListTimes.Page.MaintainScrollPositionOnPostBack = true;
            this.CtrlExtendedSettings.OnAddModify += CtrlExtendedSettings_OnAddModify;
            this.RadListBoxAgents.Inserted += RadListBoxAgents_Inserted;
            this.RadListBoxAgentsSelected.Inserted += RadListBoxAgentsSelected_Inserted;
            this.RadListBoxAgentsSelected.Reordered += RadListBoxAgentsSelected_Reordered;
        }
        /// <summary>
        /// Agents moved back to the available list are sorted by text in ascending order.
        /// </summary>
        private void RadListBoxAgents_Inserted(object a_sender, RadListBoxEventArgs a_e)
        {
            RadListBox rlb = ( RadListBox )a_sender;
            rlb.Sort = RadListBoxSort.Ascending;
            rlb.Items.Sort();
        }
        /// <summary>
        /// Agents moved into the assigned list get the next priorities above the current maximum,
        /// in insertion order; for example, with a maximum of 3, two new agents get 4 and 5. The
        /// list is then sorted by priority for strategies that use ordering, and by text otherwise.
        /// </summary>
        private void RadListBoxAgentsSelected_Inserted(object a_sender, RadListBoxEventArgs a_e)
        {
            int agentPriority = this.GetMaxAgentPriority();
            foreach( RadListBoxItem item in a_e.Items )
            {
                var agent = this.Agents.FirstOrDefault( a => a.Key == item.Value );
                if( agent != null )
                    agent.Properties[ "AgentPriority" ] =
                        ( ++agentPriority ).ToString();
            }
            RadListBox rlb = ( RadListBox )a_sender;
            rlb.Sort = RadListBoxSort.Ascending;
            if( IsStrategyWithSortingOrder( this.DropDownListDistributionStrategy.SelectedValue ) )
                rlb.Items.Sort( new SortAgentsByPriority( this.Agents ) );
            else
            {
                rlb.Items.Sort();
            }
        }
        /// <summary>
        /// A manual reorder renumbers priorities only when the strategy uses the agents' order.
        /// </summary>
        private void RadListBoxAgentsSelected_Reordered(object a_sender, RadListBoxEventArgs a_e)
        {
            if( IsStrategyWithSortingOrder( this.DropDownListDistributionStrategy.SelectedValue ) )
            {
                this.StoreAgentPriority();
            }
        }
        /// <summary>
        /// Scans all cached agents, assigned or not. It needs at least one agent, and every
        /// priority must be numeric text.
        /// </summary>
        private int GetMaxAgentPriority()
        {
            return this.Agents.Max( a => Convert.ToInt32( a.Properties[ "AgentPriority" ] ) );
        }
        /// <summary>
        /// True for every target type except Vmns. Such targets are allowed only in the last
        /// forwarding row, and that row is locked in place.
        /// </summary>
        private bool IsForwardTargetRealeasToOther( string a_targetType )
        {
            return a_targetType != ATCallCenterForwardingTargetType.Vmns.ToString();
        }
        /// <summary>
        /// Simultaneous ringing forces the missed-calls threshold to "0" and locks the box; any
        /// other strategy unlocks it and keeps its current value.
        /// </summary>
        private void AlignMaxMissedCallsBasedOnStrategy()
        {
            if( this.DropDownListDistributionStrategy.SelectedValue ==
                ATCallCenterQueueStrategy.SimultaneousRinging.ToString() )
            {
                this.TextBoxMaxMissedCalls.Text = "0";
                this.TextBoxMaxMissedCalls.Enabled = false;
            }
            else
            {
                this.TextBoxMaxMissedCalls.Enabled = true;
            }
        }
        /// <summary>
        /// For strategies that use ordering, it shows the sort hints, hides the agent-source
        /// options and stores "individual agents" in the queue row right away. It then sorts the
        /// assigned agents by priority. Other strategies restore the options and sort by text.
        /// Reordering is allowed only for strategies that use ordering.
        /// </summary>
        private void AlignUiBasedOnStrategyWithSortingOrder()
        {
            this.RadListBoxAgentsSelected.Sort = RadListBoxSort.Ascending;
            if( IsStrategyWithSortingOrder( this.DropDownListDistributionStrategy.SelectedValue ) )
            {
                this.HintStrategyWithSortOrder.Visible = true;
                this.AssignAgentsOptionsContainer.Visible = false;
                this.LabelHintAssignAgentsWithSortingOrder.Visible = true;
                this.QueueContainerUserAsAgent = false;
                this.RadioButtonAgentsContainerUserAsAgent2.Checked = true;
                this.RadListBoxAgentsSelected.Items.Sort( new SortAgentsByPriority( this.Agents ) );
            }
            else
            {
                this.HintStrategyWithSortOrder.Visible = false;
                this.AssignAgentsOptionsContainer.Visible = true;
                this.LabelHintAssignAgentsWithSortingOrder.Visible = false;
                this.RadListBoxAgentsSelected.Items.Sort();
            }
            this.RadListBoxAgentsSelected.AllowReorder =
                IsStrategyWithSortingOrder( this.DropDownListDistributionStrategy.SelectedValue );
        }
        /// <summary>
        /// Gives each assigned agent its 1-based position as priority, so the first item gets "1".
        /// </summary>
        private void StoreAgentPriority()
        {
            int currentIndex = 0;
            foreach( RadListBoxItem item in this.RadListBoxAgentsSelected.Items )
            {
                var agent = this.Agents.FirstOrDefault( a => a.Key.Equals( item.Value ) );
                if( agent != null )
                    agent.Properties[ "AgentPriority" ] =
                        ( ++currentIndex ).ToString();
            }
        }
        /// <summary>
        /// When visible, applies the strategy-dependent UI and adds the web service and script
        /// references. It then registers, once per page, a startup script that creates and starts
        /// the client controller with postback references and client ids. Single quotes in the
        /// postback references are escaped because they are embedded in quoted script strings. The
        /// agent-option check and the recording row visibility run on every call, after the
        /// strategy UI has possibly changed the stored agent option.
        /// </summary>
        protected void Page_PreRender( object sender, EventArgs e )
        {
            if( this.Visible )
            {
                this.ScriptManagerId = "ScriptManager";
                this.AlignMaxMissedCallsBasedOnStrategy();
                this.AlignUiBasedOnStrategyWithSortingOrder();
                this.AddWebserviceReference( "~/WebServices/WSCallCenterGroup.asmx" );
                this.AddScriptReference(
                    "CALBEREL.GUI.Web.Configuration.Script.CallCenterGroupQueueGuiController.js",
                    "WebConfiguration" );
                if( !this.Page.ClientScript.IsStartupScriptRegistered(
                        typeof( CtrlCallCenterGroupQueue ),
                        "CallCenterGroupMusic" ) )
                {
                    this.Page.ClientScript.RegisterStartupScript(
                        typeof( CtrlCallCenterGroupQueue ),
                        "CallCenterGroupMusic",
                        "<script language=\"javascript\" type=\"text/javascript\">var callCenterGroupQueueGuiController = new CallCenterGroupQueueGuiController('" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundExit,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundFallback,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundGreeting,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundInBusiness,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundWaiting,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundForwarding,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.ClientScript.GetPostBackEventReference(
                                this.LinkButtonSoundRecording,
                                null )
                            .Replace( "'", "\\'" ) +
                        "', '" +
                        this.Page.Form.ClientID +
                        "', '" +
                        this.AsyncFileUploadSounds.ClientID +
                        "', '" +
                        this.DraggableListSounds.ComponentID +
                        "', '" +
                        this.DraggableListExlusions.ComponentID +
                        "', '" +
                        this.DropDownListSoundExit.ClientID +
                        "', '" +
                        this.DropDownListSoundFallback.ClientID +
                        "', '" +
                        this.DropDownListSoundGreeting.ClientID +
                        "', '" +
                        this.DropDownListSoundInBusiness.ClientID +
                        "', '" +
                        this.DropDownListSoundWaiting.ClientID +
                        "', '" +
                        this.DropDownListSoundForwarding.ClientID +
                        "', '" +
                        this.DropDownListSoundRecording.ClientID +
                        "', '" +
                        this.HiddenFieldSoundExit.ClientID +
                        "', '" +
                        this.HiddenFieldSoundFallback.ClientID +
                        "', '" +
                        this.HiddenFieldSoundGreeting.ClientID +
                        "', '" +
                        this.HiddenFieldSoundInBusiness.ClientID +
                        "', '" +
                        this.HiddenFieldSoundWaiting.ClientID +
                        "', '" +
                        this.HiddenFieldSoundForwarding.ClientID +
                        "', '" +
                        this.HiddenFieldSoundRecording.ClientID +
                        "', '" +
                        this.ModalPopupExtenderSounds.ClientID +
                        "', '" +
                        this.PushButtonSoundsClose.ComponentID +
                        "', '" +
                        this.PushButtonSoundsOK.ComponentID +
                        "');callCenterGroupQueueGuiController.Start();</script>" );
                }
            }

            this.CheckContainerUserAsAgent();
            this.TableRowSoundRecording.Visible = this.AudioRecordingEnabled;
        }

        /// <summary>
        /// Save runs the same path as the header's save button, and Cancel the same path as its
        /// close button.
        /// </summary>
        private void PushButtonBar_Click( object sender, EventArgs e )
        {
            PushButtonBarButton clickedButton = ( PushButtonBarButton )sender;
            switch( clickedButton.ID )
            {
                case "PushButtonBarButtonSave":
                    this.ExecuteAction();
                    break;
                case "PushButtonBarButtonCancel":
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// Markup hooks for grid-row controls: DataBinding hooks go to BindValue, Load hooks to
        /// InitControl or InitDataSource, and change hooks to UpdateValue.
        /// </summary>
        protected void Sounds_DataBinding( object sender, EventArgs e )
        {
            this.BindValue( sender );
        }
        protected void Times_DataBinding( object sender, EventArgs e )
        {
            this.BindValue( sender );
        }
        protected void Times_DataBound( object sender, EventArgs e )
        {
            DropDownList dropDownList = sender as DropDownList;
            if( dropDownList != null )
            {
                this.UpdateDropDownList( dropDownList );
            }
        }
        protected void Times_Load( object sender, EventArgs e )
        {
            this.InitControl( sender );
        }
        protected void Times_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.UpdateValue( sender );
        }
        protected void Times_TextChanged( object sender, EventArgs e )
        {
            this.UpdateValue( sender );
        }
        protected void Exclusions_OnLoad( object sender, EventArgs e )
        {
            this.InitControl( sender );
        }
        protected void Exclusions_DataBound( object sender, EventArgs e )
        {
            DropDownList dropDownList = sender as DropDownList;
            if( dropDownList != null )
            {
                this.UpdateDropDownList( dropDownList );
            }
        }
        protected void Exclusions_DataBinding( object sender, EventArgs e )
        {
            this.BindValue( sender );
        }
        /// <summary>
        /// Runs BindValue again at PreRender for the exclusion sound list; without a data item for
        /// the row, BindValue returns without changes.
        /// </summary>
        protected void ExclusionSounds_PreRender( object sender, EventArgs e )
        {
            this.BindValue( sender );
        }
        protected void Exclusions_Changed( object sender, EventArgs e )
        {
            this.UpdateValue( sender );
        }
        protected void Exclusions_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.UpdateValue( sender );
        }
        /// <summary>
        /// Applies the strategy-dependent UI right away; Page_PreRender applies it again before
        /// rendering.
        /// </summary>
        protected void DistributionStrategy_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.AlignMaxMissedCallsBasedOnStrategy();
            this.AlignUiBasedOnStrategyWithSortingOrder();
        }

        /// <summary>
        /// Load hook for drop-down lists in the forwarding rows; it sets their data source the same
        /// way InitControl does for the other grids. Every row except the last gets only Vmns
        /// target types, and the last gets all types. For example, with three rows the first two
        /// offer only Vmns. A row index of null takes the filtered branch.
        /// </summary>
        private void InitDataSource( object a_sender )
        {
            if( a_sender is not DropDownList dropDownList )
            {
                return;
            }

            var rowIndex = ( dropDownList.DataItemContainer as GridViewRow )?.RowIndex;
            dropDownList.DataTextField = "Value";
            dropDownList.DataValueField = "Key";
            switch( dropDownList.ID )
            {
                case "DropDownListDates":
                {
                    dropDownList.DataSource = this.param.AllExclusions;
                    break;
                }

                case "DropDownListFilters":
                {
                    dropDownList.DataSource = this.param.ExclusionSounds;
                    break;
                }

                case "DropDownListForwardingForOutsideBusinessTimeTargetType":
                case "DropDownListForwardingForInsideBusinessTimeTargetType":
                {
                    if( dropDownList.NamingContainer is GridViewRow draggableListRow &&
                        draggableListRow.NamingContainer.NamingContainer is DraggableList draggableList &&
                        draggableList.DataSource is DataTable dataTable &&
                        dataTable.Rows.Count - 1 != rowIndex )
                    {
                        // Is not last row, don't allow Release to other
                        dropDownList.DataSource = param.ForwardingTargetTypes.Where(a_x => !this.IsForwardTargetRealeasToOther(a_x.Key));
                    }
                    else
                    {
                        dropDownList.DataSource = param.ForwardingTargetTypes;
                    }
                    break;
                }

                case "DropDownListHotlinesForOutsideBusinessTime":
                case "DropDownListHotlinesForInsideBusinessTime":
                {
                    dropDownList.DataSource = this.OtherQueues;
                    break;
                }

                case "DropDownListForwardingForOutsideBusinessTimeGateway":
                case "DropDownListForwardingForInsideBusinessTimeGateway":
                {
                    dropDownList.DataSource = this.Gateways;
                    break;
                }
            }
        }

        protected void Forwardings_DataBinding(object sender, EventArgs e)
        {
            this.BindValue(sender);
        }

        /// <summary>
        /// Adds title tooltips to every entry except the Guid.Empty placeholder and "[sep]"
        /// separators.
        /// </summary>
        protected void Forwardings_DataBound(object sender, EventArgs e)
        {
            if( sender is DropDownList dropDownList )
            {
                foreach( ListItem item in dropDownList.Items )
                {
                    if( item.Value != Guid.Empty.ToString() && item.Value != "[sep]" )
                    {
                        item.Attributes.Add( "title", item.Text );
                    }
                }
            }
        }

        /// <summary>
        /// Forwarding rows get their list sources from InitDataSource instead of InitControl.
        /// </summary>
        protected void Forwardings_Load(object sender, EventArgs e)
        {
            this.InitDataSource(sender);
        }

        protected void Forwardings_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateValue(sender);
        }
        protected void Forwardings_Changed( object sender, EventArgs e )
        {
            this.UpdateValue( sender );
        }

        protected void Forwardings_TextChanged(object sender, EventArgs e)
        {
            this.UpdateValue(sender);
        }
        #endregion Sounds-Dialog
    }
}
