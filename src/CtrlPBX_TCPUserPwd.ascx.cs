/*
 * Host, user and password section for a PBX connection. A caller sets PBXConfig to the name of a
 * configuration type; the value is kept in a hidden field and decides whether the protocol row is
 * shown. BindingVisible hides or shows the whole binding fieldset. Page_Load sets the captions and
 * registers a browser function that rewrites the port for the chosen protocol.
 */
using CALBEREL.Atlas.Telephony.Config;
using System;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{ 
    public partial class CtrlPBX_TCPUserPwd : CtrlPBX_Base
    {
        #region Properties

        public Framework.Web.Binding BindingHost
        {
            get { return BindingTCPUserPwdHost; }
        }

        public bool BindingVisible
        {
            get { return this.FieldsetTCPUserPwdBinding.Visible; }
            set { this.FieldsetTCPUserPwdBinding.Visible = value; }
        }

        public string PBXConfig
        {
            get { return HiddenPBXConfigType.Value; }
            set
            {
                // The value is stored in a hidden field so it is posted back, and the getter reads
                // it from there. Example: assigning
                // ATTPBXConfig.EnPBXCC_Config_Avaya_Http.ToString() shows the protocol row and
                // sets its label. Any other string, empty included, hides the row.
                HiddenPBXConfigType.Value = value;
                if (PBXConfig == ATTPBXConfig.EnPBXCC_Config_Avaya_Http.ToString())
                {
                    tableRowProtocol.Visible = true;
                    LabelProtocol.Text = ResX.Ids_PBX_TCPUserPwd_Label_Protocol;
                }
                else
                {
                    tableRowProtocol.Visible = false;
                }
            }
        }

        public System.Web.UI.WebControls.DropDownList ConnectionDropDownProtocol
        {
            get { return DropDownListProtocol; }
        }

        public System.Web.UI.WebControls.Label LabelHost
        {
            get { return LabelTCPUserPwdHost; }
        }

        public System.Web.UI.WebControls.Label LabelPwd
        {
            get { return LabelTCPUserPwdPwd; }
        }

        public System.Web.UI.WebControls.Label LabelUser
        {
            get { return LabelTCPUserPwdUser; }
        }

        public System.Web.UI.HtmlControls.HtmlGenericControl Legend
        {
            get { return this.LegendTCPUserPwd; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxPwd
        {
            get { return TextBoxTCPUserPwdPwd; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxUser
        {
            get { return TextBoxTCPUserPwdUser; }
        }

        #endregion Properties

        #region Eventhandlers

        protected void Page_Load(object sender, EventArgs e)
        {            
            this.LiteralTCPUserPwdAccessParameters.Text = ResX.Ids_PBX_TCPUserPwd_LiteralTCPUserPwdAccessParameters;
            this.LiteralTCPUserPwdHost.Text = ResX.Ids_PBX_TCPUserPwd_LiteralTCPUserPwdHost;

            // In the browser, a sender.value of 'https' sets the port box to 443 and anything else
            // sets it to 80. This happens only if exactly one element carries class binding_port;
            // with none or several, the function changes nothing.
            String script =
                "function tcpUserPwdProtocolChanged(sender) {" +
                    "var portTextBoxes = document.getElementsByClassName('binding_port');" +
                    "if (portTextBoxes.length === 1) {" +
                         "portTextBoxes[0].value = sender.value === 'https' ? '443' : '80';" +
                    "}" +
                "}";
            // ScriptManager registers a block once per type and key, so a second registration with
            // typeof(string) and "Key" on the same page is ignored.
            ScriptManager.RegisterClientScriptBlock(this, typeof(string), "Key", script, true);
        }

        #endregion Eventhandlers
    }
}
