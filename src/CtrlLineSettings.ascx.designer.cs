namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlLineSettings
  {
    protected global::System.Web.UI.UpdatePanel UpdatePanelParameters;
    protected global::CALBEREL.GUI.Framework.Web.CtrlDataGridMultiselect DataGridSelectParameters;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonModifyParm;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddParm;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonRemoveParm;
  }
}
