// Stand-in for the com.obrivia runtime (the original can't be had): IDMap, written from its callers.
// A map from keys (compared by their string value) to values (IDVariant) or objects, in insertion order.
using System;
using System.Collections.Generic;

namespace com.obrivia.doc
{
	[Serializable]
	public partial class IDMap
	{
		List<string> keys = new List<string>();
		Dictionary<string, object> map = new Dictionary<string, object>();

		public static IDMap FromEnum(IDVariant[] ks, IDVariant[] vs)
		{
			IDMap m = new IDMap();
			for (int i = 0; i < ks.Length; i++) m.set_Value(ks[i], (vs != null && i < vs.Length) ? vs[i] : new IDVariant());
			return m;
		}

		void Put(string k, object o) { if (!map.ContainsKey(k)) keys.Add(k); map[k] = o; }
		public void set_Value(IDVariant k, IDVariant v) { Put(k.stringValue(), new IDVariant(v)); }
		public void set_Object(IDVariant k, object o) { Put(k.stringValue(), o); }
		public IDVariant get_Value(IDVariant k)
		{
			object o;
			if (!map.TryGetValue(k.stringValue(), out o) || o == null) return new IDVariant();
			return o as IDVariant ?? new IDVariant(o.ToString());
		}
		public object get_Object(IDVariant k) { object o; return map.TryGetValue(k.stringValue(), out o) ? o : null; }
		public void set_Value(string k, IDVariant v) { set_Value(new IDVariant(k), v); }
		public bool ContainsKey(IDVariant k) { return map.ContainsKey(k.stringValue()); }
		public void Clear() { keys.Clear(); map.Clear(); }
		public long Size() { return keys.Count; }
		public IDArray GetKeys() { IDArray a = new IDArray(); foreach (string k in keys) a.add_Value(new IDVariant(k)); return a; }

		// for the runtime: the keys in order and the raw entry
		internal List<string> KeyList() { return new List<string>(keys); }
		internal object Raw(string k) { object o; return map.TryGetValue(k, out o) ? o : null; }
	}
}
