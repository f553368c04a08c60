/*
 * Connection section of a PBX configuration form. Read-only properties give outside code the host
 * and terminal-host bindings, their labels, the legend and the terminal username and password text
 * boxes, so that code fills and reads the fields. Page_Load only sets the two captions.
 */
using CALBEREL.GUI.Framework.Web;
using System;
using CALBEREL.GUI.Framework;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{    
    public partial class CtrlPBX_Alcatel : CtrlPBX_Base
    {
        #region Properties

        /// <summary>
        /// Each property returns the control instance itself, so whatever a caller changes on it is
        /// what gets rendered.
        /// </summary>
        public Framework.Web.Binding BindingHost
        {
            get { return BindingAlcatelHost; }
        }

        public Framework.Web.Binding BindingTerminalHost
        {
            get { return BindingAlcatelTerminalHost; }
        }

        public System.Web.UI.WebControls.Label LabelHost
        {
            get { return LabelAlcatelHost; }
        }

        public System.Web.UI.WebControls.Label LabelTerminalHost
        {
            get { return LabelAlcatelTerminalHost; }
        }

        public System.Web.UI.WebControls.Label LabelTerminalHostPassword
        {
            get { return LabelAlcatelTerminalHostPassword; }
        }

        public System.Web.UI.WebControls.Label LabelTerminalHostUsername
        {
            get { return LabelAlcatelTerminalHostUsername; }
        }

        public System.Web.UI.HtmlControls.HtmlGenericControl Legend
        {
            get { return this.LegendAlcatel; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxTerminalHostPassword
        {
            get { return TextBoxAlcatelTerminalHostPassword; }
        }

        public System.Web.UI.WebControls.TextBox TextBoxTerminalHostUsername
        {
            get { return TextBoxAlcatelTerminalHostUsername; }
        }

        #endregion Properties

        #region Eventhandlers

        protected void Page_Load(object sender, EventArgs e)
        {            
            // Runs on every load, postbacks included, so both captions are set again from ResX on
            // each request.
            this.LiteralAlcatelHost.Text = ResX.Ids_PBX_Alcatel_LiteralAlcatelHost;
            this.LiteralAlcatelTerminalHost.Text = ResX.Ids_PBX_Alcatel_LiteralAlcatelTerminalHost;            
        }

        #endregion Eventhandlers
    }
}
