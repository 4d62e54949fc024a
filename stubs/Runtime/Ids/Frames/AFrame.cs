// Stand-in for the com.obrivia runtime (written from the project's callers only):
// AFrame, one frame of a form (Frames[i]); it holds a content (panel, tree, tabs, book, graph)
// or splits into two child frames. Layout values are only kept.
namespace com.obrivia.ids
{
    public partial class AFrame
    {
        public int Index;
        public string Caption = "";
        public AFrame ChildFrame1;
        public AFrame ChildFrame2;
        public WebFrame Content;
        public int FixedHeight;
        public int FixedWidth;
        public double FormFactor;
        public bool FrHidden;
        public int HasCaptionToolbar = -1;
        public int Height;
        public int Width;
        public int MaxHeight;
        public int MaxWidth;
        public int MinHeight;
        public int MinWidth;
        public WebForm Parent;
        public bool SubFrame;
        public bool Vertical;

        public AFrame(int index)
        {
            Index = index;
        }
    }
}
