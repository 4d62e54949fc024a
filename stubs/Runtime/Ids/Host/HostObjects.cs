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
        private WebEntryPoint owner;
        public string AppGuid = "";
        public string SelectedForm = "";

        public RTCObject(WebEntryPoint w)
        {
            owner = w;
        }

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
            SelectedForm = Guid ?? "";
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
        public string RequestName = "";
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
            RequestName = Name ?? "";
            if (Verbose) Write("request", Name + " - " + Description);
        }

        // Type 1 = error, 2 = warning, 3 = information (as the callers pass them)
        public void AddMsg(object Type, string Guid, object Code, string Source, object Message)
        {
            int t = ToInt(Type);
            if (Verbose || t == 1) Write("msg" + t, Source + " (" + Convert.ToString(Code) + "): " + Convert.ToString(Message));
        }

        public void AddException(string Guid, string Source, string Message, Exception e)
        {
            Write("exception", Source + ": " + Message + (e != null ? "\n" + e : ""));
        }

        public void AddParameter(string Name, string Type, string Direction, object Value)
        {
            if (Verbose) Write("param", Name + " (" + Type + ", " + Direction + ") = " + Convert.ToString(Value));
        }

        public void Add(string Text, int Code, int Type)
        {
            if (Verbose || Type == 1) Write("add" + Type, "(" + Code + ") " + Text);
        }

        public void AddQuery(string Name, string Source, string Sql, int Type, string Db)
        {
            if (Verbose) Write("query", Name + " " + Source + " [" + Db + "]: " + Sql);
        }

        public void EndQuery(string Name)
        {
            if (Verbose) Write("endquery", Name);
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

        public ErrorHandler(WebEntryPoint w)
        {
            owner = w;
        }

        // An exception caught in an event or procedure: written to the debug trace and shown
        // to the user as a message on the next page.
        public void ProcError(string ClassName, string ProcName, Exception e)
        {
            Exception inner = e;
            while (inner is System.Reflection.TargetInvocationException && inner.InnerException != null) inner = inner.InnerException;
            LastError = ClassName + "." + ProcName + ": " + (inner != null ? inner.Message : "");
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
