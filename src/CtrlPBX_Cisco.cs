/*
 * Shows Cisco settings: an SIP domain and an SIP URI, each with a standard/extended radio pair,
 * plus AXL connection fields. In standard mode the text box is disabled and filled from a
 * template, with <binding> replaced by the binding control's IP address and port. Extended mode
 * disables the binding control and lets the user type freely. The radio change handlers rebuild
 * the text with forceDefault true, while the public setters pass false so an extended value stays.
 * The same templates, placeholders included, go to the client script registered in OnPreRender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Dynamic;
using System.Net;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// CtrlPBX_Cisco is responsible for displaying all of the configuration parameters
    /// needed for Cisco telephones.
    /// </summary>
    public partial class CtrlPBX_Cisco : CtrlPBX_Base, IScriptControl
    {
        #region Properties for Controls used by WebConfigurator
        /// <summary>
        /// These getters return the designer fields themselves, so callers read and change the live
        /// controls.
        /// </summary>
        public Binding BindingSIPDomain
        {
            get { return BindingCiscoSIPDomain; }
        }

        public Binding BindingSIPURI
        {
            get { return BindingCiscoSIPURI; }
        }

        public CheckBox CheckBoxAXLSSL
        {
            get { return CheckBoxCiscoAXLSSL; }
        }

        public bool IsSIPDomainExtended
        {
            get { return RadioButtonCiscoSIPDomainExtended.Checked; }
            // Both radios are set so exactly one of the pair is checked. Enablement is then
            // refreshed without forcing the template, so text already in an extended box is kept.
            set
            {
                RadioButtonCiscoSIPDomainExtended.Checked = value;
                RadioButtonCiscoSIPDomainStandard.Checked = !value;
                CheckSIPDomain(false);
            }
        }

        public bool IsSIPURIExtended
        {
            get { return RadioButtonCiscoSIPURIExtended.Checked; }
            set
            {
                RadioButtonCiscoSIPURIExtended.Checked = value;
                RadioButtonCiscoSIPURIStandard.Checked = !value;
                CheckSIPURI(false);
            }
        }

        public Label LabelAXLIPAddress
        {
            get { return LabelCiscoAXLIPAddress; }
        }

        public Label LabelAXLPassword
        {
            get { return LabelCiscoAXLPassword; }
        }

        public Label LabelAXLUsername
        {
            get { return LabelCiscoAXLUsername; }
        }

        public Label LabelSIPDomainExtended
        {
            get { return LabelCiscoSIPDomainExtended; }
        }

        public Label LabelSIPDomainStandard
        {
            get { return LabelCiscoSIPDomainStandard; }
        }

        public Label LabelSIPURIExtended
        {
            get { return LabelCiscoSIPURIExtended; }
        }

        public Label LabelSIPURIStandard
        {
            get { return LabelCiscoSIPURIStandard; }
        }

        public HtmlGenericControl Legend
        {
            get { return LegendCisco; }
        }

        public TextBox TextBoxAXLIPAddress
        {
            get { return TextBoxCiscoAXLIPAddress; }
        }

        public TextBox TextBoxAXLPassword
        {
            get { return TextBoxCiscoAXLPassword; }
        }

        public TextBox TextBoxAXLUsername
        {
            get { return TextBoxCiscoAXLUsername; }
        }

        public TextBox TextBoxSIPDomain
        {
            get { return TextBoxCiscoSIPDomain; }
        }

        public TextBox TextBoxSIPURI
        {
            get { return TextBoxCiscoSIPURI; }
        }
        #endregion

        #region SIP Data
        /// <summary>
        /// CheckSIPDomain replaces the &lt;binding&gt; placeholder with address:port. The setter
        /// ignores any value, so the template is fixed.
        /// </summary>
        private string SIPLocalTemplate
        {
            get { return "sip:CTIServer@<binding>;transport=udp,tcp"; }
            set { }
        }
        private string SIPProxyTemplate
        {
            // Only <binding> is replaced on the server; {extension} stays in the text as written.
            get { return "sip:{extension}@<binding>"; }
            set { }
        }

        private void CheckSIPDomain(bool forceDefault)
        {
            // The binding control works only in standard mode and the text box only in extended
            // mode, both read from the radio states.
            BindingCiscoSIPDomain.Enabled = RadioButtonCiscoSIPDomainStandard.Checked;
            TextBoxCiscoSIPDomain.Enabled = RadioButtonCiscoSIPDomainExtended.Checked;

            // In extended mode without forceDefault, the user's own text is left untouched.
            if (forceDefault || RadioButtonCiscoSIPDomainStandard.Checked)
            {
                TextBoxCiscoSIPDomain.Text = SIPLocalTemplate.Replace("<binding>",
                    ((BindingCiscoSIPDomain.IPAddress == IPAddress.Any.ToString()) ? "*" : BindingCiscoSIPDomain.IPAddress) + ":" + BindingCiscoSIPDomain.Port);
            }
        }
        private void CheckSIPURI(bool forceDefault)
        {
            BindingCiscoSIPURI.Enabled = RadioButtonCiscoSIPURIStandard.Checked;
            TextBoxCiscoSIPURI.Enabled = RadioButtonCiscoSIPURIExtended.Checked;

            if (forceDefault || RadioButtonCiscoSIPURIStandard.Checked)
            {
                TextBoxCiscoSIPURI.Text = SIPProxyTemplate.Replace("<binding>",
                    BindingCiscoSIPURI.IPAddress + ":" + BindingCiscoSIPURI.Port);
            }
        }
        #endregion

        #region IScriptControl Members

        public IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            // The client component type is this class's full name, attached to DivCisco's client
            // ID, so the script must register a type with that same name.
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor(typeof(CtrlPBX_Cisco).FullName, this.DivCisco.ClientID);

            descriptor.AddProperty("sipDomainTemplate", SIPLocalTemplate);
            descriptor.AddProperty("sipURITemplate", SIPProxyTemplate);

            return new ScriptDescriptor[] { descriptor };
        }

        public IEnumerable<ScriptReference> GetScriptReferences()
        {
            // The script is loaded as an embedded resource by name from the WebConfiguration
            // assembly.
            ScriptReference reference = new ScriptReference("CALBEREL.GUI.Web.Configuration.Script.CtrlPBX_Cisco.js", "WebConfiguration");

            return new ScriptReference[] { reference };
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Without a ScriptManager on the page nothing is registered. RegisterScriptControl has
            // to come before RegisterScriptDescriptors.
            ScriptManager m_scriptManager = ScriptManager.GetCurrent(Page);

            if (m_scriptManager != null)
            {
                m_scriptManager.RegisterScriptControl(this);
                m_scriptManager.RegisterScriptDescriptors(this);
            }
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            LiteralCiscoAXL.Text = ResX.Ids_PBX_Cisco_LiteralAXL;
            LiteralCiscoSIPDomain.Text = ResX.Ids_PBX_Cisco_LiteralSIPDomain;
            LiteralCiscoSIPURI.Text = ResX.Ids_PBX_Cisco_LiteralSIPURI;
            RadioButtonCiscoSIPDomainExtended.Text = ResX.Ids_PBX_Cisco_RadioButtonSIPDomainExtended;
            RadioButtonCiscoSIPDomainStandard.Text = ResX.Ids_PBX_Cisco_RadioButtonSIPDomainStandard;
            RadioButtonCiscoSIPURIExtended.Text = ResX.Ids_PBX_Cisco_RadioButtonSIPURIExtended;
            RadioButtonCiscoSIPURIStandard.Text = ResX.Ids_PBX_Cisco_RadioButtonSIPURIStandard;

            // Only the domain binding gets a default port here; the URI binding gets none.
            BindingCiscoSIPDomain.DefaultPort = "5062";

            // Each change handler forces the template, so switching to extended mode also starts
            // the text box from the generated value.
            RadioButtonCiscoSIPDomainExtended.CheckedChanged += RadioButtonCiscoSIPDomainExtended_CheckedChanged;
            RadioButtonCiscoSIPDomainStandard.CheckedChanged += RadioButtonCiscoSIPDomainStandard_CheckedChanged;
            RadioButtonCiscoSIPURIExtended.CheckedChanged += RadioButtonCiscoSIPURIExtended_CheckedChanged;
            RadioButtonCiscoSIPURIStandard.CheckedChanged += RadioButtonCiscoSIPURIStandard_CheckedChanged;
        }

        private void RadioButtonCiscoSIPDomainExtended_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPDomain(true);
        }

        private void RadioButtonCiscoSIPDomainStandard_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPDomain(true);
        }

        private void RadioButtonCiscoSIPURIExtended_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPURI(true);
        }

        private void RadioButtonCiscoSIPURIStandard_CheckedChanged(object sender, EventArgs e)
        {
            CheckSIPURI(true);
        }
    }
}
