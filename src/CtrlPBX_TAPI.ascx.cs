/*
 * Shows a message listing PBX types, split by whether each one's TAPI flag is true or false. The
 * list is kept in view state through PBXTypeInfoTAPI so it survives postbacks, and at pre-render
 * the static builder reads it back into the Message control, which is hidden when the list is null
 * or empty.
 */
using CALBEREL.GUI.Framework.Web;
using System;
using System.Collections.Generic;
using System.Linq;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Class CtrlPBX_TAPI
    /// </summary>
    public class CtrlPBX_TAPI : CtrlPBX_Base
    {
		#region Controls

		protected Message Message;

		#endregion

		#region Properties

		public List<Tuple<string, bool>> PBXTypeInfoTAPI
        {
			get { return (List<Tuple<string, bool>>)ViewState["PBXTypeInfoTAPI"]; }
			set { ViewState["PBXTypeInfoTAPI"] = value; }
		}

		#endregion

		public static void InitPBXTypeInfoTAPIMessage(Message message,
            List<Tuple<string, bool>> pbxTypeInfoTAPI)
        {
            if (pbxTypeInfoTAPI == null || pbxTypeInfoTAPI.Count.Equals(0))
            {
                message.Visible = false;
                return;
            }
            message.Visible = true;

            // The tuple's bool picks the group, and each name becomes an HTML list item; ("A",
            // true) and ("B", false) give "<li>A</li>" here and "<li>B</li>" below.
            string supported = string.Join(string.Empty, pbxTypeInfoTAPI
                .Where(p => p.Item2)
                .Select(p => "<li>" + p.Item1 + "</li>")
                );
            string unsupported = string.Join(string.Empty, pbxTypeInfoTAPI
                .Where(p => !p.Item2)
                .Select(p => "<li>" + p.Item1 + "</li>")
                );

            if (!String.IsNullOrEmpty(supported))
				message.Text = ResX.Ids_PBXTAPIMessageSupported(supported);

            // This appends, so when both groups are non-empty the text holds both parts. When only
            // unsupported names exist, it is added to whatever Text already held.
            if (!String.IsNullOrEmpty(unsupported))
				message.Text += ResX.Ids_PBXTAPIMessageUnsupported(unsupported);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
			CtrlPBX_TAPI.InitPBXTypeInfoTAPIMessage(Message, (List<Tuple<string, bool>>)ViewState["PBXTypeInfoTAPI"]);
		}
    }
}
