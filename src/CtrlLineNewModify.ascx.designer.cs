namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlLineNewModify
  {
    protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl H1ErrorMessage;
    protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;
    protected global::Telerik.Web.UI.RadPanelItem RadPanelItemLineData;
    protected global::System.Web.UI.UpdatePanel UpdatePanelLineData;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxName;
    protected global::System.Web.UI.WebControls.Label LabelPBX;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListPBX;
    protected global::System.Web.UI.WebControls.Label LabelDialParam;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListDialParam;
    protected global::System.Web.UI.WebControls.Label LabelLineSettings;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListLineSettings;
    protected global::System.Web.UI.WebControls.Label LabelAddressDID;
    protected global::System.Web.UI.WebControls.TextBox TextBoxLineAddressTrk;
    protected global::System.Web.UI.WebControls.Literal LiteralAddressDID;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAddressDID;
    protected global::System.Web.UI.WebControls.Label LabelComputer;
    protected global::System.Web.UI.WebControls.TextBox TextBoxComputer;
    protected global::System.Web.UI.WebControls.Label LabelActive;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxActive;
    protected global::Telerik.Web.UI.RadPanelItem RadPanelItemExtendedSettings;
    protected global::CALBEREL.GUI.Web.ConfigurationBase.Controls.CtrlExtendedSettings CtrlExtendedSettings;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
  }
}
