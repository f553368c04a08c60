namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class PBXLogsUpload
  {
    protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderNoServiceLogsAvailable;

    protected global::System.Web.UI.HtmlControls.HtmlForm FormPBXLogsUpload;

    protected global::System.Web.UI.ScriptManager ScriptManager;
  }
}
