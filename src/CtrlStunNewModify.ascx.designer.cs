namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlStunNewModify
  {
    protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailStunServerHeader;
    protected global::Telerik.Web.UI.RadPanelBar RadPanelBarStunServer;
    protected global::Telerik.Web.UI.RadPanelItem RadPanelItem;
    protected global::System.Web.UI.WebControls.Literal LabelIsActive;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxIsActive;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxName;
    protected global::System.Web.UI.WebControls.Label LabelIP;
    protected global::System.Web.UI.WebControls.TextBox TextBoxIP;
    protected global::System.Web.UI.WebControls.Label LabelIPDesc;
    protected global::System.Web.UI.WebControls.Label LabelPort;
    protected global::System.Web.UI.WebControls.TextBox TextBoxPort;
    protected global::System.Web.UI.WebControls.Label LabelPortDesc;
    protected global::System.Web.UI.WebControls.Label LabelRemarks;
    protected global::System.Web.UI.WebControls.TextBox TextBoxRemarks;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonApply;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
  }
}
