/*
 * Shows MXP connection settings, where two checkboxes decide which parts of the form appear.
 * CheckOverProxy and CheckOverServer set the Visible flags of the proxy and host sections. Within
 * this class they run only from the checkboxes' change handlers. Page_Load fills labels, tooltips
 * and CSS classes, sets port 2341 as the default for both host bindings, and attaches those
 * handlers. OnPreRender adds a web service reference and registers the client script. The
 * descriptor hands the script the proxy binding's client ID and two IDs that outside code supplies
 * through properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// CtrlPBX_MXP is responsible for displaying all of the configuration parameters for the MXP connection.
    /// </summary>
    public partial class CtrlPBX_MXP : CtrlPBX_Base, IScriptControl
    {
        #region Properties needed by WebConfigurator

        public Binding BindingCertUMTS
        {
            get { return BindingMXPCertUMTS; }
        }

        public Binding BindingCertWLAN
        {
            get { return BindingMXPCertWLAN; }
        }

        public Binding BindingHost
        {
            get { return BindingMXPHost; }
        }

        public Binding BindingHostPBXToProxy
        {
            get { return BindingMXPHostPBXToProxy; }
        }

        public Binding BindingHostProxy
        {
            get { return BindingMXPHostProxy; }
        }

        public CheckBox CheckBoxOverProxy
        {
            get { return CheckBoxMXPOverProxy; }
        }

        public CheckBox CheckBoxOverServer
        {
            get { return CheckBoxMXPOverServer; }
        }

        public Label LabelOverProxy
        {
            get { return LabelMXPOverProxy; }
        }

        public Label LabelOverServer
        {
            get { return LabelMXPOverServer; }
        }

        public Label LabelURLUCWebSmartphone
        {
            get { return LabelMXPURLUCWebSmartphone; }
        }

        public Literal LiteralInfoUCWebServerIIS
        {
            get { return LiteralMXPInfoUCWebServerIIS; }
        }

        public Literal LiteralInfoUCWebServerIntegrated
        {
            get { return LiteralMXPInfoUCWebServerIntegrated; }
        }

        public Literal LiteralURLUCWebSmartphoneExample
        {
            get { return LiteralMXPURLUCWebSmartphoneExample; }
        }

        /// <summary>
        /// These two plain properties are filled by outside code and passed unchanged to the client
        /// script. They are null if never set.
        /// </summary>
        public string PushButtonBarButtonSaveComponentID { get; set; }

        public string SaveSymbolClientID { get; set; }

        public TextBox TextBoxURLUCWebSmartphone
        {
            get { return TextBoxMXPURLUCWebSmartphone; }
        }

        #endregion

        #region Dynamic Controls

        /// <summary>
        /// Switches five proxy-related sections together and swaps the container's CSS class
        /// between two values.
        /// </summary>
        public void CheckOverProxy()
        {
            if (CheckBoxOverProxy.Checked)
            {
                // Attributes.Add overwrites an existing class attribute, so repeated calls switch
                // the value rather than adding to it.
                DivMXP.Attributes.Add("class", "mc_mxp_proxy");
                // Controls with Visible set to false are not rendered into the HTML at all.
                DivMXPHostPBXToProxy.Visible = true;
                DivMXPHostProxy.Visible = true;
                DivMXPInfoDMZ.Visible = true;
                DivMXPInfoProxy.Visible = true;
                DivMXPInfoProxyValues.Visible = true;
            }
            else
            {
                DivMXP.Attributes.Add("class", "mc_mxp");
                DivMXPHostPBXToProxy.Visible = false;
                DivMXPHostProxy.Visible = false;
                DivMXPInfoDMZ.Visible = false;
                DivMXPInfoProxy.Visible = false;
                DivMXPInfoProxyValues.Visible = false;
            }
        }

        /// <summary>
        /// Only the host section depends on this checkbox.
        /// </summary>
        public void CheckOverServer()
        {
            DivMXPHost.Visible = CheckBoxOverServer.Checked;
        }
        #endregion

        #region IScriptControl Members

        public IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor(typeof(CtrlPBX_MXP).FullName, DivMXP.ClientID);

            // Passes the proxy binding's client ID so the script can reach that control.
            descriptor.AddProperty("bindingMXPHostProxyClientID", BindingMXPHostProxy.ClientID);
            descriptor.AddProperty("pushButtonBarButtonSaveComponentID", this.PushButtonBarButtonSaveComponentID);
            descriptor.AddProperty("saveSymbolClientID", SaveSymbolClientID);

            return new ScriptDescriptor[] { descriptor };
        }

        public IEnumerable<ScriptReference> GetScriptReferences()
        {
            ScriptReference reference = new ScriptReference("CALBEREL.GUI.Web.Configuration.Script.CtrlPBX_MXP.js", "WebConfiguration");

            return new ScriptReference[] { reference };
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ScriptManager m_scriptManager = ScriptManager.GetCurrent(Page);

            if (m_scriptManager != null)
            {
                // Adds the ASMX service so the page gets a client proxy for it. This happens on
                // each pre-render, before the control is registered.
                m_scriptManager.Services.Add(new ServiceReference("~/WebServices/WSCTIPBX.asmx"));
                m_scriptManager.RegisterScriptControl(this);
                m_scriptManager.RegisterScriptDescriptors(this);
            }
        }

        private void CheckBoxOverProxy_CheckedChanged(object sender, EventArgs e)
        {
            CheckOverProxy();
        }

        private void CheckBoxOverServer_CheckedChanged(object sender, EventArgs e)
        {
            CheckOverServer();
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The certificate bindings and the proxy binding use the destination-host label; the
            // two host bindings use the IP address label.
            BindingMXPCertUMTS.IPAddressLabel = ResX.Ids_PBXMXPBindingDestinationHost;
            BindingMXPCertWLAN.IPAddressLabel = ResX.Ids_PBXMXPBindingDestinationHost;
            BindingMXPHost.IPAddressLabel = ResX.Ids_PBXMXPBindingIPAddress;
            BindingMXPHostPBXToProxy.IPAddressLabel = ResX.Ids_PBXMXPBindingIPAddress;
            BindingMXPHostProxy.IPAddressLabel = ResX.Ids_PBXMXPBindingDestinationHost;

            ButtonMXPCheckProxy.Text = ResX.Ids_PBXMXPCheckProxy;

            DivMXPCertUMTS.Attributes.Add("title", ResX.Ids_PBXMXPCertUMTSInfo);
            DivMXPCertWLAN.Attributes.Add("title", ResX.Ids_PBXMXPCertWLANInfo);
            // The Internet and intranet info sections reuse the UMTS and WLAN tooltips, pairing
            // Internet with UMTS and intranet with WLAN.
            DivMXPInfoInternet.Attributes.Add("title", ResX.Ids_PBXMXPCertUMTSInfo);
            DivMXPInfoIntranet.Attributes.Add("title", ResX.Ids_PBXMXPCertWLANInfo);

            LiteralMXPInfoConnectionHTTP.Text = ResX.Ids_PBXMXPInfoConnectionHTTP;
            LiteralMXPInfoConnectionTCP.Text = ResX.Ids_PBXMXPInfoConnectionTCP;
            LiteralMXPInfoDMZ.Text = ResX.Ids_PBXMXPDMZ;
            LiteralMXPInfoHost.Text = ResX.Ids_PBXMXPPBX;
            LiteralMXPInfoInternet.Text = ResX.Ids_PBXMXPCertUMTS;
            LiteralMXPInfoIntranet.Text = ResX.Ids_PBXMXPCertWLAN;
            LiteralMXPInfoProvisioning.Text = ResX.Ids_PBXMXPProvisioning;
            LiteralMXPInfoProxy.Text = ResX.Ids_PBXMXPProxy;
            LiteralMXPInfoProxyValues.Text = ResX.Ids_PBXMXPProxyValues;
            LiteralMXPInfoUCWebServerOr.Text = ResX.Ids_Or;

            // All five bindings share the same IP address CSS class.
            BindingMXPCertUMTS.IPAddressCssClass = "binding_ipaddress";
            BindingMXPCertWLAN.IPAddressCssClass = "binding_ipaddress";
            BindingMXPHost.IPAddressCssClass = "binding_ipaddress";
            BindingMXPHostPBXToProxy.IPAddressCssClass = "binding_ipaddress";
            BindingMXPHostProxy.IPAddressCssClass = "binding_ipaddress";

            // Only the two host bindings get a default port, 2341, passed as a string. The other
            // bindings get none here.
            BindingMXPHost.DefaultPort = 2341.ToString();
            BindingMXPHostPBXToProxy.DefaultPort = 2341.ToString();

            // Attached on each request, so changes in either checkbox's state on postback update
            // the layout.
            CheckBoxOverProxy.CheckedChanged += CheckBoxOverProxy_CheckedChanged;
            CheckBoxOverServer.CheckedChanged += CheckBoxOverServer_CheckedChanged;
        }
    }
}
