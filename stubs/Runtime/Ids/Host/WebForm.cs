// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebForm, the base of every generated form. It keeps what the generated Init sets
// (layout values are only kept), owns its frames, and is opened, activated and closed
// by the WebEntryPoint, which also renders it as HTML (RenderHtml below).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Web;
using com.obrivia.doc;
using com.obrivia.idre;

namespace com.obrivia.ids
{
    [Serializable]
    public partial class WebForm
    {
        // set by the generated code
        public IMDBObj IMDB;
        public int FormIdx;
        public string RTCGuid = "";
        public AFrame[] Frames = new AFrame[0];
        public int OpenAs;
        public bool JustLoaded;
        public long IdxPanelActived;
        public int IdxFieldActived;
        public string ActiveElement = "";
        public string HelpFile = "";
        public int FocusPriority;
        public int BaseCmdLinIdx;
        public int BaseCmdSetIdx;
        public int BaseTimerIdx;
        public bool CloseOnSelection;

        // layout values, only kept
        public int ResModeW;
        public int ResModeH;
        public int iVisualFlags;
        public int DesignWidth;
        public int DesignHeight;
        public int OrgWidth;
        public int OrgHeight;
        public int DockType;
        public bool Docked;
        public string DockedAnimationDef = "";
        public string ModalAnimationDef = "";
        public int FormLeftPosition;
        public int FormTopPosition;
        public int FormHeightSize;
        public bool Visible = true;
        public int Width;

        // host state
        internal WebEntryPoint Host;
        internal WebForm Caller;          // the form that opened this one (modal/popup result goes back there)
        internal bool Inited;             // Init has run (the generated Init calls the base one)
        internal OTabView DockedIn;       // a page of this tab view: drawn and posted there, not on its own
        internal bool Loaded;
        internal int PopupCmdSet;         // command set opened as a popup menu on this form (0 = none)
        private IDVariant caption = new IDVariant("");
        private IDVariant webCaption;
        private IDDocument document;
        private Hashtable tags = new Hashtable();

        // ---- caption ----
        public IDVariant Caption
        {
            get { return caption; }
            set { caption = value == null ? new IDVariant("") : value; }
        }

        public IDVariant WebCaption
        {
            get { return webCaption == null ? caption : webCaption; }
            set { webCaption = value; }
        }

        public virtual void DOSetCaption()
        {
        }

        // ---- set-up (called by the generated constructor and Init) ----
        public virtual void SetMainFrm(WebEntryPoint w, IMDBObj i)
        {
            Host = w;
        }

        public virtual void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
        {
            Host = w;
        }

        public virtual void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
        {
            Inited = true;
            Host = w;
        }

        public virtual void UpdateControls()
        {
            // sub-forms shown inside tab views or frames refresh with their parent
            if (Frames == null) return;
        }

        public void InstantiateGLBStructures()
        {
        }

        // ---- events fired by the entry point ----
        public virtual void CmdClickCB(int CmdIdx) { }
        public virtual void TimerTickCB(int TimerIdx) { }
        public virtual void EndModal(int CallerIdx, bool flRis) { }
        public virtual void Form_Activate() { }
        public virtual void Form_Deactivate(IDVariant Cancel) { }
        public virtual void IntFormUnload(IDVariant Cancel, IDVariant Confirm) { }
        public virtual void OnChangeDocument(IDDocument OldDocument) { }
        public virtual void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4) { }
        public virtual CIDREObj SearchBook(string Code) { return null; }

        // ---- form services ----
        // the index of the form that opened this one (ColorPicker sends its result there), or null
        public object Owner
        {
            get { return Caller != null ? (object)Caller.FormIdx : null; }
        }

        public IDVariant IDNull
        {
            get { return new IDVariant(); }
        }

        public WebForm GetParent()
        {
            return Caller;
        }

        public IDDocument Document()
        {
            return document;
        }

        public void set_Document(IDDocument doc)
        {
            IDDocument old = document;
            document = doc;
            if (old != doc) OnChangeDocument(old);
        }

        public IDVariant GetTag(IDVariant key)
        {
            object v = tags[TagKey(key)];
            return v == null ? new IDVariant() : new IDVariant((IDVariant)v);
        }

        public void SetTag(IDVariant key, IDVariant value)
        {
            if (value == null || value.isNull()) tags.Remove(TagKey(key));
            else tags[TagKey(key)] = new IDVariant(value);
        }

        private static string TagKey(IDVariant key)
        {
            return key == null ? "" : key.stringValue().ToUpperInvariant();
        }

        public IDVariant Upper(IDVariant v)
        {
            return v == null || v.isNull() ? new IDVariant() : new IDVariant(v.stringValue().ToUpper());
        }

        public IDVariant FormatMessage(IDVariant msg, IDVariant par)
        {
            return IDL.FormatMessage(msg, par);
        }

        public void SendMessage(IDVariant Message, object Sender)
        {
            SendMessage(Message, Sender, null, null, null, null, null);
        }

        public void SendMessage(IDVariant Message, object Sender, IDDocument Doc)
        {
            SendMessage(Message, Sender, Doc, null, null, null, null);
        }

        public void SendMessage(IDVariant Message, object Sender, IDDocument Doc, IDVariant Par1)
        {
            SendMessage(Message, Sender, Doc, Par1, null, null, null);
        }

        public void SendMessage(IDVariant Message, object Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
        {
            OnSendMessage(Message, Sender as WebForm, Doc, Par1 ?? new IDVariant(), Par2 ?? new IDVariant(), Par3 ?? new IDVariant(), Par4 ?? new IDVariant());
        }

        public bool bVisualFlag(int flag)
        {
            return (iVisualFlags & flag) != 0;
        }

        public void set_bVisualFlag(int flag, bool value)
        {
            if (value) iVisualFlags |= flag; else iVisualFlags &= ~flag;
        }

        public int GetPadding(bool vertical)
        {
            return 0;
        }

        public void Resize(int w, int h)
        {
            Width = w;
        }

        public void SetMaximize()
        {
        }

        public long FormWidthSize()
        {
            return Width > 0 ? Width : DesignWidth;
        }

        // Creates a form by class name (documents' Show uses it: metadata FormName), opens it
        // as the entry point opens forms, and binds the document to it.
        public static WebForm NewInstance(WebEntryPoint w, IMDBObj imdb, string className, int openAs, IDDocument doc)
        {
            if (w == null || string.IsNullOrEmpty(className)) return null;
            WebForm f = w.FindMultipleForm(className, doc);
            if (f == null)
            {
                Type t = w.FindFormType(className);
                if (t == null) throw new Exception("Form class not found: " + className);
                f = w.CreateFormByType(t);
                if (f == null) throw new Exception("Form class cannot be created: " + className);
                f.OpenAs = openAs;
                f.Init(w, true, false);
                f.set_Document(doc);
                w.OpenNewForm(f, w.ActiveForm());
            }
            else
            {
                f.set_Document(doc);
            }
            w.BringToFront(f);
            return f;
        }

        // ---- rendering ----
        internal string Title()
        {
            IDVariant c = WebCaption;
            return c == null ? "" : c.stringValue();
        }

        internal virtual void RenderHtml(StringBuilder sb, bool active)
        {
            string cls = "form" + (active ? " active" : "") + (IsPopup() ? " popup" : "") + (IsModal() ? " modal" : "");
            sb.Append("<fieldset class=\"").Append(cls).Append("\" id=\"form").Append(FormIdx).Append("\">\n");
            sb.Append("<legend>").Append(HttpUtility.HtmlEncode(StripTags(Title())));
            if (IsModal()) sb.Append(" <small>(modale)</small>");
            sb.Append("</legend>\n");
            // frames first: the first submit button of the page is the one an Enter key presses,
            // and the frames put theirs first
            if (Frames != null)
            {
                for (int i = 1; i < Frames.Length; i++) RenderFrame(sb, Frames[i]);
            }
            if (Host != null) Host.RenderFormCommands(sb, this);
            sb.Append("<div class=\"formbuttons\">");
            if (!active) sb.Append("<button type=\"submit\" name=\"front\" value=\"").Append(FormIdx).Append("\">Porta in primo piano</button> ");
            // a modal or popup form closes with confirmation (OK) or without (Chiudi)
            if (IsPopup()) sb.Append("<button type=\"submit\" name=\"confirm\" value=\"").Append(FormIdx).Append("\">OK</button> ");
            sb.Append("<button type=\"submit\" name=\"close\" value=\"").Append(FormIdx).Append("\">Chiudi</button>");
            sb.Append("</div>\n");
            sb.Append("</fieldset>\n");
        }

        private void RenderFrame(StringBuilder sb, AFrame fr)
        {
            if (fr == null) return;
            if (fr.Content != null)
            {
                if (!fr.Content.Visible) return;
                try
                {
                    fr.Content.RenderHtml(sb);
                }
                catch (Exception ex)
                {
                    sb.Append("<p class=\"error\">").Append(HttpUtility.HtmlEncode(ex.Message)).Append("</p>");
                    Console.Error.WriteLine("WebForm.RenderFrame: " + ex);
                }
            }
            else
            {
                RenderFrame(sb, fr.ChildFrame1);
                RenderFrame(sb, fr.ChildFrame2);
            }
        }

        // The values typed in every frame are applied before the frame that holds the click (a
        // button of one panel acts on what was typed in the others).
        internal void ApplyPost(NameValueCollection form)
        {
            if (Frames == null) return;
            ArrayList contents = new ArrayList();
            for (int i = 1; i < Frames.Length; i++) CollectFrame(Frames[i], contents);
            foreach (bool clicked in new bool[] { false, true })
                foreach (WebFrame c in contents)
                    if (HasClick(c, form) == clicked && c.Visible) c.ApplyPost(form);
        }

        private void CollectFrame(AFrame fr, ArrayList contents)
        {
            if (fr == null) return;
            if (fr.Content != null)
            {
                if (!contents.Contains(fr.Content)) contents.Add(fr.Content);
            }
            else
            {
                CollectFrame(fr.ChildFrame1, contents);
                CollectFrame(fr.ChildFrame2, contents);
            }
        }

        private static bool HasClick(WebFrame c, NameValueCollection form)
        {
            string p = c.Prefix;
            foreach (string k in form.AllKeys)
                if (k != null && k.StartsWith(p, StringComparison.Ordinal) && !k.Substring(p.Length).StartsWith("v", StringComparison.Ordinal)) return true;
            return false;
        }

        internal bool IsModal()
        {
            return OpenAs == AppLib.OpenType.OpenAsModal;
        }

        internal bool IsPopup()
        {
            return OpenAs == AppLib.OpenType.OpenAsModal || OpenAs == AppLib.OpenType.OpenAsPopup;
        }

        private static string StripTags(string s)
        {
            if (s == null) return "";
            return System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "");
        }
    }
}
