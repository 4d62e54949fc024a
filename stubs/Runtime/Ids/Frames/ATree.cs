// Stand-in for the com.obrivia runtime (written from the project's callers only):
// ATree, a tree of documents: the documents of Collection at the first level, the documents of
// their collections below. A click on a node activates it (OnTreeActivateDoc, NodeClick).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class ATreeNode
    {
        public IDDocument Document;
        public string HashKey = "";

        public ATreeNode(IDDocument doc)
        {
            Document = doc;
        }
    }

    public partial class ATree : WebFrame
    {
        public IDCollection Collection;
        public string CollapseAnimationDef = "";
        public string ExpandAnimationDef = "";
        public int CtxMenuIdx;
        public bool IsActive;
        public bool SelectMulti;

        private IDDocument active;
        private HashSet<IDDocument> expanded = new HashSet<IDDocument>();
        private List<ATreeNode> nodes = new List<ATreeNode>();
        private int itemCount;

        public ATree(WebForm form)
        {
            Parent = form;
        }

        public IDDocument ActiveDocument()
        {
            return active;
        }

        // activates a document as a click on its node does: the form's OnActivateDoc first
        // (ConfigurazioneRuoli: "the first one is still activated so the roles tree is never empty")
        public void DOActivate(IDDocument doc)
        {
            IDVariant cancel = new IDVariant(0);
            if (doc != null && doc != active && Parent != null) Fire(delegate { Parent.OnTreeActivateDoc(this, doc, cancel); });
            if (cancel.booleanValue()) return;
            active = doc;
        }

        public void DOExpand(IDDocument doc, bool expand)
        {
            if (doc == null) return;
            if (expand && !expanded.Contains(doc))
            {
                // opening a node loads what is below it: the document's OnExpand (004's Form
                // loads its frames) and its collections not loaded yet (from their tables)
                Fire(delegate { doc.OnExpand(); });
                foreach (IDCollection c in Children(doc)) Fire(delegate { doc.LoadChildCollection(c); });
            }
            if (expand) expanded.Add(doc); else expanded.Remove(doc);
        }

        public void DORefresh(IDDocument doc, bool value)
        {
        }

        public void ExpandNodesLevel(WebEntryPoint w, int level, bool expand)
        {
            if (Collection == null) return;
            ExpandLevel(Collection, 1, level, expand);
        }

        private void ExpandLevel(IDCollection coll, int cur, int level, bool expand)
        {
            if (cur > level) return;
            foreach (object o in coll.GetShownDocs())
            {
                IDDocument d = o as IDDocument;
                if (d == null) continue;
                DOExpand(d, expand);
                foreach (IDCollection c in Children(d)) ExpandLevel(c, cur + 1, level, expand);
            }
        }

        // default handling of a click on a node (the form's NodeClick calls it): the document is
        // activated unless OnTreeActivateDoc cancels
        public void NodeClick(WebEntryPoint w, ATreeNode node)
        {
            if (node == null || node.Document == null) return;
            IDDocument d = node.Document;
            IDVariant cancel = new IDVariant(0);
            if (Parent != null) Fire(delegate { Parent.OnTreeActivateDoc(this, d, cancel); });
            if (cancel.booleanValue()) return;
            active = d;
            if (SelectMulti)
            {
                // a tree that selects many nodes: the click toggles the node's selection (one
                // change event, which may cancel), then the final event of the selection
                bool sel = !d.Selected();
                d.SetSelected(sel);
                IDVariant c = new IDVariant(0);
                if (Parent != null) Fire(delegate { Parent.OnTreeChangeSelDoc(this, d, new IDVariant(sel ? -1 : 0), c, new IDVariant(0)); });
                if (c.booleanValue()) { d.SetSelected(!sel); return; }
            }
            if (Parent != null) Fire(delegate { Parent.OnTreeChangeSelDoc(this, d, new IDVariant(-1), new IDVariant(0), new IDVariant(-1)); });
        }

        public void SetItemCount(int n)
        {
            itemCount = n;
        }

        public void UpdateTree(WebEntryPoint w)
        {
        }

        internal static List<IDCollection> Children(IDDocument d)
        {
            List<IDCollection> l = new List<IDCollection>();
            DOMDObj md = null;
            try { md = d.GetMD(); } catch (Exception) { }
            if (md == null) return l;
            int n = md.GetNumColl();
            for (int i = 1; i <= n; i++)
            {
                IDCollection c = null;
                // metadata that marks some collections visible hides the others (004's RTCU_* lists)
                DOMDColl collMD = md.GetColl(i);
                if (collMD != null && !collMD.Visible) continue;
                try { c = d.GetCollByIndex(i); } catch (Exception) { }
                if (c != null) l.Add(c);
            }
            return l;
        }

        // Names that documents give (OnGetName) may style themselves with <span style='...'>
        // (004 shows role rights so) or start with an icon <img src='...'/>: those tags stay
        // markup, everything else is shown as text.
        private static readonly System.Text.RegularExpressions.Regex Tags = new System.Text.RegularExpressions.Regex(
            "&lt;span style=&#39;([^&<>]*)&#39;&gt;|&lt;/span&gt;|&lt;img src=&#39;([^&<>]*)&#39;( style=&#39;[^&<>]*&#39;)?/&gt;");

        internal static string Markup(string s)
        {
            return Tags.Replace(Enc(s), delegate (System.Text.RegularExpressions.Match m)
            {
                if (m.Value.StartsWith("&lt;/")) return "</span>";
                if (m.Groups[1].Success) return "<span style=\"" + m.Groups[1].Value + "\">";
                return "<img src=\"" + m.Groups[2].Value + "\" alt=\"\">";
            });
        }

        private string NodeName(IDDocument d, IDCollection coll)
        {
            IDVariant name = new IDVariant("");
            try { d.OnGetName(name, new IDVariant(0), coll, new IDVariant(Parent != null ? Parent.FormIdx : 0), new IDVariant(FrIndex)); }
            catch (Exception) { }
            string s = name.stringValue();
            return string.IsNullOrEmpty(s) ? d.GetType().Name : s;
        }

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            nodes.Clear();
            sb.Append("<div class=\"atree\" id=\"").Append(Prefix).Append("\">\n");
            if (Collection != null) RenderLevel(sb, Collection, 0);
            // the tree's context menu (CtxMenuIdx): a button opens it as the form's popup
            if (CtxMenuIdx > 0) sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("menu\" value=\"1\">Menu</button>\n");
            sb.Append("</div>\n");
        }

        // Drag and drop without a script client: a node of a tree that can drag has a drag
        // button, which makes its document the one being dragged (the entry point's
        // ActivedDocument); then each node of a tree that can drop has a drop button.
        private WebEntryPoint Host()
        {
            return Parent != null ? Parent.Host : MainFrm;
        }

        private IDDocument Dragged()
        {
            WebEntryPoint w = Host();
            return w != null ? w.ActivedDocument : null;
        }

        private void RenderLevel(StringBuilder sb, IDCollection coll, int level)
        {
            sb.Append("<ul>\n");
            foreach (object o in coll.GetShownDocs())
            {
                IDDocument d = o as IDDocument;
                if (d == null) continue;
                int i = nodes.Count;
                nodes.Add(new ATreeNode(d) { HashKey = i.ToString() });
                List<IDCollection> children = Children(d);
                bool open = expanded.Contains(d);
                sb.Append("<li>");
                if (children.Count > 0)
                {
                    sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("x").Append(i).Append("\" value=\"1\">").Append(open ? "-" : "+").Append("</button> ");
                }
                sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("n").Append(i).Append("\" value=\"1\"").Append(d == active ? " class=\"active\"" : "").Append(">").Append(SelectMulti && d.Selected() ? "&#10003; " : "").Append(Markup(NodeName(d, coll))).Append("</button>");
                if (CanDrag) sb.Append(" <button type=\"submit\" name=\"").Append(Prefix).Append("g").Append(i).Append("\" value=\"1\" title=\"Trascina\">").Append(Dragged() == d ? "&#9995;" : "&#8600;").Append("</button>");
                if (CanDrop && Dragged() != null && Dragged() != d) sb.Append(" <button type=\"submit\" name=\"").Append(Prefix).Append("d").Append(i).Append("\" value=\"1\" title=\"Rilascia qui\">&#8601;</button>");
                if (open)
                {
                    foreach (IDCollection c in children) RenderLevel(sb, c, level + 1);
                }
                sb.Append("</li>\n");
            }
            sb.Append("</ul>\n");
        }

        internal override void ApplyPost(NameValueCollection form)
        {
            if (!Visible || form == null || !FirstPost(form)) return;
            string p = Prefix;
            foreach (string key in form.AllKeys)
            {
                if (key == null || !key.StartsWith(p, StringComparison.Ordinal)) continue;
                string rest = key.Substring(p.Length);
                if (rest == "menu" && Parent != null && Host() != null && Host().CmdObj != null)
                {
                    Host().CmdObj.ShowPopup(CtxMenuIdx, "F" + FrIndex, Parent.FormIdx);
                    return;
                }
                int i;
                if (rest.Length < 2 || !int.TryParse(rest.Substring(1), out i) || i < 0 || i >= nodes.Count) continue;
                ATreeNode node = nodes[i];
                IDDocument d = node.Document;
                IDVariant cancel = new IDVariant(0);
                if (rest[0] == 'x')
                {
                    bool open = !expanded.Contains(d);
                    if (open && Parent != null) Fire(delegate { Parent.OnTreeExpandDoc(this, d, cancel); });
                    if (!cancel.booleanValue())
                    {
                        DOExpand(d, open);
                        if (Parent != null) Fire(delegate { Parent.OnTreeChangeExpandDoc(this, d, new IDVariant(open ? -1 : 0), new IDVariant(0)); });
                    }
                }
                else if (rest[0] == 'g' && CanDrag)
                {
                    WebEntryPoint w = Host();
                    if (w != null) w.ActivedDocument = d;
                    if (Parent != null) Fire(delegate { Parent.OnGenericDrag(this, new IDVariant(""), new IDVariant(1), new IDVariant(node.HashKey)); });
                }
                else if (rest[0] == 'd' && CanDrop && Dragged() != null)
                {
                    if (Parent != null) Fire(delegate { Parent.OnGenericDrop(this, new IDVariant(""), cancel, new IDVariant(1), new IDVariant(0), new IDVariant(0), new IDVariant(0), new IDVariant(0), new IDVariant(node.HashKey), d); });
                    WebEntryPoint w = Host();
                    if (w != null) w.ActivedDocument = null;
                }
                else if (rest[0] == 'n')
                {
                    // the form's NodeClick event (it calls NodeClick(w, node) above for the default)
                    if (Parent != null) Fire(delegate { Parent.NodeClick(this, node); });
                    if (Parent == null) NodeClick(MainFrm, node);
                }
                return;
            }
        }

        internal void Fire(Action a)
        {
            try { a(); }
            catch (Exception ex) { Console.Error.WriteLine("ATree " + Code + ": " + ex); }
        }
    }
}
