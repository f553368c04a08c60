namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   public partial class CtrlNetworkSettings
   {
      protected global::CALBEREL.GUI.Framework.Web.CtrlDetailHeader CtrlDetailHeader;

      protected global::Telerik.Web.UI.RadPanelBar RadPanelBarNatTypeTest;

      protected global::Telerik.Web.UI.RadPanelItem RadPanelNatTypeTest;

      protected global::System.Web.UI.UpdatePanel UpdatePanelNatTypeTest;

      protected global::System.Web.UI.WebControls.Literal LiteralNatTypeTestDesc;

      protected global::System.Web.UI.WebControls.DropDownList DropDownListNatTestStunServers;

      protected global::System.Web.UI.WebControls.TextBox TextBoxNatTestStunUrl;

      protected global::System.Web.UI.WebControls.TextBox TextBoxNatTestStunPort;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonTestNatType;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonGetExternalXccIp;

      protected global::System.Web.UI.WebControls.Image ImageXirsysWarning;

      protected global::Telerik.Web.UI.RadPanelBar RadPanelBar;

      protected global::Telerik.Web.UI.RadPanelItem RadPanelStunServer;

      protected global::System.Web.UI.UpdatePanel UpdatePanelCommon;

      protected global::System.Web.UI.WebControls.Literal LiteralStunServerDesc;

      protected global::System.Web.UI.WebControls.GridView GridViewStunServers;

      protected global::System.Web.UI.WebControls.HiddenField GridViewStunServers_SelectedKey;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonModifyStun;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddStun;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonRemoveStun;

      protected global::Telerik.Web.UI.RadPanelItem RadPanelTurnServer;

      protected global::System.Web.UI.UpdatePanel UpdatePanel1;

      protected global::System.Web.UI.WebControls.Literal LiteralTurnServerDesc;

      protected global::System.Web.UI.WebControls.GridView GridViewTurnServers;

      protected global::System.Web.UI.WebControls.HiddenField GridViewTurnServers_SelectedKey;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonModifyTurn;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddTurn;

      protected global::System.Web.UI.WebControls.LinkButton LinkButtonRemoveTurn;

      protected global::CALBEREL.GUI.Framework.Web.PushButtonBar PushButtonBar;

      protected global::CALBEREL.GUI.Framework.Web.PushButtonBarButton PushButtonBarButtonSave;
   }
}
