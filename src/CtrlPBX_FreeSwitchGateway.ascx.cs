/*
 * Drives the FreeSwitch gateway section of the PBX dialog: localized texts, the call-center and
 * conference dial-in lists, and an editable codec grid. Each dial-in row control stamps its row
 * index on data binding (BindValue), gets its options on Load (InitDataSource), and writes edits
 * back into the list's DataTable (UpdateValue). The codec grid is bound to VoipCodecList, a
 * SortedDictionary held on the shared PBXParam. The add, remove and select handlers rebuild or
 * change that dictionary and then rebind the grid through UpdateCodecSection. PreRender then
 * enables or hides dependent controls from the checkbox states and the satellite flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Telephony.Config;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using CFGPBXParam = CALBEREL.Atlas.Visualization.Config.Telephony.CFGPBXParam;
using CALBEREL.GUI.Framework.Web.Services;
using CALBEREL.Atlas.Resource;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	public partial class CtrlPBX_FreeSwitchGateway : CtrlPBX_Base, IDraggableListResolveDataAccessLayer
	{
		#region Controls

		/// <summary>
		/// Public accessors expose the designer-generated controls under shorter names; several,
		/// such as DropDownListTraceWinDumpAdapters, return a control with a differently named
		/// field.
		/// </summary>
		public Binding BindingB2BuaLocalBinding { get { return this.BindingFreeSwitchGatewayB2BuaLocalBinding; } }

		public Binding BindingB2BuaRemoteBinding { get { return this.BindingFreeSwitchGatewayB2BuaRemoteBinding; } }

		public Binding BindingGatewayHost { get { return this.BindingFreeSwitchGatewayGatewayHost; } }

		public Binding BindingLocalHost { get { return this.BindingFreeSwitchGatewayLocalHost; } }

		/// <summary>
		/// Page_Load sets the header text of call-center columns 0 and 2 only; column 1's text
		/// comes from this property instead.
		/// </summary>
		protected string CallCenterDialInEntries_Header_1 { get { return ResX.Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_1; } }

		public CheckBox CheckBoxB2BuaEnabled { get { return this.CheckBoxFreeSwitchGatewayB2BuaEnabled; } }

		public CheckBox CheckBoxBypassMedia { get { return this.CheckBoxFreeSwitchBypassMedia; } }

		public CheckBox CheckBoxB2BuaStunServerEnabled { get { return this.CheckBoxFreeswitchGatewayB2BuaStunServerEnabled; } }

		public CheckBox CheckBoxConferenceUseInBandDtmf { get { return this.CheckBoxFreeSwitchGatewayConferenceUseInBandDtmf; } }

		public CheckBox CheckBoxIsConferencePermitted { get { return this.CheckBoxFreeSwitchGatewayIsConferencePermitted; } }

		public CheckBox CheckBoxUseRedirectingId { get { return this.CheckBoxFreeSwitchGatewayUseRedirectingId; } }

		public DraggableList DraggableListCallCenterDialInEntries { get { return this.DraggableListFreeSwitchGatewayCallCenterDialInEntries; } }

		public DraggableList DraggableListConferenceDialInEntries { get { return this.DraggableListFreeSwitchGatewayConferenceDialInEntries; } }

		public GridView GridViewCodecControl
		{
			get { return GridViewCodec; }
		}

		public DropDownList DropDownListCallerIdType { get { return this.DropDownListFreeSwitchGatewayCallerIdType; } }
		public DropDownList DropDownListTraceWinDumpAdapters { get { return this.DropDownListStandardAdapters; } }
		public DropDownList DropDownListFreeSwitchGatewayLoopbackInterface { get { return this.DropDownListLoopBacksAdapters; } }

		public DropDownList DropDownListSipProtocol { get { return this.DropDownListFreeSwitchGatewaySipProtocol; } }

		public HtmlGenericControl FieldsetB2Bua { get { return this.FieldsetFreeSwitchGatewayB2Bua; } }

		public Label LabelB2BuaEnabled { get { return this.LabelFreeSwitchGatewayB2BuaEnabled; } }

		public Label LabelB2BuaLocalBinding { get { return this.LabelFreeSwitchGatewayB2BuaLocalBinding; } }

		public Label LabelB2BuaRemoteBinding { get { return this.LabelFreeSwitchGatewayB2BuaRemoteBinding; } }

		public Label LabelB2BBuaStunServerEnabled { get { return this.LabelFreeswitchGatewayB2BBuaStunServerEnabled; } }

		public Label LabelBypassMedia { get { return this.LabelFreeSwitchGatewayBypassMedia; } }

		public Label LabelCallerIdType { get { return this.LabelFreeSwitchGatewayCallerIdType; } }

		public Label LabelGwTraceWinDumpStandardInterface { get { return this.LabelGwTraceWinDump; } }

		public Label LabelGwTraceWinDumpLoopBackInterface { get { return this.LabelGwTraceWinDumpLoopBack; } }

		public Label LabelCallCenterDialInEntries { get { return this.LabelFreeSwitchGatewayCallCenterDialInEntries; } }

		public Label LabelConferenceDialInEntries { get { return this.LabelFreeSwitchGatewayConferenceDialInEntries; } }

		public Label LabelDialInPrefix { get { return this.LabelFreeSwitchGatewayDialInPrefix; } }

		public Label LabelDiversionPattern { get { return this.LabelFreeSwitchGatewayDiversionPattern; } }

		public Label LabelGlobalFmcExt { get { return this.LabelFreeSwitchGatewayGlobalFmcExt; } }

		public Label LabelGatewayHost { get { return this.LabelFreeSwitchGatewayGatewayHost; } }

		public Label LabelLocalHost { get { return this.LabelFreeSwitchGatewayLocalHost; } }

		public Label LabelSipProtocol { get { return this.LabelFreeSwitchGatewaySipProtocol; } }

		public HtmlGenericControl Legend { get { return this.LegendFreeSwitchGateway; } }

		public HtmlGenericControl LegendAnyDevice { get { return this.LegendFreeSwitchGatewayAnyDevice; } }

		public Literal LiteralUseRedirectingId { get { return this.LiteralFreeSwitchGatewayUseRedirectingId; } }

		public HtmlGenericControl PCallCenterDialInEntriesInfo { get { return this.PFreeSwitchGatewayCallCenterDialInEntriesInfo; } }

		public HtmlTable TableCallCenterDialInEntries { get { return this.TableFreeSwitchGatewayCallCenterDialInEntries; } }

		public TextBox TextBoxDialInPrefix { get { return this.TextBoxFreeSwitchGatewayDialInPrefix; } }

		public TextBox TextBoxDiversionPattern { get { return this.TextBoxFreeSwitchGatewayDiversionPattern; } }

		public TextBox TextBoxGlobalFmcExt { get { return this.TextBoxFreeSwitchGatewayGlobalFmcExt; } }

		public CheckBox CheckBoxEnableJitterBufferControl { get { return this.CheckBoxEnableJitterBuffer; } }

		public CheckBox CheckBoxEnableConferenceJitterBufferControl { get { return this.CheckBoxEnableConferenceJitterBuffer; } }

		public TextBox TextBoxJitterBufferInitialSizeControl { get { return this.TextBoxJitterBufferInitialSize; } }

		public TextBox TextBoxJitterBufferMaxSizeControl { get { return this.TextBoxJitterBufferMaxSize; } }

		#endregion Controls

		/// <summary>
		/// Runs as each dial-in row control data-binds, loading its value from the bound
		/// DataRowView and tagging it with the row index so that UpdateValue can later find the
		/// same DataTable row.
		/// </summary>
		private void BindValue(object sender)
		{
			GridViewRow gridViewRow = (GridViewRow)((Control)sender).NamingContainer;
			System.Data.DataRowView itemData = gridViewRow.DataItem as System.Data.DataRowView;
			CFGPBXParam cfgPBXParam = (CFGPBXParam)DetailView.CurrentDialogActionAdapter.Param;

			// The index is stored as an HTML attribute because change events arrive with only the
			// control as sender; UpdateValue reads it back to pick the row.
			if (sender is DropDownList || sender is Telerik.Web.UI.RadDropDownList || sender is TextBox)
			{
				((WebControl)sender).Attributes.Add("rowIndex", gridViewRow.RowIndex.ToString());
			}

			if (sender is DropDownList)
			{
				// Conference rows: a stored language that is no longer among AvailableLanguages is
				// blanked in the data row itself, so the grid shows no selection instead of
				// failing to select an absent value.
				string language = Convert.ToString(itemData.Row["Language"]);
				if (!string.IsNullOrEmpty(language) && !cfgPBXParam.AvailableLanguages.ContainsKey(language))
				{
					itemData.Row["Language"] = string.Empty;
					language = string.Empty;
				}
				if (string.IsNullOrEmpty(language))
				{
					((DropDownList)sender).SelectedIndex = -1;
				}
				else
				{
					((DropDownList)sender).SelectedValue = language;
				}
			}

			else if (sender is Telerik.Web.UI.RadDropDownList)
			{
				// Call-center queues use a composite "ContainerID|QueueID" key, e.g. "c1|q1". A
				// row with both parts empty yields "|", which skips the availability check.
				string value = Convert.ToString(itemData.Row["ContainerID"]) + "|" + Convert.ToString(itemData.Row["QueueID"]);
				// A pair not found among the available queues has both columns cleared in the row
				// and the list left unselected.
				if (!value.Equals("|") && !cfgPBXParam.AvailableCallCenterQueues.ContainsKey(value))
				{
					itemData.Row["ContainerID"] = string.Empty;
					itemData.Row["QueueID"] = string.Empty;
					value = string.Empty;
				}
				if (string.IsNullOrEmpty(value))
				{
					((Telerik.Web.UI.RadDropDownList)sender).SelectedIndex = -1;
				}
				else
				{
					((Telerik.Web.UI.RadDropDownList)sender).SelectedValue = value;
				}
			}

			else if (sender is TextBox)
			{
				TextBox textBox = (TextBox)sender;
				// The control ID decides which column fills the text box; an ID matching no case
				// leaves the text unchanged.
				switch (textBox.ID)
				{
					case "TextBoxCallCenterDialInEntriesCallingNumber":
						{
							textBox.Text = Convert.ToString(itemData.Row["CallingNumber"]);
							break;
						}

					case "TextBoxCallCenterDialInEntriesComment":
						{
							textBox.Text = Convert.ToString(itemData.Row["Comment"]);
							break;
						}

					case "TextBoxConferenceDialInEntriesIntern":
						{
							textBox.Text = Convert.ToString(itemData.Row["Intern"]);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Both dial-in lists, whatever the argument, use the DataSet/DataTable data-access layer,
		/// returned by assembly-qualified type name.
		/// </summary>
		public string DraggableListResolveDataAccessLayer(DraggableList draggableList)
		{
			return typeof(CALBEREL.GUI.Framework.Web.DraggableListDALDataSetOrDataTable).AssemblyQualifiedName;
		}

		/// <summary>
		/// Called from the Load handlers, so each row's list has its items before it data-binds.
		/// Plain DropDownLists take the language dictionary; RadDropDownLists take the call-center
		/// queues.
		/// </summary>
		private void InitDataSource(object sender)
		{
			CFGPBXParam cfgPBXParam = (CFGPBXParam)DetailView.CurrentDialogActionAdapter.Param;

			if (sender is DropDownList)
			{
				((DropDownList)sender).DataTextField = "Value";
				((DropDownList)sender).DataValueField = "Key";
				((DropDownList)sender).DataSource = cfgPBXParam.AvailableLanguages;
			}

			else if (sender is Telerik.Web.UI.RadDropDownList)
			{
				((Telerik.Web.UI.RadDropDownList)sender).DataTextField = "Value";
				((Telerik.Web.UI.RadDropDownList)sender).DataValueField = "Key";
				((Telerik.Web.UI.RadDropDownList)sender).DataSource = cfgPBXParam.AvailableCallCenterQueues.OrderBy(q => q.Value);
			}
		}

		/// <summary>
		/// Writes an edited value back into the DataTable behind the DraggableList. Nothing is
		/// written when the rowIndex attribute is absent or not an integer, or when the list's
		/// DataSource is not a DataTable.
		/// </summary>
		private void UpdateValue(object sender)
		{
			WebControl webControl = (WebControl)sender;
			GridViewRow gr = (GridViewRow)webControl.NamingContainer;
			// The row's naming container is the grid inside the DraggableList, so two steps up
			// reach the list that owns the DataSource.
			DraggableList draggableList = (DraggableList)gr.NamingContainer.NamingContainer;
			string rowIndex = null;

			if (webControl.Attributes.Count > 0)
			{
				if ((rowIndex = webControl.Attributes["rowindex"]) != null)
				{
					int nRowIndex = -1;
					// A failed parse resets to -1, which the next check treats as "no row".
					if (!int.TryParse(rowIndex, out nRowIndex))
					{
						nRowIndex = -1;
					}
					if (nRowIndex != -1)
					{
						System.Data.DataTable dataTable = null;
						System.Data.DataRowCollection rows = null;

						if ((dataTable = (draggableList.DataSource as System.Data.DataTable)) != null)
						{
							if ((rows = dataTable.Rows) != null)
							{
								System.Data.DataRow row = rows[nRowIndex];

								if (sender is DropDownList)
								{
									row["Language"] = ((DropDownList)sender).SelectedValue;
								}
								else if (sender is Telerik.Web.UI.RadDropDownList)
								{
									// The selected value is split back into its two parts; "c1|q1"
									// stores "c1" as ContainerID and "q1" as QueueID.
									row["ContainerID"] = ((Telerik.Web.UI.RadDropDownList)sender).SelectedValue.Split('|')[0];
									row["QueueID"] = ((Telerik.Web.UI.RadDropDownList)sender).SelectedValue.Split('|')[1];
								}
								else if (sender is TextBox)
								{
									TextBox textBox = (TextBox)sender;
									switch (textBox.ID)
									{
										case "TextBoxCallCenterDialInEntriesCallingNumber":
											{
												row["CallingNumber"] = textBox.Text;
												break;
											}

										case "TextBoxCallCenterDialInEntriesComment":
											{
												row["Comment"] = textBox.Text;
												break;
											}

										case "TextBoxConferenceDialInEntriesIntern":
											{
												row["Intern"] = textBox.Text;
												break;
											}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the codec dictionary with keys renumbered from 0, inserting the new codec right
		/// after the entry at position currentIndex. Example: {0:A,1:B,2:C} with currentIndex 1
		/// becomes {0:A,1:B,2:X,3:C}.
		/// </summary>
		private void AddCodecIntoDictionary(int currentIndex, ATTVoipCodec value)
		{
			SortedDictionary<int, ATTVoipCodec> tempVoipCodecList = new SortedDictionary<int, ATTVoipCodec>();
			int i = 0;
			foreach (KeyValuePair<int, ATTVoipCodec> kvp in VoipCodecList)
			{
				// The position counter is compared before it is advanced, so currentIndex counts
				// entries, not the old keys, which may have gaps after a removal. When
				// currentIndex is not below the entry count, the new codec is not added.
				if (i == currentIndex)
				{
					tempVoipCodecList.Add(i++, kvp.Value);
					tempVoipCodecList.Add(i++, value);
				}
				else
				{
					tempVoipCodecList.Add(i++, kvp.Value);
				}
			}

			VoipCodecList = tempVoipCodecList;
		}

		/// <summary>
		/// Copies the dictionary, replacing only the value at key index and keeping all keys; an
		/// index matching no key yields an unchanged copy.
		/// </summary>
		private void UpdateCodecDictionary(int index, ATTVoipCodec value)
		{
			SortedDictionary<int, ATTVoipCodec> tempVoipCodecList = new SortedDictionary<int, ATTVoipCodec>();
			foreach (KeyValuePair<int, ATTVoipCodec> kvp in VoipCodecList)
			{
				if (index == kvp.Key)
				{
					tempVoipCodecList.Add(kvp.Key, value);
				}
				else
				{
					tempVoipCodecList.Add(kvp.Key, kvp.Value);
				}
			}

			VoipCodecList = tempVoipCodecList;
		}

		/// <summary>
		/// Builds the options for one row's codec list: every enum name except those already used
		/// by other rows. Example: with {A,B} in use and selectedValue "A", A is offered but B is
		/// not.
		/// </summary>
		private ListItemCollection GetAvailableCodecs(string selectedValue)
		{
			ListItemCollection availableCodecs = new ListItemCollection();
			string[] enumCodecs = Enum.GetNames(typeof(ATTVoipCodec));
			foreach (string codec in enumCodecs)
			{
				bool exists = false;
				foreach (KeyValuePair<int, ATTVoipCodec> kvp in VoipCodecList)
				{
					// The row's own codec is never treated as taken, so it stays selectable in its
					// own list.
					if (Convert.ToString(kvp.Value) == codec && codec != selectedValue)
					{
						exists = true;
						break;
					}
				}

				if (!exists)
				{
					availableCodecs.Add(new ListItem(codec, codec));
				}
			}

			return availableCodecs;
		}

		/// <summary>
		/// The grid is rebound on postbacks, as the module binds its dialogs (they open by a
		/// postback), so the codec event handlers redraw the changed VoipCodecList.
		/// </summary>
		private void UpdateCodecSection()
		{
			if (CtrlPBXNewModify.IsPostBack)
			{
				GridViewCodecControl.DataSource = VoipCodecList;
				GridViewCodecControl.DataBind();
			}
		}

		/// <summary>
		/// Binds one grid row's codec list. DataMember is set to the row's current codec so the
		/// change handler can find which dictionary entry to replace.
		/// </summary>
		private void BindDropDownForCodec(DropDownList dropDownList, string selectedValue)
		{
			dropDownList.DataSource = GetAvailableCodecs(selectedValue);
			dropDownList.DataMember = selectedValue;
			dropDownList.DataTextField = "Text";
			dropDownList.DataValueField = "Value";
			// A SelectedValue assigned before DataBind is applied once the items are bound.
			dropDownList.SelectedValue = selectedValue;
			dropDownList.DataBind();
		}

		#region Events

		/// <summary>
		/// DataMember still holds the codec the row showed before the change; its key locates the
		/// entry. Index stays 0 when DataMember does not parse or is not found, so entry 0 is then
		/// the one replaced.
		/// </summary>
		protected void DropDownListCodec_SelectedIndexChanged(object sender, EventArgs e)
		{
			DropDownList dropDownList = sender as DropDownList;
			int index = 0;
			ATTVoipCodec apiCodec;
			if (Enum.TryParse(dropDownList.DataMember, out apiCodec))
			{
				foreach (KeyValuePair<int, ATTVoipCodec> kvp in VoipCodecList)
				{
					if (kvp.Value == apiCodec)
					{
						index = kvp.Key;
						break;
					}
				}
			}

			ATTVoipCodec selectedCodec;
			// An unparsable new selection leaves the dictionary unchanged, but the grid is still
			// rebound.
			if (Enum.TryParse(dropDownList.SelectedValue, out selectedCodec))
			{
				UpdateCodecDictionary(index, selectedCodec);
			}

			UpdateCodecSection();
		}

		protected void GridViewCodecControl_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			// Header cells 1–3 get fixed widths; cell 3's header gets a white background, and the
			// data rows hide that column.
			if (e.Row.RowType == DataControlRowType.Header)
			{
				e.Row.Cells[1].Style.Add(HtmlTextWriterStyle.Width, "30px");
				e.Row.Cells[2].Style.Add(HtmlTextWriterStyle.Width, "30px");
				e.Row.Cells[3].Style.Add(HtmlTextWriterStyle.Width, "30px");
				e.Row.Cells[3].Style.Add(HtmlTextWriterStyle.BackgroundColor, "White");
			}

			if (e.Row.RowType == DataControlRowType.DataRow)
			{
				e.Row.Cells[3].Style.Add(HtmlTextWriterStyle.Display, "none");
				// The grid is bound to the SortedDictionary, so each data item is one key/codec
				// pair.
				var item = (KeyValuePair<int, ATTVoipCodec>)e.Row.DataItem;

				DropDownList dropDownList = e.Row.FindControl("DropDownListCodec") as DropDownList;
				BindDropDownForCodec(dropDownList, Convert.ToString(item.Value));
			}
		}

		/// <summary>
		/// CommandArgument holds the clicked row's position, after which the new codec is inserted.
		/// </summary>
		protected void btnAdd_Click(object sender, EventArgs e)
		{
			int currentIndex = Convert.ToInt32(((LinkButton)sender).CommandArgument);
			string[] enumCodecs = Enum.GetNames(typeof(ATTVoipCodec));
			// Enum.GetNames lists names in the order of their underlying values, so the
			// lowest-valued codec not yet in the list is added.
			foreach (string codec in enumCodecs)
			{
				ATTVoipCodec selectValue;
				Enum.TryParse(codec, out selectValue);
				if (!VoipCodecList.ContainsValue(selectValue))
				{
					AddCodecIntoDictionary(currentIndex, selectValue);
					UpdateCodecSection();
					return;
				}
			}

			// Reached only when every enum codec is already in the list.
			this.CtrlPBXNewModify.ShowError(ResX.Ids_PBX_FreeSwitchGateway_CannotAddCodec);
		}

		/// <summary>
		/// At least one codec must remain, so removing the last entry shows an error instead.
		/// </summary>
		protected void btnRemove_Click(object sender, EventArgs e)
		{
			if (VoipCodecList.Count == 1)
			{
				this.CtrlPBXNewModify.ShowError(ResX.Ids_PBX_FreeSwitchGateway_CannotRemoveCodec);
				return;
			}

			ATTVoipCodec selectedCodec;
			int index = Convert.ToInt32(((LinkButton)sender).CommandArgument);
			// The codec to remove is read from the clicked row's drop-down, and its first matching
			// key is deleted.
			DropDownList dropDownList = GridViewCodecControl.Rows[index].FindControl("DropDownListCodec") as DropDownList;
			Enum.TryParse(dropDownList.SelectedItem.Value, out selectedCodec);

			foreach (KeyValuePair<int,ATTVoipCodec> kvp in VoipCodecList)
			{
				if (kvp.Value == selectedCodec)
				{
					// Keys are not renumbered here, e.g. {0:A,1:B,2:C} minus B leaves {0:A,2:C}; a
					// later add renumbers from 0.
					VoipCodecList.Remove(kvp.Key);
					break;
				}
			}

			UpdateCodecSection();
		}

		/// <summary>
		/// Only data-row controls wire these handlers, so BindValue can cast sender's naming
		/// container to a GridViewRow.
		/// </summary>
		protected void CallCenterDialInEntries_DataBinding(object sender, EventArgs e)
		{
			BindValue(sender);
		}

		/// <summary>
		/// Gives each queue item the no_wrap CSS class when the list is a RadDropDownList; other
		/// senders are ignored.
		/// </summary>
		protected void CallCenterDialInEntries_DataBound(object sender, EventArgs e)
		{
			Telerik.Web.UI.RadDropDownList radDropDownList = sender as Telerik.Web.UI.RadDropDownList;
			if (radDropDownList != null)
			{
				foreach (Telerik.Web.UI.DropDownListItem ddListItem in radDropDownList.Items)
				{
					ddListItem.CssClass = "no_wrap";
				}
			}
		}

		/// <summary>
		/// Fills a new call-center row with defaults: the first queue key that is neither empty nor
		/// a separator entry beginning with "[sep", split into its container and queue parts.
		/// </summary>
		protected void CallCenterDialInEntries_InitRow(object sender, DraggableList_EventArgsInitRow e)
		{
			System.Data.DataRow r = e.Row as System.Data.DataRow;
			if (r != null)
			{
				CFGPBXParam cfgPBXParam = (CFGPBXParam)DetailView.CurrentDialogActionAdapter.Param;

				// When no such key exists, both IDs default to the empty GUID string.
				string defaultContainerID = cfgPBXParam.AvailableCallCenterQueues.Keys.FirstOrDefault(
					k => !string.IsNullOrEmpty(k) && !k.StartsWith("[sep"))?.Split('|')[0] ?? Guid.Empty.ToString();
				string defaultQueueID = cfgPBXParam.AvailableCallCenterQueues.Keys.FirstOrDefault(
					k => !string.IsNullOrEmpty(k) && !k.StartsWith("[sep"))?.Split('|')[1] ?? Guid.Empty.ToString();

				r["ContainerID"] = defaultContainerID;
				r["QueueID"] = defaultQueueID;
				r["CallingNumber"] = string.Empty;
				r["Comment"] = string.Empty;
			}
		}

		protected void CallCenterDialInEntries_Load(object sender, EventArgs e)
		{
			this.InitDataSource(sender);
		}

		protected void CallCenterDialInEntries_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateValue(sender);
		}

		protected void CallCenterDialInEntries_TextChanged(object sender, EventArgs e)
		{
			this.UpdateValue(sender);
		}

		protected void ConferenceDialInEntries_Load(object sender, EventArgs e)
		{
			this.InitDataSource(sender);
		}

		protected void ConferenceDialInEntries_DataBinding(object sender, EventArgs e)
		{
			BindValue(sender);
		}

		/// <summary>
		/// In the conference language list the first item is rendered disabled, and a "[sep]" value
		/// in second place is styled as a separator and disabled as well.
		/// </summary>
		protected void ConferenceDialInEntries_DataBound(object sender, EventArgs e)
		{
			DropDownList ddl = sender as DropDownList;
			if (ddl != null)
			{
				if (ddl.Items.Count > 0)
				{
					ddl.Items[0].Attributes["disabled"] = "disabled";
				}

				if (ddl.Items.Count > 1)
				{
					ListItem li = ddl.Items[1];
					if (li.Value.Equals("[sep]"))
					{
						li.Attributes["class"] = "separator";
						li.Attributes["disabled"] = "disabled";
					}
				}
			}
		}

		protected void ConferenceDialInEntries_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateValue(sender);
		}

		protected void ConferenceDialInEntries_TextChanged(object sender, EventArgs e)
		{
			this.UpdateValue(sender);
		}

		/// <summary>
		/// Switches the main configuration page to the call-center group object type and selects
		/// the object with the given ID.
		/// </summary>
		private void LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo_Click(object sender, EventArgs e)
		{
			// goto Call Center | Groups and select corresponding row
			((IApplicationMainFormConfiguration)this.Page).SelectByObjectTypes(new string[] { "CallCenter.Group.Container.ObjectType" }, "00000000-0000-0000-0001-000000000740");
		}

		/// <summary>
		/// Sets localized texts, wires the info link, and rebinds the codec grid on postbacks.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			#region Initialize Content

			this.DraggableListCallCenterDialInEntries.Columns[0].HeaderText = ResX.Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_0;
			this.DraggableListCallCenterDialInEntries.Columns[2].HeaderText = ResX.Ids_PBX_FreeSwitchGateway_CallCenterDialInEntries_Header_2;

			this.DraggableListConferenceDialInEntries.Columns[0].HeaderText = ResX.Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_0;
			this.DraggableListConferenceDialInEntries.Columns[1].HeaderText = ResX.Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_Header_1;
			this.DraggableListConferenceDialInEntries.InsertButtonText = ResX.Ids_PBX_FreeSwitchGateway_ConferenceDialInEntries_InsertButtonText;

			this.LegendFreeSwitchGatewayCallCenter.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendCallCenter;
			this.LegendFreeSwitchGatewayB2Bua.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendB2Bua;
			this.LegendFreeSwitchGatewayConferencing.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendConferencing;
			this.LegendFreeSwitchGatewayGateway.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendGateway;
			this.LegendFreeSwitchGatewayHost.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendHost;

			this.LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries;
			// The resource text is formatted with a newline as separator and split, so its first
			// and second parts fill the two literals around the link.
			this.LiteralFreeSwitchGatewayCallCenterDialInEntriesInfo1.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Text("\n").Split('\n')[0];
			this.LiteralFreeSwitchGatewayCallCenterDialInEntriesInfo2.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Text("\n").Split('\n')[1];

			this.RadToolTipFreeSwitchB2BuaEnabled.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoB2BuaEnabled;
			this.RadToolTipFreeSwitchBypassMedia.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoBypassMedia;
			this.RadToolTipFreeSwitchCallCenterDialInEntryCallingNumber.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntryCallingNumber;
			this.RadToolTipFreeSwitchCodec.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCodec;
			this.RadToolTipFreeSwitchGatewayConferenceUseInBandDtmf.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoConferenceUseInBandDtmf;
			this.RadToolTipFreeSwitchGatewayCallerIdType.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoCallerIdType;
			this.LabelCodecConfiguration.Text = ResX.Ids_PBX_FreeSwitchGateway_LegendCodecConfiguration;
			this.RadToolTipStandardAdapter.Text = ResX.Ids_PBX_FreeSwitchGateway_StandardAdapter;
			this.RadToolTipLoopBackAdapter.Text = ResX.Ids_PBX_FreeSwitchGateway_LoopBackAdapter;
			this.RadToolTipFreeSwitchB2BuaUseStunServer.Text = ResX.Ids_PBX_FreeSwitchGateway_Tooltip_UseStunServer;

			this.LegendJitter.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendJitter;
			this.LabelCheckBoxEnableJitterBuffer.Text = ResX.Ids_PBX_FreeSwitchGateway_LabelEnableJitterBuffer;
			this.LabelCheckBoxEnableConferenceJitterBuffer.Text = ResX.Ids_PBX_FreeSwitchGateway_LabelEnableConferenceJitterBuffer;
			this.LabelJitterBufferInitialSize.Text = ResX.Ids_PBX_FreeSwitchGateway_LabelJitterBufferInitialSize;
			this.LabelJitterBufferMaxSize.Text = ResX.Ids_PBX_FreeSwitchGateway_LabelJitterBufferMaxSize;
			this.RadToolTipJitterBuffer.Text = ResX.Ids_FreeSwitchGateway_JitterBuffer_Tooltip;
			this.LabelMilliSeconds1.Text = ResX.Ids_FreeSwitchGateway_JitterBuffer_Label_Milliseconds;
			this.LabelMilliSeconds2.Text = ResX.Ids_FreeSwitchGateway_JitterBuffer_Label_Milliseconds;

			#endregion Initialize Content

			#region Initialize Controls

			// LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo

			this.LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo.Click += new EventHandler(this.LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo_Click);

			// The confirm text is escaped for a single-quoted JavaScript string: quotes and
			// newlines are backslash-escaped and carriage returns dropped. Clicking Cancel returns
			// false and stops the postback.
			this.LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo.OnClientClick = "return confirm('" + ResX.Ids_PBX_FreeSwitchGateway_InfoCallCenterDialInEntries_Confirm.Replace("'", "\\'").Replace("\n", "\\n").Replace("\r", string.Empty) + "');";
			ScriptManager sm = null;
			if (this.Page != null)
			{
				if ((sm = ScriptManager.GetCurrent(this.Page)) != null)
				{
					// Registered as a postback control so the link makes a full postback rather
					// than a partial one under the ScriptManager.
					sm.RegisterPostBackControl(this.LinkButtonFreeSwitchGatewayCallCenterDialInEntriesInfo);
				}
			}

			#endregion Initialize Controls

			// Runs after the handlers are wired; UpdateCodecSection itself rebinds only on
			// postbacks.
			this.UpdateCodecSection();
		}

		/// <summary>
		/// Runs after the event handlers, so enabled states reflect the checkbox values posted on
		/// this request.
		/// </summary>
		protected void Page_PreRender(object sender, EventArgs e)
		{
			// The B2BUA bindings are usable only while B2BUA is enabled; conference DTMF and
			// dial-in entries need conferencing allowed; diversion pattern and global FMC
			// extension need the redirecting ID option.
			this.BindingFreeSwitchGatewayB2BuaLocalBinding.Enabled = this.BindingFreeSwitchGatewayB2BuaRemoteBinding.Enabled = CheckBoxFreeSwitchGatewayB2BuaEnabled.Checked;

			CheckBoxFreeSwitchGatewayConferenceUseInBandDtmf.Enabled
				= DraggableListConferenceDialInEntries.Enabled
				= CheckBoxIsConferencePermitted.Checked;

			TextBoxFreeSwitchGatewayDiversionPattern.Enabled
				= TextBoxFreeSwitchGatewayGlobalFmcExt.Enabled
				= CheckBoxFreeSwitchGatewayUseRedirectingId.Checked;

			// The trace adapter rows are hidden for satellites.
			TableRowListStandardAdapters.Visible = !IsSatelliteXcc;
			TableRowListLoopBacksAdapters.Visible = !IsSatelliteXcc;

			this.LinkButtonJitterBufferDoku.Text = ResX.Ids_FreeSwitchGateway_JitterBufferSettings_DocHintLinkText;
			// The help link targets the jitter-buffer documentation in the user's two-letter
			// language.
			this.LinkButtonJitterBufferDoku.NavigateUrl = ATHelpLookupServices.Instance.GetHelpUrl((int) ATHelpLookupService.SuperIDFreeSwitchJitterBuffer,
				UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation);
		}

		#endregion Events

		/// <summary>
		/// Reads and writes go straight to the FreeSwitch codec list on the shared PBXParam, so
		/// rebuilding methods replace that object's dictionary, and removal changes it in place.
		/// </summary>
		private SortedDictionary<int, ATTVoipCodec> VoipCodecList
		{
			get { return CtrlPBXNewModify.PBXParam.FreeSwitchGatewayVoipCodecList; }
			set { CtrlPBXNewModify.PBXParam.FreeSwitchGatewayVoipCodecList = value; }
		}

		/// <summary>
		/// True when the parameters carry a non-empty satellite GUID.
		/// </summary>
		private bool IsSatelliteXcc { get { return !CtrlPBXNewModify.PBXParam.SatelliteGuid.IsEmptyGuid; } }
	}
}
