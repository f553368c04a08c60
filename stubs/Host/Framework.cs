// Stand-in for the host web GUI: the base classes and services the module's action handlers
// and list collectors derive from or call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Framework.Web
{
    public abstract partial class FRWActionExecutionHandlerWeb
    {
        protected FRWActionExecutionHandlerWeb(Page a_page)
        {
            Page = a_page;
        }

        public Page Page { get; }
        public DetailView DetailView => DetailView.Current;
        public abstract string ObjectType { get; }
        public abstract bool ExecuteAction(IATVisualObject a_avObject, string a_actionID);
    }

    public interface IFRWActionPad
    {
        void RegisterExecutionHandler(FRWActionExecutionHandlerWeb a_handler);
    }

    /// <summary>The grid's data: table 0 holds the fixed columns, then one column per list column from index 6 on.</summary>
    public partial class FRWListView
    {
        public const int MarkColId = 0;
        public static readonly string[] FixedColumns = { "ObjectID", "ParentID", "ObjectType", "ImageUrl", "ImageTooltip", "ObjectTypeSort" };

        public FRWListView(int a_columnCount)
        {
            DataTable table = DataSet.Tables.Add("List");
            foreach (string name in FixedColumns) table.Columns.Add(name, typeof(object));
            for (int i = 0; i < a_columnCount; i++) table.Columns.Add("Col" + i, typeof(object));
        }

        public DataSet DataSet { get; } = new DataSet();
    }

    public abstract partial class FRWListViewVisitor : IATVisualVisitor
    {
        public abstract void SetListView(FRWListView a_listView);
        public abstract object Visit(IATVisualObject a_node, object a_param);

        protected string CreateSelectionTextSyntax(string a_id, string a_text, string a_toolTip = null)
        {
            return "<span class=\"sel\" title=\"" + HttpUtility.HtmlAttributeEncode(a_toolTip ?? string.Empty) + "\">" + HttpUtility.HtmlEncode(a_text) + "</span>";
        }

        /// <summary>A link that runs the action named by the concatenated ids (see ConcatNodeAndActionIds).</summary>
        protected string CreateActionTextSyntax(string a_actionIds, string a_text)
        {
            return "<a href=\"javascript:__doPostBack('" + DetailView.ControlId + "','link|" + HttpUtility.HtmlAttributeEncode(a_actionIds) + "')\">" + HttpUtility.HtmlEncode(a_text) + "</a>";
        }

        protected string ConcatNodeAndActionIds(string a_actionId, string a_id, string a_parentId, string a_objectType)
        {
            return a_actionId + "|" + a_id + "|" + a_parentId + "|" + a_objectType;
        }

        protected string CreateCollectionHtmlString(bool a_encode, IEnumerable a_items)
        {
            return string.Join("<br/>", a_items.Cast<object>().Select(i => a_encode ? HttpUtility.HtmlEncode(Convert.ToString(i)) : Convert.ToString(i)));
        }
    }

    public partial class FRWResourceDetailColumn
    {
        public const string LanguageDependent = "LanguageDependent";

        public FRWResourceDetailColumn(string a_header, string a_cssKey)
        {
            Header = a_header;
            CssKey = a_cssKey;
        }

        public string Header { get; }
        public string CssKey { get; }
    }

    public partial class FRWDetailDisplayInformation
    {
        public enum AddOnControlPositions { Left, Top }
        public enum FilterControlPositions { Above }

        public FRWDetailDisplayInformation(string a_title, string a_description, string a_info, List<FRWResourceDetailColumn> a_columns, FRWListViewVisitor a_collector)
        {
            Title = a_title;
            Description = a_description;
            Columns = a_columns;
            Collector = a_collector;
        }

        public string Title { get; }
        public string Description { get; }
        public List<FRWResourceDetailColumn> Columns { get; }
        public FRWListViewVisitor Collector { get; }
        public string FilterControl { get; set; }
        public FilterControlPositions FilterControlPosition { get; set; }
        public string AddOnControl { get; set; }
        public AddOnControlPositions AddOnControlPosition { get; set; }
        public string ContainerActionTitle { get; set; }
        public bool ShowActionList { get; set; } = true;
        public bool ShowGrid { get; set; } = true;
        public bool ShowImageColumn { get; set; } = true;
        public bool ShowRefreshIcon { get; set; }
        public bool ReplaceNameInTitle { get; set; }
        public bool AllowCustomPaging { get; set; }
        public bool AllowSorting { get; set; }
        public bool SortByServer { get; set; }
        public List<int> SortByColumns { get; } = new List<int>();
        public StringCollection ServerColumnNames { get; set; }
        public string ServerColumnNameForImageColumn { get; set; }
        public List<ScriptReference> ScriptReferences { get; } = new List<ScriptReference>();
        public List<ServiceReference> ServiceReferences { get; } = new List<ServiceReference>();
    }

    public partial class FRWActionUtilServiceWeb
    {
        public FRWActionUtilServiceWeb(Page a_page)
        {
        }

        public IATVisualActionResult ExecuteAction(IATVisualObject a_object, string a_actionId)
        {
            return ATServer.Instance.ExecuteAction(a_object, a_actionId, null);
        }

        public IATVisualActionResult ExecuteAction(IATVisualObject a_object, string a_actionId, ATVisualParamObjectMultiSelect a_param)
        {
            return ATServer.Instance.ExecuteAction(a_object, a_actionId, a_param);
        }

        /// <summary>Shows the message on success and calls back; shows the server's message on failure.</summary>
        public void EvalActionResult(IATVisualActionResult a_result, string a_message, Action a_onSuccess)
        {
            if (a_result.Result == ATVisualServices.EnActionResult.EnActionResultOk)
            {
                DetailView.Current.ShowMessage(a_message, Message.MessageTypes.Success);
                a_onSuccess?.Invoke();
            }
            else
            {
                DetailView.Current.ShowMessage(a_result.Message, Message.MessageTypes.Error);
            }
        }
    }

    public partial class Message : Control
    {
        public enum MessageTypes { Info, Error, Success }

        public string Text { get => (string)ViewState["Text"]; set => ViewState["Text"] = value; }
        public MessageTypes MessageType { get => (MessageTypes)(ViewState["MessageType"] ?? MessageTypes.Info); set => ViewState["MessageType"] = value; }

        protected override void Render(HtmlTextWriter a_writer)
        {
            if (string.IsNullOrEmpty(Text)) return;
            a_writer.Write("<div id=\"" + ClientID + "\" class=\"message message-" + MessageType + "\">" + (IsHtml ? Text : HttpUtility.HtmlEncode(Text)) + "</div>");
        }
    }
}

namespace CALBEREL.GUI.Web.ConfigurationBase
{
    using CALBEREL.GUI.Framework.Web;

    /// <summary>Collects nothing: for detail screens without a grid.</summary>
    public partial class ListCollectorDummy : FRWListViewVisitor
    {
        public override void SetListView(FRWListView a_listView) { }
        public override object Visit(IATVisualObject a_node, object a_param) => null;
    }

    public enum ListColumnSorting { Image, Action }
}

namespace CALBEREL.GUI.Web.Common.GUIComponents
{
    /// <summary>The host's GUI component namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}

namespace GUIFrameworkLibrary.Callisto
{
    /// <summary>The host's framework library namespace; the module imports it but calls nothing of it.</summary>
    public static partial class NamespaceMarker { }
}

namespace CALBEREL.GUI.Web.Common
{
    /// <summary>A page that offers the extended search.</summary>
    public interface IExtendedSearchExplorerHelper
    {
        void JumpToExtendedSearch(string a_searchType, string a_objectId);
        void JumpToExtendedSearch(string a_objectId);
    }
}
