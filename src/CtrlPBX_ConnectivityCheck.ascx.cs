using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CALBEREL.GUI.Web.Base.Controls;
using CALBEREL.GUI.Web.Base.Global;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{

    /// <summary>
    /// Class CtrlPBX_ConnectivityCheck
    /// </summary>
    public class CtrlPBX_ConnectivityCheck : CtrlPBX_Base
    {
        #region Controls

        protected HtmlGenericControl InfoWebProxyOverride;
        protected CtrlProxyLink CtrlProxyLink;
        protected LinkButton ConnectivityCheck;
        protected Image ImgConnectivityStatus;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the ConnectivityCheckResultImage
        /// </summary>
        /// <value>The ConnectivityCheckResultImage</value>
        public Image ImgConnectivityCheckResult { get { return ImgConnectivityStatus; } }

        #endregion


        #region Event Handler

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // set texts
            ConnectivityCheck.Text = ResX.Ids_PBXConnectivityCheckButton;
            InfoWebProxyOverride.InnerHtml = ResX.Ids_PBXConnectivityCheckWebProxyOverrideEnabled_Hint;

            // enable controls 
            CtrlProxyLink.Visible = !CtrlPBXNewModify.PBXParam.WebProxyOverrideEnabled;
            // Exactly one of the proxy link and the override hint is shown, as both follow the
            // same flag with opposite values.
            InfoWebProxyOverride.Visible = CtrlPBXNewModify.PBXParam.WebProxyOverrideEnabled;
        }


        /// <summary>
        /// Connectivity check event handler
        /// </summary>
        /// <param name="a_sender">The source of the event.</param>
        /// <param name="a_e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void ConnectivityCheck_Click(object a_sender, EventArgs a_e)
        {
            // The flag has to be set before Save so that the save is handled as a connectivity
            // test; without it a plain save runs.
            CtrlPBXNewModify.PBXParam.IsConnectionTest = true;
            CtrlPBXNewModify.Save();
        }

        #endregion
    }
}
