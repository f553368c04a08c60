/*
 * Edits one STUN server entry inside the CFGNetworkSettings object passed in through the action
 * adapter. InitializeCtrl copies the selected server, or a new empty one, into the form. Apply or
 * the header's save event runs Save, which trims the inputs and validates them according to the
 * active checkbox. Save then either appends a new entity to StunServers or overwrites entries with
 * the same Guid, and runs the action. Cancel and the header's close event return from the detail
 * view without touching the settings.
 */
using System;
using System.Linq;
using AjaxControlToolkit;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.ConfigurationBase;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlStunNewModify : CtrlPerformAction, IPerformActionModal, IDraggableListResolveDataAccessLayer
  {
    /// <summary>
    /// Applied only as the client-side maxlength attribute and in the tooltip of the remarks box.
    /// </summary>
    const int MAX_REMARK_LENGTH = 100;

    /// <summary>
    /// Reassigned from the adapter in both InitializeCtrl and Save, so it always points at the
    /// adapter's current settings object rather than a copy kept by this control.
    /// </summary>
    public CFGNetworkSettings Parameters { get; set; }

    private void Close()
    {
      DetailView.Return();
    }
    protected override void InitializeCtrl()
    {
      CtrlDetailStunServerHeader.HelpTopicId = 79;
      Parameters = (CFGNetworkSettings)ActionAdapter.GetParam();
      // An empty server lets the form bind defaults; its RowStatus and Guid later decide whether
      // Save adds a new entry or updates an existing one.
      if (Parameters.SelectedStunServer == null)
      {
        Parameters.SelectedStunServer = new CFGStunTurnServer();
      }
      TextBoxName.Text = Parameters.SelectedStunServer.Name;
      TextBoxIP.Text = Parameters.SelectedStunServer.Uri;
      TextBoxPort.Text = Convert.ToString(Parameters.SelectedStunServer.Port);
      CheckBoxIsActive.Checked = Parameters.SelectedStunServer.IsActive;
      TextBoxRemarks.Text = Parameters.SelectedStunServer.Remarks;
      LabelPortDesc.Text = ResX.Ids_LabelStunPortDesc;
      LabelIPDesc.Text = ResX.Ids_LabelStunIPDesc;
    }

    private void Save()
    {
      try
      {
        // The trimmed text is written back to the boxes, so validation, the saved values and the
        // redisplayed form all see the same text.
        TextBoxName.Text = TextBoxName.Text.Trim();
        TextBoxIP.Text = TextBoxIP.Text.Trim();
        TextBoxPort.Text = TextBoxPort.Text.Trim();

        // An active server needs a valid address and port, while an inactive one may leave both
        // empty but is still checked on whatever was typed; both paths then require a name.
        bool ok = CheckBoxIsActive.Checked
          ? ValidateWhenIsActiveChecked()
          : ValidateWhenIsActiveNotChecked();
        if (!ok) return;
        Parameters = (CFGNetworkSettings)ActionAdapter.Param;
        if (Parameters.SelectedStunServer == null)
        {
          Parameters.SelectedStunServer = new CFGStunTurnServer();
        }
        // An empty port is stored as 0; non-numeric text makes Convert.ToInt32 throw, which the
        // catch below reports as a system error.
        int port = TextBoxPort.Text == string.Empty ? 0 : Convert.ToInt32(TextBoxPort.Text);
        // A new row with an empty Guid has never been saved, so CreateEntity gives it a fresh
        // Guid; otherwise every StunServers entry with the selected Guid is updated in place, and
        // none changes if no Guid matches.
        if (Parameters.SelectedStunServer.RowStatus == (int)eRowStatuses.New && Parameters.SelectedStunServer.Guid == ATGuid.Empty)
          Parameters.StunServers.Add(CreateEntity());
        else
        {
          foreach (CFGStunTurnServer item in Parameters.StunServers.Where(a_item => a_item.Guid == Parameters.SelectedStunServer.Guid))
          {
            item.Uri = TextBoxIP.Text;
            item.Port = port;
            item.IsActive = CheckBoxIsActive.Checked;
            item.RowStatus = Parameters.SelectedStunServer.RowStatus;
            item.Remarks = TextBoxRemarks.Text;
            item.Name = TextBoxName.Text;
          }
        }

        // ExecuteAction(false) runs the adapter's action on the modified settings, and
        // EvalActionResultAndReturn handles its outcome.
        EvalActionResultAndReturn(ActionAdapter.ExecuteAction(false));
      }
      catch (Exception)
      {
        ShowError(ResX.Ids_SystemError);
      }
    }

    /// <summary>
    /// Builds a StunServer-typed entity from the form with a new Guid, copying the RowStatus of the
    /// selected server.
    /// </summary>
    private CFGStunTurnServer CreateEntity()
    {
      int port = TextBoxPort.Text == string.Empty ? 0 : Convert.ToInt32(TextBoxPort.Text);
      var entity = new CFGStunTurnServer(ATGuid.NewGuid(), StunTurnType.StunServer)
                {Name = TextBoxName.Text, Uri = TextBoxIP.Text, Port = port, IsActive = CheckBoxIsActive.Checked, RowStatus = Parameters.SelectedStunServer.RowStatus, Remarks = TextBoxRemarks.Text};
      return entity;
    }

    private bool ValidateWhenIsActiveChecked()
    {
      try
      {
        string ipAddr = TextBoxIP.Text;
        // Checks stop at the first failure, and only that error is shown.
        if (!CFGStunTurnServer.IsUriValid(ipAddr, StunTurnType.StunServer))
        {
          ShowError(ResX.Ids_InvalidSTUNServerAddress);
          return false;
        }
        var portOk = PortValidation(TextBoxPort.Text);
        if (!portOk) return false;
      }
      catch
      {
        ShowError(ResX.Ids_SystemError);
      }
      return Validate();
    }

    private bool ValidateWhenIsActiveNotChecked()
    {
      try
      {
        string ipAddr = TextBoxIP.Text;
        // An empty address is accepted here because the server is inactive.
        if (!string.IsNullOrEmpty(ipAddr) && !CFGStunTurnServer.IsUriValid(ipAddr, StunTurnType.StunServer))
        {
          ShowError(ResX.Ids_InvalidSTUNServerAddress);
          return false;
        }
        if (!string.IsNullOrEmpty(TextBoxPort.Text) && !PortValidation(TextBoxPort.Text)) return false;
      }
      catch
      {
        ShowError(ResX.Ids_SystemError);
      }
      return Validate();
    }

    /// <summary>
    /// The final check on both validation paths, requiring a non-empty name.
    /// </summary>
    private bool Validate()
    {
      if (!string.IsNullOrEmpty(TextBoxName.Text)) return true;
      ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_TurnServerNameText));
      return false;
    }

    /// <summary>
    /// Delegates to CFGStunTurnServer.PortValidation and shows the invalid-port message when it
    /// fails.
    /// </summary>
    private bool PortValidation(string a_port)
    {
      bool retValue = CFGStunTurnServer.PortValidation(a_port);
      if (!retValue)
      {
        ShowError(ResX.Ids_InvalidPort);
      }
      return retValue;
    }

    private void CtrlDetailHeader_CloseDialog(object a_sender, EventArgs a_e)
    {
      Close();
    }

    private void CtrlDetailHeader_SaveDialog(object a_sender, EventArgs a_e)
    {
      Save();
    }

    private void DetailView_ActionControlLoaded(object a_sender, DetailView_EventArgsActionControl a_e)
    {
    }
    /// <summary>
    /// Labels and event handlers are set on every request, because ASP.NET does not keep event
    /// subscriptions across postbacks.
    /// </summary>
    protected void Page_Load(object a_sender, EventArgs a_e)
    {
      LabelName.Text = ResX.Ids_TurnServerNameText;
      LabelIP.Text = ResX.Ids_StunServerIPAddressFQDN;
      LabelPort.Text = ResX.Ids_StunServerPort;
      TextBoxPort.Width = TextBoxIP.Width;
      LabelRemarks.Text = ResX.Ids_StunServerRemarks;
      LabelIsActive.Text = ResX.Ids_StunServerActiveDesc;
      CtrlDetailStunServerHeader.Title = ResX.Ids_StunServerDaliogHeading;
      CtrlDetailStunServerHeader.HeaderHistoryDatas = new System.Collections.ArrayList { ConfigurationBase.ResX.Ids_NetworkNavigation };  
      CtrlDetailStunServerHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
      CtrlDetailStunServerHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
      PushButtonBarButtonApply.Text = ResX.Ids_ButtonApply;
      PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
      PushButtonBarButtonApply.Click += PushButtonBar_Click;
      PushButtonBarButtonCancel.Click += PushButtonBar_Click;
      TextBoxRemarks.Attributes.Add("maxlength", Convert.ToString(MAX_REMARK_LENGTH));
      TextBoxRemarks.ToolTip = ResX.Ids_MaxAllowedCharacters(MAX_REMARK_LENGTH);
    }

    /// <summary>
    /// One handler serves both buttons and dispatches by control ID, so these strings must match
    /// the IDs in the markup; any other ID does nothing.
    /// </summary>
    private void PushButtonBar_Click(object a_sender, EventArgs a_e)
    {
      PushButtonBarButton button = (PushButtonBarButton)a_sender;
      switch (button.ID)
      {
        case "PushButtonBarButtonApply":
          Save();
          break;
        case "PushButtonBarButtonCancel":
          Close();
          break;
      }
    }

    /// <summary>
    /// Returns the same data access type name for every list, whatever list is passed.
    /// </summary>
    public string DraggableListResolveDataAccessLayer(DraggableList a_draggableList)
    {
      return typeof (DraggableListDALDataSetOrDataTable).AssemblyQualifiedName;
    }
  }
}
