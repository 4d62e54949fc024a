// Stand-in for System.DirectoryServices.DirectoryEntry on IIS:// paths (IIS can't be had here).
// Written from the callers (001 IDManagerLib.cs, 003 IDInstaller.cs): only the members they call.
// An entry binds to its key of the metabase file (see Metabase.cs) when first used; property changes
// stay on the entry until CommitChanges, which writes them (and creates a key added by Children.Add).
using System.Runtime.InteropServices;

namespace System.DirectoryServices
{
    public partial class DirectoryEntry
    {
        private readonly string path;
        private string keyPath;          // the metabase key, e.g. "W3SVC/1/Root"
        private string schemaClassName;
        private bool bound;
        private bool isNew;              // added by Children.Add, not committed yet
        private PropertyCollection properties;

        public DirectoryEntry(string path)
        {
            this.path = path;
        }

        // An entry already read from the metabase (children, Find).
        internal DirectoryEntry(string path, MetabaseKey key, Metabase mb)
        {
            this.path = path;
            Load(key, mb);
        }

        // A key that Children.Add creates on CommitChanges.
        internal DirectoryEntry(string path, string keyPath, string schemaClassName)
        {
            this.path = path;
            this.keyPath = keyPath;
            this.schemaClassName = schemaClassName;
            properties = new PropertyCollection();
            isNew = true;
            bound = true;
        }

        public string Path { get { return path; } }

        public string Name
        {
            get
            {
                string k = KeyPath;
                return k.Substring(k.LastIndexOf('/') + 1);
            }
        }

        public string SchemaClassName { get { Bind(); return schemaClassName; } }

        public PropertyCollection Properties { get { Bind(); return properties; } }

        public DirectoryEntries Children { get { return new DirectoryEntries(this); } }

        internal string KeyPath
        {
            get
            {
                if (keyPath == null) keyPath = ParseKeyPath(path);
                return keyPath;
            }
        }

        /// <summary>Writes the changed properties to the metabase; a key added by Children.Add is created.</summary>
        public void CommitChanges()
        {
            Bind();
            string kp = KeyPath;
            MetabaseKey stored = null;
            Metabase now = null;
            Metabase.Update(mb => {
                MetabaseKey key = mb.Find(kp);
                if (isNew)
                {
                    if (key != null) throw new COMException("Cannot create a file when that file already exists. (" + path + ")", unchecked((int)0x800700B7));
                    int slash = kp.LastIndexOf('/');
                    if (slash < 0 || mb.Find(kp.Substring(0, slash)) == null) throw Metabase.NotFound(path);
                    key = mb.Add(kp, schemaClassName);
                }
                else if (key == null) throw Metabase.NotFound(path);
                foreach (PropertyValueCollection v in properties.Changed())
                {
                    if (v.Values.Count == 0) key.Props.Remove(v.PropertyName);
                    else key.Props[v.PropertyName] = new System.Collections.Generic.List<object>(v.Values);
                }
                stored = key;
                now = mb;
            });
            isNew = false;
            // The entry now shows the key as stored, with what it inherits.
            Load(stored, now);
        }

        /// <summary>The IIS ADSI methods the code calls: AppCreate, AppCreate3, Start, Stop, Recycle.
        /// Like IIS, a method acts on the metabase at once.</summary>
        public object Invoke(string methodName, params object[] args)
        {
            Bind();
            switch (methodName.ToLowerInvariant())
            {
                case "appcreate":   // AppCreate(InProcFlag)
                    RequireClass(methodName, "IIsWebVirtualDir", "IIsWebDirectory");
                    Properties["AppRoot"].Value = "/LM/" + KeyPath;
                    Properties["AppIsolated"].Value = Convert.ToBoolean(args[0]) ? 0 : 2;
                    break;
                case "appcreate3":  // AppCreate3(AppMode, AppPoolName, CreatePool)
                    RequireClass(methodName, "IIsWebVirtualDir", "IIsWebDirectory");
                    string pool = Convert.ToString(args[1]);
                    bool createPool = Convert.ToBoolean(args[2]);
                    Metabase.Update(mb => {
                        if (mb.Find("W3SVC/AppPools/" + pool) != null) return;
                        if (!createPool) throw Metabase.NotFound("IIS://localhost/W3SVC/AppPools/" + pool);
                        mb.Add("W3SVC/AppPools/" + pool, "IIsApplicationPool");
                    });
                    Properties["AppRoot"].Value = "/LM/" + KeyPath;
                    Properties["AppIsolated"].Value = Convert.ToInt32(args[0]);
                    Properties["AppPoolId"].Value = pool;
                    break;
                case "start":
                case "stop":
                    RequireClass(methodName, "IIsWebServer");
                    // ServerState: 2 started, 4 stopped.
                    Properties["ServerState"].Value = methodName.ToLowerInvariant() == "start" ? 2 : 4;
                    break;
                case "recycle":
                    // No worker process runs behind the stand-in's pools: there is nothing to recycle.
                    RequireClass(methodName, "IIsApplicationPool");
                    return null;
                default:
                    throw new COMException("Unknown name. (" + methodName + ")", unchecked((int)0x80020006));
            }
            CommitChanges();
            return null;
        }

        private void RequireClass(string method, params string[] classes)
        {
            foreach (string c in classes)
                if (string.Equals(c, schemaClassName, StringComparison.OrdinalIgnoreCase)) return;
            throw new COMException(method + " is not a method of " + schemaClassName + " (" + path + ")", unchecked((int)0x80020006));
        }

        private void Bind()
        {
            if (bound) return;
            Metabase mb = Metabase.Read();
            MetabaseKey key = mb.Find(KeyPath);
            if (key == null) throw Metabase.NotFound(path);
            Load(key, mb);
        }

        private void Load(MetabaseKey key, Metabase mb)
        {
            keyPath = key.Path;
            schemaClassName = key.Class;
            properties = new PropertyCollection(key, mb);
            bound = true;
        }

        // "IIS://localhost/W3SVC/1/Root" gives "W3SVC/1/Root". Only this machine's IIS paths are kept.
        private static string ParseKeyPath(string path)
        {
            const string scheme = "IIS://";
            if (path == null || !path.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The IIS stand-in answers IIS:// paths only: " + path);
            string rest = path.Substring(scheme.Length).TrimEnd('/');
            int slash = rest.IndexOf('/');
            string host = slash < 0 ? rest : rest.Substring(0, slash);
            if (!(host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || host == "." || host == "127.0.0.1"
                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)))
                throw new COMException("The IIS stand-in keeps this machine's metabase only, not " + host + ".", unchecked((int)0x800706BA));
            if (slash < 0) throw Metabase.NotFound(path);
            return rest.Substring(slash + 1);
        }
    }
}
