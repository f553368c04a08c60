/*
 * Shows satellite documentation and download hints with localized texts and links, plus a message
 * that is visible only while any satellite is updating. Page_PreRender asks the action manager for
 * an ongoing-updates flag and sets the container's CSS visibility from it. The check and all the
 * texts are redone on every request. Because PreRender follows postback event handling, the flag
 * is read after the request's events have been handled.
 */
using CALBEREL.Atlas.Visualization;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.Services;
using CALBEREL.GUI.Web.ConfigurationBase;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
   /// <summary>
   /// The implemenation of this control.
   /// </summary>
   public class CtrlSatellitesAddOn : FRWScriptManagerControl
   {
      #region Controls

      protected Literal LiteralDocMessageBeforeLink;
      protected HyperLink LinkButtonDocMessage;
      protected Literal LiteralDocMessageAfterLink;
      protected Literal LiteralDownloadMessageBeforeLink;
      protected HyperLink LinkButtonDownloadMessage;
      protected Literal LiteralDownloadMessageAfterLink;
      protected HtmlGenericControl MessageSatelliteUpdatingContainer;
      protected Message MessageSatelliteUpdating;

      #endregion

      #region Protected Members

      protected void Page_PreRender ( object a_sender, EventArgs a_e )
      {
         ShowOrHideMessage ( IsAnySatelliteUpdating());
         MessageSatelliteUpdating.Text = ResX.Ids_SatelliteUpdatingMessage;

         LiteralDocMessageBeforeLink.Text = ResX.Ids_SatelliteDocHintBeforeLink;
         LinkButtonDocMessage.Text = ResX.Ids_SatelliteDocHintLinkText;
         // The help URL is looked up with help topic 11 and the user's two-letter language code,
         // using the documentation URL kind.
         LinkButtonDocMessage.NavigateUrl = Atlas.Resource.ATHelpLookupServices.Instance.GetHelpUrl ( 11, UserLanguage.UserTwoLetterISOLanguageName, HelpServices.UrlDocumentation );
         LiteralDocMessageAfterLink.Text = ResX.Ids_SatelliteDocHintAfterLink;

         LiteralDownloadMessageBeforeLink.Text = ResX.Ids_SatelliteDownloadHintBeforeLink;
         LinkButtonDownloadMessage.Text = ResX.Ids_SatelliteDownloadHintLinkText;
         LinkButtonDownloadMessage.NavigateUrl = ResX.Ids_SatelliteDownloadHintLink;
         LiteralDownloadMessageAfterLink.Text = ResX.Ids_SatelliteDownloadHintAfterLink;
      }

      /// <summary>
      /// The pattern match yields true only when the returned parameter is an ATVisualParamBoolean
      /// whose Value is true. A null result or any other type gives false.
      /// </summary>
      private static bool IsAnySatelliteUpdating()
      {
         return FRWClientConnector.Instance.ActionManager.GetActionParameter("ConfigModule",
                                                              "ActionManager.Satellite.Container",
                                                              "00000000-0000-0000-0001-000000000257",
                                                              null,
                                                              "Satellite.Container.ActionIdOngoingUpdates")
            is
            ATVisualParamBoolean isAnySatelliteUpdating
            &&
            isAnySatelliteUpdating.Value;
      }

      private void ShowOrHideMessage ( bool a_isAnySatelliteUpdating )
      {
         // For example, true yields "visibility: visible;". Hidden content still takes up its
         // layout space, unlike display: none.
         string visibility = $"visibility: {(a_isAnySatelliteUpdating ? "visible" : "hidden")};";
         MessageSatelliteUpdatingContainer.Attributes.Add ( "style",
                                                                    visibility );
      }

      #endregion
   }
}
