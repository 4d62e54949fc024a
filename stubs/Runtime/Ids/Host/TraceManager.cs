// Stand-in for the com.obrivia runtime (written from the project's callers only):
// TraceManager keeps the statistics of the application's sessions (requests, times,
// errors) and answers the TRACE command of a managing application with them
// (the XML that TrcManager.Update reads: a TRACE element with SESSION and EVENT children).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace com.obrivia.ids
{
    public partial class TraceManager
    {
        public const string AppKey = "$TraceManager$";

        internal class SessionStat
        {
            public string SessionID = "";
            public string UserName = "";
            public DateTime StartTime = DateTime.Now;
            public DateTime StatsStart = DateTime.Now;   // since the last RESSTAT (requests per minute)
            public DateTime LastUITime = DateTime.Now;
            public DateTime RequestStart;
            public bool Running;
            public bool Ended;
            public int NumReq;
            public long TotalLen;
            public double TotalTime;      // ms
            public double TotalTime2;     // sum of squares, for the deviation
            public List<string[]> Errors = new List<string[]>();   // date, message
            public WeakReference Wep;
            public long DttSent;          // debug messages already sent
        }

        private readonly Dictionary<string, SessionStat> stats = new Dictionary<string, SessionStat>();
        private readonly HashSet<string> ended = new HashSet<string>();   // a request of an ended session is not counted
        private readonly List<string[]> events = new List<string[]>();   // date, name, description, sendmail

        public TraceManager()
        {
            // the application has (re)started: the managing application closes the sessions it knew
            AddEvent("APPRESTART", "Avvio applicazione", false);
        }

        // The application's trace manager (kept in the application state).
        public static TraceManager Ensure(HttpApplicationState app)
        {
            if (app == null) return null;
            lock (app)
            {
                TraceManager tm = app[AppKey] as TraceManager;
                if (tm == null)
                {
                    tm = new TraceManager();
                    app[AppKey] = tm;
                }
                return tm;
            }
        }

        private SessionStat Get(string id)
        {
            SessionStat s;
            if (!stats.TryGetValue(id ?? "", out s))
            {
                s = new SessionStat();
                s.SessionID = id ?? "";
                stats[s.SessionID] = s;
            }
            return s;
        }

        public void BeginRequest(string SessionID, WebEntryPoint wep)
        {
            lock (stats)
            {
                if (ended.Contains(SessionID ?? "")) return;
                SessionStat s = Get(SessionID);
                s.RequestStart = DateTime.Now;
                s.Running = true;
                s.Wep = new WeakReference(wep);
                // the session's debug trace (DTT) gets a line for each request
                try
                {
                    HttpContext c = HttpContext.Current;
                    if (wep != null && wep.DTTObj != null && c != null && c.Request != null)
                        wep.DTTObj.SetRequestName(c.Request.HttpMethod + " " + c.Request.RawUrl, c.Request.UserAgent ?? "", 0);
                }
                catch (Exception)
                {
                }
            }
        }

        public void EndRequest(string SessionID)
        {
            lock (stats)
            {
                if (ended.Contains(SessionID ?? "")) return;
                SessionStat s = Get(SessionID);
                DateTime now = DateTime.Now;
                double ms = s.RequestStart == DateTime.MinValue ? 0 : (now - s.RequestStart).TotalMilliseconds;
                s.Running = false;
                s.NumReq++;
                s.TotalTime += ms;
                s.TotalTime2 += ms * ms;
                s.LastUITime = now;
                try
                {
                    HttpContext c = HttpContext.Current;
                    if (c != null && c.Response != null) s.TotalLen += Math.Max(0, c.Response.OutputStream.CanSeek ? c.Response.OutputStream.Length : 0);
                }
                catch (Exception)
                {
                }
                WebEntryPoint w = s.Wep != null ? s.Wep.Target as WebEntryPoint : null;
                if (w != null)
                {
                    try { s.UserName = w.TraceUserName() ?? ""; } catch (Exception) { }
                    if (w.ErrObj != null)
                    {
                        foreach (string[] e in w.ErrObj.TakeErrors()) s.Errors.Add(e);
                    }
                }
            }
        }

        public void EndSession(string SessionID)
        {
            lock (stats)
            {
                SessionStat s;
                ended.Add(SessionID ?? "");
                if (stats.TryGetValue(SessionID ?? "", out s)) { s.Ended = true; s.Running = false; }
            }
        }

        public bool ResetStats(string SessionID)
        {
            lock (stats)
            {
                SessionStat s;
                if (!stats.TryGetValue(SessionID ?? "", out s)) return false;
                s.NumReq = 0;
                s.TotalLen = 0;
                s.TotalTime = 0;
                s.TotalTime2 = 0;
                s.Errors.Clear();
                s.StatsStart = DateTime.Now;
                return true;
            }
        }

        public void AddEvent(string name, string description, bool sendMail)
        {
            lock (events) events.Add(new string[] { Xml(DateTime.Now), name ?? "", description ?? "", sendMail ? "-1" : "0" });
        }

        private static string Xml(DateTime d)
        {
            return d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static string N(double d)
        {
            return d.ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static string A(string s)
        {
            return HttpUtility.HtmlAttributeEncode(s ?? "");
        }

        // The trace since the last call, as TrcManager.Update reads it:
        //   <TRACE AllocMem AvailDisk LASTUPDATIME>
        //     <SESSION ID SessionID StartTime LastUITime UserName Status NumReq NumReqPerMin
        //              AverageReqTime SigmaReqTime> <ERROR Date Message/>... <DTT>...</DTT> </SESSION>
        //     <EVENT Date Name Description SendMail/>
        //   </TRACE>
        // Status: 0 idle, 1 running a request, 2 ended. Every session is sent; with full trace the
        // debug trace (DTT) of a session goes with it when asked (debugSessions: -1/1, or a list of
        // session ids): the messages since the last trace, which the managing application appends
        // to the session's file. Ended sessions are sent once more and then forgotten; errors and
        // events are sent once.
        public string GetTrace(bool full, string debugSessions)
        {
            StringBuilder sb = new StringBuilder();
            long mem = GC.GetTotalMemory(false);
            long disk = 0;
            try
            {
                disk = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory)).AvailableFreeSpace;
            }
            catch (Exception)
            {
            }
            sb.Append("<TRACE AllocMem=\"").Append(mem).Append("\" AvailDisk=\"").Append(disk).Append("\" LASTUPDATIME=\"").Append(Xml(DateTime.Now)).Append("\">");
            bool dttAll = false;
            HashSet<string> dttOnly = new HashSet<string>();
            foreach (string s in (debugSessions ?? "").Split(',', ';', ' '))
            {
                string t = s.Trim();
                if (t.Length == 0 || t == "0") continue;
                if (t == "-1" || t == "1") dttAll = true; else dttOnly.Add(t);
            }
            lock (stats)
            {
                List<string> gone = new List<string>();
                foreach (SessionStat s in stats.Values)
                {
                    bool debug = full && (dttAll || dttOnly.Contains(s.SessionID));
                    double avg = s.NumReq > 0 ? s.TotalTime / s.NumReq : 0;
                    double sigma = s.NumReq > 0 ? Math.Sqrt(Math.Max(0, s.TotalTime2 / s.NumReq - avg * avg)) : 0;
                    double minutes = Math.Max((DateTime.Now - s.StatsStart).TotalMinutes, 1.0 / 60);
                    int status = s.Ended ? 2 : (s.Running ? 1 : 0);
                    sb.Append("<SESSION ID=\"").Append(A(s.SessionID)).Append("\" SessionID=\"").Append(A(s.SessionID))
                      .Append("\" StartTime=\"").Append(Xml(s.StartTime)).Append("\" LastUITime=\"").Append(Xml(s.LastUITime))
                      .Append("\" UserName=\"").Append(A(s.UserName)).Append("\" Status=\"").Append(status)
                      .Append("\" NumReq=\"").Append(s.NumReq).Append("\" NumReqPerMin=\"").Append(N(s.NumReq / minutes))
                      .Append("\" AverageReqTime=\"").Append(N(avg)).Append("\" SigmaReqTime=\"").Append(N(sigma)).Append("\">");
                    foreach (string[] e in s.Errors)
                        sb.Append("<ERROR Date=\"").Append(e[0]).Append("\" Message=\"").Append(A(e[1])).Append("\"/>");
                    WebEntryPoint w = s.Wep != null ? s.Wep.Target as WebEntryPoint : null;
                    string[] dtt = w != null && w.DTTObj != null && debug ? w.DTTObj.Since(ref s.DttSent) : new string[0];
                    if (dtt.Length > 0)
                    {
                        sb.Append("<DTT>");
                        foreach (string line in dtt)
                            sb.Append("<MSG>").Append(HttpUtility.HtmlEncode(line)).Append("</MSG>");
                        sb.Append("</DTT>");
                    }
                    sb.Append("</SESSION>");
                    s.Errors.Clear();
                    if (s.Ended) gone.Add(s.SessionID);
                }
                foreach (string g in gone) stats.Remove(g);
            }
            lock (events)
            {
                foreach (string[] e in events)
                    sb.Append("<EVENT Date=\"").Append(e[0]).Append("\" Name=\"").Append(A(e[1])).Append("\" Description=\"").Append(A(e[2]))
                      .Append("\" SendMail=\"").Append(e[3]).Append("\"/>");
                events.Clear();
            }
            sb.Append("</TRACE>");
            return sb.ToString();
        }
    }
}
