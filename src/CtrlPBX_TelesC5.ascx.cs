/*
 * SIP settings section of a PBX configuration form. It has a local and a proxy SIP address, and a
 * radio pair for each chooses whether the address comes from a Binding (standard) or from a free
 * text box (custom). CheckSIPLocal and CheckSIPProxy enable whichever input the pair selects. In
 * standard mode, or when forced, they rebuild the text box from a fixed template and the binding's
 * address and port. Radio changes force that rebuild, while the IsSIPLocalCustom and
 * IsSIPProxyCustom setters do not, so a loaded custom text stays. In PreRender the control
 * registers as a script control and passes both templates to a client component.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_TelesC5 : CtrlPBX_Base, IScriptControl
    {
        #region Properties

        public Framework.Web.Binding BindingSIPLocal
        {
            get { return BindingTelesC5SIPLocal; }
        }

        public Framework.Web.Binding BindingSIPProxy
        {
            get { return BindingTelesC5SIPProxy; }
        }

        public System.Web.UI.WebControls.CheckBox CheckBoxSIPProxySecure
        {
            get { return CheckBoxTelesC5SIPProxySecure; }
        }

        public bool IsSIPLocalCustom
        {
            get { return RadioButtonTelesC5SIPLocalCustom.Checked; }
            set 
            { 
                // Both radios are set explicitly, because setting one RadioButton's Checked on the
                // server does not clear its partner. CheckSIPLocal(false) then keeps the text box
                // as it is in custom mode and regenerates it in standard mode.
                RadioButtonTelesC5SIPLocalCustom.Checked = value;
                RadioButtonTelesC5SIPLocalStandard.Checked = !value;

                CheckSIPLocal(false);
            }
        }

        public bool IsSIPProxyCustom
        {
            get { return RadioButtonTelesC5SIPProxyCustom.Checked; }
            set 
            { 
                // Same pattern as IsSIPLocalCustom, applied to the proxy radio pair.
                RadioButtonTelesC5SIPProxyCustom.Checked = value;
                RadioButtonTelesC5SIPProxyStandard.Checked = !value;

                CheckSIPProxy(false);
            }
        }

        public System.Web.UI.WebControls.Label LabelSIPAuthenticatePwd
        {
            get { return LabelTelesC5SIPAuthenticatePwd; }
        }

        public System.Web.UI.WebControls.Label LabelSIPAuthenticateUser 
        {
            get { return LabelTelesC5SIPAuthenticateUser; }
        }

        public System.Web.UI.WebControls.Label LabelSIPLocalCustom
        {
            get { return LabelTelesC5SIPLocalCustom; }
        }

        public System.Web.UI.WebControls.Label LabelSIPLocalStandard
        {
            get { return LabelTelesC5SIPLocalStandard; }
        }

        public System.Web.UI.WebControls.Label LabelSIPProxyCustom 
        { 
            get{ return LabelTelesC5SIPProxyCustom; } 
        }

        public System.Web.UI.WebControls.Label LabelSIPProxyStandard 
        {
            get { return LabelTelesC5SIPProxyStandard; } 
        }

        public System.Web.UI.HtmlControls.HtmlGenericControl Legend
        {
            get { return this.LegendTelesC5; }
        }

        /// <summary>
        /// Assigning has no effect; the getter returns this fixed pattern, which both CheckSIPLocal
        /// and the client component use.
        /// </summary>
        private string SIPLocalTemplate
        {
            get
            {
                return "sip:CTIServer@<binding>;transport=tcp";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed pattern whose placeholders CheckSIPProxy fills; it is also sent to the client
        /// component. Assigning has no effect.
        /// </summary>
        private string SIPProxyTemplate
        {
            get
            {                
                return "sip:<user>@<domain>:<binding_port>;maddr=<binding_ip>";
            }
            set
            {
            }
        }
        
        public System.Web.UI.WebControls.TextBox TextBoxSIPAuthenticatePwd
        {
            get { return TextBoxTelesC5SIPAuthenticatePwd; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxSIPAuthenticateUser
        {
            get { return TextBoxTelesC5SIPAuthenticateUser; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxSIPLocal
        {
            get { return TextBoxTelesC5SIPLocal; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxSIPProxy 
        {
            get { return TextBoxTelesC5SIPProxy; } 
        }

        #endregion Properties

        private void CheckSIPLocal(bool forceDefault)
        {
            // Exactly one of the two inputs is editable, following the radio pair.
            this.BindingTelesC5SIPLocal.Enabled = this.RadioButtonTelesC5SIPLocalStandard.Checked;
            this.TextBoxTelesC5SIPLocal.Enabled = this.RadioButtonTelesC5SIPLocalCustom.Checked;

            if (forceDefault || this.RadioButtonTelesC5SIPLocalStandard.Checked)
            {
                this.TextBoxTelesC5SIPLocal.Text = SIPLocalTemplate.Replace(
                    "<binding>",
                    ((this.BindingTelesC5SIPLocal.IPAddress == System.Net.IPAddress.Any.ToString()) ? "*" : this.BindingTelesC5SIPLocal.IPAddress)
                    + ":" + this.BindingTelesC5SIPLocal.Port);
            }
        }

        private void CheckSIPProxy(bool forceDefault)
        {
            this.BindingTelesC5SIPProxy.Enabled = this.RadioButtonTelesC5SIPProxyStandard.Checked;
            this.TextBoxTelesC5SIPProxy.Enabled = this.RadioButtonTelesC5SIPProxyCustom.Checked;

            // Each placeholder is replaced only when there is a value, so an empty port or empty
            // user text leaves its placeholder visible. Example: address IPAddress.Any, port 5060
            // and user text " ext100 " give sip:ext100:5060;maddr=*, because the whole
            // <user>@<domain> part is replaced by the trimmed text.
            if (forceDefault || this.RadioButtonTelesC5SIPProxyStandard.Checked)
            {
                this.TextBoxTelesC5SIPProxy.Text =
                    SIPProxyTemplate.Replace("<binding_ip>",
                            this.BindingTelesC5SIPProxy.IPAddress == System.Net.IPAddress.Any.ToString() ? "*" : this.BindingTelesC5SIPProxy.IPAddress)
                        .Replace("<binding_port>", this.BindingTelesC5SIPProxy.Port.Equals(string.Empty) ? "<binding_port>" : this.BindingTelesC5SIPProxy.Port)
                        .Replace("<user>@<domain>", this.TextBoxTelesC5SIPAuthenticateUser.Text.Trim().Equals(string.Empty) ? "<user>@<domain>" : this.TextBoxTelesC5SIPAuthenticateUser.Text.Trim());
            }
        }

        #region Interfaces

        #region IScriptControl

        public System.Collections.Generic.IEnumerable<System.Web.UI.ScriptDescriptor> GetScriptDescriptors()
        {
            // The client component's type name is this class's full .NET name, and the component
            // attaches to the DivTelesC5 element by its ClientID.
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor(typeof(CtrlPBX_TelesC5).FullName, this.DivTelesC5.ClientID);
            descriptor.AddProperty("sipLocalTemplate", SIPLocalTemplate);
            descriptor.AddProperty("sipProxyTemplate", SIPProxyTemplate);
            return new ScriptDescriptor[] { descriptor };
        }

        public System.Collections.Generic.IEnumerable<System.Web.UI.ScriptReference> GetScriptReferences()
        {
            // The script is an embedded resource loaded from the WebConfiguration assembly.
            ScriptReference reference = new ScriptReference("CALBEREL.GUI.Web.Configuration.Script.CtrlPBX_TelesC5.js", "WebConfiguration");
            return new ScriptReference[] { reference };
        }

        #endregion ISriptControl implementation
       
        #endregion Interfaces

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // add script
            ScriptManager manager = ScriptManager.GetCurrent(Page);
            // Without a ScriptManager on the page, nothing is registered and no client component
            // is created.
            if (manager != null)
            {
                manager.RegisterScriptControl(this);
                manager.RegisterScriptDescriptors(this);
            }
        }

        #region Eventhandlers

        protected void Page_Load(object sender, EventArgs e)
        {
            this.LiteralTelesC5SIPLocal.Text = ResX.Ids_PBX_TelesC5_LiteralSIPLocal;
            this.LiteralTelesC5SIPProxy.Text = ResX.Ids_PBX_TelesC5_LiteralSIPProxy;
            this.RadioButtonTelesC5SIPLocalCustom.Text = ResX.Ids_PBX_TelesC5_RadioButtonSIPLocalCustom;
            this.RadioButtonTelesC5SIPLocalStandard.Text = ResX.Ids_PBX_TelesC5_RadioButtonSIPLocalStandard;
            this.RadioButtonTelesC5SIPProxyCustom.Text = ResX.Ids_PBX_TelesC5_RadioButtonSIPProxyCustom;
            this.RadioButtonTelesC5SIPProxyStandard.Text = ResX.Ids_PBX_TelesC5_RadioButtonSIPProxyStandard;
            this.TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser.WatermarkText = ResX.Ids_PBX_TelesC5_TextBoxWatermarkExtenderTelesC5SIPAuthenticateUser;

            // Default port for the local binding, set on every load.
            this.BindingTelesC5SIPLocal.DefaultPort = "5062";

            // Events
            this.RadioButtonTelesC5SIPLocalCustom.CheckedChanged += RadioButtonTelesC5SIPLocalCustom_CheckedChanged;
            // Handlers are attached on every load because event subscriptions do not survive
            // between requests. ASP.NET raises change events after Load, so the handlers still
            // fire for the current postback.
            this.RadioButtonTelesC5SIPLocalStandard.CheckedChanged += RadioButtonTelesC5SIPLocalStandard_CheckedChanged;
            this.RadioButtonTelesC5SIPProxyCustom.CheckedChanged  += RadioButtonTelesC5SIPProxyCustom_CheckedChanged;
            this.RadioButtonTelesC5SIPProxyStandard.CheckedChanged += RadioButtonTelesC5SIPProxyStandard_CheckedChanged;
        }

        private void RadioButtonTelesC5SIPLocalCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Passing true regenerates the text even when custom was just chosen, so the editable
            // box starts from the standard address.
            CheckSIPLocal(true);
        }

        private void RadioButtonTelesC5SIPLocalStandard_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPLocal(true);
        }

        private void RadioButtonTelesC5SIPProxyCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Same forced rebuild, applied to the proxy address.
            CheckSIPProxy(true);
        }

        private void RadioButtonTelesC5SIPProxyStandard_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPProxy(true);
        }
        #endregion EventHandlers
    }
}
