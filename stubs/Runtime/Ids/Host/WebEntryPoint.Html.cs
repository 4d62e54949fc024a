// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebEntryPoint.HandleRequest, the session's page. A GET renders the open forms as one
// plain HTML page (no script client); a POST first answers the pending messages, then
// goes to the forms' frames (changed values, at most one click), then fires a command
// (cmd=<set>_<index>) or a form button (front/close); an answer yes/OK then runs the request
// that asked again; then the page is rendered again.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace com.obrivia.ids
{
    public partial class WebEntryPoint
    {
        public void HandleRequest(HttpRequest req, HttpResponse resp)
        {
            lock (this)
            {
                Request = req;
                Response = resp;
                // the components hosted here (004's entry point) serve this request too: their
                // panels read its uploaded files (ImportaXML), not the request they were made in
                foreach (object o in CompList)
                {
                    WebEntryPoint k = o as WebEntryPoint;
                    if (k != null && k != this) { k.Request = req; k.Response = resp; }
                }
                settings.Clear();
                try
                {
                    UserAgentString = req.UserAgent ?? "";
                    BrowserClass = req.Browser != null ? req.Browser.Browser : "";
                    if (HttpContext.Current != null && HttpContext.Current.Session != null) SessionID = HttpContext.Current.Session.SessionID;
                }
                catch (Exception)
                {
                }
                if (!SessionStarted && RestartEndedSession(parentContext))
                {
                    _WebEntryPoint();
                    return;
                }
                if (!SessionStarted) StartSession();
                TickTimers();
                if (string.Equals(req.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
                {
                    // the page posts back the values it showed (a job's XML parameters too):
                    // they are read as they come, without request validation
                    try
                    {
                        ProcessPost(req.Unvalidated.Form);
                    }
                    catch (Exception ex)
                    {
                        ErrObj.ProcError("WebEntryPoint", "HandleRequest", ex);
                    }
                }
                if (openForms.Count == 0)
                {
                    try
                    {
                        ShowFirstForm();
                    }
                    catch (Exception ex)
                    {
                        ErrObj.ProcError("WebEntryPoint", "ShowFirstForm", ex);
                    }
                }
                UpdateForms();
                // a redirect asked by a component's form (its own entry point) goes to this page
                foreach (object o in CompList)
                {
                    WebEntryPoint k = o as WebEntryPoint;
                    if (k == null || k == this || k.RedirectTo == null || k.RedirectTo.stringValue().Length == 0) continue;
                    RedirectTo = k.RedirectTo;
                    RedirectNewWindow = k.RedirectNewWindow;
                    RedirectFeatures = k.RedirectFeatures;
                    k.RedirectTo = null;
                    k.RedirectNewWindow = false;
                }
                // a plain redirect (same window) leaves the page
                if (RedirectTo != null && RedirectTo.stringValue().Length > 0 && !RedirectNewWindow)
                {
                    string url = RedirectTo.stringValue();
                    RedirectTo = null;
                    resp.Redirect(url, false);
                    return;
                }
                string html = RenderPage(req);
                resp.ContentType = "text/html";
                resp.Charset = "utf-8";
                resp.ContentEncoding = Encoding.UTF8;
                resp.AppendHeader("Cache-Control", "no-store");
                resp.Write(html);
                if (RedirectNewWindow) { RedirectTo = null; RedirectNewWindow = false; }
            }
        }

        // the query tables that an in-memory panel's current row, read anew while the forms update,
        // changed (null outside the update)
        internal List<IMDBObj.Table> rowTables;

        private void UpdateForms()
        {
            rowTables = new List<IMDBObj.Table>();
            UpdateAll();
            // what a form computes from such a row (DettaglioTraduzione's uses of the phrase shown)
            // follows in one more update, with those tables alone changed
            List<IMDBObj.Table> moved = rowTables;
            rowTables = null;
            if (moved.Count > 0)
            {
                ResetModified();
                foreach (IMDBObj.Table t in moved) t.Modified = true;
                UpdateAll();
            }
            // the forms have shown the changes: the tables start clean for the next request
            ResetModified();
            RefreshUI = false;
        }

        private void UpdateAll()
        {
            foreach (WebForm f in new List<WebForm>(openForms))
            {
                if (!f.Loaded) continue;
                try
                {
                    f.UpdateControls();
                }
                catch (Exception ex)
                {
                    ErrObj.ProcError(f.GetType().Name, "UpdateControls", ex);
                }
            }
        }

        private void ResetModified()
        {
            foreach (WebForm f in openForms)
            {
                try { if (f.Loaded && f.IMDB != null) f.IMDB.ResetAllModified(-1); } catch (Exception) { }
            }
            try { if (IwImdb != null && IwImdb.IMDB != null) IwImdb.IMDB.ResetAllModified(-1); } catch (Exception) { }
        }

        // The request's own values, without the message answers.
        private static NameValueCollection CopyPost(NameValueCollection form)
        {
            NameValueCollection c = new NameValueCollection();
            foreach (string k in form.AllKeys)
            {
                if (k == null || k.StartsWith("msg_", StringComparison.Ordinal)) continue;
                c[k] = form[k];
            }
            return c;
        }

        internal void ProcessPost(NameValueCollection form)
        {
            NameValueCollection own = CopyPost(form);
            NameValueCollection replay = AnswerMessages(form);
            bool hasOwn = false;
            foreach (string k in own.AllKeys) if (k != "seq") { hasOwn = true; break; }
            // an uploaded file (blob field) is a value of the request too
            try
            {
                if (!hasOwn && Request != null)
                    foreach (string k in Request.Files.AllKeys)
                        if (Request.Files[k] != null && !string.IsNullOrEmpty(Request.Files[k].FileName)) { hasOwn = true; break; }
            }
            catch (Exception)
            {
            }
            try
            {
                // the request's own values first: when it answers a question they are the inputs of
                // the page that asked, and what the request that asked does comes after them
                currentPost = own;
                if (hasOwn) RoutePost(own);
                // the user said yes / typed a value: the request that asked runs again (a fresh
                // copy: frames apply a given request only once)
                if (replay != null)
                {
                    currentPost = new NameValueCollection(replay);
                    RoutePost(currentPost);
                }
            }
            finally
            {
                currentPost = null;
                ClearAnswers();
            }
        }

        private void RoutePost(NameValueCollection form)
        {
            // form buttons (bring to front, close)
            string front = form["front"], close = form["close"];
            WebForm modal = TopModal();
            if (!string.IsNullOrEmpty(front))
            {
                int idx;
                if (int.TryParse(front, out idx) && modal == null) BringToFront(idx);
                return;
            }
            // values and clicks go to the frames of the open forms (only the modal one when a
            // modal form is open)
            foreach (WebForm f in new List<WebForm>(openForms))
            {
                if (!f.Loaded) continue;
                if (modal != null && f != modal) continue;
                // a tab view's page takes the post only while it is the page shown (the others
                // hold the same input names)
                if (f.DockedIn != null && f.DockedIn.SelectedPage() != f) continue;
                WebForm prevEvent = eventForm;
                eventForm = f;
                try
                {
                    f.ApplyPost(form);
                }
                catch (Exception ex)
                {
                    ErrObj.ProcError(f.GetType().Name, "ApplyPost", ex);
                }
                finally
                {
                    eventForm = prevEvent;
                }
            }
            // the form's OK and close buttons act after the values typed in the form have reached it
            string ok = form["confirm"];
            if (!string.IsNullOrEmpty(ok))
            {
                int idx;
                if (int.TryParse(ok, out idx) && (modal == null || modal.FormIdx == idx)) UnloadForm(idx, true);
                return;
            }
            if (!string.IsNullOrEmpty(close))
            {
                int idx;
                if (int.TryParse(close, out idx) && (modal == null || modal.FormIdx == idx)) UnloadForm(idx, false);
                return;
            }
            string cmd = form["cmd"];
            if (!string.IsNullOrEmpty(cmd)) FireCommand(cmd);
        }

        private WebForm TopModal()
        {
            for (int i = openForms.Count - 1; i >= 0; i--)
                if (openForms[i].Loaded && openForms[i].IsModal()) return openForms[i];
            return null;
        }

        // cmd=<set>_<index>: the command at CmdLin[index] (of the set CmdSets[set]).
        private void FireCommand(string cmd)
        {
            if (CmdObj == null) return;
            string[] p = cmd.Split('_');
            int setIdx, cmdIdx;
            if (p.Length != 2 || !int.TryParse(p[0], out setIdx) || !int.TryParse(p[1], out cmdIdx)) return;
            ACommand set = CmdObj.CmdSet(setIdx);
            ACommand c = CmdObj.Cmd(cmdIdx);
            if (c == null || !c.Enabled || !c.Visible) return;
            // a command that requires confirmation asks first (MessageConfirm: on "yes" the
            // request runs again and the command fires)
            if (c.RequireConfirmation && !MessageConfirm(new IDVariant("Confermi il comando \"" + c.Caption + "\"?"))) return;
            WebForm target = null;
            foreach (WebForm f in openForms)
                if (f.Loaded && f.PopupCmdSet == setIdx) target = f;
            if (target == null && set != null && set.IdxForm > 0) target = LoadedForm(set.IdxForm);
            if (target == null && c.IdxForm > 0) target = LoadedForm(c.IdxForm);
            if (target != null) target.PopupCmdSet = 0;
            WebForm prevEvent = eventForm;
            eventForm = target ?? ActiveForm();
            try
            {
                if (target != null)
                {
                    IDVariant cancel = new IDVariant(0);
                    if (set != null) target.OnCmdSetCommand(set, new IDVariant(cmdIdx), new IDVariant(0), cancel);
                    if (!cancel.booleanValue()) target.CmdClickCB(cmdIdx);
                }
                else
                {
                    CmdClickCB(cmdIdx);
                    WebForm a = ActiveForm();
                    if (a != null) a.CmdClickCB(cmdIdx);
                }
            }
            catch (Exception ex)
            {
                ErrObj.ProcError(target != null ? target.GetType().Name : "WebEntryPoint", "CmdClickCB", ex);
            }
            finally
            {
                eventForm = prevEvent;
            }
        }

        // ---- page ----
        private static string E(string s)
        {
            return HttpUtility.HtmlEncode(s ?? "");
        }

        internal string RenderPage(HttpRequest req)
        {
            StringBuilder sb = new StringBuilder();
            WebForm active = ActiveForm();
            // a tab view's page is drawn inside its tab view, in the form that holds it
            if (active != null && active.DockedIn != null && active.DockedIn.Parent != null) active = active.DockedIn.Parent;
            string title = active != null ? System.Text.RegularExpressions.Regex.Replace(active.Title(), "<[^>]*>", "") : "";
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(E(title)).Append("</title>\n");
            sb.Append("<style>body{font-family:sans-serif;font-size:14px;margin:8px}fieldset.form{margin:8px 0;border:1px solid #999}")
              .Append("fieldset.active{border:2px solid #346}fieldset.modal{background:#f4f4ff}legend{font-weight:bold}")
              .Append(".messages{border:2px solid #c60;background:#fff8e8;padding:6px;margin:6px 0}.menu{margin:4px 0}")
              .Append("form.page{display:flex;flex-direction:column}.messages,.globalmenu{order:-1}")
              .Append("table{border-collapse:collapse}td,th{border:1px solid #ccc;padding:2px 4px}.error{color:#b00}</style>\n");
            sb.Append("</head><body>\n");
            string action = req != null ? req.Url.AbsolutePath : "";
            sb.Append("<form method=\"post\" action=\"").Append(HttpUtility.HtmlAttributeEncode(action)).Append("\" enctype=\"multipart/form-data\" class=\"page\">\n");
            // an Enter key submits the first button: keep it neutral
            sb.Append("<input type=\"hidden\" name=\"seq\" value=\"").Append(DateTime.Now.Ticks).Append("\">\n");
            // the active form comes first in the page (an Enter key presses the first submit
            // button, which is its panel's); messages and menus are shown above it by the style
            if (active != null && active.Loaded) active.RenderHtml(sb, true);
            RenderMessages(sb);
            RenderGlobalMenus(sb);
            for (int i = openForms.Count - 1; i >= 0; i--)
            {
                WebForm f = openForms[i];
                if (f == active || !f.Loaded || !f.Visible || f.DockedIn != null) continue;
                f.RenderHtml(sb, false);
            }
            sb.Append("</form>\n</body></html>\n");
            return sb.ToString();
        }

        private void RenderMessages(StringBuilder sb)
        {
            bool redirect = RedirectTo != null && RedirectTo.stringValue().Length > 0 && RedirectNewWindow;
            if (messages.Count == 0 && !redirect) return;
            sb.Append("<div class=\"messages\">\n");
            foreach (HostMessage m in messages)
            {
                string id = m.Id.ToString();
                sb.Append("<p>").Append(E(m.Text).Replace("\n", "<br>")).Append("</p>\n");
                if (m.Kind == MSG_ALERT)
                    sb.Append("<button type=\"submit\" name=\"msg_ok\" value=\"").Append(id).Append("\">OK</button>\n");
                else if (m.Kind == MSG_CONFIRM)
                    sb.Append("<button type=\"submit\" name=\"msg_yes\" value=\"").Append(id).Append("\">Sì</button> ")
                      .Append("<button type=\"submit\" name=\"msg_no\" value=\"").Append(id).Append("\">No</button>\n");
                else if (m.Kind == MSG_INPUT)
                    sb.Append("<input type=\"text\" name=\"msg_input_").Append(id).Append("\" size=\"40\"> ")
                      .Append("<button type=\"submit\" name=\"msg_ok\" value=\"").Append(id).Append("\">OK</button> ")
                      .Append("<button type=\"submit\" name=\"msg_cancel\" value=\"").Append(id).Append("\">Annulla</button>\n");
            }
            if (redirect)
            {
                string url = RedirectTo.stringValue();
                sb.Append("<p><a href=\"").Append(HttpUtility.HtmlAttributeEncode(url)).Append("\" target=\"_blank\" rel=\"noopener\">")
                  .Append(E(url)).Append("</a></p>\n");
            }
            sb.Append("</div>\n");
            // alerts are shown once
            messages.RemoveAll(delegate (HostMessage m) { return m.Kind == MSG_ALERT; });
        }

        private void RenderGlobalMenus(StringBuilder sb)
        {
            if (CmdObj == null) return;
            StringBuilder m = new StringBuilder();
            for (int s = 1; s < CmdObj.CmdSets.Length; s++)
            {
                ACommand set = CmdObj.CmdSets[s];
                if (set == null || set.IdxForm > 0 || !set.Visible || !(set.IsMenu || set.IsToolbar)) continue;
                RenderCommandSet(m, set, s);
            }
            if (m.Length > 0) sb.Append("<div class=\"globalmenu\">\n").Append(m.ToString()).Append("</div>\n");
        }

        // The command sets of a form (menus and toolbars, and the popup menu opened on it).
        internal void RenderFormCommands(StringBuilder sb, WebForm f)
        {
            if (CmdObj == null) return;
            for (int s = 1; s < CmdObj.CmdSets.Length; s++)
            {
                ACommand set = CmdObj.CmdSets[s];
                if (set == null || !set.Visible) continue;
                bool own = set.IdxForm == f.FormIdx && set.IdxForm > 0 && (set.IsMenu || set.IsToolbar);
                if (own || f.PopupCmdSet == s) RenderCommandSet(sb, set, s);
            }
        }

        private void RenderCommandSet(StringBuilder sb, ACommand set, int setIdx)
        {
            sb.Append("<div class=\"menu\"><b>").Append(E(set.Caption)).Append("</b> ");
            foreach (ACommand c in set.Commands)
            {
                if (c == null || !c.Visible) continue;
                sb.Append("<button type=\"submit\" name=\"cmd\" value=\"").Append(setIdx).Append("_").Append(c.Index).Append("\"")
                  .Append(c.Enabled ? "" : " disabled").Append(" title=\"").Append(HttpUtility.HtmlAttributeEncode(c.ToolTip)).Append("\">")
                  .Append(E(c.Caption)).Append("</button> ");
            }
            sb.Append("</div>\n");
        }
    }
}
