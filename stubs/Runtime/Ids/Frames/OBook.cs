// Stand-in for the com.obrivia runtime (written from the project's callers only):
// OBook (report book; drawn by OBook.Render.cs) and AGraph (chart: only the type the forms' mouse events name).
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

        // RenderHtml and ApplyPost: OBook.Render.cs
    }

    public partial class AGraph : WebFrame
    {
    }
}
