using System;
using System.Web;
using System.Web.UI.WebControls;

using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.ExtensionMethods;
using CALBEREL.GUI.Web.ConfigurationBase;

using Newtonsoft.Json;



namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  /// <summary></summary>
  public partial class PBXLogs : FRWPage
  {
    /// <summary></summary>
    private const string StartUpJavaScriptKey = "PBXLogs";

    /// <summary></summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
      Framework.Web.Services.UserLanguage.ApplyUserLanguageToCurrentThread();
      SetTextsOfControls();
      SetCss();

      //get all the variable out of the Query-string
      string manager = null;
      string guidPBX = null;

      if (ExistsQueryStringVariables() == true)
      {
        // Query values are read by position, not by key: the first is the manager kind, the second
        // the PBX id, whatever their names in the URL.
        manager = base.Request.QueryString[0];
        guidPBX = base.Request.QueryString[1];
      }

      SetControlsVisibility(guidPBX);

      //gets the logs and the string must be the current log named
      string namePBX = string.Empty;
      string satelliteHostName;
      // namePBX is passed by ref and may be filled in by the helper; an empty or blank name later
      // gives the title for all logs.
      var logs = PBXLogsHelper.GetPBXLogs(guidPBX, ref namePBX, out satelliteHostName);

      H1PBXLogs.InnerHtml = GetMessageLogIsMissing(manager, guidPBX, satelliteHostName);
      Title = GetTitle(namePBX);

      // The literal "null" is written straight into the script, so the client controller gets a
      // JavaScript null when there are no logs.
      string logsAsJson = "null";
      //now working with the logs data selected before
      if (LogsExist(logs))
      {
        logsAsJson = JsonConvert.SerializeObject(PBXLogsHelper.GroupPBXLogs(logs));
        SetControlsTextAndVisibilityForExistingLogs();
      }
      else
      {
        string hostName;
        // Only this combination may hide the diagnosis download, the same test that
        // GetMessageLogIsMissing uses to choose the satellite message.
        if (IsSatelliteLog(manager, guidPBX) == true || PBXLogsHelper.IsSatelliteRunning(guidPBX, out hostName) == false)
        {
          // A null array means the request failed, while an empty array means it worked but found
          // no logs; only the failure hides the diagnosis button.
          if (RequestForLogsReturnedError(logs) == true)
          {
            //request to get the Logs has thrown an exception or our backend webservice connection is down
            ButtonDownloadDiag.Visible = false;
          }
        }
      }

      //enable own ID to show correct position in progressbar dialog
      AddJavaScriptReferences();

      if (IsMissingStartUpJavaScript() == true)
      {
        RegisterStartUpJavaScript(guidPBX, logsAsJson);
      }
    }


    #region Texts of controls

    /// <summary></summary>
    private void SetTextsOfControls()
    {
      this.ButtonDelete.Text = ResX.Ids_PBXLogs_ButtonDelete_Text;
      this.ButtonDownload.Text = ResX.Ids_PBXLogs_ButtonDownload_Text;
      this.ButtonDownloadDiag.Text = ResX.Ids_PBXLogs_ButtonDownloadDiag_Text;
      this.ButtonRefresh.Text = ResX.Ids_PBXLogs_ButtonRefresh_Text;
      this.LabelDeleteDeleteRecentOff.Text = ResX.Ids_PBXLogs_LabelDeleteDeleteRecentOff_Text;
      this.LabelDeleteDeleteRecentOn.Text = ResX.Ids_PBXLogs_LabelDeleteDeleteRecentOn_Text;
      this.LabelDownloadWholeDayOff.Text = ResX.Ids_PBXLogs_LabelDownloadWholeDayOff_Text;
      this.LabelDownloadWholeDayOn.Text = ResX.Ids_PBXLogs_LabelDownloadWholeDayOn_Text;
      this.LiteralPBXLogsDelete.Text = ResX.Ids_PBXLogs_LiteralPBXLogsDelete_Text;
      this.LiteralPBXLogsDownload.Text = ResX.Ids_PBXLogs_LiteralPBXLogsDownload_Text;
    }

    #endregion


    /// <summary></summary>
    private void SetCss()
    {
      CSS.CssFile = CSSServices.CssFile;
      CSS.CssNamespace = CSSServices.CssNamespace;
      CSS.Type = CSSServices.CssType;
    }

    /// <summary></summary>
    /// <returns></returns>
    private bool ExistsQueryStringVariables()
    {
      // More than one value is required because both the manager and the PBX id are read by index.
      return base.Request.QueryString != null && base.Request.QueryString.Count > 1;
    }

    /// <summary></summary>
    /// <param name="a_manager"></param>
    /// <param name="a_guidPbx"></param>
    /// <param name="a_satelliteHost"></param>
    /// <returns></returns>
    private string GetMessageLogIsMissing(string a_manager, string a_guidPbx, string a_satelliteHost)
    {
      if(a_manager == "cti") //call from CTI app to show current/CTI logs
      {
        if(!PBXLogsHelper.IsSatelliteRunning(a_guidPbx, out a_satelliteHost))
        {
          // The out parameter replaces the passed-in host name, so the message names the host
          // reported by IsSatelliteRunning, not the one from GetPBXLogs.
          return ResX.Ids_PBXLogs_MissingSatellite(a_satelliteHost); //remark: satellite host is set by reference from the call to PBXLogsHelper.IsSatelliteRunning 
        }

        return ResX.Ids_PBXLogs_Missing;
      }

      //this applies to pbx, logmonitoringserver, backend
      if ((IsSatelliteLog(a_manager, a_guidPbx) == true) || (PBXLogsHelper.IsSatelliteRunning(a_guidPbx, out a_satelliteHost) == false))
      {
        return ResX.Ids_PBXLogs_MissingSatellite(a_satelliteHost);
      }

      return ResX.Ids_PBXLogs_MissingPBX;
    }

    /// <summary></summary>
    /// <param name="a_guidPBX"></param>
    private void SetControlsVisibility(string a_guidPBX)
    {
      this.PlaceHolderPBXLogs.Visible = false;
      this.PlaceHolderPBXLogsMissing.Visible = true;
      // The explanatory paragraph is only shown when a PBX id came in the query string.
      this.PPBXLogs.Visible = a_guidPBX != null;
    }

    /// <summary></summary>
    /// <param name="namePBX"></param>
    /// <returns></returns>
    private static string GetTitle(string namePBX)
    {
      return string.IsNullOrWhiteSpace(namePBX) ? ResX.Ids_PBXLogs_TitleAll : ResX.Ids_PBXLogs_Title(namePBX);
    }

    /// <summary></summary>
    /// <param name="a_logs"></param>
    /// <returns></returns>
    private static bool LogsExist(Tuple<string, string, string, DateTime>[] a_logs)
    {
      return a_logs != null && a_logs.Length > 0;
    }

    /// <summary></summary>
    private void SetControlsTextAndVisibilityForExistingLogs()
    {
      //after call of current logs we can trigger new downloads
      this.ButtonRefresh.Enabled = this.ButtonDownload.Enabled = false;
      this.PlaceHolderPBXLogs.Visible = true;
      this.PlaceHolderPBXLogsMissing.Visible = false;
      this.LiteralLogType.Text = ResX.Ids_PBXLogs_LogType;
      this.LiteralLogTimes.Text = ResX.Ids_PBXLogs_LogTimes;
    }

    /// <summary></summary>
    /// <param name="a_manager"></param>
    /// <param name="a_guidPbx"></param>
    /// <returns></returns>
    private bool IsSatelliteLog(string a_manager, string a_guidPbx)
    {
      return a_manager == "pbx" && PBXLogsHelper.SatelliteExists(a_guidPbx) == true;
    }

    /// <summary></summary>
    /// <param name="a_logs"></param>
    /// <returns></returns>
    private bool RequestForLogsReturnedError(Tuple<string, string, string, DateTime>[] a_logs)
    {
      return a_logs == null;
    }


    #region External JavaScripts

    /// <summary></summary>
    private void AddJavaScriptReferences()
    {
      //enable own ID to show correct position in progressbar dialog
      this.ScriptManager.Scripts.Add("CALBEREL.GUI.Framework.Web.Script.Cookies.js");
      this.ScriptManager.Scripts.Add("CALBEREL.GUI.Framework.Web.Script.EHX.js");
    }

    #endregion


    #region External JavaScripts

    /// <summary></summary>
    private bool IsMissingStartUpJavaScript()
    {
      // The script is registered once per key and type, so a second registration on the same
      // request would be skipped anyway.
      return !Page.ClientScript.IsStartupScriptRegistered(typeof(PBXLogs), StartUpJavaScriptKey);
    }

    /// <summary></summary>
    /// <param name="a_guidPBX"></param>
    /// <param name="a_logsJSON"></param>
    private void RegisterStartUpJavaScript(string a_guidPBX, string a_logsJSON)
    {
      // The GUID is JavaScript-encoded with quotes, or becomes a bare null; the logs JSON goes in
      // unquoted as the last argument, after the twelve quoted control ids.
      this.Page.ClientScript.RegisterStartupScript(typeof(PBXLogs), StartUpJavaScriptKey, @"<script language=""javascript"" type=""text/javascript"">var pbxLogsGuiController = new PBXLogsGuiController(""" + this.ButtonDelete.ClientID + @""",""" + this.ButtonDownload.ClientID + @""",""" + this.ButtonDownloadDiag.ClientID + @""",""" + this.ButtonRefresh.ClientID + @""",""" + this.RadioButtonDeleteDeleteRecentOff.ClientID + @""",""" + this.RadioButtonDeleteDeleteRecentOn.ClientID + @""",""" + this.RadioButtonDownloadWholeDayOff.ClientID + @""",""" + this.RadioButtonDownloadWholeDayOn.ClientID + @""",""" + this.DivPBXLogs.ClientID + @""",""" + this.DivPBXLogsList.ClientID + @""",""" + this.DropDownListLogTypes.ClientID + @""",""" + this.DropDownListLogTimes.ClientID + @"""," + (a_guidPBX == null ? "null" : HttpUtility.JavaScriptStringEncode(a_guidPBX, true)) + @"," + a_logsJSON + @");pbxLogsGuiController.Start();</script>");
    }

    #endregion
  }
}
