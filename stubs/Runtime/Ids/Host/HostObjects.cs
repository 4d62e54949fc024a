// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the objects behind WebEntryPoint.RTCObj (run-time configuration: nothing is configured,
// constants keep their defaults), DTTObj (debug trace: written plainly to the server's
// error stream) and ErrObj (an error in an event: logged and shown to the user).
using System;
using System.Collections;
using System.Text;

namespace com.obrivia.ids
{
    [Serializable]
    public partial class RTCObject
    {
        public string AppGuid = "";

        // No run-time configuration database is read: a constant is its default value.
        public IDVariant GetConst(string Guid, IDVariant Default)
        {
            return Default == null ? new IDVariant() : new IDVariant(Default);
        }

        public IDVariant GetConst(string Guid, string Default)
        {
            return new IDVariant(Default);
        }

        public IDVariant GetConstName(string Guid, IDVariant Value)
        {
            return Value == null ? new IDVariant() : new IDVariant(Value);
        }

        public void SelectForm(string Guid)
        {
        }

        public void ConfigureForm(WebForm Form)
        {
        }

        public void ConfigurePanel(WebForm Form, WebFrame Panel)
        {
        }

        public void ConfigureMain()
        {
        }

        public void ConfigureRoles()
        {
        }

        // false: the panel keeps the value list the generated code gives it
        public bool PanelValueList(WebFrame Panel, int Field, string Guid)
        {
            return false;
        }
    }

    [Serializable]
    public partial class DebugTrace
    {
        private WebEntryPoint owner;
        public int LoggedLoops;
        public int MaxLoopCycles;
        // off unless the IDS_DEBUG_TRACE environment variable is set (1/true); errors and
        // exceptions are always written
        public static bool Verbose = IsOn(Environment.GetEnvironmentVariable("IDS_DEBUG_TRACE"));

        public DebugTrace(WebEntryPoint w)
        {
            owner = w;
        }

        private static bool IsOn(string s)
        {
            return s != null && (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        private string Who()
        {
            return owner != null && !string.IsNullOrEmpty(owner.SessionName) ? owner.SessionName : (owner != null ? owner.SessionID : "");
        }

        private readonly System.Collections.Generic.List<string> recent = new System.Collections.Generic.List<string>();

        private long kept;   // messages kept since the session started

        // the messages kept after the first Seen ones (as many as are still kept); Seen becomes the new total
        public string[] Since(ref long Seen)
        {
            lock (recent)
            {
                long n = Math.Min(Math.Max(kept - Seen, 0), recent.Count);
                Seen = kept;
                return recent.GetRange(recent.Count - (int)n, (int)n).ToArray();
            }
        }

        private void Keep(string line)
        {
            lock (recent)
            {
                kept++;
                recent.Add(line);
                if (recent.Count > 500) recent.RemoveRange(0, recent.Count - 500);
            }
        }

        private void Write(string kind, string text)
        {
            try
            {
                Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + Who() + "] " + kind + ": " + text);
            }
            catch (Exception)
            {
            }
        }

        public void SetRequestName(string Name, string Description, int Type)
        {
            Log("request", Name + " - " + Description, false);
        }

        // Type 1 = error, 2 = warning, 3 = information (as the callers pass them)
        public void AddMsg(object Type, string Guid, object Code, string Source, object Message)
        {
            int t = ToInt(Type);
            Log("msg" + t, Source + " (" + Convert.ToString(Code) + "): " + Convert.ToString(Message), t == 1);
        }

        public void AddException(string Guid, string Source, string Message, Exception e)
        {
            Log("exception", Source + ": " + Message + (e != null ? "\n" + e : ""), true);
        }

        public void AddParameter(string Name, string Type, string Direction, object Value)
        {
            Log("param", Name + " (" + Type + ", " + Direction + ") = " + Convert.ToString(Value), false);
        }

        public void Add(string Text, int Code, int Type)
        {
            Log("add" + Type, "(" + Code + ") " + Text, Type == 1);
        }

        public void AddQuery(string Name, string Source, string Sql, int Type, string Db)
        {
            Log("query", Name + " " + Source + " [" + Db + "]: " + Sql, false);
        }

        public void EndQuery(string Name)
        {
            Log("endquery", Name, false);
        }

        private void Log(string kind, string text, bool always)
        {
            Keep(DateTime.Now.ToString("HH:mm:ss.fff") + " " + kind + ": " + text);
            if (always || Verbose) Write(kind, text);
        }

        private static int ToInt(object o)
        {
            if (o is IDVariant) return ((IDVariant)o).intValue();
            try { return Convert.ToInt32(o); } catch (Exception) { return 0; }
        }
    }

    [Serializable]
    public partial class ErrorHandler
    {
        private WebEntryPoint owner;
        public string LastError = "";
        private readonly System.Collections.Generic.List<string[]> errors = new System.Collections.Generic.List<string[]>();

        public ErrorHandler(WebEntryPoint w)
        {
            owner = w;
        }

        // the errors since the last call (date, text), for the trace
        public System.Collections.Generic.List<string[]> TakeErrors()
        {
            lock (errors)
            {
                System.Collections.Generic.List<string[]> l = new System.Collections.Generic.List<string[]>(errors);
                errors.Clear();
                return l;
            }
        }

        // An exception caught in an event or procedure: written to the debug trace and shown
        // to the user as a message on the next page.
        public void ProcError(string ClassName, string ProcName, Exception e)
        {
            Exception inner = e;
            while (inner is System.Reflection.TargetInvocationException && inner.InnerException != null) inner = inner.InnerException;
            LastError = ClassName + "." + ProcName + ": " + (inner != null ? inner.Message : "");
            lock (errors)
            {
                errors.Add(new string[] { DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture), LastError });
                if (errors.Count > 100) errors.RemoveAt(0);
            }
            if (owner == null)
            {
                Console.Error.WriteLine(LastError + "\n" + e);
                return;
            }
            owner.DTTObj.AddException("", ClassName + "." + ProcName, "Error", e);
            try
            {
                owner.AlertMessage = new IDVariant("Errore in " + ClassName + "." + ProcName + ": " + (inner != null ? inner.Message : ""));
            }
            catch (Exception)
            {
            }
        }
    }
}
