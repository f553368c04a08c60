namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class PBXLogs
  {
    protected global::CALBEREL.GUI.Framework.Web.CSS CSS;

    protected global::System.Web.UI.HtmlControls.HtmlForm FormPBXLogs;

    protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderPBXLogsMissing;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl H1PBXLogs;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PPBXLogs;

    protected global::System.Web.UI.WebControls.Button ButtonDownloadDiag;

    protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderPBXLogs;

    protected global::System.Web.UI.ScriptManager ScriptManager;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivPBXLogsList;

    protected global::System.Web.UI.WebControls.Literal LiteralLogType;

    protected global::System.Web.UI.WebControls.Literal LiteralLogTimes;

    protected global::System.Web.UI.WebControls.DropDownList DropDownListLogTypes;

    protected global::System.Web.UI.WebControls.DropDownList DropDownListLogTimes;

    protected global::System.Web.UI.WebControls.Button ButtonRefresh;

    protected global::System.Web.UI.WebControls.Literal LiteralPBXLogsDownload;

    protected global::System.Web.UI.WebControls.RadioButton RadioButtonDownloadWholeDayOff;

    protected global::System.Web.UI.WebControls.Label LabelDownloadWholeDayOff;

    protected global::System.Web.UI.WebControls.RadioButton RadioButtonDownloadWholeDayOn;

    protected global::System.Web.UI.WebControls.Label LabelDownloadWholeDayOn;

    protected global::System.Web.UI.WebControls.Button ButtonDownload;

    protected global::System.Web.UI.WebControls.Literal LiteralPBXLogsDelete;

    protected global::System.Web.UI.WebControls.RadioButton RadioButtonDeleteDeleteRecentOff;

    protected global::System.Web.UI.WebControls.Label LabelDeleteDeleteRecentOff;

    protected global::System.Web.UI.WebControls.RadioButton RadioButtonDeleteDeleteRecentOn;

    protected global::System.Web.UI.WebControls.Label LabelDeleteDeleteRecentOn;

    protected global::System.Web.UI.WebControls.Button ButtonDelete;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivPBXLogs;
  }
}
