// Stand-in for the com.obrivia runtime (written from the project's callers only):
// OTabView, a tabbed view whose pages are sub-forms; the selected page is rendered.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

namespace com.obrivia.ids
{
    public partial class OTabView : WebFrame
    {
        public string ChangePageAnimationDef = "";
        public bool HiddenTabs;
        public int Placement;

        private List<WebForm> pages = new List<WebForm>();
        private int selected;      // 1-based, 0 = none
        private int itemCount;

        public OTabView(WebForm form)
        {
            Parent = form;
        }

        public void SetItemCount(int n)
        {
            itemCount = n;
        }

        public void AddSubForm(WebForm form)
        {
            if (form != null && !pages.Contains(form)) pages.Add(form);
            if (form != null) form.DockedIn = this;
        }

        // 1-based page of the sub-form, -1 when it is not a page
        public IDVariant GetSubFormIndex(WebForm form)
        {
            int i = pages.IndexOf(form);
            return new IDVariant(i < 0 ? -1 : i + 1);
        }

        public void SelectFrameByIndex(int idx)
        {
            selected = idx;
        }

        public void SelectTab(int idx, bool value)
        {
            selected = idx;
        }

        internal WebForm SelectedPage()
        {
            return selected >= 1 && selected <= pages.Count ? pages[selected - 1] : null;
        }

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            sb.Append("<div class=\"otabview\" id=\"").Append(Prefix).Append("\">\n");
            if (!HiddenTabs && pages.Count > 1)
            {
                sb.Append("<div class=\"otabs\">");
                for (int i = 1; i <= pages.Count; i++)
                {
                    sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("t").Append(i).Append("\" value=\"1\"").Append(i == selected ? " class=\"active\"" : "").Append(">").Append(Enc(i.ToString())).Append("</button> ");
                }
                sb.Append("</div>\n");
            }
            WebForm page = selected >= 1 && selected <= pages.Count ? pages[selected - 1] : null;
            if (page != null && page.Frames != null)
            {
                // the page with its caption and commands (it is not drawn as a form of its own)
                sb.Append("<fieldset class=\"tabpage\"><legend>").Append(Enc(System.Text.RegularExpressions.Regex.Replace(page.Title(), "<[^>]*>", ""))).Append("</legend>\n");
                foreach (AFrame f in page.Frames)
                {
                    if (f != null && f.Content != null) f.Content.RenderHtml(sb);
                }
                if (page.Host != null) page.Host.RenderFormCommands(sb, page);
                sb.Append("</fieldset>\n");
            }
            sb.Append("</div>\n");
        }

        internal override void ApplyPost(NameValueCollection form)
        {
            if (!Visible || form == null || !FirstPost(form)) return;
            WebForm page = selected >= 1 && selected <= pages.Count ? pages[selected - 1] : null;
            if (page != null && page.Frames != null)
            {
                foreach (AFrame f in page.Frames)
                {
                    if (f != null && f.Content != null) f.Content.ApplyPost(form);
                }
            }
            string p = Prefix;
            foreach (string key in form.AllKeys)
            {
                int i;
                if (key == null || !key.StartsWith(p + "t", StringComparison.Ordinal)) continue;
                if (!int.TryParse(key.Substring(p.Length + 1), out i) || i < 1 || i > pages.Count) continue;
                IDVariant cancel = new IDVariant(0);
                IDVariant prev = new IDVariant(selected);
                int old = selected;
                selected = i;
                try { if (Parent != null) Parent.TabClick(this, prev, cancel); } catch (Exception ex) { Console.Error.WriteLine("OTabView: " + ex); }
                if (cancel.booleanValue()) selected = old;
                return;
            }
        }
    }
}
