// Stand-in for the com.obrivia runtime (the original can't be had): IDArray, written from its callers.
// A 0-based list of values (IDVariant) and objects.
using System;
using System.Collections.Generic;

namespace com.obrivia
{
	[Serializable]
	public partial class IDArray
	{
		public List<object> Items = new List<object>();

		public void add_Value(IDVariant v) { Items.Add(new IDVariant(v)); }
		public void add_Object(object o) { Items.Add(o); }
		public IDVariant get_Value(IDVariant idx)
		{
			int i = idx.intValue();
			if (i < 0 || i >= Items.Count) return new IDVariant();
			object o = Items[i];
			return o as IDVariant ?? (o == null ? new IDVariant() : new IDVariant(o.ToString()));
		}
		public object get_Object(IDVariant idx)
		{
			int i = idx.intValue();
			return (i < 0 || i >= Items.Count) ? null : Items[i];
		}
		public void set_Value(IDVariant idx, IDVariant v)
		{
			int i = idx.intValue();
			if (i < 0) return;
			while (Items.Count <= i) Items.Add(new IDVariant());
			Items[i] = new IDVariant(v);
		}
		public void Remove(IDVariant idx) { int i = idx.intValue(); if (i >= 0 && i < Items.Count) Items.RemoveAt(i); }
		public long Size() { return Items.Count; }
		// sorts the values (objects go last, in their order)
		public void Sort()
		{
			List<object> vals = new List<object>(), objs = new List<object>();
			foreach (object o in Items) if (o is IDVariant) vals.Add(o); else objs.Add(o);
			vals.Sort((a, b) => ((IDVariant)a).compareTo((IDVariant)b, true));
			Items.Clear(); Items.AddRange(vals); Items.AddRange(objs);
		}
	}
}
