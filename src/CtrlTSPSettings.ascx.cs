/*
 * Account settings section of the TSP configuration, built on CtrlPerformAction. InitializeCtrl
 * fetches the CFGTSPSettings parameter and, through ActionAdapter, maps its Deactivated, Username,
 * Password and PasswordConfirm members to the form controls. Saving, from either the header dialog
 * or the Save button, runs the action and reports the result. The deactivated checkbox makes the
 * credential boxes read-only. A Get Password button runs a separate user action through an async
 * postback and shows either the returned password or a failure text in a browser alert, while
 * PreRender creates the client controller that the Save button's click calls.
 */
using System;
using System.Web;
using System.Web.UI;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.Atlas.Visualization.Config.User;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using Telerik.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlTSPSettings : CtrlPerformAction
    {
        /// <summary>
        /// Parameter object from ActionAdapter, set in InitializeCtrl and read there only for the
        /// password complexity.
        /// </summary>
        private CFGTSPSettings param;

        /// <summary>
        /// Uses the readonly attribute rather than disabling the boxes, because under HTML rules
        /// read-only fields are still submitted with the form while disabled ones are not.
        /// </summary>
        private void EnablePasswordUsername()
        {
            if (CheckBoxDeactivated.Checked)
            {
                TextBoxPassword.Attributes.Add("readonly", "readonly");
                TextBoxPasswordConfirm.Attributes.Add("readonly", "readonly");
                TextBoxUsername.Attributes.Add("readonly", "readonly");
            }
            else
            {
                TextBoxPassword.Attributes.Remove("readonly");
                TextBoxPasswordConfirm.Attributes.Remove("readonly");
                TextBoxUsername.Attributes.Remove("readonly");
            }
        }

        private void ExecuteAction()
        {
            // EvalActionResult receives the action's result together with ResX.Ids_SaveOK as the
            // success text.
            EvalActionResult(ActionAdapter.ExecuteAction(true), ResX.Ids_SaveOK);
        }

        protected override string GetActionID()
        {
            return "TSP.Settings.ActionTSPSettings";
        }

        protected override void InitializeCtrl()
        {
            CtrlDetailHeader.HelpTopicId = 87;

            // Must come before the mappings and before RequiredPasswordComplexity is read from it.
            param = (CFGTSPSettings) ActionAdapter.GetParam();

            // Each mapping ties a parameter member, named via nameof, to its input control and its
            // label.
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(param.Deactivated),
                new FRWMappingCheckBox(CheckBoxDeactivated, false), new FRWMappingLabel(LabelDeactivated)));
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(param.Username), new FRWMappingTextBox(TextBoxUsername),
                new FRWMappingLabel(LabelUsername)));
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(param.Password),
                new FRWMappingPasswordTextBox(TextBoxPassword), new FRWMappingLabel(LabelPassword)));
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(param.PasswordConfirm),
                new FRWMappingTextBox(TextBoxPasswordConfirm), new FRWMappingLabel(LabelPasswordConfirm)));

            TextBoxPassword.DisplayExistingPassword = true;
            TextBoxPassword.RequiredPasswordComplexity = param.RequiredPasswordComplexity;

            // Data binding through the adapter happens only on postbacks; the first request skips
            // it.
            if (IsPostBack)
            {
                ActionAdapter.BindData();
            }

            // Called last so that the read-only state follows the checkbox as it stands after
            // initialization.
            EnablePasswordUsername();
        }

        #region Eventhandlers

        private void CheckBoxDeactivated_CheckedChanged(object sender, EventArgs e)
        {
            EnablePasswordUsername();
        }

        private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
        {
            // save settings
            ExecuteAction();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // translate
            CtrlDetailHeader.Description = ResX.Ids_TSPDescription;
            CtrlDetailHeader.Title = ResX.Ids_TSPTitle;

            LiteralInfo.Text = ResX.Ids_TSPInfo;
            LiteralInfoAccount.Text = ResX.Ids_TSPInfoAccount;
            LiteralInfoAccountDeactivated.Text = ResX.Ids_TSPInfoAccountDeactivated;

            PushButtonBarButtonGetPassword.Text = ResX.Ids_TSPGetPassword;
            PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;

            RadPanelItemTSP.Text = ResX.Ids_TSPRegionTSP;

            // event handling
            CheckBoxDeactivated.CheckedChanged += CheckBoxDeactivated_CheckedChanged;
            CtrlDetailHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
            PushButtonBar.Click += PushButtonBar_Click;

            // js logic
            PushButtonBarButtonSave.OnClientClick = "javascript:tspSettingsGuiController.CredentialsChanged(); return false;";

            // ajax logic
            ScriptManager smHookPoint = null;
            // Registering the Get Password button makes its click an async postback, so the alert
            // script registered in PushButtonBar_Click is sent with the UpdatePanelTSP update.
            if (Page != null && (smHookPoint = ScriptManager.GetCurrent(Page)) != null)
            {
                smHookPoint.RegisterAsyncPostBackControl(PushButtonBarButtonGetPassword);
            }
        }


        protected void Page_PreRender(object sender, EventArgs e)
        {
            // This is needed to enable asynchronous postbacks like getting the hardware name
            ScriptManagerId = "ScriptManager";
            // Register scripts on client site to get hardware name and to validate necessary configuration entries 
            AddScriptReference("CALBEREL.GUI.Web.Configuration.Script.TSPSettingsGuiController.js", "WebConfiguration");

            // needed for GetPassword functionality --> see 'TSPSettingsGuiController.js'
            AddWebserviceReference("~/WebServices/WSUsers.asmx");

            // Registered once per page. The global tspSettingsGuiController it creates is the
            // object the Save button's client click calls, and it is built from the save button's
            // and password box's ComponentID and the username box's ClientID.
            if (!Page.ClientScript.IsStartupScriptRegistered(typeof(CtrlTSPSettings), "TSPSettings"))
            {
                Page.ClientScript.RegisterStartupScript(typeof(CtrlTSPSettings), "TSPSettings",
                    "<script language=\"javascript\" type=\"text/javascript\">" +
                    "var tspSettingsGuiController = new TSPSettingsGuiController('" + PushButtonBarButtonSave.ComponentID +
                    "', '" + TextBoxPassword.ComponentID + "', '" + TextBoxUsername.ClientID + "');</script>");
            }

        }

        private void PushButtonBar_Click(object sender, EventArgs eventArgs)
        {
            // The cast assumes every click comes from a PushButtonBarButton; button IDs other than
            // the two cases do nothing.
            PushButtonBarButton btn = (PushButtonBarButton) sender;

            switch (btn.ID)
            {
                case "PushButtonBarButtonSave":
                    ExecuteAction();
                    break;
                case "PushButtonBarButtonGetPassword":
                    // Runs the user GetPassword action with the argument TSPSystemAccess, passing
                    // empty GUIDs as the two identifiers.
                    CFGUserGetPassword paramGetPassword = new CFGUserGetPassword("TSPSystemAccess");

                    // obtain password

                    IATVisualActionResult resultGetPassword = FRWClientConnector.Instance.ActionManager.ExecuteAction("ConfigModule",
                        "ActionManager.User", ATGuid.EmptyGuid().ToString(),
                        ATGuid.EmptyGuid().ToString(),
                        "User.ObjectType", "User.ActionIdGetPassword", paramGetPassword);

                    // The password is shown only when the action ran and returned the expected
                    // parameter type. The text is JavaScript-string encoded so it stays inside
                    // the JavaScript string literal of alert.
                    if (resultGetPassword.Result == ATVisualServices.EnActionResult.ActionExecuted
                        && resultGetPassword.Param is CFGUserGetPassword)
                    {
                        // Registered against UpdatePanelTSP so the script is sent with the partial
                        // update. Both branches use the key GetPassword.
                        ScriptManager.RegisterStartupScript(UpdatePanelTSP, typeof(CtrlTSPSettings), "GetPassword",
                            "<script language=\"javascript\" type=\"text/javascript\">alert('" +
                            HttpUtility.JavaScriptStringEncode(ResX.Ids_TSPGetPasswordSucceeded(((CFGUserGetPassword)resultGetPassword.Param).Password)) +
                            "');</script>", false);
                    }
                    else
                    {
                        // Only apostrophes and CRLF pairs are escaped here, so a line break in the
                        // failure text turns into \n inside the alert string.
                        ScriptManager.RegisterStartupScript(UpdatePanelTSP, typeof(CtrlTSPSettings), "GetPassword",
                            "<script language=\"javascript\" type=\"text/javascript\">alert('" +
                            (ResX.Ids_TSPGetPasswordFailed.Replace("'", "\\'").Replace("\r\n", "\\n")) +
                            "');</script>", false);
                    }
                    break;
            }
        }
        #endregion Eventhandlers
    }
}
