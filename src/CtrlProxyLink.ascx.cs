/*
 * Fills the proxy link control with localized texts and a click confirmation, and on click asks
 * the hosting page to switch its detail view to a settings object chosen by object type and
 * identifier. Page_Load prepares the texts and registers the link for full postbacks, and
 * ProxyLink_Click needs the page to implement IApplicationMainFormConfiguration.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   /// <summary>
   /// This class controls the content of the proxy link control.
   /// </summary>
   public class CtrlProxyLink : CtrlPBX_Base
   {  
      #region Controls

      protected HtmlGenericControl LegendProxyLink;
      protected HtmlGenericControl PProxyLink;
      protected Literal LiteralProxyLinkInfo1;
      protected LinkButton ProxyLink;
      protected Literal LiteralProxyLinkInfo2;

      #endregion

      #region Protected Methods

      protected void Page_Load( object sender, EventArgs e )
      {
         LiteralProxyLinkInfo1.Text = ResX.Ids_ProxyLink_LinkInfo1;
         LiteralProxyLinkInfo2.Text = ResX.Ids_ProxyLink_LinkInfo2;
         LegendProxyLink.InnerHtml = ResX.Ids_GeneralSettingsRegionProxy;
         ProxyLink.Text = ResX.Ids_GeneralSettingsRegionProxy;
         // The resource text is escaped so it fits inside a single-quoted JavaScript literal; for
         // example "Don't" becomes "Don\'t", line feeds become \n and carriage returns are
         // dropped. When the user cancels, confirm returns false, which stops the postback.
         ProxyLink.OnClientClick = "return confirm('" + ResX.Ids_ProxyLink_GotoProxySettings.Replace("'", "\\'").Replace ("\n", "\\n").Replace ("\r", string.Empty) + "');";

         ScriptManager l_scriptManager = null;
         if ( Page != null)
         {
            l_scriptManager = ScriptManager.GetCurrent ( Page );
            if ( l_scriptManager != null )
            {
               // Registering the link makes its click a full postback, even inside an UpdatePanel;
               // without a ScriptManager on the page nothing is registered.
               l_scriptManager.RegisterPostBackControl ( ProxyLink );
            }
         }
      }

      /// <summary>
      /// The cast throws InvalidCastException if the hosting page does not implement
      /// IApplicationMainFormConfiguration.
      /// </summary>
      protected void ProxyLink_Click( object sender, EventArgs e )
      {
         // Switch to proxy details view
         ((IApplicationMainFormConfiguration)this.Page).SelectByObjectTypes( new string[] { "AtlasServer.Settings.ObjectType" }, "00000000-0000-0000-0000-000000000290" );
      }
      #endregion
   }
}
