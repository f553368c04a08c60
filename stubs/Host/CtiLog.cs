// Stand-in for the host web GUI: what the CTI-log dialogs use of it. Script and web service references of a
// control (the host's client scripts stand in stubs/Host/Scripts, which the build copies to ~/Scripts), a client-side push
// button, a list control mapping, the server's directory separator, and the file explorer that
// lists the server's folders through ServerFileSystemContentProvider; plain Telerik
// (RadFileExplorer) and AjaxControlToolkit (ModalPopupExtender) controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>A control that adds client scripts and web service references to the page's script manager.</summary>
    public abstract partial class FRWScriptManagerControl : UserControl
    {
        public string ScriptManagerId { get; set; }

        /// <summary>Adds the host's client script of that resource name to the page; an unknown one adds nothing.</summary>
        protected void AddScriptReference(string a_resource, string a_assembly)
        {
            string path = HostScriptPath(a_resource);
            if (path != null) Page.ClientScript.RegisterClientScriptInclude(typeof(FRWScriptManagerControl), a_resource, ResolveUrl(path));
        }

        /// <summary>Where the site serves the host's client script of a resource name ("….Script.X.js" is ~/Scripts/X.js), or null when it has none.</summary>
        internal static string HostScriptPath(string a_resource)
        {
            string path = "~/Scripts/" + a_resource.Substring(a_resource.LastIndexOf('.', a_resource.Length - 4) + 1);
            return File.Exists(HttpContext.Current.Server.MapPath(path)) ? path : null;
        }

        /// <summary>Adds the script proxy of the host's web service at that path to the page; one the site has not adds nothing.</summary>
        protected void AddWebserviceReference(string a_path)
        {
            if (File.Exists(HttpContext.Current.Server.MapPath(a_path))) ScriptManager.GetCurrent(Page).Services.Add(new ServiceReference(a_path));
        }
    }

    /// <summary>The page's script manager.</summary>
    public static partial class AjaxFramework
    {
        public static ScriptManager ScriptManger => ScriptManager.GetCurrent((Page)HttpContext.Current.Handler) ?? new ScriptManager { ID = "ScriptManager" };
    }

    /// <summary>A button that only acts on the client; scripts find it by its ComponentID.</summary>
    public partial class PushButton : WebControl
    {
        public string Text { get; set; }
        public string ComponentID => ClientID;

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<input type=\"button\" id=\"" + ClientID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Text) + "\"/>");
        }
    }

}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    using Telerik.Web.UI.Widgets;

    public partial class ResourceExplorer
    {
        /// <summary>The separator of paths on the server.</summary>
        public char GetDirectorySeparatorChar() => Path.DirectorySeparatorChar;
    }

    /// <summary>Browses the server's file system: the server folder and the folders below it.</summary>
    public partial class ServerFileSystemContentProvider : FileBrowserContentProvider
    {
        private const int Depth = 3;

        public override IEnumerable<string> GetFolders(string a_viewPath)
        {
            string root = ATServer.Instance.ServerFolder;
            return a_viewPath == "*" ? Below(root, Depth) : Below(Path.Combine(root, a_viewPath), Depth);
        }

        private static IEnumerable<string> Below(string a_folder, int a_depth)
        {
            if (!Directory.Exists(a_folder)) return Enumerable.Empty<string>();
            IEnumerable<string> folders = new[] { a_folder };
            return a_depth == 0 ? folders : folders.Concat(Directory.GetDirectories(a_folder).OrderBy(f => f).SelectMany(f => Below(f, a_depth - 1)));
        }
    }
}

namespace Telerik.Web.UI.Widgets
{
    /// <summary>Where a file explorer gets its folders from.</summary>
    public abstract partial class FileBrowserContentProvider
    {
        public abstract IEnumerable<string> GetFolders(string a_viewPath);
    }
}

namespace Telerik.Web.UI
{
    using Telerik.Web.UI.Widgets;

    /// <summary>Lists the folders its content provider gives as choices; a client script reads the checked one.</summary>
    public partial class RadFileExplorer : WebControl
    {
        public partial class ExplorerConfiguration
        {
            public string ContentProviderTypeName { get; set; }
            public string[] ViewPaths { get; set; } = new string[0];
        }

        public partial class GridClientSettings { public bool AllowRowsDragDrop { get; set; } }
        public partial class GridTableView { public string NoMasterRecordsText { get; set; } }

        public partial class ExplorerGrid
        {
            public GridClientSettings ClientSettings { get; } = new GridClientSettings();
            public GridTableView MasterTableView { get; } = new GridTableView();
        }

        public partial class ExplorerTreeView
        {
            public string CssClass { get; set; }
            public bool EnableDragAndDrop { get; set; }
            public bool SingleExpandPath { get; set; }
        }

        public ExplorerConfiguration Configuration { get; } = new ExplorerConfiguration();
        public ExplorerGrid Grid { get; } = new ExplorerGrid();
        public ExplorerTreeView TreeView { get; } = new ExplorerTreeView();

        protected override void Render(HtmlTextWriter w)
        {
            var provider = (FileBrowserContentProvider)Activator.CreateInstance(Type.GetType(Configuration.ContentProviderTypeName, true));
            List<string> folders = Configuration.ViewPaths.SelectMany(provider.GetFolders).Distinct().ToList();
            w.Write("<div id=\"" + ClientID + "\" class=\"fileExplorer\">");
            if (folders.Count == 0) w.Write(HttpUtility.HtmlEncode(Grid.MasterTableView.NoMasterRecordsText));
            w.Write("<ul class=\"" + TreeView.CssClass + "\">");
            foreach (string folder in folders)
            {
                w.Write("<li><label><input type=\"radio\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(folder) + "\"/>" + HttpUtility.HtmlEncode(folder) + "</label></li>");
            }
            w.Write("</ul></div>");
        }
    }
}

namespace AjaxControlToolkit
{
    /// <summary>Shows the popup control when the target is clicked and hides it on cancel; the page script reaches it as window[ClientID].</summary>
    public partial class ModalPopupExtender : Control
    {
        public string TargetControlID { get; set; }
        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }

        private string ClientIdOf(string a_id) => a_id == null ? null : NamingContainer.FindControl(a_id)?.ClientID;

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<script type=\"text/javascript\">(function(){var p=document.getElementById('" + ClientIdOf(PopupControlID) + "');p.style.display='none';"
                + "var m=window['" + ClientID + "']={show:function(){p.style.display='block';},hide:function(){p.style.display='none';}};"
                + "document.getElementById('" + ClientIdOf(TargetControlID) + "').onclick=function(){m.show();return false;};"
                + "var c=document.getElementById('" + ClientIdOf(CancelControlID) + "');if(c)c.onclick=function(){m.hide();return false;};})();</script>");
        }
    }
}
