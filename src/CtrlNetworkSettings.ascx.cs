/*
 * Runs the network settings page, where STUN and TURN servers are listed, added, edited and
 * removed, and where one STUN server is picked to run a NAT type test or the external XCC IP
 * action. InitializeCtrl loads a CFGNetworkSettings object from ActionAdapter into
 * m_parameterSettings and binds both grids and the NAT test dropdown to it. The click handlers
 * then change that one object, setting its ActionType before they either call
 * ActionAdapter.ExecuteAction or open a sub-dialog. Grid edits are staged through RowStatus (New,
 * Modify, Remove), and rows marked Remove are filtered out wherever the lists are shown. Page_Load
 * wires the event handlers on every request. Page_PreRender restores the dropdown choice and
 * registers the scripts and web service the page needs.
 */
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.Configuration;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   public partial class CtrlNetworkSettings : CtrlPerformAction
   {
      #region Private members

      /// <summary>
      /// Settings object shared by all handlers on this request. InitializeCtrl reloads it from
      /// ActionAdapter, the click handlers change it, and Page_PreRender reads it, so it must be
      /// loaded before any handler that touches it runs.
      /// </summary>
      CFGNetworkSettings m_parameterSettings;

      #endregion

      #region protected members

      /// <summary>
      /// Port used when no port is given for a STUN server. It is computed on each access rather
      /// than stored.
      /// </summary>
      private static int DefaultStunPort
      {
         get
         {
            ATUri uri;
            // Parses a fixed STUN URI only to read the default port that ATUri reports for the
            // Stun kind. If parsing fails, the fixed fallback 3478 is returned instead.
            var tryParse = ATUri.TryParse( "stun:turn.provider.example", ATUri.UriKind.Stun, out uri );
            return tryParse ? uri.DefaultPort : 3478;
         }
      }

      #endregion

      #region private methods

      /// <summary>
      /// Saves the settings: sets ActionType 1, runs the action and passes a callback to
      /// EvalActionResult along with the save-OK text.
      /// </summary>
      void ExecuteAction()
      {
         m_parameterSettings.ActionType = 1;

         EvalActionResult( ActionAdapter.ExecuteAction( true ), ResX.Ids_SaveOK, () =>
         {
            // The callback reloads the parameter with GetParam(true) and then rebuilds the grids
            // and the dropdown, so the page shows the state after the save and not the staged
            // edits.
            ActionAdapter.GetParam( true );
            InitializeCtrl();
         } );
      }

      #endregion

      #region protected methods

      /// <summary>
      /// Returns the action identifier string to the base class; the string, trailing space
      /// included, is returned exactly as written.
      /// </summary>
      protected override string GetActionID()
      {
         return "Network.Settings.ActionNetworkSettings ";
      }

      /// <summary>
      /// Reloads m_parameterSettings and rebinds both grids and the NAT test dropdown. Sorting,
      /// removing and saving all end by calling it.
      /// </summary>
      protected override void InitializeCtrl()
      {
         // Help topic number as the header expects it; no meaning is given for it here.
         CtrlDetailHeader.HelpTopicId = 79;

         m_parameterSettings = (CFGNetworkSettings) ActionAdapter.GetParam();

         if ( m_parameterSettings.StunServers != null )
         {
            // Rows marked Remove are still kept in the settings so a later action can see them;
            // only the display leaves them out.
            var list =
               m_parameterSettings.StunServers.Where( a_item => a_item.RowStatus != (int) eRowStatuses.Remove )
               .ToList();

            GridViewStunServers.DataSource = list;
         }

         if ( m_parameterSettings.TurnServers != null )
         {
            var list =
               m_parameterSettings.TurnServers.Where( a_item => a_item.RowStatus != (int) eRowStatuses.Remove )
               .ToList();

            GridViewTurnServers.DataSource = list;
         }

         // Both grids are bound even when their list is null, in which case the grid keeps
         // whatever DataSource it already had.
         GridViewStunServers.DataBind();
         GridViewTurnServers.DataBind();

         InitNatTesting();
      }

      /// <summary>
      /// Fills the NAT test dropdown with the live STUN servers plus one extra entry whose GUID is
      /// ATGuid.Empty. Elsewhere the code takes the empty-GUID value to mean "use the URL and port
      /// typed in the text boxes".
      /// </summary>
      private void InitNatTesting()
      {
         #region Build list of STUN servers

         var list =
               m_parameterSettings.StunServers.Where( a_item => a_item.RowStatus != (int) eRowStatuses.Remove )
               .ToList();

         // add "additional stun server" always at bottom of the list
         var additionalServer = new CFGStunTurnServer( ATGuid.Empty, new StunTurnProviderType( StunTurnType.StunServer ) )
         {
            Name = ResX.Ids_NatTypeTestingAdditionalStunServer_DisplayName
         };

         // The extra entry is added after the real servers. With two live servers, for example,
         // the dropdown shows server 1, server 2, then the additional-server entry.
         list.Add( additionalServer );

         DropDownListNatTestStunServers.DataSource = list;
         DropDownListNatTestStunServers.DataBind();

         #endregion

         // Stored URL and port are copied into the text boxes only when the saved test server is
         // the empty-GUID entry. For a listed server the boxes keep their text.
         if ( m_parameterSettings.NatTypeTestStunServerGuid == ATGuid.Empty )
         {
            TextBoxNatTestStunUrl.Text = m_parameterSettings.NatTypeTestStunServerUrl;
            TextBoxNatTestStunPort.Text = m_parameterSettings.NatTypeTestStunServerPort.ToString();
         }
      }

      #endregion

      #region event handlers

      #region Page Events

      /// <summary>
      /// Raised by the detail header's save; it runs the same save as the Save button.
      /// </summary>
      void CtrlDetailHeader_SaveDialog( object a_sender, EventArgs a_e )
      {
         ExecuteAction();
      }

      /// <summary>
      /// ASP.NET does not keep handlers wired in code across postbacks, so every subscription below
      /// is made again on each load. Otherwise the button, sort and row events would not fire.
      /// </summary>
      protected void Page_Load( object a_sender, EventArgs a_e )
      {
         CtrlDetailHeader.Title = ResX.Ids_NetworkTitle;
         CtrlDetailHeader.Description = "";

         LiteralStunServerDesc.Text = ResX.Ids_LiteralStunServerDesc;
         LiteralTurnServerDesc.Text = ResX.Ids_LiteralTurnServerDesc;

         PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;

         RadPanelNatTypeTest.Text = ResX.Ids_RadPanelNatTypeTest;
         LiteralNatTypeTestDesc.Text = ResX.Ids_NatTypeTestDesc;
         LinkButtonTestNatType.Text = ResX.Ids_ButtonNatTypeTestText;
         LinkButtonGetExternalXccIp.Text = ResX.Ids_ButtonGetExternalXccIp;
         ImageXirsysWarning.ToolTip = ResX.Ids_XirsysStunActionsAdvice;

         RadPanelStunServer.Text = ResX.Ids_RadPanelStunServerHeader;
         RadPanelTurnServer.Text = ResX.Ids_RadPanelTurnServerHeader;

         LinkButtonAddTurn.Text = LinkButtonAddStun.Text = ResX.Ids_ButtonAdd;
         LinkButtonModifyTurn.Text = LinkButtonModifyStun.Text = ResX.Ids_ButtonEdit;
         LinkButtonRemoveTurn.Text = LinkButtonRemoveStun.Text = ResX.Ids_ButtonRemove;

         // These subscriptions must come before the postback events are raised later in the page
         // lifecycle.
         CtrlDetailHeader.SaveDialog += new EventHandler( CtrlDetailHeader_SaveDialog );
         LinkButtonTestNatType.Click += LinkButtonTestNatType_Click;
         LinkButtonGetExternalXccIp.Click += LinkButtonGetExternalXccIp_Click;

         LinkButtonAddStun.Click += LinkButtonAddStun_Click;
         LinkButtonModifyStun.Click += LinkButtonModifyStun_Click;
         LinkButtonRemoveStun.Click += LinkButtonRemoveStun_Click;

         LinkButtonAddTurn.Click += LinkButtonAddTurn_Click;
         LinkButtonModifyTurn.Click += LinkButtonModifyTurn_Click;
         LinkButtonRemoveTurn.Click += LinkButtonRemoveTurn_Click;

         PushButtonBar.Click += PushButtonBar_Click;

         // sorting and row display
         GridViewStunServers.Sorting += GridView_Sorting;
         // STUN and TURN grids share the same three handlers, which work out which grid they are
         // serving from the sender or the row's naming container.
         GridViewStunServers.RowDataBound += GridView_RowDataBound;
         GridViewStunServers.DataBound += GridView_DataBound;

         GridViewTurnServers.Sorting += GridView_Sorting;
         GridViewTurnServers.RowDataBound += GridView_RowDataBound;
         GridViewTurnServers.DataBound += GridView_DataBound;
      }

      /// <summary>
      /// Runs after the click handlers, so it sees any changes they made to m_parameterSettings.
      /// </summary>
      protected void Page_PreRender( Object sender, EventArgs e )
      {
         // On the first request the dropdown keeps the selection that data binding gave it; only
         // postbacks set it again here.
         if ( IsPostBack )
         {
            // set nat test dropdown select value
            if ( m_parameterSettings.NatTypeTestStunServerGuid != null )
            {
               // ToString of the stored GUID must match a dropdown item value. An empty GUID
               // selects the additional-server entry.
               DropDownListNatTestStunServers.SelectedValue = m_parameterSettings.NatTypeTestStunServerGuid.ToString();
            }
            else
            {
               // take the first stun serve from the list as selected, or  take dummy if no stun server is available
               var stunServers =
                  m_parameterSettings.StunServers.Where( a_item => a_item.RowStatus != (int) eRowStatuses.Remove )
                     .ToList();

               // No live STUN server yields the empty-GUID value, which is the additional-server
               // entry.
               DropDownListNatTestStunServers.SelectedValue =
                  !stunServers.Any() ? Guid.Empty.ToString() : stunServers.First().Guid.ToString();
            }
         }

         // The URL and port boxes are shown only while the additional-server entry is selected.
         SetNatTestInputsVisibilityAndDefaultValues( DropDownListNatTestStunServers.SelectedValue == Guid.Empty.ToString() );

         ScriptManagerId = "ScriptManager";
         AddScriptReference( "CALBEREL.GUI.Web.Configuration.Script.CtrlNetworkSettings.js", "WebConfiguration" );

         AddWebserviceReference( "~/WebServices/WSStunTurn.asmx" );

         // add script only if not yet added by another control

         if ( !Page.ClientScript.IsStartupScriptRegistered( typeof( CtrlNetworkSettings ), "StunTurnStatusUpdateTimer" ) )
         {
            // The type and key pair lets the startup script be registered once per page, even if
            // several of these controls render. The script creates a StunTurnStatus object and
            // starts it.
            Page.ClientScript.RegisterStartupScript( typeof( CtrlNetworkSettings ), "StunTurnStatusUpdateTimer",
               "<script language=\"javascript\" type=\"text/javascript\">" +
               "  var stunTurnServers = new StunTurnStatus();" +
               "  stunTurnServers.start();" +
               "</script>" );
         }
      }

      /// <summary>
      /// The button bar raises one Click for all of its buttons, so the sender's ID tells which one
      /// was pressed; only the save button is handled.
      /// </summary>
      void PushButtonBar_Click( object a_sender, EventArgs a_e )
      {
         var button = (PushButtonBarButton) a_sender;
         var elementName = button.ID;

         // Save
         if ( elementName == "PushButtonBarButtonSave" )
         {
            ExecuteAction();
         }
      }

      #endregion

      #region GridView Events

      /// <summary>
      /// Column header texts are set after each bind, by fixed position: 0 active, 1 blank, 2 name,
      /// 3 provider, 4 address, 5 port, 6 remarks. Changing the column order in markup means
      /// changing these indexes.
      /// </summary>
      void GridView_DataBound( object a_sender, EventArgs a_e )
      {
         var gridView = a_sender as GridView;

         if ( gridView == null )
         {
            return;
         }

         gridView.Columns[0].HeaderText = ResX.Ids_GridViewStunTurnServersColIsActiveHeader;
         gridView.Columns[1].HeaderText = string.Empty;
         gridView.Columns[2].HeaderText = ResX.Ids_GridViewStunTurnServersColNameHeader;
         gridView.Columns[3].HeaderText = ResX.Ids_GridViewStunTurnServersColProviderHeader;
         gridView.Columns[4].HeaderText = ResX.Ids_GridViewStunTurnServersColAddressHeader;
         gridView.Columns[5].HeaderText = ResX.Ids_GridViewStunTurnServersColPortHeader;
         gridView.Columns[6].HeaderText = ResX.Ids_GridViewStunTurnServersColRemarksHeader;
      }

      /// <summary>
      /// Maps the grid's sort expression to a comparer and to the column index whose header holds
      /// the sort-direction class. An unknown expression sorts nothing but still rebinds.
      /// </summary>
      void GridView_Sorting( object a_sender, GridViewSortEventArgs a_e )
      {
         var table = a_sender as GridView;

         if ( table == null )
         {
            return;
         }

         switch ( a_e.SortExpression )
         {
            // enabled - ServerStatus (RowStatus)

            case "Remarks":
               // Ordinal comparison orders by character code, so upper-case letters come before
               // lower-case ones.
               SortServers( table, ( a_server, a_nextServer ) => String.Compare( a_server.ViewableRemarks, a_nextServer.ViewableRemarks, StringComparison.Ordinal ), 6 ); // Remarks
               break;

            case "Status":
               SortServers( table, ( a_server, a_nextServer ) => a_server.ServerStatus.CompareTo( a_nextServer.ServerStatus ), 1 );
               break;

            case "Provider": // Provider
               SortServers( table, ( a_server, a_nextServer ) => a_server.ProviderType.StunTurnType.CompareTo( a_nextServer.ProviderType.StunTurnType ), 3 );
               break;

            case "Uri": // address
               SortServers( table, ( a_server, a_nextServer ) => String.Compare( a_server.ViewableUri, a_nextServer.ViewableUri, StringComparison.Ordinal ), 4 );
               break;

            case "Name": // Name
               SortServers( table, ( a_server, a_nextServer ) => String.Compare( a_server.Name, a_nextServer.Name, StringComparison.Ordinal ), 2 );
               break;

            case "Port": // Port
               SortServers( table, ( a_server, a_nextServer ) => a_server.Port.CompareTo( a_nextServer.Port ), 5 );
               break;
         }

         // Rebinds the grids after the lists have been reordered in m_parameterSettings.
         InitializeCtrl();
      }

      /// <summary>
      /// Switches the sort direction of a column and sorts the matching list in m_parameterSettings
      /// in place. The current direction is stored as the header CSS class.
      /// </summary>
      void SortServers( GridView a_table, Func<CFGStunTurnServer, CFGStunTurnServer, int> a_compareFunc, int a_colIndex )
      {
         var cssClass = a_table.Columns[a_colIndex].HeaderStyle.CssClass;
         // A header class containing "Descending" switches to Ascending; any other class, or none,
         // gives Descending. So the first click on a column sorts descending.
         var dir = ( cssClass != null && cssClass.Contains( SortDirection.Descending.ToString() ) ) ?
            SortDirection.Ascending : SortDirection.Descending;

         // The multiplier flips the comparer's sign. For example, ports 5060 and 3478 compare as
         // positive, and with dirM -1 that becomes negative, so 5060 comes first.
         var dirM = ( dir == SortDirection.Ascending ? 1 : -1 );
         
         // The grid is matched by control ID; any grid that is not the STUN grid is treated as the
         // TURN grid.
         if ( a_table.ID == GridViewStunServers.ID )
         {
            // The list is first put in GUID order, and the sort by the chosen key follows.
            m_parameterSettings.StunServers.Sort( ( a_server, a_nextServer ) => a_server.Guid.CompareTo( a_nextServer.Guid ) );
            m_parameterSettings.StunServers.Sort( ( a_server, a_nextServer ) => dirM * a_compareFunc( a_server, a_nextServer ) );
         }
         else
         {
            m_parameterSettings.TurnServers.Sort( ( a_server, a_nextServer ) => a_server.Guid.CompareTo( a_nextServer.Guid ) );
            m_parameterSettings.TurnServers.Sort( ( a_server, a_nextServer ) => dirM * a_compareFunc( a_server, a_nextServer ) );
         }

         // Writes the class that the next click reads, for example
         // AtlasTableHeaderStyleSortDescending after a first click.
         a_table.Columns[ a_colIndex ].HeaderStyle.CssClass = string.Format( "AtlasTableHeaderStyleSort{0}", dir );
      }

      /// <summary>
      /// Sets widths, alignment and hidden key columns per row type, and makes data rows clickable
      /// for selection.
      /// </summary>
      void GridView_RowDataBound( object a_sender, GridViewRowEventArgs a_e )
      {
         var table = a_e.Row.NamingContainer as GridView;
         if ( table == null )
         {
            return;
         }

         // Column 7 holds the GUID and column 8 the RowStatus; both are hidden in every row type
         // but still rendered.
         var colIndexId = 7;
         var colIndexRowStatus = 8;

         if ( a_e.Row.RowType == DataControlRowType.Header )
         {
            // Column widths
            a_e.Row.Cells[0].Style.Add( HtmlTextWriterStyle.Width, "5%" );
            // A header row sits inside the grid's child table, so Parent.Parent is the GridView
            // itself. The STUN grid gets a zero-width second column, the TURN grid 7%.
            a_e.Row.Cells[1].Style.Add( HtmlTextWriterStyle.Width, ( a_e.Row.Parent.Parent.ClientID == GridViewStunServers.ClientID ) ?  "0%" : "7%" );

            a_e.Row.Cells[colIndexId].Style.Add( HtmlTextWriterStyle.Display, "none" );
            a_e.Row.Cells[colIndexRowStatus].Style.Add( HtmlTextWriterStyle.Display, "none" );

            // A tenth column is hidden only if the grid renders one, so grids with nine columns
            // are unaffected.
            if ( a_e.Row.Cells.Count > 9 )
            {
               a_e.Row.Cells[9].Style.Add( HtmlTextWriterStyle.Display, "none" );
            }

            // Alignment
            a_e.Row.Style.Add( HtmlTextWriterStyle.TextAlign, "left" );
            for ( var i = 0; i < a_e.Row.Cells.Count; i++ )
            {
               a_e.Row.Cells[i].Style.Add( HtmlTextWriterStyle.TextAlign, "left" );
            }
         }

         if ( a_e.Row.RowType == DataControlRowType.DataRow )
         {
            a_e.Row.Cells[colIndexId].Style.Add( HtmlTextWriterStyle.Display, "none" );
            a_e.Row.Cells[colIndexRowStatus].Style.Add( HtmlTextWriterStyle.Display, "none" );

            if ( a_e.Row.Cells.Count > 9 )
            {
               a_e.Row.Cells[9].Style.Add( HtmlTextWriterStyle.Display, "none" );
            }

            // Make the row clickable
            a_e.Row.Attributes[ "onclick" ] = Page.ClientScript.GetPostBackClientHyperlink( table, "Select$" + a_e.Row.RowIndex );
         }

         if ( a_e.Row.RowType == DataControlRowType.Footer )
         {
            a_e.Row.Cells[colIndexId].Style.Add( HtmlTextWriterStyle.Display, "none" );
            a_e.Row.Cells[colIndexRowStatus].Style.Add( HtmlTextWriterStyle.Display, "none" );

            if ( a_e.Row.Cells.Count > 9 )
            {
               a_e.Row.Cells[9].Style.Add( HtmlTextWriterStyle.Display, "none" );
            }
         }
      }

      #endregion

      #region Param - Settings

      /// <summary>
      /// Reads the selected GUID from the hidden field. If it does not parse, SelectedStunServer
      /// keeps its old value; if no server matches, it becomes null.
      /// </summary>
      void SetParamSelectedStunServer()
      {
         ATGuid selectedStunServerId;

         if ( ATGuid.TryParse( GridViewStunServers_SelectedKey.Value, out selectedStunServerId ) )
         {
            // The search covers all rows, including those marked Remove.
            m_parameterSettings.SelectedStunServer = m_parameterSettings.StunServers.FirstOrDefault( x => x.Guid == selectedStunServerId );
         }
      }

      /// <summary>
      /// Same lookup as for STUN, using the TURN hidden field and list.
      /// </summary>
      void SetParamSelectedTurnServer()
      {
         ATGuid selectedTurnServerId;

         if ( ATGuid.TryParse( GridViewTurnServers_SelectedKey.Value, out selectedTurnServerId ) )
         {
            m_parameterSettings.SelectedTurnServer = m_parameterSettings.TurnServers.FirstOrDefault( x => x.Guid == selectedTurnServerId );
         }
      }

      #endregion

      #region NAT Traversal Stun Server

      /// <summary>
      /// On a dropdown change it toggles the manual inputs, stores the chosen GUID and updates the
      /// Xirsys warning and the test buttons.
      /// </summary>
      protected void NatTestStunServers_SelectedIndexChanged( Object a_sender, EventArgs a_e )
      {
         SetNatTestInputsVisibilityAndDefaultValues( DropDownListNatTestStunServers.SelectedValue == Guid.Empty.ToString() );
         
         StunActionSetParamServerGuid();

         CheckForXirsysAndDisableStunActionButtons();
      }

      private void CheckForXirsysAndDisableStunActionButtons()
      {
         // Matches the dropdown value against all STUN servers. The empty-GUID entry matches none,
         // so the buttons stay enabled.
         var selectedStunServer = m_parameterSettings.StunServers.FirstOrDefault( s => s.Guid.ToString() == DropDownListNatTestStunServers.SelectedValue );

         var serverIsFromXirsys = selectedStunServer != null &&
                                  selectedStunServer.ProviderType.StunTurnType == StunTurnType.XirsysTurnServer;

         // When the provider type is XirsysTurnServer the warning image is shown and both STUN
         // action buttons are disabled.
         ImageXirsysWarning.Visible = serverIsFromXirsys;
         LinkButtonTestNatType.Enabled = !serverIsFromXirsys;
         LinkButtonGetExternalXccIp.Enabled = !serverIsFromXirsys;
      }

      /// <summary>
      /// Writes the trimmed URL back to the text box, so later reads get the trimmed value. Only
      /// the additional-server entry is checked; listed servers always pass.
      /// </summary>
      private bool CheckStunFqdnIsValidAndShowMessage()
      {
         TextBoxNatTestStunUrl.Text = TextBoxNatTestStunUrl.Text.Trim();

         if ( DropDownListNatTestStunServers.SelectedValue == Guid.Empty.ToString() &&
              !CFGStunTurnServer.IsUriValid(TextBoxNatTestStunUrl.Text, StunTurnType.StunServer ) )
         {
            ShowError( ResX.Ids_NatTypeTestStunServer_InvalidFqdn );
            return false;
         }

         return true; 
      }

      /// <summary>
      /// Toggles the manual URL and port boxes. A blank port box is filled with the default port
      /// even when the boxes are hidden.
      /// </summary>
      private void SetNatTestInputsVisibilityAndDefaultValues( bool isVisible )
      {
         TextBoxNatTestStunUrl.Visible = isVisible;
         TextBoxNatTestStunPort.Visible = isVisible;

         if ( string.IsNullOrWhiteSpace( TextBoxNatTestStunPort.Text ) )
         {
            TextBoxNatTestStunPort.Text = DefaultStunPort.ToString();
         }
      }

      /// <summary>
      /// A dropdown value that is not a GUID is stored as ATGuid.Empty.
      /// </summary>
      private void StunActionSetParamServerGuid()
      {
         ATGuid stunServerGuid;
         m_parameterSettings.NatTypeTestStunServerGuid = ATGuid.TryParse( DropDownListNatTestStunServers.SelectedValue, out stunServerGuid ) ?
            stunServerGuid : ATGuid.Empty;
      }

      /// <summary>
      /// Runs action type 20 for the chosen server and hands the returned settings to the result
      /// dialog through the session key GetExternalXccIPResult.
      /// </summary>
      void LinkButtonGetExternalXccIp_Click( object sender, EventArgs e )
      {
         if ( !CheckStunFqdnIsValidAndShowMessage() )
         {
            return;
         }

         // The GUID, URL and port must be in the settings before ExecuteAction, since the action
         // reads them from m_parameterSettings.
         StunActionSetParamServerGuid();
         StunActionSetParamStunServer();

         m_parameterSettings.ActionType = 20;
         var result = ActionAdapter.ExecuteAction( true );
         // The returned Param is cast and stored without checking the result code.
         var settings = (CFGNetworkSettings)result.Param;

         Session["GetExternalXccIPResult"] = settings;

         var detailView = DetailView.Find( this );
         detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlGetExternalXccIpResult.ascx", null, null, true );
      }

      /// <summary>
      /// Runs action type 10. On Succeeded the NAT test result goes into the session for the
      /// CtrlNatTypeTesting dialog; on any other result an error is shown.
      /// </summary>
      void LinkButtonTestNatType_Click( object sender, EventArgs e )
      {
         if ( !CheckStunFqdnIsValidAndShowMessage() )
         {
            return;
         }

         StunActionSetParamServerGuid();
         StunActionSetParamStunServer();

         m_parameterSettings.ActionType = 10;
         var result = ActionAdapter.ExecuteAction( true );

         if ( result.Result == ATVisualServices.EnActionResult.Succeeded )
         {
            var settings = (CFGNetworkSettings) result.Param;
            
            Session["NatTypeTestResult"] = settings.NatTypeTestResult;
            
            var detailView = DetailView.Find( this );
            detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlNatTypeTesting.ascx", null, null, true );
         }
         else
         {
            ShowError( ResX.Ids_NatTypeTestingExecutionFailed );
         }
      }

      /// <summary>
      /// Copies the test server's URL and port into the settings, either from the text boxes or
      /// from the selected listed server.
      /// </summary>
      private void StunActionSetParamStunServer()
      {
         if ( DropDownListNatTestStunServers.SelectedValue == Guid.Empty.ToString() )
         {
            m_parameterSettings.NatTypeTestStunServerUrl = TextBoxNatTestStunUrl.Text;

            int parsed;
            // A port that does not parse, for example "abc" or an empty box, becomes
            // DefaultStunPort.
            m_parameterSettings.NatTypeTestStunServerPort = int.TryParse( TextBoxNatTestStunPort.Text, out parsed ) ? parsed : DefaultStunPort;
         }
         else
         {
            // Only live servers match. A server marked Remove but still selected leads to the
            // not-found error, and the URL and port in the settings keep their earlier values.
            var selectedStunServer = m_parameterSettings.StunServers.FirstOrDefault( a_item => a_item.RowStatus != (int) eRowStatuses.Remove &&
                  (a_item.Guid.ToString() == DropDownListNatTestStunServers.SelectedValue) );

            if ( selectedStunServer != null )
            {
               m_parameterSettings.NatTypeTestStunServerUrl = selectedStunServer.Uri;
               m_parameterSettings.NatTypeTestStunServerPort = selectedStunServer.Port;
            }
            else
            {
               ShowError( ResX.Ids_NatTypeTestStunServer_NotFound );
            }
         }
      }

      /// <summary>
      /// Removes the selected STUN server. A row that was never saved (New) is taken out of the
      /// list; a saved row is marked Remove and stays in the list.
      /// </summary>
      void LinkButtonRemoveStun_Click( object a_sender, EventArgs a_e )
      {
         SetParamSelectedStunServer();

         if ( m_parameterSettings.SelectedStunServer == null )
         {
            return;
         }

         m_parameterSettings.ActionType = 2;

         for ( int i = 0; i < m_parameterSettings.StunServers.Count; i++ )
         {
            var stunServer = m_parameterSettings.StunServers[ i ];

            if ( stunServer.Guid == m_parameterSettings.SelectedStunServer.Guid &&
                 stunServer.RowStatus == (int) eRowStatuses.New )
            {
               m_parameterSettings.StunServers.Remove( stunServer );
            }
            else if ( stunServer.Guid == m_parameterSettings.SelectedStunServer.Guid )
            {
               stunServer.RowStatus = (int) eRowStatuses.Remove;
            }
         }

         // The removed server's dropdown item is dropped and the stored test GUID is cleared. On
         // PreRender, with the GUID cleared, the dropdown falls back to the first live server or
         // the additional entry.
         RemoveStunServerFromNatTestStunServerList( m_parameterSettings.SelectedStunServer.Guid );
         InitializeCtrl();
      }

      void RemoveStunServerFromNatTestStunServerList( ATGuid stunServerGuid )
      {
         DropDownListNatTestStunServers.Items.Remove( DropDownListNatTestStunServers.Items.FindByValue( stunServerGuid.ToString() ) );
         m_parameterSettings.NatTypeTestStunServerGuid = null;
      }
      /// <summary>
      /// Opens the STUN edit dialog for the selected row. Rows marked Remove are not opened.
      /// </summary>
      void LinkButtonModifyStun_Click( object a_sender, EventArgs a_e )
      {
         StunActionSetParamServerGuid();
         SetParamSelectedStunServer();

         if ( m_parameterSettings.SelectedStunServer == null )
         {
            return;
         }

         m_parameterSettings.ActionType = 2;

         // if the current item has been removed
         if ( m_parameterSettings.SelectedStunServer.RowStatus ==
              (int) eRowStatuses.Remove )
         {
            return;
         }

         // if the current item is not a new item
         if ( m_parameterSettings.SelectedStunServer.RowStatus !=
              (int) eRowStatuses.New )
         {
            // A New row stays New and any other row becomes Modify, so a row that was never saved
            // keeps its New status.
            m_parameterSettings.SelectedStunServer.RowStatus = (int) eRowStatuses.Modify;
         }

         var detailView = DetailView.Find( this );
         detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlStunNewModify.ascx", null, null, true );
      }

      /// <summary>
      /// Prepares a blank New STUN server with the default STUN port as SelectedStunServer, which
      /// the edit dialog then works on.
      /// </summary>
      void LinkButtonAddStun_Click( object a_sender, EventArgs a_e )
      {
         StunActionSetParamServerGuid();

         m_parameterSettings.ActionType = 2;
         m_parameterSettings.SelectedStunServer = new CFGStunTurnServer
         {
            RowStatus = (int) eRowStatuses.New,
            // Port is in add mode - use recommended port for specified uriType
            Port = DefaultStunPort,
            ProviderType = new StunTurnProviderType( StunTurnType.StunServer )
         };

         var detailView = DetailView.Find( this );
         detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlStunNewModify.ascx", null, null, true );
      }

      #endregion

      #region TURN Server

      /// <summary>
      /// Same staging as STUN removal, but without the NAT test dropdown, which lists STUN servers
      /// only.
      /// </summary>
      void LinkButtonRemoveTurn_Click( object a_sender, EventArgs a_e )
      {
         SetParamSelectedTurnServer();

         if ( m_parameterSettings.SelectedTurnServer == null )
         {
            return;
         }

         m_parameterSettings.ActionType = 2;

         for ( int i = 0; i < m_parameterSettings.TurnServers.Count; i++ )
         {
            var turnServer = m_parameterSettings.TurnServers[ i ];

            if ( turnServer.Guid == m_parameterSettings.SelectedTurnServer.Guid &&
                 turnServer.RowStatus == (int) eRowStatuses.New )
            {
               m_parameterSettings.TurnServers.Remove( turnServer );
            }
            else if ( turnServer.Guid == m_parameterSettings.SelectedTurnServer.Guid )
            {
               turnServer.RowStatus = (int) eRowStatuses.Remove;
            }
         }

         InitializeCtrl();
      }

      /// <summary>
      /// Same flow as the STUN edit, for the selected TURN row and the TURN dialog.
      /// </summary>
      void LinkButtonModifyTurn_Click( object a_sender, EventArgs a_e )
      {
         StunActionSetParamServerGuid();
         SetParamSelectedTurnServer();

         if ( m_parameterSettings.SelectedTurnServer == null )
         {
            return;
         }

         m_parameterSettings.ActionType = 2;

         // if the current item has been removed
         if ( m_parameterSettings.SelectedTurnServer.RowStatus ==
              (int) eRowStatuses.Remove )
         {
            return;
         }

         // if the current item is not a new item
         if ( m_parameterSettings.SelectedTurnServer.RowStatus !=
              (int) eRowStatuses.New )
         {
            m_parameterSettings.SelectedTurnServer.RowStatus = (int) eRowStatuses.Modify;
         }

         var detailView = DetailView.Find( this );
         detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlTurnNewModify.ascx", null, null, true );
      }

      /// <summary>
      /// Prepares a blank New TURN server for the edit dialog.
      /// </summary>
      void LinkButtonAddTurn_Click( object a_sender, EventArgs a_e )
      {
         StunActionSetParamServerGuid();

         m_parameterSettings.ActionType = 2;
         m_parameterSettings.SelectedTurnServer = new CFGStunTurnServer
         {
            RowStatus = (int) eRowStatuses.New,
            // Port is in add mode - use recommended port for specified uriType
            Port = DefaultStunPort,
            ProviderType = new StunTurnProviderType( StunTurnType.TurnServer )
         };

         ATUri uri;
         // Replaces the STUN default with the default port ATUri reports for the Turn kind. If
         // that parse fails, the STUN default stays.
         if (ATUri.TryParse("turn:turn.provider.example", ATUri.UriKind.Turn, out uri))
         {
             m_parameterSettings.SelectedTurnServer.Port = uri.DefaultPort;
         }

         var detailView = DetailView.Find( this );
         detailView.ShowSubDialog( "~/WebConfigurationTelephony/CtrlTurnNewModify.ascx", null, null, true );
      }

      #endregion

      #endregion
   }
}
