// Stand-in for the IIS metabase (IIS can't be had on this machine, and Mono's own
// System.DirectoryServices speaks LDAP only). It keeps the web sites, application pools and virtual
// directories it is told about in one XML file, one <Key> per metabase key with its properties.
// The file: environment variable IDM_IIS_METABASE, else appSetting "IISMetabaseFile", else
// <home>/.idmanager/iis-metabase.xml (the temp folder when there is no home).
// A missing file starts as a fresh IIS would: the web service W3SVC (anonymous user IUSR), the pools
// DefaultAppPool and "Classic .NET AppPool", and site 1 "Default Web Site" bound to ":8080:" (the
// web host's default port), whose Root is the folder "wwwroot" beside the file.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace System.DirectoryServices
{
    internal class MetabaseKey
    {
        public string Path;     // e.g. "W3SVC/1/Root"
        public string Class;    // e.g. "IIsWebVirtualDir"
        public Dictionary<string, List<object>> Props = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);

        public string Name { get { int i = Path.LastIndexOf('/'); return i < 0 ? Path : Path.Substring(i + 1); } }
        public string Parent { get { int i = Path.LastIndexOf('/'); return i < 0 ? null : Path.Substring(0, i); } }

        public MetabaseKey Set(string name, object value)
        {
            Props[name] = new List<object> { value };
            return this;
        }
    }

    internal class Metabase
    {
        // Properties that a key takes from its parents when it doesn't set them (as IIS does).
        internal static readonly string[] Inherited = { "AnonymousUserName", "AccessRead", "AccessScript", "AppPoolId", "DefaultDoc", "EnableDefaultDoc" };

        private static readonly object sync = new object();
        public List<MetabaseKey> Keys = new List<MetabaseKey>();

        public static string FileName
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("IDM_IIS_METABASE");
                if (string.IsNullOrEmpty(f))
                {
                    try { f = System.Configuration.ConfigurationManager.AppSettings["IISMetabaseFile"]; }
                    catch (Exception) { f = null; }
                }
                if (string.IsNullOrEmpty(f))
                {
                    string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    if (string.IsNullOrEmpty(home)) home = System.IO.Path.GetTempPath();
                    f = System.IO.Path.Combine(home, ".idmanager", "iis-metabase.xml");
                }
                return f;
            }
        }

        public MetabaseKey Find(string path)
        {
            foreach (MetabaseKey k in Keys)
                if (string.Equals(k.Path, path, StringComparison.OrdinalIgnoreCase)) return k;
            return null;
        }

        public MetabaseKey Add(string path, string cls)
        {
            MetabaseKey k = new MetabaseKey { Path = path, Class = cls };
            Keys.Add(k);
            return k;
        }

        /// <summary>Values of a property on a key, or from the nearest parent for an inherited property.</summary>
        public List<object> Lookup(MetabaseKey key, string name)
        {
            List<object> v;
            if (key.Props.TryGetValue(name, out v)) return v;
            if (Array.FindIndex(Inherited, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) < 0) return null;
            for (MetabaseKey k = key.Parent == null ? null : Find(key.Parent); k != null; k = k.Parent == null ? null : Find(k.Parent))
                if (k.Props.TryGetValue(name, out v)) return v;
            return null;
        }

        internal static COMException NotFound(string path)
        {
            return new COMException("The system cannot find the path specified. (" + path + ")", unchecked((int)0x80070003));
        }

        /// <summary>The metabase as the file holds it now.</summary>
        public static Metabase Read()
        {
            Metabase mb = null;
            Update(m => mb = m);
            return mb;
        }

        /// <summary>Reads the file, lets change alter it and writes it back, holding the file meanwhile.
        /// A change that throws writes nothing.</summary>
        public static void Update(Action<Metabase> change)
        {
            lock (sync)
            {
                string file = FileName;
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file)));
                using (FileStream fs = OpenLocked(file))
                {
                    Metabase mb;
                    bool fresh = fs.Length == 0;
                    if (fresh) mb = Fresh(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file)));
                    else
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(fs);
                        mb = FromXml(doc);
                    }
                    string before = fresh ? "" : ToXml(mb);
                    change(mb);
                    string after = ToXml(mb);
                    if (after != before)
                    {
                        fs.SetLength(0);
                        byte[] bytes = new System.Text.UTF8Encoding(false).GetBytes(after);
                        fs.Write(bytes, 0, bytes.Length);
                    }
                }
            }
        }

        private static FileStream OpenLocked(string file)
        {
            for (int i = 0; ; i++)
            {
                try { return new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None); }
                catch (IOException) { if (i >= 50) throw; System.Threading.Thread.Sleep(100); }
            }
        }

        private static Metabase Fresh(string dir)
        {
            string root = System.IO.Path.Combine(dir, "wwwroot");
            Directory.CreateDirectory(root);
            Metabase m = new Metabase();
            m.Add("W3SVC", "IIsWebService").Set("AnonymousUserName", "IUSR").Set("AccessRead", true);
            m.Add("W3SVC/AppPools", "IIsApplicationPools");
            m.Add("W3SVC/AppPools/DefaultAppPool", "IIsApplicationPool").Set("ManagedRuntimeVersion", "v4.0").Set("ManagedPipelineMode", 0);
            m.Add("W3SVC/AppPools/Classic .NET AppPool", "IIsApplicationPool").Set("ManagedRuntimeVersion", "v4.0").Set("ManagedPipelineMode", 1);
            m.Add("W3SVC/1", "IIsWebServer").Set("ServerComment", "Default Web Site").Set("ServerBindings", ":8080:").Set("ServerState", 2);
            m.Add("W3SVC/1/Root", "IIsWebVirtualDir").Set("Path", root).Set("AppRoot", "/LM/W3SVC/1/Root").Set("AppPoolId", "DefaultAppPool");
            return m;
        }

        private static Metabase FromXml(XmlDocument doc)
        {
            Metabase m = new Metabase();
            foreach (XmlElement ke in doc.DocumentElement.SelectNodes("Key"))
            {
                MetabaseKey k = m.Add(ke.GetAttribute("Path"), ke.GetAttribute("Class"));
                foreach (XmlElement pe in ke.SelectNodes("Property"))
                {
                    string name = pe.GetAttribute("Name");
                    object value = pe.InnerText;
                    if (pe.GetAttribute("Type") == "Int32") value = int.Parse(pe.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                    else if (pe.GetAttribute("Type") == "Boolean") value = bool.Parse(pe.InnerText);
                    List<object> list;
                    if (!k.Props.TryGetValue(name, out list)) k.Props[name] = list = new List<object>();
                    list.Add(value);
                }
            }
            return m;
        }

        private static string ToXml(Metabase m)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement rootEl = doc.CreateElement("Metabase");
            doc.AppendChild(rootEl);
            foreach (MetabaseKey k in m.Keys)
            {
                XmlElement ke = doc.CreateElement("Key");
                ke.SetAttribute("Path", k.Path);
                ke.SetAttribute("Class", k.Class);
                foreach (KeyValuePair<string, List<object>> p in k.Props)
                    foreach (object v in p.Value)
                    {
                        XmlElement pe = doc.CreateElement("Property");
                        pe.SetAttribute("Name", p.Key);
                        // Numbers and flags keep their type; anything else is kept as text.
                        if (v is bool) pe.SetAttribute("Type", "Boolean");
                        else if (v is int || v is short || v is byte) pe.SetAttribute("Type", "Int32");
                        pe.InnerText = v is bool ? ((bool)v ? "true" : "false") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                        ke.AppendChild(pe);
                    }
                rootEl.AppendChild(ke);
            }
            StringWriter sw = new StringWriter();
            XmlWriterSettings st = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
            using (XmlWriter w = XmlWriter.Create(sw, st)) doc.Save(w);
            return sw.ToString() + "\n";
        }
    }
}
