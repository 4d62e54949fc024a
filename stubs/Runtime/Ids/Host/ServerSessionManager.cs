// Stand-in for the com.obrivia runtime (written from the project's callers only):
// ServerSessionManager runs the server-side sessions (Global.asax starts "ID Manager")
// and ticks the timers of every live session on a background thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace com.obrivia.ids
{
    public partial class ServerSessionManager
    {
        private readonly Dictionary<string, WebEntryPoint> sessions = new Dictionary<string, WebEntryPoint>();
        private Thread thread;
        private volatile bool stop;
        // how often the timers are looked at (ms)
        public int TickInterval = 100;

        // Starts a session that has no browser: it gets its name (SessionName), starts as a
        // browser session would (roles, the application's start event, its timers) and its
        // timers tick from then on.
        public void StartSession(WebEntryPoint wep, string name, string password)
        {
            if (wep == null) return;
            lock (sessions)
            {
                if (sessions.ContainsKey(name ?? "")) return;
                sessions[name ?? ""] = wep;
            }
            wep.SessionName = name ?? "";
            wep.Request = null;
            lock (wep)
            {
                wep.StartSession();
            }
            EnsureThread();
        }

        public bool ExistsSession(string name)
        {
            lock (sessions)
            {
                WebEntryPoint w;
                return sessions.TryGetValue(name ?? "", out w) && !w.TornDown;
            }
        }

        public void Terminate()
        {
            stop = true;
            List<WebEntryPoint> l;
            lock (sessions)
            {
                l = new List<WebEntryPoint>(sessions.Values);
                sessions.Clear();
            }
            foreach (WebEntryPoint w in l)
            {
                try { w._WebEntryPoint(); } catch (Exception) { }
            }
            Thread t = thread;
            if (t != null && t != Thread.CurrentThread) t.Join(2000);
        }

        private void EnsureThread()
        {
            if (thread != null) return;
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Name = "ServerSessionManager";
            thread.Start();
        }

        // Ticks the timers of every live entry point (server sessions and browser sessions).
        private void Run()
        {
            while (!stop)
            {
                WebEntryPoint[] all;
                lock (WebEntryPoint.LiveEntryPoints) all = WebEntryPoint.LiveEntryPoints.ToArray();
                foreach (WebEntryPoint w in all)
                {
                    if (stop) break;
                    if (w.TornDown || !w.SessionStarted) continue;
                    if (!Monitor.TryEnter(w, 50)) continue;   // a request of that session is running
                    try
                    {
                        w.TickTimers();
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("ServerSessionManager: " + ex);
                    }
                    finally
                    {
                        Monitor.Exit(w);
                    }
                }
                Thread.Sleep(TickInterval);
            }
        }
    }
}
