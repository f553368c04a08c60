/*
 * Shows the line-settings rows of a DataSet in a multiselect grid and lets the user add, edit or
 * remove them. Fill stores the DataSet in ViewState and binds the grid to its "LineSettings"
 * table, and Page_Load calls Fill again from ViewState on each request so the grid survives
 * postbacks. The add and modify handlers raise OnAddModify, put a copy of the current PBX
 * parameter's LineParameters and the chosen row guid into session, then open the add/modify
 * sub-dialog. Removal refuses the empty-guid default entry, drops the selected grid rows and
 * deletes their child rows in the ExtendedSettings table. PreRender enables Modify and Remove only
 * while undeleted rows exist.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;
using DataRowCollectionExtension = CALBEREL.Atlas.ExtensionMethods.Data.ExtensionMethodsDataRowCollection;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  /// <summary>
  /// WebUserControl
  /// </summary>
  public partial class CtrlLineSettings : System.Web.UI.UserControl
  {
    #region public event

    /// <summary>
    /// Raised at the start of both the add and the modify handler, before session state is prepared
    /// and the sub-dialog opens.
    /// </summary>
    public event EventHandler OnAddModify;

    public delegate void ShowErrorHandler(string a_msg);

    /// <summary>
    /// Raised through ShowErrorMsg; with no subscriber, messages are silently dropped.
    /// </summary>
    public event ShowErrorHandler ShowError;

    #endregion

    #region public properties

    public DataSet ExtendedSettingsInfo
    {
      // Fill must have run first: ViewState["Data"] is cast and dereferenced here, so a missing
      // entry throws. Existing rows are cleared, then each incoming row is imported into the
      // stored table.
      set
      {
        // The incoming rows are copied into the stored set, which is then kept in ViewState.
        DataSet ds_parameters = (DataSet)ViewState["Data"];
        ds_parameters.Tables["ExtendedSettingsInfo"].Rows.Clear();

        foreach (DataRow row in value.Tables["ExtendedSettingsInfo"].Rows)
        {
          ds_parameters.Tables["ExtendedSettingsInfo"].ImportRow(row);
        }
        ViewState["Data"] = ds_parameters;
      }
    }
    #endregion

    #region public methods
    public void Fill(DataSet ds_Parameters)
    {
      ViewState["Data"] = ds_Parameters;

      DataGridSelectParameters.ShowSymbol = false;

      // Each table is paired with its position and the one named "LineSettings" is chosen; for
      // tables [PBX, LineSettings, ExtendedSettingsInfo] the index is 1. If no such table exists,
      // FirstOrDefault yields null and reading Index throws.
      DataGridSelectParameters.Fill(
        ds_Parameters, ds_Parameters.Tables.Cast<DataTable>()
                        .Select((DataTable dataTable, int index) => new { Index = index, TableName = dataTable.TableName })
                        .FirstOrDefault(t => t.TableName.Equals("LineSettings")).Index);
    }

    public DataSet GetDataSet()
    {
      return (DataSet)ViewState["Data"];
    }

    private void ShowErrorMsg(string a_msg)
    {
      if (this.ShowError != null)
      {
        this.ShowError(a_msg);
      }
    }
    #endregion

    #region protected methods

    protected void LinkButtonAddParm_Click(object sender, EventArgs e)
    {
      if (this.OnAddModify != null)
      {
        this.OnAddModify(this, new EventArgs());
      }

      // Cleared first so a copy from an earlier dialog does not stay behind when no CFGPBXParam is
      // current.
      Session.Remove("LineSettingOldDatas");
      FRWActionAdapter l_currentActionAdapter = DetailView.CurrentDialogActionAdapter;
      if (l_currentActionAdapter != null)
      {
        CFGPBXParam pbxParam = l_currentActionAdapter.GetParam() as CFGPBXParam;
        if (pbxParam != null)
        {
          // DataSet.Copy gives the sub-dialog structure and data of LineParameters as they were
          // before it opened.
          Session["LineSettingOldDatas"] =
            pbxParam.LineParameters.Copy();
        }
      }

      if (Session["NewLineSettingGuid"] != null)
      {
        Session.Remove("NewLineSettingGuid");
      }

      // The literal "*" is stored in place of a row guid, unlike the modify path, which stores the
      // selected row's ObjectID.
      Session["selectedLineSettingGuid"] = "*";
      
      DetailView.Find(this).ShowSubDialog(
        "~/WebConfigurationTelephony/CtrlAddModifyLineSettings.ascx", null, null, true);
    }

    protected void LinkButtonModifyParm_Click(object sender, EventArgs e)
    {
      if (this.OnAddModify != null)
      {
        this.OnAddModify(this, new EventArgs());
      }

      Session.Remove("LineSettingOldDatas");
      FRWActionAdapter l_currentActionAdapter = DetailView.CurrentDialogActionAdapter;
      if (l_currentActionAdapter != null)
      {
        CFGPBXParam pbxParam = l_currentActionAdapter.GetParam() as CFGPBXParam;
        if (pbxParam != null)
        {
          Session["LineSettingOldDatas"] =
            pbxParam.LineParameters.Copy();
        }
      }

      if (Session["NewLineSettingGuid"] != null)
      {
        Session.Remove("NewLineSettingGuid");
      }

      // Only the first entry the enumerator yields is edited, and Hashtable order is not defined,
      // so with several rows selected the chosen one is arbitrary. With nothing selected no dialog
      // opens, yet OnAddModify has already fired and the session copy is already taken.
      Hashtable htSelectedParameter = DataGridSelectParameters.GetSelectedItemGuids();
      IDictionaryEnumerator searchAsDictionaryEnumerator =
        htSelectedParameter.GetEnumerator();

      // get first
      if (searchAsDictionaryEnumerator.MoveNext())
      {
        DataRow row = ((DataRow)searchAsDictionaryEnumerator.Value);
        Session["selectedLineSettingGuid"] =
          row["ObjectID"].ToString();

        DetailView.Find(this).ShowSubDialog(
          "~/WebConfigurationTelephony/CtrlAddModifyLineSettings.ascx", null, null, true);
      }
    }

    protected void LinkButtonRemoveParm_Click(object sender, EventArgs e)
    {
      // Remove selected items from list

      Hashtable htSelectedParameter = DataGridSelectParameters.GetSelectedItemGuids();

      ///////////////////////////////////////////////////////////////////
      // Prüfung ob "Standard-Parameter" gelöscht werden soll! (Guid == 0) 
      IDictionaryEnumerator searchAsDictionaryEnumerator =
        htSelectedParameter.GetEnumerator();

      // Every selected row is checked for the empty-guid default entry.
      while (searchAsDictionaryEnumerator.MoveNext())
      {
        // One selected default row aborts the whole removal, so nothing is removed even if other
        // rows are selected; each non-default row clears the message with an empty string.
        if (((DataRow)searchAsDictionaryEnumerator.Value)["ObjectID"].ToString() ==
          CALBEREL.Atlas.ATGuid.EmptyGuid().ToString())
        {
          ShowErrorMsg(ResX.Ids_LineSettingsCantDeleteStandardParm);
          return;
        }

        ShowErrorMsg("");
      }
      ///////////////////////////////////////////////////////////////////

      DataGridSelectParameters.RemoveRows(htSelectedParameter);
      // After removal the first row is selected and the grid is rebound so the display matches the
      // changed data.
      DataGridSelectParameters.SelectByItemIndex(0);
      DataGridSelectParameters.DataBind();

      var l_currentActionAdapter = DetailView.CurrentDialogActionAdapter;
      if (l_currentActionAdapter != null)
      {
        var pbxParam = l_currentActionAdapter.GetParam() as CFGPBXParam;
        if (pbxParam != null)
        {
          if (pbxParam.LineParameters.Tables.Contains("ExtendedSettings"))
          {
            var extendedSettings = pbxParam.LineParameters.Tables["ExtendedSettings"];
            // Selection keys are enumerated as strings; they serve as the ParentID values of the
            // child rows to delete.
            foreach (string lineSettingsGuid in htSelectedParameter.Keys)
            {
              // Single quotes are doubled for the DataTable.Select filter syntax, so a guid text
              // ab'c becomes the filter ParentID = 'ab''c'.
              var extendedSettingRows = extendedSettings.Select("ParentID = '" + lineSettingsGuid.Replace("'", "''") + "'");
              // Select returns a separate array, so removing rows from the table does not shift
              // the entries still to be visited.
              for (var i = extendedSettingRows.Length - 1; i >= 0; i--)
              {
                extendedSettings.Rows.Remove(extendedSettingRows[i]);
              }
            }
          }
        }
      }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
      #region Daten laden
      // Rebinding from ViewState on every request keeps the grid populated across postbacks
      // without reloading the data.
      if (this.ViewState["Data"] != null)
      {
        this.Fill((DataSet)this.ViewState["Data"]);
      }
      #endregion
      #region Initialize controls
      this.LinkButtonAddParm.Text = ResX.Ids_ButtonAdd;
      this.LinkButtonModifyParm.Text = ResX.Ids_ButtonEdit;
      this.LinkButtonRemoveParm.Text = ResX.Ids_ButtonRemove;
      #endregion
      #region Register event handlers
      this.LinkButtonAddParm.Click += new EventHandler(this.LinkButtonAddParm_Click);

      this.LinkButtonModifyParm.Click += new EventHandler(this.LinkButtonModifyParm_Click);

      this.LinkButtonRemoveParm.Click += new EventHandler(this.LinkButtonRemoveParm_Click);

      #endregion
      // The column builder is set on every load, after Fill.
      this.DataGridSelectParameters.SetColumnBuilder(new ColumnBuilderExtendedParameters());
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
      DataTable lineDataTable = null;
      if (this.DataGridSelectParameters.DataSet != null)
      {
        DataTable dtParameter = (DataTable)DataGridSelectParameters.DataSet.Tables["LineSettings"];

        lineDataTable = dtParameter;
        // Undeleted skips rows in Deleted state, so a table that holds only deleted rows counts as
        // empty and both buttons are disabled.
        if ((dtParameter != null) && (null != lineDataTable.Rows) &&
          DataRowCollectionExtension.Undeleted(lineDataTable.Rows).Count() > 0)
        {
          this.LinkButtonModifyParm.Enabled = true;
          this.LinkButtonRemoveParm.Enabled = true;
          return;
        }
      }

      this.LinkButtonModifyParm.Enabled = false;
      this.LinkButtonRemoveParm.Enabled = false;
    }
    #endregion
  }
}
