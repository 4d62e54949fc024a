// Stand-in for System.DirectoryServices.PropertyCollection and PropertyValueCollection on IIS://
// paths (IIS can't be had here): an entry's properties as read from the metabase file (see
// Metabase.cs), changed in memory until the entry's CommitChanges. Only the members the code calls.
using System.Collections.Generic;

namespace System.DirectoryServices
{
    public partial class PropertyCollection
    {
        private readonly Dictionary<string, PropertyValueCollection> values = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);
        private readonly MetabaseKey key;
        private readonly Metabase mb;

        internal PropertyCollection() { }

        internal PropertyCollection(MetabaseKey key, Metabase mb)
        {
            this.key = key;
            this.mb = mb;
        }

        /// <summary>The values of a property: its own, or those it inherits; empty when it has none.</summary>
        public PropertyValueCollection this[string propertyName]
        {
            get
            {
                PropertyValueCollection v;
                if (!values.TryGetValue(propertyName, out v))
                {
                    List<object> stored = key == null ? null : mb.Lookup(key, propertyName);
                    v = new PropertyValueCollection(propertyName, stored);
                    values[propertyName] = v;
                }
                return v;
            }
        }

        internal List<PropertyValueCollection> Changed()
        {
            List<PropertyValueCollection> list = new List<PropertyValueCollection>();
            foreach (PropertyValueCollection v in values.Values)
                if (v.IsChanged) list.Add(v);
            return list;
        }
    }

    public partial class PropertyValueCollection
    {
        internal readonly string PropertyName;
        internal readonly List<object> Values;
        internal bool IsChanged;

        internal PropertyValueCollection(string propertyName, List<object> stored)
        {
            PropertyName = propertyName;
            Values = stored == null ? new List<object>() : new List<object>(stored);
        }

        /// <summary>null with no value, the value with one, an array with several.</summary>
        public object Value
        {
            get
            {
                if (Values.Count == 0) return null;
                if (Values.Count == 1) return Values[0];
                return Values.ToArray();
            }
            set
            {
                Values.Clear();
                if (value is object[]) Values.AddRange((object[])value);
                else if (value != null) Values.Add(value);
                IsChanged = true;
            }
        }

        /// <summary>One value. Setting the first value of a property that has none adds it (IIS
        /// properties exist with their class's defaults).</summary>
        public object this[int index]
        {
            get { return Values[index]; }
            set
            {
                if (index == Values.Count) Values.Add(value);
                else Values[index] = value;
                IsChanged = true;
            }
        }
    }
}
