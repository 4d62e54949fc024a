// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebEntryPoint's form registry and navigation (Show, GetForm, UnloadForm, BringToFront,
// modal and popup forms) and the user messages (AlertMessage, MessageConfirm, InputBox,
// RedirectTo) that are answered on the next request.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;

namespace com.obrivia.ids
{
    public partial class WebEntryPoint
    {
        // single-instance forms by index, and every open form in z-order (last = active)
        private WebForm[] forms = new WebForm[64];
        internal readonly List<WebForm> openForms = new List<WebForm>();
        private readonly List<WebForm> multiForms = new List<WebForm>();

        // Returns a new form for a form index (MyGlb.FRM_...), constructed but not Init-ed.
        // The application's MyWebEntryPoint overrides it.
        public virtual WebForm CreateForm(int FormIdx)
        {
            return null;
        }

        public WebForm ActiveForm()
        {
            return openForms.Count > 0 ? openForms[openForms.Count - 1] : null;
        }

        public ArrayList GetLiveForms()
        {
            return new ArrayList(openForms);
        }

        internal WebForm LoadedForm(int idx)
        {
            for (int i = openForms.Count - 1; i >= 0; i--)
                if (openForms[i].FormIdx == idx) return openForms[i];
            return null;
        }

        public WebForm GetFormByIndex(int idx, object caller)
        {
            return GetForm(idx, 0, false, caller as WebForm);
        }

        public WebForm GetForm(int FormIdx, int OpenAs)
        {
            return GetForm(FormIdx, OpenAs, true, null);
        }

        public WebForm GetForm(int FormIdx, int OpenAs, bool Create)
        {
            return GetForm(FormIdx, OpenAs, Create, null);
        }

        // Returns the open form with that index; if none is open and Create is set, creates
        // it, runs its Init and opens it over the caller.
        public WebForm GetForm(int FormIdx, int OpenAs, bool Create, WebForm Caller)
        {
            WebForm f = LoadedForm(FormIdx);
            if (f != null) return f;
            if (!Create) return null;
            f = CreateForm(FormIdx);
            if (f == null)
            {
                DTTObj.AddMsg(1, "", 0, "GetForm", "No form for index " + FormIdx);
                throw new Exception("Form " + FormIdx + " is not available");
            }
            f.OpenAs = OpenAs;
            f.Init(this, false, false);
            if (f.FormIdx == 0) f.FormIdx = FormIdx;
            if (FormIdx >= forms.Length) Array.Resize(ref forms, FormIdx + 16);
            if (FormIdx >= 0) forms[FormIdx] = f;
            OpenNewForm(f, Caller ?? ActiveForm());
            return f;
        }

        // Opens a form (shows it) and makes it the active one.
        public void Show(int FormIdx, int OpenAs, WebForm Caller)
        {
            WebForm f = GetForm(FormIdx, OpenAs, true, Caller);
            if (f != null) BringToFront(f);
        }

        public void ShowMultipleForm(WebForm Form, int OpenAs, WebForm Caller)
        {
            if (Form == null) return;
            if (!Form.Loaded)
            {
                Form.OpenAs = OpenAs;
                // a form made with new X(MainFrm, IMDB) has its host but no Init yet
                if (!Form.Inited) Form.Init(this, true, false);
                OpenNewForm(Form, Caller ?? ActiveForm());
            }
            BringToFront(Form);
        }

        // Generated Init of a form created with flMulti (by document Show) registers it here.
        public void AddMultipleForm(WebForm Form, bool flSubForm)
        {
            if (Form == null || flSubForm) return;
            if (!multiForms.Contains(Form)) multiForms.Add(Form);
        }

        internal WebForm FindMultipleForm(string className, com.obrivia.doc.IDDocument doc)
        {
            if (doc == null) return null;
            foreach (WebForm f in multiForms)
                if (f.Loaded && f.Document() == doc && string.Equals(f.GetType().Name, className, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        internal Type FindFormType(string className)
        {
            return FindType(className, typeof(WebForm));
        }

        internal WebForm CreateFormByType(Type t)
        {
            IMDBObj imdb = IwImdb != null ? IwImdb.IMDB : null;
            foreach (ConstructorInfo c in t.GetConstructors())
            {
                ParameterInfo[] ps = c.GetParameters();
                if (ps.Length == 2 && ps[0].ParameterType.IsAssignableFrom(GetType()) && ps[1].ParameterType == typeof(IMDBObj))
                    return (WebForm)c.Invoke(new object[] { this, imdb });
            }
            ConstructorInfo c0 = t.GetConstructor(Type.EmptyTypes);
            if (c0 == null) return null;
            WebForm f = (WebForm)c0.Invoke(null);
            f.SetMainFrm(this, imdb);
            return f;
        }

        internal void OpenNewForm(WebForm f, WebForm caller)
        {
            f.Caller = caller == f ? null : caller;
            f.Loaded = true;
            if (f.Host == null) f.Host = this;
            Activate(f);
        }

        public void BringToFront(int FormIdx)
        {
            WebForm f = LoadedForm(FormIdx);
            if (f != null) BringToFront(f);
        }

        public void BringToFront(WebForm f)
        {
            if (f == null || !f.Loaded) return;
            Activate(f);
        }

        // Makes f the active form: the previous one gets Form_Deactivate, f gets Form_Activate.
        private void Activate(WebForm f)
        {
            WebForm prev = ActiveForm();
            if (prev == f && openForms.Contains(f)) return;
            if (prev != null && prev != f)
            {
                IDVariant cancel = new IDVariant(0);
                try { prev.Form_Deactivate(cancel); } catch (Exception ex) { ErrObj.ProcError(prev.GetType().Name, "Form_Deactivate", ex); }
            }
            openForms.Remove(f);
            openForms.Add(f);
            try
            {
                f.Form_Activate();
            }
            catch (Exception ex)
            {
                ErrObj.ProcError(f.GetType().Name, "Form_Activate", ex);
            }
        }

        // Closes a form. The form's IntFormUnload may cancel; a modal or popup form reports
        // to the form that opened it through EndModal(FormIdx, Result).
        public void UnloadForm(int FormIdx, bool Result)
        {
            UnloadForm(FormToUnload(FormIdx), Result, false);
        }

        // The form whose event the request is running (a frame's post, a command, a timer tick).
        [ThreadStatic] internal static WebForm eventForm;

        // Forms shown with ShowMultipleForm can share a number. The number means the form that
        // runs the event when it has that number (a form closing itself); otherwise the instance
        // opened first (AddMultipleForm keeps that order), e.g. the old window that a new one of
        // the same number has just replaced (Designer.AggiornaProperties).
        private WebForm FormToUnload(int idx)
        {
            if (eventForm != null && eventForm.Loaded && eventForm.FormIdx == idx) return eventForm;
            foreach (WebForm f in multiForms)
                if (f.Loaded && f.FormIdx == idx) return f;
            return LoadedForm(idx);
        }

        internal bool UnloadForm(WebForm f, bool result, bool force)
        {
            if (f == null || !f.Loaded) return true;
            IDVariant cancel = new IDVariant(0);
            // Result true: closed with confirmation (OK of a modal form)
            IDVariant confirm = new IDVariant(result ? -1 : 0);
            try
            {
                f.IntFormUnload(cancel, confirm);
            }
            catch (Exception ex)
            {
                ErrObj.ProcError(f.GetType().Name, "IntFormUnload", ex);
            }
            if (cancel.booleanValue() && !force) return false;
            bool wasActive = ActiveForm() == f;
            f.Loaded = false;
            openForms.Remove(f);
            multiForms.Remove(f);
            if (f.FormIdx >= 0 && f.FormIdx < forms.Length && forms[f.FormIdx] == f) forms[f.FormIdx] = null;
            if (TimerObj != null) TimerObj.ActivateTimers(f.FormIdx, false);
            WebForm caller = f.Caller;
            if (caller != null && caller.Loaded && f.IsPopup())
            {
                try
                {
                    caller.EndModal(f.FormIdx, result);
                }
                catch (Exception ex)
                {
                    ErrObj.ProcError(caller.GetType().Name, "EndModal", ex);
                }
            }
            if (wasActive)
            {
                WebForm next = caller != null && caller.Loaded ? caller : ActiveForm();
                if (next != null)
                {
                    openForms.Remove(next);
                    openForms.Add(next);
                    try { next.Form_Activate(); } catch (Exception ex) { ErrObj.ProcError(next.GetType().Name, "Form_Activate", ex); }
                }
            }
            return true;
        }

        // position of the MDI area (forms are shown one below the other)
        public long MDILeft()
        {
            return 0;
        }

        public long MDITop()
        {
            return 0;
        }

        // ---- messages answered on the next request ----
        internal const int MSG_ALERT = 0, MSG_CONFIRM = 1, MSG_INPUT = 2;

        [Serializable]
        internal class HostMessage
        {
            public int Id;
            public int Kind;
            public string Text = "";
            public NameValueCollection Post;   // the request that asked (repeated on "yes"/"OK")
        }

        internal readonly List<HostMessage> messages = new List<HostMessage>();
        private int lastMessageId;
        private readonly Dictionary<string, bool> confirmAnswers = new Dictionary<string, bool>();
        private readonly Dictionary<string, string> inputAnswers = new Dictionary<string, string>();
        internal NameValueCollection currentPost;

        // Shows a message to the user (on the next page).
        public IDVariant AlertMessage
        {
            get
            {
                foreach (HostMessage m in messages) if (m.Kind == MSG_ALERT) return new IDVariant(m.Text);
                return new IDVariant("");
            }
            set
            {
                string s = value == null ? "" : value.stringValue();
                if (s.Length == 0) return;
                AddMessage(MSG_ALERT, s);
            }
        }

        private HostMessage AddMessage(int kind, string text)
        {
            foreach (HostMessage m in messages)
                if (m.Kind == kind && m.Text == text) return m;
            HostMessage h = new HostMessage();
            h.Id = ++lastMessageId;
            h.Kind = kind;
            h.Text = text;
            h.Post = currentPost;
            // a component's form asks during the request its owner is running (the component
            // shares the owner's messages): that request is the one to run again
            if (h.Post == null && CompOwner != null && CompOwner.Owner != null && CompOwner.Owner != this)
                h.Post = CompOwner.Owner.currentPost;
            messages.Add(h);
            return h;
        }

        // The question goes to the user and the answer is "no" for now; when the user answers
        // yes, the request that asked is run again and this time the answer is "yes".
        public bool MessageConfirm(IDVariant Message)
        {
            // a component asks through the application that hosts it (its page, its answers)
            if (CompOwner != null && CompOwner.Owner != null && CompOwner.Owner != this) return CompOwner.Owner.MessageConfirm(Message);
            string s = Message == null ? "" : Message.stringValue();
            bool ans;
            if (confirmAnswers.TryGetValue(s, out ans))
            {
                confirmAnswers.Remove(s);
                return ans;
            }
            AddMessage(MSG_CONFIRM, s);
            return false;
        }

        // As MessageConfirm: the first time the value is empty (cancelled), the request that
        // asked is run again with the value the user typed.
        public IDVariant InputBox(IDVariant Message)
        {
            if (CompOwner != null && CompOwner.Owner != null && CompOwner.Owner != this) return CompOwner.Owner.InputBox(Message);
            string s = Message == null ? "" : Message.stringValue();
            string ans;
            if (inputAnswers.TryGetValue(s, out ans))
            {
                inputAnswers.Remove(s);
                return new IDVariant(ans);
            }
            AddMessage(MSG_INPUT, s);
            return new IDVariant("");
        }

        // Applies the answers of a POST to the pending messages. Returns the request to run
        // again (the one that asked), or null.
        internal NameValueCollection AnswerMessages(NameValueCollection form)
        {
            NameValueCollection replay = null;
            string yes = form["msg_yes"], no = form["msg_no"], ok = form["msg_ok"], cancel = form["msg_cancel"];
            foreach (HostMessage m in new List<HostMessage>(messages))
            {
                string id = m.Id.ToString();
                if (m.Kind == MSG_CONFIRM && (yes == id || no == id))
                {
                    messages.Remove(m);
                    if (yes == id)
                    {
                        confirmAnswers[m.Text] = true;
                        replay = m.Post;
                    }
                }
                else if (m.Kind == MSG_INPUT && (ok == id || cancel == id))
                {
                    messages.Remove(m);
                    if (ok == id)
                    {
                        inputAnswers[m.Text] = form["msg_input_" + id] ?? "";
                        replay = m.Post;
                    }
                }
                else if (m.Kind != MSG_ALERT)
                {
                    // questions left unanswered are dropped; an alert still here came after the
                    // page was shown (a MSGBOX command) and waits for the next page
                    messages.Remove(m);
                }
            }
            return replay;
        }

        internal void ClearAnswers()
        {
            confirmAnswers.Clear();
            inputAnswers.Clear();
        }

        // ---- redirect ----
        public IDVariant RedirectTo;
        public bool RedirectNewWindow;
        public IDVariant RedirectFeatures;

        public void Redirect(string url)
        {
            RedirectTo = new IDVariant(url);
            RedirectNewWindow = false;
        }

        // Runs a client script: there is no script client, so it is only logged.
        public void ExecuteOnClient(string script)
        {
            DTTObj.AddMsg(TraceType.TRACE_INFO, "", 0, "ExecuteOnClient", script);
        }
    }
}
