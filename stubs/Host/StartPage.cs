// Stand-in for the host web GUI's main page: left the tree of the telephony server's
// containers, right the detail view of the selected one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CALBEREL.Atlas.Server;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class StartPage : Page
    {
        private const string Style = "body{font-family:sans-serif;font-size:14px}form{display:flex}#tree{width:16em}#detail{flex:1}" +
            ".grid{border-collapse:collapse}.grid td,.grid th{border:1px solid #ccc;padding:2px 6px}.selected{font-weight:bold}" +
            ".message-Error{color:#b00}.message-Success{color:#070}.action{margin-right:.5em}fieldset{margin:.5em 0}";

        private DetailView m_detailView;
        private const int KeptStates = 10;

        /// <summary>
        /// The page's state stays on the server, in Session (the form carries its key): what a dialog keeps in view state
        /// stays the object it is (its param's tables, say). The last few states are kept.
        /// </summary>
        protected override void SavePageStateToPersistenceMedium(object a_state)
        {
            var keys = (Queue<string>)(Session["PageStates"] ?? (Session["PageStates"] = new Queue<string>()));
            string key = "PageState." + Guid.NewGuid().ToString("N");
            Session[key] = a_state;
            keys.Enqueue(key);
            while (keys.Count > KeptStates) Session.Remove(keys.Dequeue());
            base.SavePageStateToPersistenceMedium(key);
        }

        protected override object LoadPageStateFromPersistenceMedium()
        {
            var state = base.LoadPageStateFromPersistenceMedium() as Pair;
            return Session[(state?.First ?? state?.Second) as string ?? string.Empty];
        }

        protected override void OnInit(EventArgs e)
        {
            Controls.Add(new LiteralControl("<!DOCTYPE html><html><head><title>Telephony configuration</title><style>" + Style + "</style></head><body>"));
            var form = new HtmlForm { ID = "form" };
            Controls.Add(form);
            Controls.Add(new LiteralControl("</body></html>"));
            m_detailView = new DetailView();
            // The module's UpdatePanels need a ScriptManager; without partial rendering they post the whole page.
            var scriptManager = new ScriptManager { ID = "ScriptManager", EnablePartialRendering = false };
            scriptManager.ResolveScriptReference += ResolveHostScript;
            form.Controls.Add(scriptManager);
            form.Controls.Add(new Tree { DetailView = m_detailView });
            form.Controls.Add(m_detailView);
            base.OnInit(e);
        }

        /// <summary>The server's containers as nested lists; a click selects one.</summary>
        private class Tree : Control
        {
            public DetailView DetailView;

            protected override void Render(HtmlTextWriter w)
            {
                w.Write("<div id=\"tree\">");
                RenderChildren(w, null);
                w.Write("</div>");
            }

            private void RenderChildren(HtmlTextWriter w, string a_parentId)
            {
                var containers = ATServer.Instance.GetChildren(a_parentId).Where(o => o.Data == null).ToList();
                if (containers.Count == 0) return;
                w.Write("<ul>");
                foreach (ATServerObject container in containers)
                {
                    string css = container.ID == DetailView.NodeId ? " class=\"selected\"" : string.Empty;
                    w.Write("<li><a" + css + " data-type=\"" + container.ObjectType + "\" href=\"" + Page.ClientScript.GetPostBackClientHyperlink(DetailView, "select|" + container.ID) + "\">" + HttpUtility.HtmlEncode(container.Name) + "</a>");
                    RenderChildren(w, container.ID);
                    w.Write("</li>");
                }
                w.Write("</ul>");
            }
        }
    }
}
