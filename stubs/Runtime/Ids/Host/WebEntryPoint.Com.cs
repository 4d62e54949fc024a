// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebEntryPoint.HandleComRequest answers the commands that a managing application posts
// (see Application.SendCommand): $$Message$$ holds the command, encrypted with the
// application's COM password when it has one; $$SessID$$ names a session.
//   NUMSES             number of sessions
//   ABANDON            ends the session $$SessID$$, or all sessions            -> OK
//   SHUT<deadline>     no new session from now on (deadline ddmmyyyy hhnnss)     -> OK
//   SHUTUNDO           new sessions allowed again                              -> OK
//   MSGBOX<text>       shows text to the session $$SessID$$                    -> OK
//   RESSTAT            resets the statistics of the session $$SessID$$          -> OK
//   TRACE,<poll>,<full>,<sessions>   the trace (TraceManager)                  -> XML
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Configuration;
using System.Web.SessionState;

namespace com.obrivia.ids
{
    public partial class WebEntryPoint
    {
        public static void HandleComRequest(HttpContext context)
        {
            HttpRequest req = context.Request;
            HttpResponse resp = context.Response;
            string answer = "";
            try
            {
                string msg = req.Form["$$Message$$"] ?? req.QueryString["$$Message$$"] ?? "";
                string sessId = req.Form["$$SessID$$"] ?? req.QueryString["$$SessID$$"] ?? "";
                string cmd = DecodeCommand(msg);
                answer = ComCommand(context, cmd, sessId);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("HandleComRequest: " + ex);
                answer = "";
            }
            resp.ContentType = answer.StartsWith("<", StringComparison.Ordinal) ? "text/xml" : "text/plain";
            resp.ContentEncoding = System.Text.Encoding.UTF8;
            resp.Write(answer);
        }

        private static readonly string[] ComCommands = { "NUMSES", "ABANDON", "SHUTUNDO", "SHUT", "MSGBOX", "RESSTAT", "TRACE" };

        private static bool IsCommand(string s)
        {
            foreach (string c in ComCommands) if (s.StartsWith(c, StringComparison.Ordinal)) return true;
            return false;
        }

        // With a COM password the command arrives encrypted with it.
        private static string DecodeCommand(string msg)
        {
            string pwd = ComPassword ?? "";
            if (pwd.Length == 0 || IsCommand(msg)) return msg;
            try
            {
                string d = new SimpleCrypter().Decrypt(pwd, msg);
                if (d != null && IsCommand(d)) return d;
            }
            catch (Exception)
            {
            }
            return "";   // not a command of ours: no answer
        }

        internal static string ComCommand(HttpContext context, string cmd, string sessId)
        {
            if (cmd.StartsWith("NUMSES", StringComparison.Ordinal))
            {
                lock (Sessions) return Sessions.Count.ToString(CultureInfo.InvariantCulture);
            }
            if (cmd.StartsWith("ABANDON", StringComparison.Ordinal))
            {
                TraceManager tm = TraceManager.Ensure(context.Application);
                if (sessId.Length > 0)
                {
                    if (!AbandonSession(sessId)) return "";
                    if (tm != null) tm.EndSession(sessId);
                    return "OK";
                }
                List<string> ids = new List<string>();
                lock (Sessions) foreach (object k in Sessions.Keys) ids.Add((string)k);
                foreach (string id in ids)
                {
                    AbandonSession(id);
                    if (tm != null) tm.EndSession(id);
                }
                return "OK";
            }
            if (cmd.StartsWith("SHUTUNDO", StringComparison.Ordinal))
            {
                lock (Sessions) ShutDownTime = DateTime.MinValue;
                return "OK";
            }
            if (cmd.StartsWith("SHUT", StringComparison.Ordinal))
            {
                DateTime d;
                string s = cmd.Substring(4).Trim();
                if (!DateTime.TryParseExact(s, "ddMMyyyy HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) d = DateTime.Now;
                lock (Sessions) ShutDownTime = d;
                return "OK";
            }
            if (cmd.StartsWith("MSGBOX", StringComparison.Ordinal))
            {
                WebEntryPoint w = SessionEntryPoint(sessId);
                if (w == null) return "";
                lock (w) w.AlertMessage = new IDVariant(cmd.Substring(6));
                return "OK";
            }
            if (cmd.StartsWith("RESSTAT", StringComparison.Ordinal))
            {
                TraceManager tm = TraceManager.Ensure(context.Application);
                return tm.ResetStats(sessId) ? "OK" : "";
            }
            if (cmd.StartsWith("TRACE", StringComparison.Ordinal))
            {
                TraceManager tm = TraceManager.Ensure(context.Application);
                string[] p = cmd.Split(',');
                bool full = p.Length > 2 && ToInt(p[2]) != 0;
                string sessions = p.Length > 3 ? string.Join(",", p, 3, p.Length - 3) : "";
                return tm.GetTrace(full, sessions);
            }
            return "";
        }

        private static int ToInt(string s)
        {
            int i;
            double d;
            if (int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            if (double.TryParse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return (int)d;
            return 0;
        }

        internal static WebEntryPoint SessionEntryPoint(string sessId)
        {
            HttpSessionState s;
            lock (Sessions) s = Sessions[sessId] as HttpSessionState;
            if (s == null) return null;
            try
            {
                return s["WEP"] as WebEntryPoint;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Sessions ended by ABANDON whose browser has not come back yet.
        private static readonly HashSet<string> EndedSessions = new HashSet<string>();

        // Ends a browser session: its entry point is torn down and removed, and its browser's
        // next request starts a new session (RestartEndedSession).
        internal static bool AbandonSession(string sessId)
        {
            HttpSessionState s;
            lock (Sessions)
            {
                s = Sessions[sessId] as HttpSessionState;
                if (s == null) return false;
                Sessions.Remove(sessId);
                EndedSessions.Add(sessId);
            }
            WebEntryPoint w = null;
            try
            {
                w = s["WEP"] as WebEntryPoint;
                s.Remove("WEP");
            }
            catch (Exception)
            {
            }
            if (w != null)
            {
                // A request of that session may be running (it may be the very request that sent
                // this command, when an ID Manager manages itself): the teardown then waits for it
                // on a pool thread, so the answer is not held up.
                if (System.Threading.Monitor.TryEnter(w))
                {
                    try { w._WebEntryPoint(); } catch (Exception) { }
                    finally { System.Threading.Monitor.Exit(w); }
                }
                else
                    System.Threading.ThreadPool.QueueUserWorkItem(delegate { try { w._WebEntryPoint(); } catch (Exception) { } });
            }
            try { s.Abandon(); } catch (Exception) { }
            return true;
        }

        // A request that comes with the cookie of an ended session: the session is abandoned in
        // its own request, its cookie dropped and the browser sent to the same page, so that it
        // comes back without a session and ASP.NET starts a new one (Session_Start).
        internal static bool RestartEndedSession(HttpContext c)
        {
            HttpSessionState s = c == null ? null : c.Session;
            if (s == null) return false;
            lock (Sessions) if (!EndedSessions.Remove(s.SessionID)) return false;
            s.Abandon();
            string name = "ASP.NET_SessionId";   // the default, when no configuration can be read
            try { name = ((SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState")).CookieName; } catch (Exception) { }
            HttpCookie k = new HttpCookie(name, "");
            k.Expires = DateTime.Now.AddDays(-1);
            c.Response.Cookies.Set(k);
            c.Response.Redirect(c.Request.RawUrl, false);
            return true;
        }
    }
}
