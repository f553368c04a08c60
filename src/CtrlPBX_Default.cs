using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// CtrlPBX_Default is responsible for displaying the default configuration parameters for the CTI server.
    /// </summary>
    public partial class CtrlPBX_Default : CtrlPBX_Base
    {

        #region Properies needed by WebConfigurator

        /// <summary>
        /// Wrapper properties give the configurator access to the default host binding and SIP URI
        /// controls by neutral names.
        /// </summary>
        public Binding BindingHost
        {
            get { return BindingDefaultHost; }
        }

        public Label LabelHost
        {
            get { return LabelDefaultHost; }
        }

        public Label LabelSIPURI
        {
            get { return LabelDefaultSIPURI; }
        }

        public HtmlGenericControl Legend
        {
            get { return LegendDefault; }
        }

        public TextBox TextBoxSIPURI
        {
            get { return TextBoxDefaultSIPURI; }
        }

        #endregion
    }
}
