/*
 * Edits one TURN server entry in the CFGNetworkSettings object from the action adapter, with a
 * provider chosen from a drop-down. XirsysTurnServer uses channel, token and user name, and
 * TurnServer uses address, port, user name and password. InitializeCtrl fills the provider list
 * before loading the selected server into both field sets, and the drop-down handler shows only
 * the field set for the chosen provider. Save validates according to that provider, builds an
 * entity with CreateEntity, and either appends it to TurnServers or copies its values onto entries
 * with the same Guid before running the action. A stored password is never written into the form;
 * a fixed mask of asterisks is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AjaxControlToolkit;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.Telephony.Media;
using Telerik.Web.UI;
using CALBEREL.GUI.Web.ConfigurationBase;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  public partial class CtrlTurnNewModify : CtrlPerformAction, IPerformActionModal, IDraggableListResolveDataAccessLayer
  {
    const int MAX_REMARK_LENGTH = 100;
    /// <summary>
    /// Key and value are both the provider's display name, so SelectedValue can be passed straight
    /// to StunTurnProviderType.FromDisplayName.
    /// </summary>
    private List<KeyValuePair<string, string>> m_providerList;

    public CFGNetworkSettings Parameters { get; set; }

    /// <summary>
    /// Calls the change handler with null arguments so the field-set visibility matches the
    /// provider selected after binding.
    /// </summary>
    protected override void AfterAutoDataBind()
    {
      DropDownListProviders_OnSelectedIndexChanged(null, null);
    }

    private void Close()
    {
      DetailView.Return();
    }
    protected override void InitializeCtrl()
    {
      CtrlDetailTurnServerHeader.HelpTopicId = 79;
      Parameters = (CFGNetworkSettings)ActionAdapter.GetParam();
      if (Parameters.SelectedTurnServer == null)
      {
        // A new server has an empty Guid and the TurnServer type, so the drop-down preselects that
        // provider and Save later treats it as new.
        Parameters.SelectedTurnServer = new CFGStunTurnServer(ATGuid.Empty, StunTurnType.TurnServer);
      }
      // Must run before SelectedValue is set, because DropDownList throws if the value is not
      // among its bound items.
      FillProviderList();
      TextBoxName.Text = Parameters.SelectedTurnServer.Name;
      DropDownListProviders.SelectedValue = Parameters.SelectedTurnServer.ProviderType.DisplayName;
      // The checkbox is inverted: checked means the server is inactive.
      CheckBoxIsInActive.Checked = !Parameters.SelectedTurnServer.IsActive;
      TextBoxRemarks.Text = Parameters.SelectedTurnServer.Remarks;
      RadTabTurn.Text = ResX.Ids_RadTabTurnTitle;
      TextBoxXirsysProviderChannel.Text = Parameters.SelectedTurnServer.Channel;
      TextBoxXirsysProviderToken.Text = Parameters.SelectedTurnServer.SecretToken;
      TextBoxXirsysProviderUserName.Text = Parameters.SelectedTurnServer.Ident;
      TextBoxTurnProviderAddress.Text = Parameters.SelectedTurnServer.Uri;
      TextBoxTurnProviderPort.Text = Convert.ToString(Parameters.SelectedTurnServer.Port);
      TextBoxTurnProviderUserName.Text = Parameters.SelectedTurnServer.UserName;
      // Only the mask is put in the box; CreateEntity recognises it and keeps the stored password.
      TextBoxTurnProviderPassword.Text = string.IsNullOrEmpty(Parameters.SelectedTurnServer.Password) ? string.Empty : "***************";
    }

    private void Save()
    {
      try
      {
        TextBoxName.Text = TextBoxName.Text.Trim();
        TextBoxRemarks.Text = TextBoxRemarks.Text.Trim();
        TextBoxTurnProviderPort.Text = TextBoxTurnProviderPort.Text.Trim();

        // Validation reads the trimmed boxes; only the name, remarks and port are trimmed.
        if (!Validate()) return;
        Parameters = (CFGNetworkSettings)ActionAdapter.Param;
        if (Parameters.SelectedTurnServer == null)
        {
          Parameters.SelectedTurnServer = new CFGStunTurnServer();
        }
        // Built before the add-or-update branch, so both paths use the same values; it reuses the
        // selected Guid when one exists.
        CFGStunTurnServer entity = CreateEntity();
        if (Parameters.SelectedTurnServer.RowStatus == (int)eRowStatuses.New &&
            Parameters.SelectedTurnServer.Guid == ATGuid.Empty)
          Parameters.TurnServers.Add(entity);
        else
        {
          // Every entry with the selected Guid receives all of the entity's fields. For a
          // XirsysTurnServer entity this includes the Port value from the constructor, since
          // CreateEntity sets the port only for other providers.
          foreach (CFGStunTurnServer item in Parameters.TurnServers.Where(a_item => a_item.Guid == Parameters.SelectedTurnServer.Guid))
          {
            item.Name = entity.Name;
            item.ProviderType = entity.ProviderType;
            item.IsActive = entity.IsActive;
            item.RowStatus = Parameters.SelectedTurnServer.RowStatus;
            item.Remarks = entity.Remarks;
            item.Ident = entity.Ident;
            item.Channel = entity.Channel;
            item.SecretToken = entity.SecretToken;
            item.Uri = entity.Uri;
            item.UserName = entity.UserName;
            item.Password = entity.Password;
            item.Port = entity.Port;
          }
        }

        EvalActionResultAndReturn(ActionAdapter.ExecuteAction(false));
      }
      catch (Exception)
      {
        ShowError(ResX.Ids_SystemError);
      }
    }

    /// <summary>
    /// The password is taken from the box only when it is non-empty and differs from the mask. With
    /// a stored password and the mask left in place, the stored password is kept; if the user types
    /// "abc", "abc" is saved.
    /// </summary>
    private CFGStunTurnServer CreateEntity()
    {
      var entity =
        new CFGStunTurnServer(
          Parameters.SelectedTurnServer.Guid == ATGuid.Empty ? ATGuid.NewGuid() : Parameters.SelectedTurnServer.Guid,
          StunTurnProviderType.FromDisplayName(DropDownListProviders.SelectedValue))
        {
          Name = TextBoxName.Text, IsActive = !CheckBoxIsInActive.Checked, RowStatus = Parameters.SelectedTurnServer.RowStatus, Remarks = TextBoxRemarks.Text,
          Ident = TextBoxXirsysProviderUserName.Text, Channel = TextBoxXirsysProviderChannel.Text, SecretToken = TextBoxXirsysProviderToken.Text, Uri = TextBoxTurnProviderAddress.Text,
          UserName = TextBoxTurnProviderUserName.Text,
          Password = (!string.IsNullOrEmpty(TextBoxTurnProviderPassword.Text)) && !"***************".Equals(TextBoxTurnProviderPassword.Text) ? TextBoxTurnProviderPassword.Text : Parameters.SelectedTurnServer.Password
        };
      // An empty port becomes 0, and non-numeric text throws from Convert.ToInt32, which Save's
      // catch reports.
      if (entity.ProviderType.StunTurnType != StunTurnType.XirsysTurnServer)
      {
        entity.Port = string.IsNullOrEmpty(TextBoxTurnProviderPort.Text) ? 0 : Convert.ToInt32(TextBoxTurnProviderPort.Text);
      }
      return entity;
    }

    /// <summary>
    /// The name is checked first, then the fields of the resolved provider type; any other provider
    /// type passes.
    /// </summary>
    private bool Validate()
    {
      try
      {
        if (string.IsNullOrEmpty(TextBoxName.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_TurnServerNameText));
          return false;
        }

        if (StunTurnProviderType.FromDisplayName(DropDownListProviders.SelectedValue).StunTurnType == StunTurnType.XirsysTurnServer)
        {
          return XirsysValidation();
        }

        if (StunTurnProviderType.FromDisplayName(DropDownListProviders.SelectedValue).StunTurnType ==  StunTurnType.TurnServer)
        {
          return TurnValidation();
        }
      }
      catch
      {
        ShowError(ResX.Ids_SystemError);
      }
      return true;
    }

    /// <summary>
    /// Requires channel, token and user name in that order and reports only the first one missing.
    /// </summary>
    private bool XirsysValidation()
    {
      try
      {
        if (string.IsNullOrEmpty(TextBoxXirsysProviderChannel.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_LabelXirsysProviderChannel));
          return false;
        }
        if (string.IsNullOrEmpty(TextBoxXirsysProviderToken.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_LabelXirsysProviderToken));
          return false;
        }
        if (string.IsNullOrEmpty(TextBoxXirsysProviderUserName.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_LabelXirsysProviderUserName));
          return false;
        }
      }
      catch
      {
        ShowError(ResX.Ids_SystemError);
      }
      return true;
    }


    private bool TurnValidation()
    {
      try
      {
        // The address passes if IsUriValid accepts it either with "turn:" prepended or as typed,
        // so "host:3478" is first tried as "turn:host:3478".
        if(!CFGStunTurnServer.IsUriValid("turn:" + TextBoxTurnProviderAddress.Text, StunTurnType.TurnServer) &&
           !CFGStunTurnServer.IsUriValid(TextBoxTurnProviderAddress.Text, StunTurnType.TurnServer)) 
        {
          ShowError(ResX.Ids_Err_InvalidVarConfigValue(TextBoxTurnProviderAddress.Text, ResX.Ids_LabelTurnProviderAddress));
          return false;
        }
        // When a password is already stored, the mask text counts as non-empty and passes this
        // check.
        if (string.IsNullOrEmpty(TextBoxTurnProviderPassword.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_LabelTurnProviderPassword));
          return false;
        }
        if (string.IsNullOrEmpty(TextBoxTurnProviderUserName.Text))
        {
          ShowError(ResX.Ids_MandatoryField_Validation(ResX.Ids_LabelTurnProviderUserName));
          return false;
        }
        if (!CFGStunTurnServer.PortValidation(TextBoxTurnProviderPort.Text))
        {
          ShowError(ResX.Ids_InvalidPort);
          return false;
        }
      }
      catch
      {
        ShowError(ResX.Ids_SystemError);
      }
      return true;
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
    protected void Page_Load(object a_sender, EventArgs a_e)
    {
      LiteralInfoTurnServerProvider.Text = ResX.Ids_LiteralInfoTurnServerProvider;
      LabelName.Text = ResX.Ids_TurnServerNameText;
      LabelProvider.Text = ResX.Ids_TurnServerProviderText;
      LabelRemarks.Text = ResX.Ids_TurnServerRemarksText;
      LabelIsInActive.Text = ResX.Ids_TurnServerInActiveText;
      LiteralXirsysProviderTitle.Text = ResX.Ids_LiteralXirsysProviderTitle;
      LiteralXirsysProviderApiPathTitle.Text = ResX.Ids_LiteralXirsysProviderApiPathTitle;
      LabelXirsysProviderAddress.Text = ResX.Ids_LabelXirsysProviderAddress;
      LiteralXirsysProviderParametersTitle.Text = ResX.Ids_LiteralXirsysProviderParametersTitle;
      LabelXirsysProviderChannel.Text = ResX.Ids_LabelXirsysProviderChannel;
      LabelXirsysProviderToken.Text = ResX.Ids_LabelXirsysProviderToken;
      LabelXirsysProviderUserName.Text = ResX.Ids_LabelXirsysProviderUserName;
      LiteralTurnProviderTitle.Text = ResX.Ids_LiteralTurnProviderTitle;
      LiteralTurnProviderConnectionTitle.Text = ResX.Ids_LiteralTurnProviderConnectionTitle;
      LabelTurnProviderAddress.Text = ResX.Ids_LabelTurnProviderAddress;
      LiteralTurnProviderParametersTitle.Text = ResX.Ids_LiteralTurnProviderParametersTitle;
      LabelTurnProviderUserName.Text = ResX.Ids_LabelTurnProviderUserName;
      LabelTurnProviderPassword.Text = ResX.Ids_LabelTurnProviderPassword;
      LabelTurnProviderPort.Text = ResX.Ids_StunServerPort;
      CtrlDetailTurnServerHeader.Title = ResX.Ids_TurnServerDaliogHeading;
      CtrlDetailTurnServerHeader.HeaderHistoryDatas = new System.Collections.ArrayList { ConfigurationBase.ResX.Ids_NetworkNavigation };  
      CtrlDetailTurnServerHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
      CtrlDetailTurnServerHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
      PushButtonBarButtonApply.Text = ResX.Ids_ButtonApply;
      PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
      PushButtonBarButtonApply.Click += PushButtonBar_Click;
      PushButtonBarButtonCancel.Click += PushButtonBar_Click;
      // Setting type=password through an attribute makes the browser hide the characters typed
      // into the password box.
      TextBoxTurnProviderPassword.Attributes["type"] = "password";
      TextBoxRemarks.Attributes.Add("maxlength", Convert.ToString(MAX_REMARK_LENGTH));
      TextBoxRemarks.ToolTip = ResX.Ids_MaxAllowedCharacters(MAX_REMARK_LENGTH);
      DropDownListProviders.SelectedIndexChanged += DropDownListProviders_OnSelectedIndexChanged;       
    }

    private void FillProviderList()
    {
      // Exactly two providers are offered, with XirsysTurnServer first.
      m_providerList = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>(StunTurnProviderType.GetNameOfProvider(StunTurnType.XirsysTurnServer), StunTurnProviderType.GetNameOfProvider(StunTurnType.XirsysTurnServer)),
        new KeyValuePair<string, string>(StunTurnProviderType.GetNameOfProvider(StunTurnType.TurnServer), StunTurnProviderType.GetNameOfProvider(StunTurnType.TurnServer))
      };
      DropDownListProviders.DataSource = m_providerList;
      DropDownListProviders.DataValueField = "Key";
      DropDownListProviders.DataTextField = "Value";
      DropDownListProviders.DataBind();
    }

    /// <summary>
    /// Dispatches on the button's control ID, which must match the markup; other IDs are ignored.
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

    public string DraggableListResolveDataAccessLayer(DraggableList a_draggableList)
    {
      return typeof(DraggableListDALDataSetOrDataTable).AssemblyQualifiedName;
    }

    protected void DropDownListProviders_OnSelectedIndexChanged(object a_sender, EventArgs a_e)
    {
      // Both field sets are hidden first, so exactly one ends up visible. An unknown display name
      // yields null through ?., which is not XirsysTurnServer, so the plain TURN field set is
      // shown.
      FieldSetXirsys.Visible = FieldSetTern.Visible = false;
      if (StunTurnProviderType.FromDisplayName(DropDownListProviders.SelectedValue)?.StunTurnType == StunTurnType.XirsysTurnServer)
      {
        FieldSetXirsys.Visible = true;
      }
      else
      {
        FieldSetTern.Visible = true;
      }
    }
  }
}
