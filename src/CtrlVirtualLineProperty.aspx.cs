/*
 * Edits the display properties of one virtual line belonging to the user passed to the action.
 * InitializeCtrl picks the line named by the session key "selectedVirtualLine", or the user's
 * primary line when that key is unset, and wraps it in an FRWActionAdapter. It then maps four line
 * fields to the page controls and, on postback, binds the data and sets the dialog title. Apply,
 * or the header's save, calls Fill on that adapter and returns to the detail view; Cancel returns
 * without calling Fill.
 */
#region using

using System;
using Telerik.Web.UI;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

#endregion // using


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   public class CtrlVirtualLineProperty : CtrlPerformAction, IPerformActionModal
   {
      /// <summary>
      /// Created anew on every InitializeCtrl call around the chosen virtual line; ExecuteAction
      /// relies on it already being set.
      /// </summary>
      private FRWActionAdapter m_vLineAdapter;

      protected CtrlDetailHeader ctrlHeader;
      protected RadPanelBar RadPanelBar;
      protected RadPanelItem RadPanelItemStd;
      protected System.Web.UI.WebControls.Label LabelRealLineName;
      protected System.Web.UI.WebControls.TextBox TextBoxRealLineName;
      protected System.Web.UI.WebControls.Label LabelDisplayName;
      protected System.Web.UI.WebControls.TextBox TextBoxDisplayName;
      protected System.Web.UI.WebControls.CheckBox CheckBoxTeamAssistentDisplay;
      protected System.Web.UI.WebControls.Label LabelLineInfo;
      protected System.Web.UI.WebControls.TextBox TextBoxLineInfo;
      protected PushButtonBar PushButtonBar;
      protected PushButtonBarButton PushButtonBarButtonApply;
      protected PushButtonBarButton PushButtonBarButtonCancel;

      /// <summary>
      /// Fill runs before Return, so the adapter is handled before control leaves this view.
      /// </summary>
      private void ExecuteAction()
      {
         m_vLineAdapter.Fill();
         this.DetailView.Return();
      }

      protected override string GetActionID()
      {
         return "VirtualLine.ActionVirtualLineProperty";
      }

      protected override void InitializeCtrl()
      {
         ctrlHeader.HelpTopicId = 88;

         // The session value is read as a GUID string; when it is null, the user's primary line is
         // edited and the title says so further down.
         if (Session["selectedVirtualLine"] == null)
         {
            m_vLineAdapter = new FRWActionAdapter(((Atlas.Visualization.Config.User.CFGUser)ActionAdapter.GetParam()).VirtualLines.GetPrimaryVirtualLine());
         }
         else
         {
            m_vLineAdapter = new FRWActionAdapter(((Atlas.Visualization.Config.User.CFGUser)ActionAdapter.GetParam()).VirtualLines.GetVirtualLine(new Atlas.ATGuid((string)Session["selectedVirtualLine"])));
         }

         // Real line name and line info are mapped with OnlyFromParamToInputControl, so they are
         // shown but never copied back; name and Team Assistant flag pass no direction and use the
         // mapping's default.
         m_vLineAdapter.AddParamMapping(
            new FRWParamMapping(
                  "m_realLineName",
                  new FRWMappingTextBox(TextBoxRealLineName),
                  null,
               FRWParamMapping.DataDirection.OnlyFromParamToInputControl));

         m_vLineAdapter.AddParamMapping(
            new FRWParamMapping(
                  "m_name",
                  new FRWMappingTextBox(TextBoxDisplayName),
                  new FRWMappingLabel(LabelDisplayName)));

         m_vLineAdapter.AddParamMapping(
            new FRWParamMapping(
                  "m_lineInfo",
                  new FRWMappingTextBox(TextBoxLineInfo),
                  null,
               FRWParamMapping.DataDirection.OnlyFromParamToInputControl));

         m_vLineAdapter.AddParamMapping(
            new FRWParamMapping(
                  "m_displayInTeamAssistent",
                  new FRWMappingCheckBox(CheckBoxTeamAssistentDisplay),
                  null));

         // These two captions come from the line's parameter metadata, not from ResX.
         LabelRealLineName.Text = ((Atlas.Visualization.Config.Telephony.CFGVirtualLineParm)m_vLineAdapter.GetParam()).GetParamInfo("m_realLineName").Label;
         LabelLineInfo.Text = ((Atlas.Visualization.Config.Telephony.CFGVirtualLineParm)m_vLineAdapter.GetParam()).GetParamInfo("m_lineInfo").Label;
         PushButtonBarButtonApply.Text = ResX.Ids_ButtonApply;
         PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
         RadPanelItemStd.Text = ResX.Ids_VLinePropertyRegionStd;

         // Binding and the title depend on the same session key checked at the start of this
         // method.
         if (IsPostBack)
         {
            m_vLineAdapter.BindData();

            if (Session["selectedVirtualLine"] == null)
            {
               ctrlHeader.Title = ResX.Ids_VLinePropertyPrimaryDialogTitle;
            }
            else
            {
               ctrlHeader.Title = ResX.Ids_VLinePropertyDialogTitle;
            }
         }
      }

      private void LinkButtonSave_Click(object sender, EventArgs e)
      {
          ExecuteAction();
      }

      private void LinkButtonCancel_Click(object sender, EventArgs e)
      {
          this.DetailView.Return();
      }

      /// <summary>
      /// Only Apply and Cancel are recognised; any other button ID does nothing.
      /// </summary>
      private void PushButtonBar_Click(object sender, EventArgs e)
      {
         PushButtonBarButton buttonBarButton = (PushButtonBarButton)sender;

         switch (buttonBarButton.ID)
         {
            case "PushButtonBarButtonApply":
               {
                  ExecuteAction();
                  break;
               }
            case "PushButtonBarButtonCancel":
               {
                  DetailView.Return();
                  break;
               }
         }
      }

      /// <summary>
      /// InitializeComponent runs before base.OnInit, so the header and button handlers are
      /// attached before the base initialisation runs.
      /// </summary>
      protected override void OnInit(EventArgs e)
      {
         //
         // CODEGEN: This call is required by the ASP.NET Web Form Designer.
         //
         InitializeComponent();
         base.OnInit(e);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ctrlHeader.SaveDialog += new System.EventHandler(LinkButtonSave_Click);
         ctrlHeader.CloseDialog += new System.EventHandler(LinkButtonCancel_Click);
         PushButtonBar.Click += new EventHandler(PushButtonBar_Click);
      }
   }
}
