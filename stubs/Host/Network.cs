// Stand-in for the host web GUI: what the network settings page and its dialogs call besides the
// dialog machinery: the user's language and the base module's navigation text.
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>Tells which action control the detail view loaded.</summary>
    public partial class DetailView_EventArgsActionControl : EventArgs { }

}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public static partial class UserLanguage
    {
        /// <summary>The language the browser asks for first, English if none.</summary>
        public static string UserTwoLetterISOLanguageName =>
            (HttpContext.Current?.Request.UserLanguages?.FirstOrDefault(l => l.Length >= 2 && char.IsLetter(l[0])) ?? "en").Substring(0, 2).ToLowerInvariant();
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    /// <summary>Texts of the host's base configuration module that other modules show.</summary>
    public static partial class ResX
    {
        public static string Ids_NetworkNavigation => "Network";
    }
}

namespace CALBEREL.GUI.Web.Configuration { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Data { public static partial class NamespaceMarker { } }
namespace CALBEREL.Telephony.Media { public static partial class NamespaceMarker { } }
