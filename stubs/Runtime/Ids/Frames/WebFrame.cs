// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebFrame, the base of every frame content (IDPanel, ATree, OTabView, OBook, AGraph).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace com.obrivia.ids
{
    public partial class WebFrame
    {
        public string Code = "";
        public bool Collapsable;
        public int FrIndex;
        public bool iLocked;
        public bool Lockable;
        public bool Visible = true;
        public string iGuid = "";
        public int Width;
        public int Height;
        public bool CanDrag;
        public bool CanDrop;
        public WebEntryPoint MainFrm;
        public WebForm Parent;

        private bool locked;
        private Hashtable tags = new Hashtable();

        // the form that owns the frame
        internal WebForm Form
        {
            get { return Parent; }
        }

        public bool Locked()
        {
            return locked;
        }

        public void set_Locked(bool value)
        {
            locked = value;
        }

        public IDVariant GetTag(IDVariant key)
        {
            object v = tags[TagKey(key)];
            return v == null ? new IDVariant() : new IDVariant((IDVariant)v);
        }

        public void SetTag(IDVariant key, IDVariant value)
        {
            if (value == null) tags.Remove(TagKey(key));
            else tags[TagKey(key)] = new IDVariant(value);
        }

        private static string TagKey(IDVariant key)
        {
            return key == null ? "" : key.stringValue().ToUpperInvariant();
        }

        // prefix of the names of the inputs this frame renders: F<FormIdx>_<FrameIdx>_
        internal string Prefix
        {
            get { return "F" + (Parent != null ? Parent.FormIdx : 0) + "_" + FrIndex + "_"; }
        }

        internal virtual void RenderHtml(StringBuilder sb)
        {
        }

        // a frame reached twice while one page is rendered or one POST is applied (a child frame
        // is also listed in the form's Frames) renders / applies only once
        [NonSerialized] private StringBuilder lastPage;
        [NonSerialized] private NameValueCollection lastPost;

        internal bool FirstRender(StringBuilder sb)
        {
            if (ReferenceEquals(sb, lastPage)) return false;
            lastPage = sb;
            return true;
        }

        internal bool FirstPost(NameValueCollection form)
        {
            if (ReferenceEquals(form, lastPost)) return false;
            lastPost = form;
            return true;
        }

        internal virtual void ApplyPost(NameValueCollection form)
        {
        }

        internal static string Enc(string s)
        {
            return HttpUtility.HtmlEncode(s ?? "");
        }

        internal static string Attr(string s)
        {
            return HttpUtility.HtmlAttributeEncode(s ?? "");
        }
    }
}
