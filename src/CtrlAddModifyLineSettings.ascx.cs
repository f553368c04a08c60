/*
 * Dialog control that adds or edits one row of the "LineSettings" table in
 * CFGPBXParam.LineParameters and hosts CtrlExtendedSettings for that row's child parameters.
 * Session keys carry the state between requests: "selectedLineSettingGuid" is "*" for a new
 * setting and otherwise the edited row's ObjectID. "NewLineSettingGuid" is the ID generated once
 * for a new setting, so repeated postbacks and trips into the extended settings reuse it.
 * UpdateLineSetting writes the name and description into the table. Save checks the name first and
 * then closes, keeping the row. Cancel closes and drops a row created under the new ID. Before the
 * extended settings open, their add or modify event stores the row and passes help topic,
 * breadcrumb and parent ID through the session.
 */
using System;
using System.Data;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.ExtensionMethods;
using CALBEREL.GUI.Web.ConfigurationBase.Controls;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// This class provides the capability to add or modify line settings.
    /// </summary>
    public class CtrlAddModifyLineSettings : CtrlPerformAction, IPerformActionModal
    {
        #region controls

        protected CtrlDetailHeader CtrlDetailHeader;
        protected Telerik.Web.UI.RadPanelBar RadPanelBar;
        protected Telerik.Web.UI.RadPanelItem RadPanelItemLineSettingGeneric;
        protected System.Web.UI.WebControls.Label LabelName;
        protected System.Web.UI.WebControls.TextBox TextBoxName;
        protected System.Web.UI.WebControls.Label LabelDescription;
        protected System.Web.UI.WebControls.TextBox TextBoxDescription;
        protected Telerik.Web.UI.RadPanelItem RadPanelItemExtendedSettings;
        protected CtrlExtendedSettings CtrlExtendedSettings;
        protected PushButtonBar PushButtonBar;
        protected PushButtonBarButton PushButtonBarButtonApply;
        protected PushButtonBarButton PushButtonBarButtonCancel;

        #endregion

        #region void Close(Boolean)

        /// <summary>
        /// Clears this dialog's session keys and returns. When removeNewLineSettings is true, as on
        /// both cancel paths, the row added under NewLineSettingGuid is also removed from
        /// LineSettings, so an abandoned new setting does not stay in the parameter data. Save
        /// passes false and keeps the row.
        /// </summary>
        private void Close(Boolean removeNewLineSettings)
        {
            Session.Remove("LineSettingOldDatas");
            Session.Remove("selectedLineSettingGuid");

            if (removeNewLineSettings && Session["NewLineSettingGuid"] != null)
            {
                CFGPBXParam parameters = (CFGPBXParam)base.ActionAdapter.GetParam();
                DataSet dataSet = parameters.LineParameters;
                DataRow[] rowsLine = dataSet.Tables["LineSettings"]
                    .Select("ObjectID = '" + Session["NewLineSettingGuid"] + "'");
                if (rowsLine.Length != 0)
                {
                    // Only the first matching row is removed; the IDs are generated guids, so at
                    // most one match is expected.
                    dataSet.Tables["LineSettings"].Rows.Remove(rowsLine[0]);
                }
            }

            DetailView.Return();
        }

        #endregion

        #region override GetActionID(), InitializeCtrl()

        /// <summary>
        /// Returns a fixed placeholder string. Changes are written straight into the parameter
        /// DataSet, and no action is executed here.
        /// </summary>
        protected override string GetActionID()
        {
            //Wird nicht gebraucht, macht nichts
            return "NeverUsed";
        }

        protected override void InitializeCtrl()
        {
            CFGPBXParam parameters = (CFGPBXParam)base.ActionAdapter.GetParam();

            //Felder auf default
            TextBoxName.Text = string.Empty;
            TextBoxDescription.Text = string.Empty;

            //Titel vom Header abhängig vom PBX Typ setzen
            string newTitle = string.Empty;
            int helpTopic;
            string pbxTypeDescription = string.Empty;
            

            // PbxType picks the breadcrumb texts and the help topic: 8 gives 141, 26 gives 142, 4
            // gives 143, and any other value gives 144. CtrlExtendedSettings_OnAddModify repeats
            // the same mapping, so both must be changed together.
            if (parameters.PbxType == 8)
            {
                newTitle = ResX.Ids_NewPBX_FreeSwitch;
                helpTopic = 141;
                pbxTypeDescription = ResX.Ids_PBX_FreeSwitch;
            }
            else if (parameters.PbxType == 26)
            {
                newTitle = ResX.Ids_NewPBX_FreeSwitchGateway;
                helpTopic = 142;
                pbxTypeDescription = ResX.Ids_PBX_FreeSwitchGateway;
            }
            else if (parameters.PbxType == 4)
            {
                newTitle = ResX.Ids_NewPBX_Mobile;
                helpTopic = 143;
                pbxTypeDescription = ResX.Ids_PBX_Mobile;
            }
            else
            {
                newTitle = ResX.Ids_NewPBX;
                helpTopic = 144;
                pbxTypeDescription = ResX.Ids_PBX;
            }

            //Header-Control
            System.Collections.ArrayList historyDatas = new System.Collections.ArrayList();
            historyDatas.Add(new FRWHeaderHistoryEntry(
                pbxTypeDescription,
                parameters.Name, newTitle));

            CtrlDetailHeader.HeaderHistoryDatas = historyDatas;

            CtrlDetailHeader.HelpTopicId = helpTopic;

            string lineSettingObjectId = "";
            //SetCaption des aktuell geladenen Topics
            if (Session["selectedLineSettingGuid"] != null)
            {
                lineSettingObjectId = Session["selectedLineSettingGuid"].ToString();

                //Wenn Neuanlage eine LineParam -> Name sperren
                if (lineSettingObjectId == Atlas.ATGuid.EmptyGuid().ToString())
                {
                    TextBoxName.SetEnabled(false);
                }

                // "*" selects the new-setting header texts and any other ID the modify texts. If
                // no ID is in the session, the header title and description are not set at all.
                if (Session["selectedLineSettingGuid"].ToString() == "*")
                {
                    CtrlDetailHeader.Title = ResX.Ids_ModifyLineSettingsNewTitle;
                    CtrlDetailHeader.Description = ResX.Ids_ModifyLineSettingsNewDescription;
                }
                else
                {
                    CtrlDetailHeader.Title = ResX.Ids_ModifyLineSettingsModifyTitle;
                    CtrlDetailHeader.Description = ResX.Ids_ModifyLineSettingsModifyDescription;
                }
            }

            if (IsPostBack)
            {
                // The extended settings control gets the whole LineParameters DataSet; the Filter
                // set below narrows it to the rows whose ParentID is this line setting.
                CtrlExtendedSettings.ExtendedSettings = parameters.LineParameters;

                if (Session["selectedLineSettingGuid"] != null)
                {

                    //Ist vorhandener Wert ausgewählt?
                    if (Session["selectedLineSettingGuid"].ToString() != "*")
                    {
                        // For an existing setting, its ObjectID is both the filter for the child
                        // rows and the key for looking up the row.
                        CtrlExtendedSettings.Filter = "ParentID = '" + Session["selectedLineSettingGuid"] + "'";

                        DataRow[] rows = parameters.LineParameters.Tables["LineSettings"]
                            .Select("ObjectID = '" + Session["selectedLineSettingGuid"] + "'");

                        if (rows.Length != 0)
                        {
                            // Columns are read by position, 4 for Name and 5 for Description, the
                            // same indexes UpdateLineSetting writes.
                            TextBoxName.Text = rows[0][4].ToString();
                            TextBoxDescription.Text = rows[0][5].ToString();
                        }
                    }
                    //Wenn noch nicht vorhanden eine Guid laden
                    else
                    {


                        // The first visit in new mode only creates the ID. Later visits, for
                        // example after CtrlExtendedSettings_OnAddModify has already stored the
                        // row, reload name and description from the row under that ID.
                        if (Session["NewLineSettingGuid"] == null)
                        {
                            Session["NewLineSettingGuid"] = Atlas.ATGuid.NewGuid().ToString();
                        }
                        else
                        {
                            DataRow[] rows = parameters.LineParameters.Tables["LineSettings"]
                                .Select("ObjectID = '" + Session["NewLineSettingGuid"] + "'");
                            if (rows.Length != 0)
                            {
                                TextBoxName.Text = rows[0][4].ToString();
                                TextBoxDescription.Text = rows[0][5].ToString();
                            }
                        }
                        // Children of a new setting are filtered by the generated ID, the same
                        // value OnAddModify passes on as ExtendedSettings_ParentID.
                        CtrlExtendedSettings.Filter = "ParentID = '" + Session["NewLineSettingGuid"] + "'";
                    }
                }
            }
        }

        #endregion

        #region private methods, events

        private void Save()
        {
            // The empty-name check applies only while the name box is editable; a read-only name
            // is neither checked nor written.
            if (TextBoxName.ReadOnly == false && TextBoxName.Text.Length == 0)
            {
                ShowError(ResX.Ids_LineSettingsParmError(LabelName.Text));
                return;
            }

            UpdateLineSetting();
            // Passing false keeps a newly added row when the dialog closes.
            Close(false);
        }

        /// <summary>
        /// Writes the form into LineSettings without closing the dialog, so Save and the extended
        /// settings event share it.
        /// </summary>
        private void UpdateLineSetting()
        {
            CFGPBXParam parameters = (CFGPBXParam)base.ActionAdapter.GetParam();
            DataSet dataSet = parameters.LineParameters;

            if (Session["selectedLineSettingGuid"].ToString() == "*")
            {

                Atlas.ATGuid edittedLineSettingGuid = new Atlas.ATGuid(Session["NewLineSettingGuid"].ToString());
                DataRow newRow;

                bool bIsRowAlreadyIn = false;


                // In new mode the row may already exist because an earlier extended-settings round
                // trip stored it. Reusing it and adding only when none was found keeps one row per
                // generated ID. For example, a row stored under ID X by OnAddModify is found again
                // on Apply and updated in place.
                DataRow[] rows = dataSet.Tables["LineSettings"]
                       .Select("ObjectID = '" + Session["NewLineSettingGuid"].ToString() + "'");
                if (rows.Length == 0)
                {
                    newRow = parameters.LineParameters.Tables["LineSettings"].NewRow();
                }
                else
                {
                    bIsRowAlreadyIn = true;
                    newRow = rows[0];
                }

                newRow["Selected"] = false;
                // The generated guid is parsed into ATGuid and converted back to a string, so the
                // stored ObjectID comes from that conversion.
                newRow["ObjectID"] = edittedLineSettingGuid.ToString();
                // New line settings are top-level rows with the empty guid as ParentID, while
                // their extended settings point to them through ParentID.
                newRow["ParentID"] = Atlas.ATGuid.EmptyGuid().ToString();
                newRow["ObjectType"] = "LineParameter";
                if (TextBoxName.ReadOnly == false)
                {
                    newRow[4 /*"Name"*/] = TextBoxName.Text;
                }
                newRow[5 /*"Description"*/] = TextBoxDescription.Text;
                if (bIsRowAlreadyIn == false)
                {
                    parameters.LineParameters.Tables["LineSettings"].Rows.Add(newRow);
                }
            }
            else
            {

                DataRow[] rows = dataSet.Tables["LineSettings"]
                    .Select("ObjectID = '" + Session["selectedLineSettingGuid"] + "'");

                if (rows.Length != 0)
                {

                    //wenn sich nichts geändert hat - ignorieren
                    if ((string)rows[0][4 /*"Name"*/          ] != TextBoxName.Text ||
                        (string)rows[0][5 /*"Description"*/   ] != TextBoxDescription.Text)
                    {
                        if (TextBoxName.ReadOnly == false)
                        {
                            rows[0][4 /*"Name"*/] = TextBoxName.Text;
                        }
                        rows[0][5 /*"Description"*/] = TextBoxDescription.Text;
                    }
                }
            }
        }

        private void CtrlExtendedSettings_OnAddModify(object sender, EventArgs e)
        {
            // The row is stored before the extended settings open, so a new setting already exists
            // under its generated ID for its child rows to reference.
            UpdateLineSetting();

            CFGPBXParam parameters = (CFGPBXParam)base.ActionAdapter.GetParam();
            int helpTopic;

            if (parameters.PbxType == 8)
            {
                helpTopic = 141;
            }
            else if (parameters.PbxType == 26)
            {
                helpTopic = 142;
            }
            else if (parameters.PbxType == 4)
            {
                helpTopic = 143;
            }
            else
            {
                helpTopic = 144;
            }

            Session["ExtendedSettings_HelpTopicId"] = helpTopic;
            Session["ExtendedSettings_History"] = CtrlDetailHeader.HeaderHistoryDatas;
            // The parent ID matches the Filter used in InitializeCtrl: the generated ID in new
            // mode, otherwise the selected row's ID.
            Session["ExtendedSettings_ParentID"] = (string)Session["selectedLineSettingGuid"] == "*"
                ? Session["NewLineSettingGuid"]
                : Session["selectedLineSettingGuid"];
        }

        private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
        {
            Close(true);
        }
        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            Save();
        }

        #endregion

        #region control events

        /// <summary>
        /// When the detail view loads a CtrlPBXNewModify control, its LineSettings tab is selected.
        /// </summary>
        private void DetailView_ActionControlLoaded(object sender, DetailView_EventArgsActionControl e)
        {
            if (e.Control is CtrlPBXNewModify)
            {
                ((CtrlPBXNewModify)e.Control).SelectedTab = CtrlPBXNewModify.Tabs.LineSettings;
            }
        }

        /// <summary>
        /// Texts are set and handlers attached on every load, since neither event subscriptions nor
        /// these assignments are kept between requests.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LabelName.Text = ResX.Ids_LineSettingsParmName;
            LabelDescription.Text = ResX.Ids_LineSettingsParmDescription;

            PushButtonBarButtonApply.Text = ResX.Ids_ButtonApply;
            PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
            RadPanelItemExtendedSettings.Text = ResX.Ids_ExtendedSettings;

            RadPanelItemLineSettingGeneric.Text = ResX.Ids_LineSettingsRegionGeneric;

            DetailView.ActionControlLoaded += DetailView_ActionControlLoaded;
            CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
            CtrlDetailHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
            CtrlExtendedSettings.OnAddModify += CtrlExtendedSettings_OnAddModify;
            PushButtonBar.Click += PushButtonBar_Click;
        }

        void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton btn = (PushButtonBarButton)sender;
            // The bar's buttons are told apart by control ID: Apply saves and keeps a new row,
            // Cancel drops it. Other IDs do nothing.
            switch (btn.ID)
            {
                case "PushButtonBarButtonApply":
                    Save();
                    break;
                case "PushButtonBarButtonCancel":
                    Close(true);
                    break;
            }
        }

        #endregion

    }
}
