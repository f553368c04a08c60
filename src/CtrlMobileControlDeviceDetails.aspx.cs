/*
 * Shows a read-only detail view of one mobile control device: its state, the assigned user and
 * configuration group, the last device and session seen, and accumulated statistics.
 * InitializeCtrl reads the device from ActionAdapter.GetParam into the param field and, on
 * postback, fills the header title, the state message and every value literal. Page_Load sets each
 * static caption from ResX and wires the header close, the configuration-group link and the button
 * bar. The header close and the Back button both leave through DetailView.Return, while the link
 * passes the user's parent object GUID to SelectByObjectTypes on the hosting page.
 */
#region using

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

#endregion // using


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   public class CtrlMobileControlDeviceDetails : CtrlPerformAction, IPerformActionModal
   {
      /// <summary>
      /// Holds the device read in InitializeCtrl; the configuration-group link handler reads
      /// UserParentObjectGuid from it later in the same request.
      /// </summary>
      private Atlas.Visualization.Config.Telephony.CFGMobileControlDeviceParam param;

      protected CtrlDetailHeader CtrlDetailHeader;
      protected RadPanelBar RadPanelBar;
      protected RadPanelItem RadPanelItemState;
      protected Message MessageState;
      protected RadPanelItem RadPanelItemUser;
      protected System.Web.UI.WebControls.Label LabelUserFullName;
      protected System.Web.UI.WebControls.Literal LiteralUserFullName;
      protected System.Web.UI.WebControls.Label LabelUserConfigGroup;
      protected System.Web.UI.WebControls.Literal LiteralUserConfigGroup;
      protected HtmlTableRow TrGotoConfigGroup;
      protected System.Web.UI.WebControls.LinkButton LinkButtonGotoConfigGroup;
      protected RadPanelItem RadPanelItemLastDevice;
      protected System.Web.UI.WebControls.Label LabelLastDeviceLine;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceLine;
      protected System.Web.UI.WebControls.Label LabelLastDeviceModelType_OSVer;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceModelType_OSVer;
      protected System.Web.UI.WebControls.Label LabelLastDeviceMXPVer;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceMXPVer;
      protected System.Web.UI.WebControls.Label LabelLastDeviceSIM;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceSIM;
      protected System.Web.UI.WebControls.Label LabelLastDeviceIMEI;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceIMEI;
      protected RadPanelItem RadPanelItemLastSession;
      protected System.Web.UI.WebControls.Label LabelLastDeviceStart;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceStart;
      protected System.Web.UI.WebControls.Label LabelLastDeviceSessionTime;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceSessionTime;
      protected System.Web.UI.WebControls.Label LabelLastDeviceReceived_Sent_Total;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceReceived_Sent_Total;
      protected System.Web.UI.WebControls.Label LabelLastDeviceNetwork;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceNetwork;
      protected System.Web.UI.WebControls.Label LabelLastDeviceEndReason;
      protected System.Web.UI.WebControls.Literal LiteralLastDeviceEndReason;
      protected RadPanelItem RadPanelItemStat;
      protected System.Web.UI.WebControls.Label LabelStatSessionCountDays;
      protected System.Web.UI.WebControls.Literal LiteralStatSessionCountDays;
      protected System.Web.UI.WebControls.Label LabelStatReceived_Sent_Total;
      protected System.Web.UI.WebControls.Literal LiteralStatReceived_Sent_Total;
      protected System.Web.UI.WebControls.Label LabelStatUserChanges;
      protected System.Web.UI.WebControls.Literal LiteralStatUserChanges;
      protected System.Web.UI.WebControls.Label LabelStatSessionTime;
      protected System.Web.UI.WebControls.Literal LiteralStatSessionTime;
      protected HtmlGenericControl PID;
      protected PushButtonBar PushButtonBar;
      protected PushButtonBarButton PushButtonBarButtonBack;

      /// <summary>
      /// Help topic and param are set on every call, but the title, state message and literals are
      /// filled only when IsPostBack is true.
      /// </summary>
      protected override void InitializeCtrl()
      {
         CtrlDetailHeader.HelpTopicId = 22;
         // The later casts to CFGMobileControlDevice need the object returned here to be of that
         // type at runtime, otherwise they throw InvalidCastException.
         param = (Atlas.Visualization.Config.Telephony.CFGMobileControlDeviceParam)ActionAdapter.GetParam();
         if (IsPostBack)
         {
            CtrlDetailHeader.Title = ResX.Ids_CtrlMobileControlDeviceDetails_CtrlDetailHeader(
               ((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).Info);

            // Each of the six listed states picks a message type and text; Expired and
            // WaitingForActivation also put the TAN into the text. Any other value matches no case
            // and leaves MessageState as it was.
            switch (((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).State)
            {
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.Active:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Info;
                     MessageState.Text = ResX.Ids_MobileControlDeviceStateActive;
                     break;
                  }
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.Expired:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Error;
                     MessageState.Text =
                        ResX.Ids_MobileControlDeviceStateExpired(((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).TAN);
                     break;
                  }
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.Inactive:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Success;
                     MessageState.Text = ResX.Ids_MobileControlDeviceStateInactive;
                     break;
                  }
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.Locked:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Error;
                     MessageState.Text = ResX.Ids_MobileControlDeviceStateLocked;
                     break;
                  }
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.PartnerAppUnknown:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Error;
                     MessageState.Text = ResX.Ids_MobileControlDeviceStateUnknown;
                     break;
                  }
               case Atlas.Visualization.Config.Telephony.CFGMobileControlDevice.States.WaitingForActivation:
                  {
                     MessageState.MessageType = GUI.Framework.Web.Message.MessageTypes.Success;
                     MessageState.Text =
                        ResX.Ids_MobileControlDeviceStateWaitForActivation(((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).TAN);
                     break;
                  }
            }

            // The ID shown comes from the action's resource, not from param.
            PID.InnerText = ResX.Ids_CtrlMobileControlDeviceDetails_ID(ActionAdapter.GetResource().ID);

            // DateTime.MinValue in LastDeviceStart is treated as "no session recorded": every
            // literal in the last device, last session and statistics panels gets the Unavailable
            // text, and the counters and times are not read.
            if (param.LastDeviceStart.Equals(DateTime.MinValue))
            {
               LiteralStatSessionTime.Text = LiteralStatUserChanges.Text =
                  LiteralStatSessionCountDays.Text = LiteralStatReceived_Sent_Total.Text = LiteralLastDeviceStart.Text = LiteralLastDeviceSIM.Text =
                  LiteralLastDeviceSessionTime.Text = LiteralLastDeviceReceived_Sent_Total.Text = LiteralLastDeviceNetwork.Text =
                  LiteralLastDeviceMXPVer.Text = LiteralLastDeviceModelType_OSVer.Text = LiteralLastDeviceLine.Text = LiteralLastDeviceIMEI.Text =
                  LiteralLastDeviceEndReason.Text = ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable;
            }
            else
            {
               // The trim removes all leading and trailing spaces and commas, so a missing part
               // leaves no stray separator: model "" and OS "10" give ", 10", trimmed to "10".
               // Both empty give "", which the next check but one turns into Unavailable.
               string modelType_OSVer = (((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).LastDeviceModelType + ", " +
                  ((Atlas.Visualization.Config.Telephony.CFGMobileControlDevice)param).LastDeviceOSVer).Trim(new char[] { ' ', ',' });

               // Each text field below uses the same rule: an empty string shows the Unavailable
               // text, anything else is shown unchanged.
               LiteralLastDeviceEndReason.Text = param.LastDeviceEndReason.Equals(string.Empty) ?
                  ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.LastDeviceEndReason;

               LiteralLastDeviceIMEI.Text = param.LastDeviceIMEI.Equals(string.Empty) ?
                  ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.LastDeviceIMEI;

               LiteralLastDeviceLine.Text = param.LastDeviceLine.Equals(string.Empty) ?
                  ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.LastDeviceLine;

               LiteralLastDeviceModelType_OSVer.Text = modelType_OSVer.Equals(string.Empty) ? ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : modelType_OSVer;

               LiteralLastDeviceMXPVer.Text = param.LastDeviceMXPVer.Equals(string.Empty) ?
                  ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.LastDeviceMXPVer;

               LiteralLastDeviceNetwork.Text = param.LastDeviceNetwork.Equals(string.Empty) ?
                  ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.LastDeviceNetwork;

               // Received, sent and their sum, separated by slashes; for example 100 received and
               // 50 sent give "100 / 50 / 150".
               LiteralLastDeviceReceived_Sent_Total.Text =
                  param.LastDeviceReceived + " / " + param.LastDeviceSent + " / " + (param.LastDeviceReceived + param.LastDeviceSent);

               // Only the Days, Hours, Minutes and Seconds parts are shown, so milliseconds drop
               // out. A start of 08:00:00 and an end of 10:30:15 on the next day give 1 day, 2
               // hours, 30 minutes, 15 seconds; " (Active)" is appended while LastDeviceActive is
               // true.
               TimeSpan sessionTime = param.LastDeviceEnd.Subtract(param.LastDeviceStart);
               LiteralLastDeviceSessionTime.Text =
                  sessionTime.Days + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Days + ", " +
                  sessionTime.Hours + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Hours + ", " +
                  sessionTime.Minutes + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Minutes + ", " +
                  sessionTime.Seconds + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Seconds +
                  (param.LastDeviceActive ? " (" + ResX.Ids_CtrlMobileControlDeviceDetails_Active + ")" : string.Empty);
               // When a SIM value is present, its caption and value are split on ':'.
               if (param.LastDeviceSIM.Equals(string.Empty))
               {
                  LiteralLastDeviceSIM.Text = ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable;
               }
               else
               {
                  // The part before the first colon goes in brackets after the caption, and the
                  // part after it becomes the value: "A:B" gives the caption "SIM (A)" and the
                  // value "B".
                  LabelLastDeviceSIM.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIM + " (" + param.LastDeviceSIM.Split(new char[] { ':' })[0] + ")";
                  LiteralLastDeviceSIM.Text = param.LastDeviceSIM.Split(new char[] { ':' })[1];
               }
               // Start is shown as short date plus short time, formatted with the current culture.
               LiteralLastDeviceStart.Text = param.LastDeviceStart.ToShortDateString() + ", " + param.LastDeviceStart.ToShortTimeString();

               LiteralStatReceived_Sent_Total.Text =
                  param.StatReceived + " / " + param.StatSent + " / " + (param.StatReceived + param.StatSent);

               // Session count and number of days are both put into one resource format string.
               LiteralStatSessionCountDays.Text =
                  ResX.Ids_CtrlMobileControlDeviceDetails_LiteralStatSessionCountDays(param.StatSessionCount, param.StatSessionDays);

               // Same day/hour/minute/second layout as the last session time, applied to the
               // accumulated StatSessionTime, without the active marker.
               LiteralStatSessionTime.Text =
                  param.StatSessionTime.Days + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Days + ", " + 
                     param.StatSessionTime.Hours + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Hours + ", " +
                     param.StatSessionTime.Minutes + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Minutes + ", " +
                     param.StatSessionTime.Seconds + " " + ResX.Ids_CtrlMobileControlDeviceDetails_Seconds;

               LiteralStatUserChanges.Text = param.StatUserChanges.ToString();
            }

            // User and configuration group are filled even when no session was recorded.
            LiteralUserConfigGroup.Text = param.UserConfigGroup.Equals(string.Empty) ?
               ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.UserConfigGroup;

            LiteralUserFullName.Text = param.UserFullName.Equals(string.Empty) ?
               ResX.Ids_CtrlMobileControlDeviceDetails_Unavailable : param.UserFullName;

            // The row with the go-to link is shown only when both the user name and the
            // configuration group are non-empty.
            TrGotoConfigGroup.Visible = !param.UserFullName.Equals(string.Empty) && !param.UserConfigGroup.Equals(string.Empty);
         }
      }

      /// <summary>
      /// Closing the header dialog leaves the view the same way the Back button does.
      /// </summary>
      private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
      {
         DetailView.Return();
      }

      /// <summary>
      /// Captions are reassigned on every request. The event handlers are attached here on each
      /// request as well, since ASP.NET does not keep delegate subscriptions between requests.
      /// </summary>
      protected void Page_Load(object sender, EventArgs e)
      {
         LabelLastDeviceEndReason.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceEndReason;
         LabelLastDeviceIMEI.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceIMEI;
         LabelLastDeviceLine.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceLine;
         LabelLastDeviceModelType_OSVer.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceModelType_OSVer;
         LabelLastDeviceMXPVer.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceMXPVer;
         LabelLastDeviceNetwork.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceNetwork;
         LabelLastDeviceReceived_Sent_Total.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceReceived_Sent_Total;
         LabelLastDeviceSessionTime.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSessionTime;
         LabelLastDeviceSIM.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceSIM;
         LabelLastDeviceStart.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelLastDeviceStart;
         LabelStatReceived_Sent_Total.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelStatReceived_Sent_Total;
         LabelStatSessionCountDays.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelStatSessionCountDays;
         LabelStatSessionTime.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelStatSessionTime;
         LabelStatUserChanges.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelStatUserChanges;
         LabelUserConfigGroup.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelUserConfigGroup;
         LabelUserFullName.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LabelUserFullName;
         LinkButtonGotoConfigGroup.Text = ResX.Ids_CtrlMobileControlDeviceDetails_LinkButtonGotoConfigGroup;
         PushButtonBarButtonBack.Text = ResX.Ids_ButtonBack;
         RadPanelItemLastDevice.Text = ResX.Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastDevice;
         RadPanelItemLastSession.Text = ResX.Ids_CtrlMobileControlDeviceDetails_RadPanelItemLastSession;
         RadPanelItemStat.Text = ResX.Ids_CtrlMobileControlDeviceDetails_RadPanelItemStat;
         RadPanelItemState.Text = ResX.Ids_CtrlMobileControlDeviceDetails_RadPanelItemState;
         RadPanelItemUser.Text = ResX.Ids_CtrlMobileControlDeviceDetails_RadPanelItemUser;

         CtrlDetailHeader.CloseDialog += new System.EventHandler(CtrlDetailHeader_CloseDialog);
         LinkButtonGotoConfigGroup.Click += new System.EventHandler(LinkButtonGotoConfigGroup_Click);
         PushButtonBar.Click += new EventHandler(PushButtonBar_Click);
      }

      /// <summary>
      /// Navigates to the user's configuration group on the hosting page.
      /// </summary>
      private void LinkButtonGotoConfigGroup_Click(object sender, EventArgs e)
      {
         // If the page does not implement IApplicationMainFormConfiguration, the pattern fails and
         // the click does nothing.
         if (Page as IApplicationMainFormConfiguration is IApplicationMainFormConfiguration app)
         {
            // Passes a single object type and the parent GUID read from param.
            app.SelectByObjectTypes(new string[1] { "ConfigGroup.ObjectType" }, param.UserParentObjectGuid);
         }
      }

      /// <summary>
      /// Only the Back button's ID is handled; clicks with any other ID are ignored.
      /// </summary>
      private void PushButtonBar_Click(object sender, EventArgs e)
      {
         PushButtonBarButton buttonBarButton = (PushButtonBarButton)sender;
         switch (buttonBarButton.ID)
         {
            case "PushButtonBarButtonBack":
               {
                  DetailView.Return();
                  break;
               }
         }
      }
   }
}
