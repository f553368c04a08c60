// Stand-in for the host web GUI: what the PBX diagnostic, the line creation and the PBX log pages
// use of it. The header's refresh symbol, a param field's caption on a label, the multiselect
// grid filled with a data set as is, the client connector's operation timeout, the user's language
// applied to the request, the JSON length limit of the host's web services, the page's style sheet
// (CSS, CSSServices) and the script references by name (the host's scripts stand in ~/Scripts).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Framework
{
    public partial class FRWConnector
    {
        private TimeSpan? m_operationTimeout;

        /// <summary>How long a server operation may take; null for the connection's default.</summary>
        public TimeSpan? GetOperationTimeout() => m_operationTimeout;

        public void SetOperationTimeout(TimeSpan a_timeout) => m_operationTimeout = a_timeout;
    }
}

namespace CALBEREL.GUI.Framework.Web
{
    public partial class CtrlDetailHeader
    {
        /// <summary>The dialog asks for the refresh button (it shows while the dialog handles RefreshDialog).</summary>
        public bool RefreshSymbol { get; set; }
    }

    public partial class FRWActionAdapter
    {
        /// <summary>Shows the caption of the param's field on the label.</summary>
        public void SetParamInfo(string a_field, FRWMappingLabel a_label)
        {
            System.Reflection.FieldInfo field = GetParam().GetType().GetField(a_field);
            a_label.SetText(field == null ? a_field : Caption(field));
        }
    }

    public partial class FileUpload
    {
        /// <summary>The browser cancelled the download (the plain host never learns of it).</summary>
        public event EventHandler UploadCancelled;
        /// <summary>The data has been sent to the browser.</summary>
        public event EventHandler UploadFinished;
    }

    /// <summary>Links the page to its style sheet.</summary>
    public partial class CSS : Control
    {
        public string CssFile { get; set; }
        public string CssNamespace { get; set; }
        public string Type { get; set; }

        protected override void Render(HtmlTextWriter w)
        {
            if (!string.IsNullOrEmpty(CssFile)) w.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(ResolveUrl(CssFile)) + "\"/>");
        }
    }

    /// <summary>The host's style sheet settings: the host here has no style sheet file.</summary>
    public static partial class CSSServices
    {
        public static string CssFile => string.Empty;
        public static string CssNamespace => string.Empty;
        public static string CssType => "text/css";
    }
}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public static partial class UserLanguage
    {
        /// <summary>Formats and texts of this request follow the user's language.</summary>
        public static void ApplyUserLanguageToCurrentThread()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(UserTwoLetterISOLanguageName);
        }
    }

    /// <summary>The JSON settings of the host's web services.</summary>
    public static partial class Json
    {
        /// <summary>The longest JSON text a web service answers with (the ASP.NET default).</summary>
        public static int MaxJsonLength => new System.Web.Script.Serialization.JavaScriptSerializer().MaxJsonLength;
    }
}

namespace CALBEREL.GUI.Framework.Web.ExtensionMethods
{
    public static partial class ScriptReferenceCollectionExtensions
    {
        /// <summary>Adds the host's client script of that name; an unknown one adds nothing.</summary>
        public static void Add(this ScriptReferenceCollection a_scripts, string a_name)
        {
            string path = FRWScriptManagerControl.HostScriptPath(a_name);
            if (path != null) a_scripts.Add(new ScriptReference(path));
        }
    }
}
