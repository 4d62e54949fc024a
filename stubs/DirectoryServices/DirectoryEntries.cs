// Stand-in for System.DirectoryServices.DirectoryEntries on IIS:// paths (IIS can't be had here):
// the child keys of an entry in the metabase file (see Metabase.cs). Only the members the code calls.
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices
{
    public partial class DirectoryEntries : IEnumerable
    {
        private readonly DirectoryEntry parent;

        internal DirectoryEntries(DirectoryEntry parent)
        {
            this.parent = parent;
        }

        public IEnumerator GetEnumerator()
        {
            Metabase mb = Metabase.Read();
            if (mb.Find(parent.KeyPath) == null) throw Metabase.NotFound(parent.Path);
            List<DirectoryEntry> children = new List<DirectoryEntry>();
            foreach (MetabaseKey k in mb.Keys)
                if (string.Equals(k.Parent, parent.KeyPath, StringComparison.OrdinalIgnoreCase))
                    children.Add(new DirectoryEntry(parent.Path + "/" + k.Name, k, mb));
            return children.GetEnumerator();
        }

        /// <summary>The child of that name (and class, when given); throws when there is none.</summary>
        public DirectoryEntry Find(string name, string schemaClassName)
        {
            Metabase mb = Metabase.Read();
            MetabaseKey k = mb.Find(parent.KeyPath + "/" + name);
            if (k == null || (schemaClassName != null && !string.Equals(k.Class, schemaClassName, StringComparison.OrdinalIgnoreCase)))
                throw Metabase.NotFound(parent.Path + "/" + name);
            return new DirectoryEntry(parent.Path + "/" + k.Name, k, mb);
        }

        /// <summary>A new child of that class; it is created in the metabase by its CommitChanges.</summary>
        public DirectoryEntry Add(string name, string schemaClassName)
        {
            return new DirectoryEntry(parent.Path + "/" + name, parent.KeyPath + "/" + name, schemaClassName);
        }

        /// <summary>Deletes the child and everything under it at once.</summary>
        public void Remove(DirectoryEntry entry)
        {
            string kp = entry.KeyPath;
            Metabase.Update(mb => {
                if (mb.Find(kp) == null) throw Metabase.NotFound(entry.Path);
                mb.Keys.RemoveAll(k => string.Equals(k.Path, kp, StringComparison.OrdinalIgnoreCase)
                    || k.Path.StartsWith(kp + "/", StringComparison.OrdinalIgnoreCase));
            });
        }
    }
}
