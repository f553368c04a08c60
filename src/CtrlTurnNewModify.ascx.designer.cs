namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlTurnNewModify
  {
    protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailTurnServerHeader;
    protected global::Telerik.Web.UI.RadTabStrip RadTabStrip;
    protected global::Telerik.Web.UI.RadTab RadTabTurn;
    protected global::Telerik.Web.UI.RadMultiPage RadMultiPage;
    protected global::Telerik.Web.UI.RadPageView RadPageViewTurn;
    protected global::Telerik.Web.UI.RadPanelBar RadPanelBarTurnServer;
    protected global::Telerik.Web.UI.RadPanelItem RadPanelItem;
    protected global::System.Web.UI.UpdatePanel UpdatePanelTurnServer;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxName;
    protected global::System.Web.UI.WebControls.Label LabelProvider;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListProviders;
    protected global::System.Web.UI.WebControls.Label LabelRemarks;
    protected global::System.Web.UI.WebControls.TextBox TextBoxRemarks;
    protected global::System.Web.UI.WebControls.Literal LabelIsInActive;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxIsInActive;
    protected global::System.Web.UI.WebControls.Literal LiteralInfoTurnServerProvider;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl FieldSetXirsys;
    protected global::System.Web.UI.WebControls.Literal LiteralXirsysProviderTitle;
    protected global::System.Web.UI.WebControls.Literal LiteralXirsysProviderApiPathTitle;
    protected global::System.Web.UI.WebControls.Label LabelXirsysProviderAddress;
    protected global::System.Web.UI.WebControls.TextBox TextBoxXirsysProviderAddress;
    protected global::System.Web.UI.WebControls.Literal LiteralXirsysProviderParametersTitle;
    protected global::System.Web.UI.WebControls.Label LabelXirsysProviderChannel;
    protected global::System.Web.UI.WebControls.TextBox TextBoxXirsysProviderChannel;
    protected global::System.Web.UI.WebControls.Label LabelXirsysProviderToken;
    protected global::System.Web.UI.WebControls.TextBox TextBoxXirsysProviderToken;
    protected global::System.Web.UI.WebControls.Label LabelXirsysProviderUserName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxXirsysProviderUserName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl FieldSetTern;
    protected global::System.Web.UI.WebControls.Literal LiteralTurnProviderTitle;
    protected global::System.Web.UI.WebControls.Literal LiteralTurnProviderConnectionTitle;
    protected global::System.Web.UI.WebControls.Label LabelTurnProviderAddress;
    protected global::System.Web.UI.WebControls.TextBox TextBoxTurnProviderAddress;
    protected global::System.Web.UI.WebControls.Label LabelTurnProviderPort;
    protected global::System.Web.UI.WebControls.TextBox TextBoxTurnProviderPort;
    protected global::System.Web.UI.WebControls.Literal LiteralTurnProviderParametersTitle;
    protected global::System.Web.UI.WebControls.Label LabelTurnProviderUserName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxTurnProviderUserName;
    protected global::System.Web.UI.WebControls.Label LabelTurnProviderPassword;
    protected global::System.Web.UI.WebControls.TextBox TextBoxTurnProviderPassword;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonApply;
    protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonCancel;
  }
}
