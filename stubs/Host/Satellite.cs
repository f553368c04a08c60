// Stand-in for the host web GUI: what the satellite dialogs use of it. The client connector's
// action manager (hands a query to the server stand-in), the user's language, the help link
// kind, a dialog's param, returning with a refresh, and a check box mapping with options.
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>The GUI's connection to the server.</summary>
    public partial class FRWClientConnector
    {
        public static FRWClientConnector Instance { get; } = new FRWClientConnector();
        public FRWActionManager ActionManager { get; } = new FRWActionManager();
    }

    /// <summary>Runs actions of a server module's action manager on an object given by its id.</summary>
    public partial class FRWActionManager
    {
        /// <summary>The param of the action on the object (the module and manager name where the server looks; this server has one).</summary>
        public object GetActionParameter(string a_module, string a_actionManager, string a_objectId, string a_parentId, string a_actionId)
        {
            return ATServer.Instance.GetActionParameter(ATServer.Instance.GetObject(a_objectId), a_actionId);
        }
    }

    public partial class DetailView
    {
        /// <summary>Goes back to the list; the list is built anew either way.</summary>
        public void Return(bool a_refresh)
        {
            Return();
        }
    }

    public partial class ActionAdapter
    {
        public object Param => GetParam();
    }

    public partial class FRWMappingCheckBox
    {
        /// <summary>The plain mapping; every caller passes false for the host's option.</summary>
        public FRWMappingCheckBox(CheckBox a_checkBox, bool a_option) : this(a_checkBox) { }
    }
}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public static partial class UserLanguage
    {
        /// <summary>The first language the user's browser asks for, English if none.</summary>
        public static string UserTwoLetterISOLanguageName
        {
            get
            {
                string language = HttpContext.Current?.Request.UserLanguages?.FirstOrDefault();
                return string.IsNullOrEmpty(language) ? "en" : language.Substring(0, Math.Min(2, language.Length)).ToLowerInvariant();
            }
        }
    }

    public enum HelpServices { UrlDocumentation }
}
