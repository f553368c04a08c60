/*
 * Drives a modal dialog that creates a new satellite or modifies an existing one, depending on the
 * action id the ActionAdapter reports. InitializeCtrl reads the mode and the CFGSatellite
 * parameter first, because SetStaticLabels and SetParamBindings both read m_satParam and
 * m_isModifyAction. It then fills localized texts and maps parameter fields to text boxes and
 * labels through the adapter. In modify mode it also shows status, network, monitoring and NTP
 * rows and hides the password inputs. Save in the header or in the button bar runs the action and
 * reports a success message, and close or cancel returns from the dialog without running it.
 */
using System;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Config;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using System.Web.UI.HtmlControls;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   /// <summary>
   /// This class represents the SatelliteNewModify modal window.
   /// </summary>
   public class CtrlSatelliteNewModify : CtrlPerformAction,
                                         IPerformActionModal
   {
      #region Private Members

      /// <summary>
      /// Indicates of the dialog is used for satallite creation
      /// or for satelite modification.
      /// </summary>
      private bool m_isModifyAction = false;

      /// <summary>
      /// The information of the satellite to show.
      /// </summary>
      private CFGSatellite m_satParam;

      #endregion

      #region Controls

      protected CtrlDetailHeader CtrlDetailHeader;
      protected Telerik.Web.UI.RadPanelBar RadPanelBar;
      protected Telerik.Web.UI.RadPanelItem RadPanelItemSatelliteData;
      protected Label LabelName;
      protected TextBox TextBoxName;
      protected Label LabelHost;
      protected TextBox TextBoxHost;
      protected Label LabelDescription;
      protected TextBox TextBoxDescription;
      protected Label LabelSatelliteType;
      protected Label LabelSatelliteTypeContent;
      /// <summary>
      /// The table rows declared here are made visible or hidden by the modify-only steps of
      /// InitializeCtrl.
      /// </summary>
      protected HtmlTableRow TableRowIsMonitoringActive;
      protected Label LabelIsMonitoringActive;
      protected CheckBox CheckBoxIsMonitoringActive;
      protected HtmlTableRow TableRowPassword;
      protected Label LabelRootPassword;
      protected TextBox TextBoxRootPassword;
      protected HtmlTableRow TableRowPasswordRepeated;
      protected Label LabelRootPasswordRepeated;
      protected TextBox TextBoxRootPasswordRepeated;
      protected HtmlTableRow TableRowPasswordDescription;
      protected Literal LiteralPasswordDescription;
      protected HtmlTableRow TableRowNtpServer;
      protected Label LabelNtpServer;
      protected Label LabelNtpServerContent;
      protected HtmlTableRow TabelRowState;
      protected Label LabelState;
      protected Image ImageState;
      protected Label LabelStateText;
      protected HtmlTableRow TableRowStateMessage;
      protected Label LabelStateMessage;
      protected Telerik.Web.UI.RadPanelItem RadPanelItemNetworkInterfaces;
      protected GridView GridViewNetworkInterfaces;
      protected Label LabelBridgeVersion;
      protected Label LabelBridgeVersionContent;
      protected Label LabelSatelliteVersion;
      protected Label LabelSatelliteVersionContent;
      protected HtmlGenericControl ParagraphNotConnected;
      protected Literal LiteralNotConnectedInfo;
      protected PushButtonBar PushButtonBar;
      protected PushButtonBarButton PushButtonBarButtonSave;
      protected PushButtonBarButton PushButtonBarButtonCancel;

      #endregion

      #region Events

      /// <summary>
      /// Handlers are attached on every request because event subscriptions are not kept across
      /// postbacks. Both the header buttons and the button bar route to the same two methods.
      /// </summary>
      protected void Page_Load ( object a_pSender, EventArgs a_e )
      {
         CtrlDetailHeader.HelpTopicId = 11;

         CtrlDetailHeader.SaveDialog += delegate
         {
            ExecuteAction ();
         };
            CtrlDetailHeader.CloseDialog += delegate
         {
            CloseDialog ();
         };
            PushButtonBarButtonSave.Click += delegate
         {
            ExecuteAction ();
         };
            PushButtonBarButtonCancel.Click += delegate
         {
            CloseDialog ();
         };
      }

      #endregion

      #region Protected Methods

      /// <summary>
      /// The name in the success message is taken from the adapter's parameter. For example,
      /// modifying a satellite named "Sat1" passes the modify success text built with "Sat1"
      /// together with the action result.
      /// </summary>
      private void ExecuteAction ()
      {
         // The cast throws InvalidCastException if the adapter holds a parameter of another type.
         CFGSatellite param = (CFGSatellite)ActionAdapter.Param;

         EvalActionResultAndReturn ( ActionAdapter.ExecuteAction ( true ),
                                     m_isModifyAction ? ResX.Ids_SatelliteModifyDialogSuccessMessage ( param.Name )
                                                      : ResX.Ids_SatelliteNewDialogSuccessMessage ( param.Name ) );
      }

      private void CloseDialog ()
      {
         // Leaves the dialog through the detail view; ActionAdapter.ExecuteAction is not called on
         // this path.
         DetailView.Return ( true );
      }

      protected override void InitializeCtrl ()
      {
         // This is an exact string comparison, so any other action id is treated as creation.
         m_isModifyAction = ActionAdapter.GetActionInfo().ActionID ==
                                              "Satellite.ActionIdModify";

         m_satParam = (CFGSatellite)ActionAdapter.Param;

         SetStaticLabels();

         SetParamBindings();

         // Only in modify mode is the host made read-only, the three password rows hidden, and the
         // state, network interface, monitoring and NTP rows shown. In creation mode these
         // controls keep their declared visibility.
         if ( m_isModifyAction )
         {
            MakeTextboxesReadonly();
            HidePasswordInputs();
            ShowStateRows();
            ShowNetworkInterfaces();
            ShowMonitoringState();
            ShowNtpServer();
         }
      }

      private void SetStaticLabels ()
      {
         SetHeadlines();
         SetContents();
         SetCtrlTitle();
         SetButtonTexts();
      }

      private void SetHeadlines()
      {
         RadPanelItemSatelliteData.Text = ResX.Ids_SatelliteNewDialogRegionGeneral;
         RadPanelItemNetworkInterfaces.Text = ResX.Ids_SatelliteNewDialogRegionNetworkInterfaces;

         LabelSatelliteType.Text = ResX.Ids_SatelliteNewDialogType;
         LabelState.Text = ResX.Ids_SatelliteNewDialogStatus;
         LabelNtpServer.Text = ResX.Ids_SatelliteNewDialogNtpServer;
         LiteralNotConnectedInfo.Text = ResX.Ids_SatelliteNewDialogNotConnectedInfo;

         // The grid must have at least two columns; otherwise the indexer throws
         // ArgumentOutOfRangeException.
         GridViewNetworkInterfaces.Columns[0].HeaderText = ResX.Ids_SatelliteNewDialogNetworkInterfacesName;
         GridViewNetworkInterfaces.Columns[1].HeaderText = ResX.Ids_SatelliteNewDialogNetworkInterfacesIpV4;

         LabelBridgeVersion.Text = ResX.Ids_SatelliteNewDialogBridgeVersion;
         LabelSatelliteVersion.Text = ResX.Ids_SatelliteNewDialogSatelliteVersion;

         LiteralPasswordDescription.Text = ResX.Ids_SatelliteNewDialogPasswordDescription;
      }

      private void SetContents()
      {
         LabelSatelliteTypeContent.Text = ResX.Ids_SatelliteNewDialogTypeXcc;

         LabelStateText.Text = m_satParam.StateName;
         // The "~/" prefix makes the image path application-relative; for example, "img/ok.png"
         // becomes "~/img/ok.png".
         ImageState.ImageUrl = "~/" + m_satParam.StateImage;
         LabelStateMessage.Text = m_satParam.StateMessage;

         // A null or empty NTP server is shown as red italic "not configured" text instead of a
         // blank label.
         if ( !string.IsNullOrEmpty ( m_satParam.NtpServer ) )
         {
            LabelNtpServerContent.Text = m_satParam.NtpServer;
         }
         else
         {
            LabelNtpServerContent.ForeColor = System.Drawing.Color.Red;
            LabelNtpServerContent.Font.Italic = true;
            LabelNtpServerContent.Text = ResX.Ids_SatelliteNewDialogNtpServerNotConfigured;
         }

         LabelBridgeVersionContent.Text = m_satParam.BridgeVersion;
         LabelSatelliteVersionContent.Text = m_satParam.SatelliteVersion;

         // GridView shows this text only for an empty data source. A disconnected satellite gets a
         // one-row dummy list, so the text appears only for a connected satellite with no
         // interfaces.
         GridViewNetworkInterfaces.EmptyDataText = ResX.Ids_SatelliteNewDialogNotConnectedInfo;
      }

      private void SetCtrlTitle()
      {
         // In modify mode the title is the satellite's name; when creating, a fixed localized
         // title is used.
         CtrlDetailHeader.Title = m_isModifyAction ? m_satParam.Name
                                                   : ResX.Ids_SatelliteNewDialogTitle;
      }

      private void SetButtonTexts()
      {
         CtrlDetailHeader.SaveButton.ToolTip = ResX.Ids_ButtonSave;
         CtrlDetailHeader.CloseButton.ToolTip = ResX.Ids_ButtonCancel;

         PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;
         PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
      }

      /// <summary>
      /// Each mapping passes a parameter field name to the adapter together with the input control
      /// that edits it and the label that captions it. The adapter's BindData runs below once all
      /// six mappings are added.
      /// </summary>
      private void SetParamBindings()
      {
         ActionAdapter.AddParamMapping(new FRWParamMapping("Name",
                                                           new FRWMappingTextBox(TextBoxName),
                                                           new FRWMappingLabel(LabelName)
                                      ));

         ActionAdapter.AddParamMapping( new FRWParamMapping("Description",
                                                             new FRWMappingTextBox(TextBoxDescription),
                                                             new FRWMappingLabel(LabelDescription)
                                       ));
         
         ActionAdapter.AddParamMapping(new FRWParamMapping("Host",
                                                             new FRWMappingTextBox(TextBoxHost),
                                                             new FRWMappingLabel(LabelHost)
                                       ));

         ActionAdapter.AddParamMapping(new FRWParamMapping("RootPassword",
                                                             new FRWMappingTextBox(TextBoxRootPassword),
                                                             new FRWMappingLabel(LabelRootPassword)
                                       ));

         ActionAdapter.AddParamMapping(new FRWParamMapping("RootPasswordRepeated",
                                                             new FRWMappingTextBox(TextBoxRootPasswordRepeated),
                                                             new FRWMappingLabel(LabelRootPasswordRepeated)
                                       ));

         ActionAdapter.AddParamMapping(new FRWParamMapping("IsMonitoringActive",
                                                           new FRWMappingCheckBox(CheckBoxIsMonitoringActive, false),
                                                           new FRWMappingLabel(LabelIsMonitoringActive)
                                      ));

         // The data source is assigned on every request because GridView does not keep it across
         // postbacks. When the satellite is not connected, a single blank row stands in for the
         // interface list.
         GridViewNetworkInterfaces.DataSource = m_satParam.IsConnected ? m_satParam.NetworkInterfaces
                                                                       : DummyNetworkInterface();
         // Grid binding and adapter binding happen here only on postbacks; on the first request
         // this method calls neither DataBind nor BindData.
         if ( IsPostBack )
         {
            GridViewNetworkInterfaces.DataBind();

            ActionAdapter.BindData();
         }
      }

      /// <summary>
      /// Returns exactly one interface with empty Name and IpV4, so the grid renders one blank row
      /// rather than its EmptyDataText.
      /// </summary>
      private System.Collections.Generic.List<CFGSatelliteNetworkInterface> DummyNetworkInterface()
      {
         return new System.Collections.Generic.List<CFGSatelliteNetworkInterface>
         {
            new CFGSatelliteNetworkInterface()
            {
               Name = "",
               IpV4 = ""
            },
         };
      }

      private void MakeTextboxesReadonly()
      {
         // Only the host becomes read-only; name and description stay editable when modifying.
         TextBoxHost.ReadOnly = true;
      }

      private void HidePasswordInputs()
      {
         TableRowPasswordDescription.Visible = false;
         TableRowPassword.Visible = false;
         TableRowPasswordRepeated.Visible = false;
      }

      private void ShowStateRows()
      {
         TabelRowState.Visible = true;
         TableRowStateMessage.Visible = true;
      }

      private void ShowNetworkInterfaces()
      {
         RadPanelItemNetworkInterfaces.Visible = true;
         // The not-connected notice appears only when the satellite reports no connection,
         // alongside the dummy grid row.
         ParagraphNotConnected.Visible = !m_satParam.IsConnected;
      }

      private void ShowMonitoringState()
      {
         TableRowIsMonitoringActive.Visible = true;
      }

      private void ShowNtpServer()
      {
         TableRowNtpServer.Visible = true;
      }

      #endregion
   }
}
