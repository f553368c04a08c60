// Stand-in for the host web GUI: what the network settings page and its dialogs call besides the
// dialog machinery: the header's navigation path, help links, the draggable-list types that the
// dialogs name, the Telerik tab strip and multi-page, and the base module's navigation text.
using System;
using System.Collections;
using System.Threading;
using System.Web;
using System.Web.UI;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class CtrlDetailHeader
    {
        /// <summary>The titles of the pages above this dialog (its navigation path).</summary>
        public ArrayList HeaderHistoryDatas { get; set; }
    }

    /// <summary>Tells which action control the detail view loaded.</summary>
    public partial class DetailView_EventArgsActionControl : EventArgs { }

    /// <summary>A list whose rows the user orders by dragging.</summary>
    public partial class DraggableList : Control { }

    /// <summary>A control with a draggable list names the data access layer that the list uses.</summary>
    public interface IDraggableListResolveDataAccessLayer
    {
        string DraggableListResolveDataAccessLayer(DraggableList a_draggableList);
    }

    /// <summary>The data access layer of a draggable list bound to a DataSet or DataTable.</summary>
    public partial class DraggableListDALDataSetOrDataTable { }
}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public static partial class UserLanguage
    {
        public static string UserTwoLetterISOLanguageName => Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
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

namespace Telerik.Web.UI
{
    /// <summary>The tabs' titles above the multi-page.</summary>
    [ParseChildren(false)]
    public partial class RadTabStrip : Control { }

    public partial class RadTab : Control
    {
        public string Text { get; set; }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<span class=\"tab\">" + HttpUtility.HtmlEncode(Text) + "</span>");
        }
    }

    [ParseChildren(false)]
    public partial class RadMultiPage : Control { }

    [ParseChildren(false)]
    public partial class RadPageView : Control { }
}
