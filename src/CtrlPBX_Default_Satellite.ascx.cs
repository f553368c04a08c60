using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.Base.Controls;
using CALBEREL.GUI.Web.Base.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Class CtrlPBX_Default_Satellite
    /// </summary>
	public class CtrlPBX_Default_Satellite : CtrlPBX_Base, IDraggableListResolveDataAccessLayer
   {
		/// <summary>
		/// Selecting this id in the satellite list means the stored satellite was not found among
		/// the existing ones.
		/// </summary>
		public static readonly ATGuid UnknownSatelliteGuid = CALBEREL.Atlas.Visualization.Config.Telephony.CFGPBXParam.UnknownSatelliteGuid;

		#region Controls

		protected UpdatePanel UpdatePanelSatellite;
		protected HtmlGenericControl LegendDefault;
		protected RadioButtonList RadioButtonsDefaultXccHosts;
		protected Literal LiteralInfoXccSatelliteDesc;
		protected Label LabelSelectSatellite;
		protected DropDownList DropDownDefaultSatellites;
		protected Literal LiteralInfoPathToSatelliteConfiguration;
		protected HtmlGenericControl LegendRtpCommunications;
		protected HtmlGenericControl InfoRtpCommunicationPorts;
		protected Label LabelRtpStartPort;
		protected TextBox TextBoxRtpPortStart;
		protected Label LabelRtpEndPort;
		protected TextBox TextBoxRtpPortEnd;
		protected Image TooltipImageRtpPorts;
		protected HtmlGenericControl LegendHolePunching;
		protected HtmlGenericControl InfoHolePunching;
		protected Label LabelEnableHolePunching;
		protected CheckBox CheckBoxEnableHolePunching;
		protected HtmlGenericControl LegendLocalAcls;
		protected HtmlGenericControl InfoLocalAcls;
		protected Label LabelLocalAcls;
		protected DraggableList DraggableListLocalAcls;
		protected TextBox TextBoxLocalAclsIP;
		protected TextBox TextBoxLocalAclsBit;
		protected Image TooltipImageLocalAcls;
		protected HtmlGenericControl LegendWanAcls;
		protected HtmlGenericControl InfoWanAcls;
		protected Label LabelWanAcls;
		protected DraggableList DraggableListWanAcls;
		protected TextBox TextBoxWanAclsIP;
		protected TextBox TextBoxWanAclsBit;
		protected HtmlGenericControl FieldsetNetworkTraceAdapter;
		protected HtmlGenericControl LegendNetworkTraceAdapter;
		protected HtmlGenericControl InfoNetworkTraceAdapter;
		protected DraggableList DraggableListNetworkTraceAdapter;
		protected DropDownList DropDownNetworkTraceAdapter;
		protected Image ImageNoNetworkTraceAdapterAvailable;
		protected UpdatePanel UpdatePanelToolTipManager;
		protected RadToolTipManager RadToolTipManager;

		#endregion

		#region Properties

		public Literal CtrlLiteralInfoXccSatelliteDesc => LiteralInfoXccSatelliteDesc;

		public string DraggableListResolveDataAccessLayer(DraggableList a_draggableList)
		{
			// Every draggable list on this control stores its rows in a DataSet or DataTable,
			// whatever list asks.
			return typeof(DraggableListDALDataSetOrDataTable).AssemblyQualifiedName;
		}

		protected string AclsColumn1HeaderText => ResX.Ids_PBX_FreeSwitchLocalAclsColumn1Header;

		protected string AclsColumn2HeaderText => ResX.Ids_PBX_FreeSwitchLocalAclsColumn2Header;

		protected string NetworkTraceAdapterColumnTitle => ResX.Ids_PBX_FreeSwitchLocalWebRtcLoggingAdapterColumnTitle;

		#endregion

		#region Event Handler

		protected void LocalAclsDataBinding(object sender, EventArgs e)
		{
			BindValue(sender);
		}

		protected void LocalAclsTextChanged(object sender, EventArgs e)
		{
			UpdateValue(sender);
		}

		protected void NetworkTraceAdapter_DataBinding(object sender, EventArgs e)
		{
			BindValue(sender);
		}

		protected void NetworkTraceAdapter_Load(object sender, EventArgs e)
		{
			// The adapter choices are assigned on each load, so AvailableNetworkTraceAdapters has
			// to be set before the row controls load.
			if (!(sender is DropDownList networkTraceAdapter)) return;
			networkTraceAdapter.DataSource = AvailableNetworkTraceAdapters;
		}

		protected void NetworkTraceAdapter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// get row index
			WebControl ctrl = (WebControl)sender;
			var containerRow = (GridViewRow)ctrl.NamingContainer;

			// The row's naming container is the inner grid, whose own naming container is the
			// DraggableList that holds the DataTable.
			var parentGridView = (DraggableList)containerRow.NamingContainer.NamingContainer;

			var rowIndex = (ctrl.DataItemContainer as GridViewRow)?.RowIndex;
			// A sender outside a data row gives no index, and nothing is written.
			if (!rowIndex.HasValue) return;

			// get DataTable 
			if (!(parentGridView.DataSource is DataTable dataTable)) return;

			var rows = dataTable.Rows;
			if (rows == null) return;

			if (!(sender is DropDownList dropDown)) return;
			var dataRow = rows[rowIndex.Value];
			// Only the key is stored; the Value column of the row is left unchanged by a new
			// selection.
			dataRow["Key"] = dropDown.SelectedValue;
		}

		#endregion

		#region Accessors

		public Literal CtrlLiteralInfoPathToSatelliteConfigurationDesc => LiteralInfoPathToSatelliteConfiguration;

		public TextBox CtrlTextBoxRtpPortStart => TextBoxRtpPortStart;

		public TextBox CtrlTextBoxRtpPortEnd => TextBoxRtpPortEnd;

		public CheckBox CtrlCheckBoxEnableHolePunching => CheckBoxEnableHolePunching;

		public DraggableList CtrlDraggableListLocalAcls => DraggableListLocalAcls;

		public DraggableList CtrlDraggableListWanAcls => DraggableListWanAcls;

		#endregion

		#region Draggable list event handler

		public void DraggableListAclsInitRow(object a_sender, DraggableList_EventArgsInitRow a_e)
		{
			if (a_e.Row is DataRow row)
			{
				row["IP"] = string.Empty;
				row["Bit"] = string.Empty;
			}
		}
		#endregion

		public Dictionary<int, string> AvailableNetworkTraceAdapters { get; set; }

        /// <summary>
        /// Gets the draggable list network trace adapter.
        /// </summary>
        /// <value>The draggable list network trace adapter.</value>
        public DraggableList CtrlDraggableListNetworkTraceAdapter => DraggableListNetworkTraceAdapter;

        /// <summary>
        /// Handles DraggableListNetworkTraceAdapter.DraggableListInitRow event.
        /// </summary>
        /// <param name="a_sender">The source of the event.</param>
        /// <param name="a_e">The <see cref="DraggableList_EventArgsInitRow"/> instance containing the event data.</param>
        public void DraggableListNetworkTraceAdapterInitRow(object a_sender, DraggableList_EventArgsInitRow a_e)
        {
			if (!(a_e.Row is DataRow row)) return;
			// A new row takes the first available adapter; First on a Dictionary has no guaranteed
			// order.
			if (AvailableNetworkTraceAdapters.Any())
            {
                var firstNetworkTraceAdapter = AvailableNetworkTraceAdapters.First();
                row["Key"] = firstNetworkTraceAdapter.Key.ToString();
                row["Value"] = firstNetworkTraceAdapter.Value;
            }
            else
            {

                // With no adapter available, int.MinValue is stored as a key that matches no real
                // adapter.
                row["Key"] = int.MinValue.ToString();
                row["Value"] = string.Empty;
            }
        }

        /// <summary>
        /// Gets the legend
        /// </summary>
        public HtmlGenericControl Legend => LegendDefault;

		/// <summary>
		/// Access the RadioButtonListXccHost control
		/// </summary>
		public RadioButtonList CtrlRadioButtonListXccHost => RadioButtonsDefaultXccHosts;

        /// <summary>
        /// Gets the CtrlDropDownSatellites control
        /// </summary>
        public DropDownList CtrlDropDownSatellites => DropDownDefaultSatellites;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            LabelSelectSatellite.Text = ResX.Ids_PBX_FreeSwitchLabelSatellites;

            // Visibility is worked out again on every load because the radio selection can change
            // on any postback.
            SetRunningSatelliteControlsVisible(RunningLocalSelected());
        }

        /// <summary>
        /// Selected index changed event handler of the satellites drop down list.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void DropDownDefaultSatellites_OnSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selected index changed event handler of the host selection radio button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void RadioButtonsDefaultXccHosts_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            SetRunningSatelliteControlsVisible(RunningLocalSelected());
        }

        /// <summary>
        /// Runnings the local selected.
        /// </summary>
        /// <returns>True if the FreeSwitch client runs local, false otherwise.</returns>
        private bool RunningLocalSelected()
        {
            // Index 0 is the "local" item, as AddRadioButtonsWithFreeSwitchHosts adds it first;
            // with nothing selected the index is -1 and this counts as not local.
            return RadioButtonsDefaultXccHosts.SelectedIndex == 0;
        }

        /// <summary>
        /// Sets the running satellite controls visible.
        /// </summary>
        /// <param name="a_runningLocal">The a_running local.</param>
        private void SetRunningSatelliteControlsVisible(bool a_runningLocal)
        {
            LabelSelectSatellite.Visible = !a_runningLocal;
            DropDownDefaultSatellites.Visible = !a_runningLocal;
            LiteralInfoPathToSatelliteConfiguration.Visible = !a_runningLocal;
        }

        /// <summary>
        /// Removes all values but local
        /// </summary>
        public void ModifySatelliteListDependingOnSelectedHost()
        {
            if (RunningLocalSelected())
            {
                ReplaceExistingSatellitesWithNotSelectedSatelliteDummy();
            }
        }

        /// <summary>
        /// Removes all existing satellites and creates a new dummy that indicates no satellite is selected
        /// </summary>
        private void ReplaceExistingSatellitesWithNotSelectedSatelliteDummy()
        {
            DropDownDefaultSatellites.Items.Clear();

            // ATGuid.Empty marks "no satellite"; it differs from UnknownSatelliteGuid, which marks
            // a stored satellite that is missing.
            DropDownDefaultSatellites.Items.Add(new ListItem("Add Id to mark that no satellite is selected", ATGuid.Empty.ToString()));
        }

        /// <summary>
        /// Checks what actually must be executed first time entering page
        /// </summary>
        /// <returns>True if FreeSwitch should run on a satellite, otherwise false</returns>
        public bool ShouldFreeSwitchRunOnSatellite()
		{
			// SelectedItem is null when no host is selected, so this throws until one of the two
			// items is chosen.
			return CtrlRadioButtonListXccHost.SelectedItem.Value == "satellite";
		}

        /// <summary>
        /// Checks the type of essential changes we need to clarify later in workflow
        /// </summary>
        /// <returns>
        /// True if the currently selected satellite no longer exists, otherwise false
        /// </returns>
        public bool SatelliteNoLongerExists()
		{
            // SelectedItem is null on an empty list, so this throws unless the list holds at least
            // one item.
            return CtrlDropDownSatellites.SelectedItem.Value == UnknownSatelliteGuid.ToString();
		}

        /// <summary>
        /// Initializes the controls
        /// </summary>
        /// <param name="a_isSatellite">True if the PBX is a satellite, false otherwise.</param>
        /// <param name="a_existingSatellites">List of existing satellite infos</param>
        /// <param name="a_localAcls">Local ACLs</param>
        /// <param name="a_wanAcls">WAN ACLs</param>
        /// <param name="a_selectedNetworkTracingAdapters">Used network trace adapters.</param>
        public void InitializeCtrl(bool a_isSatellite, Dictionary<ATGuid, string> a_existingSatellites,
                                   DataTable a_localAcls, DataTable a_wanAcls, DataTable a_selectedNetworkTracingAdapters)
		{
			InitRtpCommunicationsSection();

			InitHolePunchingSection();
			
			InitLocalAclsSection(a_localAcls);
			
			InitWanAclsSection(a_wanAcls);
			
			// The trace adapter section reads AvailableNetworkTraceAdapters, so that property must
			// be set before this call.
			InitNetworkTraceAdapterSection(a_isSatellite, a_selectedNetworkTracingAdapters);

			// Items are added on every call, so calling this twice without clearing the list
			// doubles the host options.
			AddRadioButtonsWithFreeSwitchHosts();

			if (ExistsAnySatellite(a_existingSatellites))
			{
				HideLiteralControlBelowHostOptions();
			}
			else
			{
				// With no satellite the satellite option stays visible but cannot be chosen,
				// leaving local as the only choice.
				DisableRadioButtonSatelliteHost();
			}

			SetSatelliteInfoTextDependingIfAnyExists(ExistsAnySatellite(a_existingSatellites));
		}

        /// <summary>
        /// Initializes the rtp communication UI section.
        /// </summary>
        private void InitRtpCommunicationsSection()
        {
            LegendRtpCommunications.InnerHtml = ResX.Ids_PBX_FreeSwitchRtpCommunicationsLegendTitle;
            InfoRtpCommunicationPorts.InnerHtml = ResX.Ids_PBX_FreeSwitchRtpCommunicationsInfoPorts;
            LabelRtpStartPort.Text = ResX.Ids_PBX_FreeSwitchRtpCommunicationsLabelStartPort;
            LabelRtpEndPort.Text = ResX.Ids_PBX_FreeSwitchRtpCommunicationsLabelEndPort;

            RadToolTipManager.TargetControls.Add(new ToolTipTargetControl(
				TooltipImageRtpPorts.ClientID,
				ResX.Ids_PBX_FreeSwitchRtpCommunicationsPortsTooltip(5000, 49000),
				true));
		}

        /// <summary>
        /// Initializes the hole punching UI section.
        /// </summary>
        private void InitHolePunchingSection()
        {
            LegendHolePunching.InnerHtml = ResX.Ids_PBX_FreeSwitchHolePunchingLegendTitle;
            InfoHolePunching.InnerHtml = ResX.Ids_PBX_FreeSwitchHolePunchingInfo;
            LabelEnableHolePunching.Text = ResX.Ids_PBX_FreeSwitchEnableHolePunchingLabel;
        }

        /// <summary>
        /// Initializes the local ACLs UI section.
        /// </summary>
        /// <param name="a_localAcls">The local ACLs.</param>
        private void InitLocalAclsSection(DataTable a_localAcls)
        {
            LegendLocalAcls.InnerHtml = ResX.Ids_PBX_FreeSwitchLocalAclsLegendTitle;
            InfoLocalAcls.InnerHtml = ResX.Ids_PBX_FreeSwitchLocalAclsInfo;
            LabelLocalAcls.Text = ResX.Ids_PBX_FreeSwitchLocalAclsLabel;

            RadToolTipManager.TargetControls.Add(new ToolTipTargetControl(
                TooltipImageLocalAcls.ClientID,
                ResX.Ids_PBX_FreeSwitchLocalAclsTooltip,
                true));

            DraggableListLocalAcls.DataSource = a_localAcls;
        }

        /// <summary>
        /// Initializes the wan ACLs UI section.
        /// </summary>
        /// <param name="a_wanAcls">The wan ACLs.</param>
        private void InitWanAclsSection(DataTable a_wanAcls)
        {
            LegendWanAcls.InnerHtml = ResX.Ids_PBX_FreeSwitchWanAclsLegendTitle;
            InfoWanAcls.InnerHtml = ResX.Ids_PBX_FreeSwitchWanAclsInfo;
            LabelWanAcls.Text = ResX.Ids_PBX_FreeSwitchWanAclsLabel;

            DraggableListWanAcls.DataSource = a_wanAcls;
        }

        /// <summary>
        /// Initializes the network trace adapter UI section.
        /// </summary>
        /// <param name="a_isSatellite">True if it is a satellite control.</param>
        /// <param name="a_selectedNetworkTracingAdapters">The used network tracing adapters.</param>
        private void InitNetworkTraceAdapterSection(bool a_isSatellite, DataTable a_selectedNetworkTracingAdapters)
        {
            // host information hide network trace adapter section
            if (a_isSatellite)
            {
                // Satellite hosts get no trace adapter section and their adapter list is not
                // bound.
                FieldsetNetworkTraceAdapter.Visible = false;
                return;
            }

            ImageNoNetworkTraceAdapterAvailable.ToolTip =  ResX.Ids_PBX_FreeSwitch_NoNetworkTraceAdapterAvailable;
            FieldsetNetworkTraceAdapter.Visible = true;
            // keep former data if possible
            DraggableListNetworkTraceAdapter.DataSource = GetOnlyExistingNetworkTraceAdapters(a_selectedNetworkTracingAdapters);

            // enabled depending if we have any reader installed 
            bool anyReaderInstalled = AvailableNetworkTraceAdapters.Any();
            // With no adapter installed the list is shown but disabled, and the warning image
            // explains why.
            DraggableListNetworkTraceAdapter.Enabled = anyReaderInstalled;
            ImageNoNetworkTraceAdapterAvailable.Visible = !anyReaderInstalled;

            LegendNetworkTraceAdapter.InnerHtml = ResX.Ids_PBX_FreeSwitchWebRtcLoggingAdapterLegendTitle;
            InfoNetworkTraceAdapter.InnerHtml = ResX.Ids_PBX_FreeSwitchWebRtcLoggingAdapterInfo;
        }

        /// <summary>
        /// Gets only existing network trace adapters.
        /// </summary>
        /// <param name="a_selectedNetworkTracingAdapters">The a_selected network tracing adapters.</param>
        /// <returns>A new data table that contains only existing network trace adapters</returns>
        private DataTable GetOnlyExistingNetworkTraceAdapters(DataTable a_selectedNetworkTracingAdapters)
        {
            var dataTableRows = a_selectedNetworkTracingAdapters.AsEnumerable();
            var filteredDataTableRows =
                dataTableRows.Where(a_a => AvailableNetworkTraceAdapters.ContainsKey(Convert.ToInt32(a_a.Field<string>("Key").ToString())));

            // CopyToDataTable throws on an empty sequence, so the empty case clears the table
            // passed in and returns that table instead.
            if (filteredDataTableRows.Any()) return filteredDataTableRows.CopyToDataTable();
            // Clearing keeps the columns, so the empty list can still add rows with Key and Value.
            a_selectedNetworkTracingAdapters.Clear();
            return a_selectedNetworkTracingAdapters;
        }

        /// <summary>
        /// Adds the radio buttons with Free Switch hosts.
        /// </summary>
        private void AddRadioButtonsWithFreeSwitchHosts()
        {
			RadioButtonsDefaultXccHosts.Items.Add(new ListItem(ResX.Ids_PBX_FreeSwitchRunningLocal, "local"));
            RadioButtonsDefaultXccHosts.Items.Add(new ListItem(ResX.Ids_PBX_FreeSwitchRunningInLinux, "satellite"));
        }

        /// <summary>
        /// Exists any satellite.
        /// </summary>
        /// <param name="a_satelliteInfos">The a_satellite infos.</param>
        /// <returns>True if any satellite exsits</returns>
        private bool ExistsAnySatellite(Dictionary<ATGuid, string> a_satelliteInfos)
        {
            return a_satelliteInfos.Count > 0;
        }

        /// <summary>
        /// Disables the radio button satellite host.
        /// </summary>
        private void DisableRadioButtonSatelliteHost()
        {
			foreach (ListItem li in RadioButtonsDefaultXccHosts.Items)
			{
				// Only the first item with the value "satellite" is disabled; the loop then stops.
				if (li.Value != "satellite") continue;
                li.Enabled = false;
                break;
			}
        }

        /// <summary>
        /// Hides the literal control below host options.
        /// </summary>
        private void HideLiteralControlBelowHostOptions()
        {
            LiteralInfoXccSatelliteDesc.Visible = false;
        }

        /// <summary>
        /// Sets the satellite information text dependending on if any satellite exists or not
        /// </summary>
        /// <param name="a_existsAny">True if any satellite exists</param>
        private void SetSatelliteInfoTextDependingIfAnyExists(bool a_existsAny)
        {
            if (a_existsAny)
            {
                LiteralInfoXccSatelliteDesc.Text = ResX.Ids_PBX_FreeSwitchSatelliteInfo;
                LiteralInfoPathToSatelliteConfiguration.Text = ResX.Ids_PBX_FreeSwitchSelectedSatelliteInfo;
            }
            else
            {
                LiteralInfoXccSatelliteDesc.Text = ResX.Ids_PBX_FreeSwitchNoSatelliteExistsInfo;
            }
        }

        /// <summary>
        /// Binds the value.
        /// </summary>
        /// <param name="a_sender">The a_sender.</param>
        private void BindValue(object a_sender)
		{
            var container = (GridViewRow)((Control) a_sender).NamingContainer;

            if (a_sender is TextBox textBox)
            {
                if (!(container.DataItem is DataRowView rowView))
                {
                    return;
                }

                // The row index is stored on the text box so UpdateValue can find the data row on
                // postback; ASP.NET lowercases attribute keys, and UpdateValue reads "rowindex".
                textBox.Attributes.Add("rowIndex", container.RowIndex.ToString());

                switch (textBox.ID)
                {
                    case "TextBoxLocalAclsIP":
                    case "TextBoxWanAclsIP":
						textBox.Text = Convert.ToString(rowView.Row["IP"]);
                        break;
                    case "TextBoxLocalAclsBit":
                    case "TextBoxWanAclsBit":
	                    textBox.Text = Convert.ToString(rowView.Row["Bit"]);
						break;
                }
            }

            // Text boxes and drop-downs both reach this point; the data row is looked up for both
            // but used only for the adapter drop-down.
            var parentGridView = (DraggableList)container.NamingContainer.NamingContainer;

            // get DataTable 
            if (!(parentGridView.DataSource is DataTable dataTable)) 
                return;

            var rows = dataTable.Rows;
            if (rows == null) 
                return;

            // RowIndex is used as an index into the DataTable, which assumes grid rows and table
            // rows are in the same order with no paging.
            var dataRow = rows[container.RowIndex];

            if (!(a_sender is DropDownList dropDown)) return;
            if (dropDown.ID != "DropDownNetworkTraceAdapter") return;
			// Setting a SelectedValue that is not in the items, such as the int.MinValue key,
			// throws in a bound drop-down.
			dropDown.SelectedValue = dataRow["Key"].ToString();
		}

        /// <summary>
        /// Updates the value.
        /// </summary>
        /// <param name="a_sender">The a_sender.</param>
        private void UpdateValue(object a_sender)
		{
			WebControl ctrl = (WebControl)a_sender;
			var containerRow = (GridViewRow)ctrl.NamingContainer;

			var parentGridView = (DraggableList)containerRow.NamingContainer.NamingContainer;

			// check, if there are any attributes to read values from
			if (ctrl.Attributes.Count <= 0) return;

			var rowIndexString = ctrl.Attributes["rowindex"];
            // if initial call and no data is set, return 
            if (rowIndexString == null) return;
            var rowIndex = -1;

			if (!int.TryParse(rowIndexString, out rowIndex)) return;

			// get DataTable 
			if (!(parentGridView.DataSource is DataTable dataTable)) return;

			var rows = dataTable.Rows;
			if (rows == null) return;

			// The index comes from the posted attribute, so it is only valid while the DataTable
			// keeps the row order it had at binding.
			var dataRow = rows[rowIndex];

			if (!(a_sender is TextBox textBox)) return;
			switch (textBox.ID)
			{
				case "TextBoxLocalAclsIP":
				case "TextBoxWanAclsIP":
					dataRow["IP"] = textBox.Text;
					break;
				case "TextBoxLocalAclsBit":
				case "TextBoxWanAclsBit":
					dataRow["Bit"] = textBox.Text;
					break;
			}
		}
	}
}
