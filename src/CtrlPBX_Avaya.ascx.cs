/*
 * Connection section of a PBX configuration form. Read-only properties expose the host binding,
 * the switch name, user and password text boxes with their labels, and the legend, so outside code
 * fills and reads the fields. Page_Load sets the two captions.
 */
using System;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlPBX_Avaya : CtrlPBX_Base
    {
        #region Properties

        /// <summary>
        /// Returns the control instance itself rather than a value, so settings made through it
        /// apply to the rendered control.
        /// </summary>
        public Framework.Web.Binding BindingHost
        {
            get { return BindingAvayaHost; }
        }

        public System.Web.UI.WebControls.Label LabelHost
        {
            get { return LabelAvayaHost; }
        }

        public System.Web.UI.WebControls.Label LabelPwd
        {
            get { return LabelAvayaPwd; }
        }

        public System.Web.UI.WebControls.Label LabelSwitchName
        {
            get { return LabelAvayaSwitchName; }
        }

        public System.Web.UI.WebControls.Label LabelUser
        {
            get { return LabelAvayaUser; }
        }

        public System.Web.UI.HtmlControls.HtmlGenericControl Legend
        {
            get { return LegendAvaya; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxPwd
        {
            get { return TextBoxAvayaPwd; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxSwitchName
        {
            get { return TextBoxAvayaSwitchName; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxUser
        {
            get { return TextBoxAvayaUser; }
        }
        #endregion Properties

        #region Eventhandlers

        protected void Page_Load(object sender, EventArgs e)
        {
            // translate
            this.LiteralAvayaAccessParameters.Text = ResX.Ids_PBX_Avaya_LiteralAvayaAccessParameters;
            // Both captions are assigned on every load, postbacks included.
            this.LiteralAvayaHost.Text = ResX.Ids_PBX_Avaya_LiteralAvayaHost;
        }

        #endregion Eventhandlers
    }
}
