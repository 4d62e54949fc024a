// Stand-in for the com.obrivia runtime (written from the project's callers only):
// WebEntryPoint, one user session of the application (or the server session that
// Global.asax starts). It holds the session's objects (IMDB, commands, timers, roles,
// RTC/debug/error objects), the open forms, the pending messages, and answers the
// session's HTTP requests (WebEntryPoint.Forms.cs, WebEntryPoint.Html.cs) and the
// COM commands of a managing application (WebEntryPoint.Com.cs).
//
// What the application's MyWebEntryPoint fills or overrides:
//  - in its constructor: IwImdb (MyImdbInit), CmdObj (MyCmdHandler), TimerObj (a TimerHandler),
//    RolObj (MyRoles), DocHelper, and anything of its own;
//  - CreateForm(int FormIdx): returns a new form for a MyGlb.FRM_ index (not yet Init-ed);
//  - ShowFirstForm(): opens the first form when none is open (the login form);
//  - TimerTickCB(int TimerIdx): ticks of timers that belong to no form (IdxForm 0);
//  - CmdClickCB(int CmdIdx): clicks of commands that belong to no form;
//  - OnSessionStart(): once, when the session has its first request (or starts on the server);
//  - FireAfterLogin(), _WebEntryPoint() may be extended (call base).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    [Serializable]
    public partial class WebEntryPoint : IWebEntryPoint
    {
        // ---- statics shared by all sessions ----
        public static Hashtable Sessions = new Hashtable();
        public static ServerSessionManager SSManager;
        public static string ComPassword = "";
        public static DateTime ShutDownTime = DateTime.MinValue;
        // every live entry point, so that the server session manager can tick their timers
        internal static readonly List<WebEntryPoint> LiveEntryPoints = new List<WebEntryPoint>();

        // ---- session objects (filled by the application's MyWebEntryPoint) ----
        public ImdbInit IwImdb;
        public CmdHandler CmdObj;
        public TimerHandler TimerObj;
        public Roles RolObj;
        public IDDocHelper DocHelper;
        public RTCObject RTCObj;
        public DebugTrace DTTObj;
        public ErrorHandler ErrObj;
        public SyncObj SyncObject;
        public VBFile VBFile = new VBFile();
        public VisualStyles VisualStyleList = new VisualStyles();
        public CompOwnerInfo CompOwner;
        public ArrayList CompList = new ArrayList();
        public string CompNameSpace;

        public bool InitializingQueries;
        public int GlbPanelFlags;
        public int MenuType;
        public string SessionName = "";
        public string RealPath = "";
        public string RevNum = "0";
        public string BrowserClass = "";
        public HttpRequest Request;
        public HttpResponse Response;

        private AppParams paramsObj = new AppParams();
        private ArrayList doModifiedList = new ArrayList();
        private Hashtable schemaCache = new Hashtable();
        private bool refreshUI;
        private IDVariant userRole = new IDVariant();
        private HttpContext parentContext;
        private readonly List<string> tempFiles = new List<string>();
        internal bool SessionStarted;
        internal bool TornDown;
        internal string SessionID = "";
        internal string UserAgentString = "";

        public WebEntryPoint()
        {
            RTCObj = new RTCObject();
            DTTObj = new DebugTrace(this);
            ErrObj = new ErrorHandler(this);
            SyncObject = new SyncObj();
            CompOwner = new CompOwnerInfo(this);
            try
            {
                RealPath = HttpRuntime.AppDomainAppPath ?? "";
            }
            catch (Exception)
            {
                RealPath = "";
            }
            if (string.IsNullOrEmpty(RealPath)) RealPath = AppDomain.CurrentDomain.BaseDirectory;
            RealPath = RealPath.TrimEnd('/', '\\');
            lock (LiveEntryPoints) LiveEntryPoints.Add(this);
        }

        public WebEntryPoint(HttpContext context) : this()
        {
            if (context != null)
            {
                try
                {
                    TraceManager.Ensure(context.Application);
                }
                catch (Exception)
                {
                }
                try
                {
                    Request = context.Request;
                }
                catch (Exception)
                {
                    Request = null;   // no request while the application starts
                }
            }
        }

        // ---- IWebEntryPoint ----
        public ArrayList DOModifiedList
        {
            get { return doModifiedList; }
        }

        public Hashtable SchemaCache
        {
            get { return schemaCache; }
        }

        public bool RefreshUI
        {
            get { return refreshUI; }
            set { refreshUI = value; }
        }

        public virtual IWebEntryPoint GetApplication()
        {
            return CompOwner != null && CompOwner.Owner != null && CompOwner.Owner != this ? CompOwner.Owner.GetApplication() : this;
        }

        public virtual WebEntryPoint GetCompFromNameSpace(string NameSpace)
        {
            if (NameSpace == null) return null;
            if (NameSpace == (CompNameSpace ?? "")) return this;
            foreach (object o in CompList)
            {
                WebEntryPoint w = o as WebEntryPoint;
                if (w != null && NameSpace == (w.CompNameSpace ?? "")) return w;
            }
            return null;
        }

        public DebugTrace getDTTObj()
        {
            return DTTObj;
        }

        public RTCObject getRTCObj()
        {
            return RTCObj;
        }

        // Creates a document by class name with the (entry point, IMDB) constructor the
        // generated documents have.
        public virtual IDDocument CreateDocument(string ClassName)
        {
            Type t = FindType(ClassName, typeof(IDDocument));
            if (t == null) return null;
            IMDBObj imdb = IwImdb != null ? IwImdb.IMDB : null;
            foreach (ConstructorInfo c in t.GetConstructors())
            {
                ParameterInfo[] ps = c.GetParameters();
                if (ps.Length == 2 && ps[0].ParameterType.IsAssignableFrom(GetType()) && ps[1].ParameterType == typeof(IMDBObj))
                    return (IDDocument)c.Invoke(new object[] { this, imdb });
            }
            ConstructorInfo c0 = t.GetConstructor(Type.EmptyTypes);
            if (c0 == null) return null;
            IDDocument d = (IDDocument)c0.Invoke(null);
            d.SetMainFrm(this, imdb);
            return d;
        }

        // Looks a class up by simple or full name, first in the application's assembly (the
        // MyWebEntryPoint's), then in the other loaded assemblies.
        internal Type FindType(string name, Type baseType)
        {
            if (string.IsNullOrEmpty(name)) return null;
            List<Assembly> asms = new List<Assembly>();
            asms.Add(GetType().Assembly);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) if (!asms.Contains(a)) asms.Add(a);
            string[] names = CompNameSpace != null && name.IndexOf('.') < 0 ? new string[] { CompNameSpace + "." + name, name } : new string[] { name };
            foreach (string n in names)
            {
                foreach (Assembly a in asms)
                {
                    Type t = null;
                    try { t = a.GetType(n, false, true); } catch (Exception) { }
                    if (t != null && baseType.IsAssignableFrom(t)) return t;
                }
            }
            if (name.IndexOf('.') < 0)
            {
                foreach (Assembly a in asms)
                {
                    Type[] ts;
                    try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { ts = ex.Types; } catch (Exception) { continue; }
                    foreach (Type t in ts)
                        if (t != null && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) && baseType.IsAssignableFrom(t)) return t;
                }
            }
            return null;
        }

        // The entry point's database object with that name: a field or property of the
        // entry point holding an IDBObject, found by the object's DBName or the member's name.
        public virtual IDBObject GetDBObjByName(string Name)
        {
            if (string.IsNullOrEmpty(Name)) return null;
            foreach (MemberInfo m in GetType().GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                object v = null;
                try
                {
                    if (m is FieldInfo && typeof(IDBObject).IsAssignableFrom(((FieldInfo)m).FieldType)) v = ((FieldInfo)m).GetValue(this);
                    else if (m is PropertyInfo && typeof(IDBObject).IsAssignableFrom(((PropertyInfo)m).PropertyType) && ((PropertyInfo)m).GetIndexParameters().Length == 0) v = ((PropertyInfo)m).GetValue(this, null);
                }
                catch (Exception)
                {
                    continue;
                }
                if (v == null) continue;
                string n = null;
                FieldInfo dbn = v.GetType().GetField("DBName");
                if (dbn != null) n = dbn.GetValue(v) as string;
                if (string.Equals(n, Name, StringComparison.OrdinalIgnoreCase) || string.Equals(m.Name, Name, StringComparison.OrdinalIgnoreCase)) return (IDBObject)v;
            }
            return null;
        }

        // ---- session ----
        public AppParams ParamsObj()
        {
            return paramsObj;
        }

        public HttpContext Parent()
        {
            return parentContext;
        }

        public void SetParent(HttpContext context)
        {
            parentContext = context;
        }

        public IDVariant UserRole()
        {
            return userRole;
        }

        public void set_UserRole(IDVariant role)
        {
            userRole = role == null ? new IDVariant() : new IDVariant(role);
        }

        public int IMDBOffset()
        {
            return 0;
        }

        public bool IsSmartPhone()
        {
            return false;
        }

        public bool IsDBConnected()
        {
            return false;
        }

        public int ScreenW()
        {
            return 1024;
        }

        public int ScreenH()
        {
            return 768;
        }

        public string UserAgent()
        {
            return UserAgentString ?? "";
        }

        /// <summary>The folder of the session's temporary files (made when missing: callers write into it).</summary>
        public string TempPath()
        {
            string dir = RealPath + "/temp";
            try { System.IO.Directory.CreateDirectory(dir); } catch (Exception) { }
            return dir;
        }

        public void AddTempFile(string path)
        {
            lock (tempFiles) tempFiles.Add(path);
        }

        public string GetAppUrl(bool full, bool withPage)
        {
            string url = "";
            try
            {
                HttpRequest r = Request;
                if (r != null)
                {
                    string path = r.Url.AbsolutePath;
                    if (!withPage) path = path.Substring(0, path.LastIndexOf('/') + 1);
                    url = full ? r.Url.GetLeftPart(UriPartial.Authority) + path : path;
                }
            }
            catch (Exception)
            {
            }
            return url;
        }

        // Opens the given file (one of the session's temp/debug files) in a new window: the
        // page shows a link to it.
        public void OpenDebugWindow(int type, string file, string title)
        {
            // a file under the site's folder is opened by its URL, relative to the site
            string f = (file ?? "").Replace('\\', '/');
            string root = (RealPath ?? "").Replace('\\', '/').TrimEnd('/') + "/";
            if (root.Length > 1 && f.StartsWith(root, StringComparison.OrdinalIgnoreCase)) f = f.Substring(root.Length);
            RedirectTo = new IDVariant(f);
            RedirectNewWindow = true;
            RedirectFeatures = new IDVariant(title ?? "");
        }

        // Called by Roles.InitRoles when a default role is set while the application
        // initialises, and by the application after a login.
        public virtual void FireAfterLogin()
        {
            DTTObj.AddMsg(TraceType.TRACE_INFO, "", 0, "FireAfterLogin", "After login, role " + userRole.stringValue());
        }

        // The user name the trace reports for this session.
        public virtual string TraceUserName()
        {
            return RolObj != null && RolObj.glbUser != null ? RolObj.glbUser.stringValue() : "";
        }

        // Once per session, before its first page (or when the server session starts).
        protected virtual void OnSessionStart()
        {
        }

        // Opens the first form when no form is open.
        protected virtual void ShowFirstForm()
        {
        }

        // Timer ticks of timers that belong to no form.
        public virtual void TimerTickCB(int TimerIdx)
        {
        }

        // Clicks on commands that belong to no form.
        public virtual void CmdClickCB(int CmdIdx)
        {
        }

        internal void StartSession()
        {
            if (SessionStarted) return;
            SessionStarted = true;
            try
            {
                if (RolObj != null) RolObj.InitRoles();
                if (TimerObj != null) TimerObj.ActivateTimers(0, true);
                OnSessionStart();
            }
            catch (Exception ex)
            {
                ErrObj.ProcError("WebEntryPoint", "StartSession", ex);
            }
        }

        // Tears the session down: forms unloaded, timers stopped, temp files deleted.
        public virtual void _WebEntryPoint()
        {
            lock (this)
            {
                if (TornDown) return;
                TornDown = true;
                try
                {
                    foreach (WebForm f in new List<WebForm>(openForms))
                    {
                        try { f.Loaded = false; if (TimerObj != null) TimerObj.ActivateTimers(f.FormIdx, false); } catch (Exception) { }
                    }
                    openForms.Clear();
                    if (TimerObj != null) TimerObj.StopAll();
                    VBFile.CloseAll();
                }
                catch (Exception)
                {
                }
                lock (tempFiles)
                {
                    foreach (string f in tempFiles)
                    {
                        try { if (System.IO.File.Exists(f)) System.IO.File.Delete(f); } catch (Exception) { }
                    }
                    tempFiles.Clear();
                }
            }
            lock (LiveEntryPoints) LiveEntryPoints.Remove(this);
        }

        // Ticks the timers that are due (called by the server session manager's thread and
        // before each request of the session).
        internal void TickTimers()
        {
            if (TimerObj == null || TornDown) return;
            lock (this)
            {
                try
                {
                    TimerObj.Tick(DateTime.Now);
                }
                catch (Exception ex)
                {
                    DTTObj.AddException("", "TimerHandler", "Exception during timer tick", ex);
                }
            }
        }

        // ---- settings (browser cookies) ----
        private Dictionary<string, string> settings = new Dictionary<string, string>();

        private static string SettingName(IDVariant app, IDVariant key)
        {
            string n = (app == null ? "" : app.stringValue()) + "_" + (key == null ? "" : key.stringValue());
            return "IDS_" + System.Text.RegularExpressions.Regex.Replace(n, "[^A-Za-z0-9_]", "_");
        }

        public void SaveSetting(IDVariant app, IDVariant key, IDVariant value)
        {
            string name = SettingName(app, key);
            string v = value == null ? "" : value.stringValue();
            settings[name] = v;
            try
            {
                if (Response != null)
                {
                    HttpCookie c = new HttpCookie(name, HttpUtility.UrlEncode(v));
                    c.Expires = v.Length == 0 ? DateTime.Now.AddDays(-1) : DateTime.Now.AddYears(1);
                    c.HttpOnly = true;
                    Response.Cookies.Set(c);
                }
            }
            catch (Exception ex)
            {
                DTTObj.AddException("", "SaveSetting", "Cookie not written", ex);
            }
        }

        public IDVariant GetSetting(IDVariant app, IDVariant key, IDVariant defValue)
        {
            string name = SettingName(app, key);
            string v;
            if (settings.TryGetValue(name, out v)) return new IDVariant(v);
            try
            {
                if (Request != null)
                {
                    HttpCookie c = Request.Cookies[name];
                    if (c != null && c.Value != null) return new IDVariant(HttpUtility.UrlDecode(c.Value));
                }
            }
            catch (Exception)
            {
            }
            return defValue == null ? new IDVariant("") : new IDVariant(defValue);
        }

        public IDVariant GetSetting(IDVariant app, IDVariant key)
        {
            return GetSetting(app, key, new IDVariant(""));
        }
    }

    // The application's parameters (ParamsObj()).
    [Serializable]
    public partial class AppParams
    {
        public bool TruePopup = false;
        public bool UseCollapsableFrames = false;
        public int HtmlConstraints = 0;
        // The application's language code (the RTC language its texts are shown in); empty for
        // the language it was built in. The RTC translator reads it by reflection.
        public string LANGUAGE = "";
    }

    // What a component knows of the application that hosts it (CompOwner).
    [Serializable]
    public partial class CompOwnerInfo
    {
        public WebEntryPoint Owner;
        public IDVariant iFrmOffs = new IDVariant(0);

        public CompOwnerInfo(WebEntryPoint owner)
        {
            Owner = owner;
        }
    }

    // The database synchronisation object (SyncObject): the DB object whose tables are
    // checked, and whether that was done.
    [Serializable]
    public partial class SyncObj
    {
        public IDBObject DB;
        public bool TablesAlreadyChecked;
    }

    // The visual styles of the application (VisualStyleList); styles are only kept.
    [Serializable]
    public partial class VisualStyles
    {
        private Hashtable styles = new Hashtable();

        public VisAttrObj VisualAttribute(int idx)
        {
            VisAttrObj v = (VisAttrObj)styles[idx];
            if (v == null)
            {
                v = new VisAttrObj();
                styles[idx] = v;
            }
            return v;
        }
    }
}
