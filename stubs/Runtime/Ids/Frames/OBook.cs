// Stand-in for the com.obrivia runtime (written from the project's callers only):
// OBook (report book) and AGraph (chart): they keep their values and render a placeholder.
using System.Text;
using com.obrivia.idre;

namespace com.obrivia.ids
{
    public partial class OBook : WebFrame
    {
        public CIDREObj BookObj;
        public int MouseClickEventDef;
        private bool masksReady;

        public OBook(WebForm form)
        {
            Parent = form;
        }

        public void InitDefMasks()
        {
            masksReady = true;
        }

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            sb.Append("<div class=\"obook\" id=\"").Append(Prefix).Append("\">").Append(Enc(Code)).Append("</div>\n");
        }
    }

    public partial class AGraph : WebFrame
    {
        public AGraph()
        {
        }

        public AGraph(WebForm form)
        {
            Parent = form;
        }

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            sb.Append("<div class=\"agraph\" id=\"").Append(Prefix).Append("\">").Append(Enc(Code)).Append("</div>\n");
        }
    }
}
