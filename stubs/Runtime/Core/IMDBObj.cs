// Stand-in for the com.obrivia runtime (the original can't be had): IMDBObj, written from its callers.
// The in-memory database of a form or of the application: tables (also query recordsets) by index,
// fields by index, rows with a cursor, values, links from recordset rows/fields to table rows, and a
// master IMDB that answers for the tables this one does not define.
using System;
using System.Collections.Generic;

namespace com.obrivia
{
	[Serializable]
	public partial class IMDBObj
	{
		[Serializable]
		public partial class Field
		{
			public string Code = "";
			public int Type = IDVariant.STRING;
		}

		[Serializable]
		public partial class Link
		{
			public Table Tbl;
			public Row Row;
			public int Fld;
		}

		[Serializable]
		public partial class Row
		{
			public IDVariant[] Vals;
			public Link[] Links;
			public Row LinkedRow;
			public Table LinkedTbl;
		}

		[Serializable]
		public partial class Table
		{
			public string Code = "";
			public List<Field> Fields = new List<Field>();
			public List<Row> Rows = new List<Row>();
			public int Cur;
			public bool Modified;
			public List<KeyValuePair<int, bool>> SortKeys = new List<KeyValuePair<int, bool>>();

			public Field Fld(int i)
			{
				while (Fields.Count <= i) Fields.Add(new Field());
				return Fields[i];
			}
			public Row CurRow() { return (Cur >= 0 && Cur < Rows.Count) ? Rows[Cur] : null; }
		}

		public static int FilledTo;
		public int Version;

		List<Table> tables = new List<Table>();
		int dbSize;
		IMDBObj master;

		// ---- layout ----
		public int DBSize() { return Math.Max(dbSize, tables.Count); }
		public void set_DBSize(int n) { dbSize = n; while (tables.Count < n) tables.Add(null); }
		public void SetMaster(IMDBObj m) { master = (m == this) ? null : m; }

		// the table with that index: this IMDB's own if it defines it, else the master's, else a new own one
		public Table Tbl(int t)
		{
			Table tb = Own(t);
			if (tb != null) return tb;
			if (master != null) { Table mt = master.Find(t); if (mt != null) return mt; }
			return Make(t);
		}
		Table Own(int t) { return (t >= 0 && t < tables.Count) ? tables[t] : null; }
		Table Find(int t) { Table tb = Own(t); if (tb != null) return tb; return master != null ? master.Find(t) : null; }
		Table Make(int t)
		{
			if (t < 0) throw new ArgumentOutOfRangeException("table", "IMDB table index " + t);
			while (tables.Count <= t) tables.Add(null);
			if (tables[t] == null) tables[t] = new Table();
			return tables[t];
		}

		public void set_TblNumField(int t, int n) { Table tb = Make(t); if (n > 0) tb.Fld(n - 1); if (tb.Fields.Count > n) tb.Fields.RemoveRange(n, tb.Fields.Count - n); }
		public void set_TblNumField(int t, int inst, int n) { set_TblNumField(t, n); }
		public void set_TblCode(int t, string code) { Make(t).Code = code ?? ""; }
		public void set_FldCode(int t, int f, string code) { Make(t).Fld(f).Code = code ?? ""; }
		public void SetFldParams(int t, int f, int type, int maxLen, int scale)
		{
			Make(t).Fld(f).Type = type;
		}
		public int FindTable(string code) { for (int i = 0; i < DBSize(); i++) { Table tb = Find(i); if (tb != null && string.Equals(tb.Code, code, StringComparison.OrdinalIgnoreCase)) return i; } return -1; }
		public int FindField(int t, string code) { Table tb = Find(t); if (tb == null) return -1; for (int i = 0; i < tb.Fields.Count; i++) if (string.Equals(tb.Fields[i].Code, code, StringComparison.OrdinalIgnoreCase)) return i; return -1; }

		// appends the tables of src after this IMDB's own (first free index = max(DBSize, FilledTo))
		public void AppendTables(IMDBObj src, object offset)
		{
			int start = Math.Max(DBSize(), FilledTo);
			for (int i = 0; i < src.tables.Count; i++)
			{
				Table tb = src.tables[i];
				while (tables.Count <= start + i) tables.Add(null);
				if (tb != null) tables[start + i] = tb;
			}
			dbSize = Math.Max(dbSize, start + Math.Max(src.tables.Count, src.dbSize));
			if (dbSize > FilledTo) FilledTo = dbSize;
		}

		// ---- rows ----
		Row NewRow(Table tb)
		{
			Row r = new Row();
			r.Vals = new IDVariant[tb.Fields.Count];
			for (int i = 0; i < r.Vals.Length; i++) r.Vals[i] = IDVariant.TypedNull(tb.Fields[i].Type);
			r.Links = new Link[tb.Fields.Count];
			return r;
		}
		public void TblAddNew(int t) { TblAddNew(t, 0); }
		public void TblAddNew(int t, int inst)
		{
			Table tb = Tbl(t);
			tb.Rows.Add(NewRow(tb));
			tb.Cur = tb.Rows.Count - 1;
			tb.Modified = true;
		}
		public void TblDelete(int t, int inst)
		{
			Table tb = Tbl(t);
			if (tb.Cur >= 0 && tb.Cur < tb.Rows.Count) { tb.Rows.RemoveAt(tb.Cur); tb.Modified = true; }
		}
		public void TblTruncate(int t) { Table tb = Tbl(t); if (tb.Rows.Count > 0) tb.Modified = true; tb.Rows.Clear(); tb.Cur = 0; }
		public int TblNumRows(int t) { Table tb = Find(t); return tb == null ? 0 : tb.Rows.Count; }
		public void TblMoveFirst(int t) { Tbl(t).Cur = 0; }
		public void TblMoveFirst(int t, int inst) { Tbl(t).Cur = 0; }
		public void TblMoveNext(int t) { Table tb = Tbl(t); if (tb.Cur < tb.Rows.Count) tb.Cur++; }
		public void TblMoveNext(int t, int inst) { TblMoveNext(t); }
		public void TblGoto(int t, int row) { Table tb = Tbl(t); tb.Cur = Math.Max(0, Math.Min(row, tb.Rows.Count)); }
		public bool Eof(int t) { Table tb = Find(t); return tb == null || tb.Cur >= tb.Rows.Count || tb.Cur < 0; }
		public bool Eof(int t, int inst) { return Eof(t); }

		public bool TblModified(int t, int inst) { Table tb = Find(t); return tb != null && tb.Modified; }
		public void ResetAllModified() { ResetAllModified(-1); }
		public void ResetAllModified(int inst)
		{
			foreach (Table tb in tables) if (tb != null) tb.Modified = false;
		}

		// ---- values ----
		// the cell that holds field f of row r (following field links to the table rows they point at)
		IDVariant Cell(Table tb, Row r, int f, out Table owner)
		{
			owner = tb;
			int guard = 0;
			while (r != null && f >= 0 && f < r.Links.Length && r.Links[f] != null && guard++ < 16)
			{
				Link l = r.Links[f];
				owner = l.Tbl; r = l.Row; f = l.Fld;
			}
			if (r == null || f < 0) return null;
			if (f >= r.Vals.Length)
			{
				int n = Math.Max(f + 1, owner.Fields.Count);
				IDVariant[] nv = new IDVariant[n]; Link[] nl = new Link[n];
				Array.Copy(r.Vals, nv, r.Vals.Length); Array.Copy(r.Links, nl, r.Links.Length);
				for (int i = r.Vals.Length; i < n; i++) nv[i] = new IDVariant();
				r.Vals = nv; r.Links = nl;
			}
			return r.Vals[f];
		}

		public IDVariant Value(int t, int f) { return Value(t, f, 0); }
		public IDVariant Value(int t, int f, int inst)
		{
			Table tb = Find(t);
			if (tb == null) return new IDVariant();
			Table owner;
			IDVariant c = Cell(tb, tb.CurRow(), f, out owner);
			if (c == null) return IDVariant.TypedNull(f < tb.Fields.Count ? tb.Fields[f].Type : 0);
			return new IDVariant(c);
		}
		public IDVariant Value(int t, int f, int inst, int type) { return new IDVariant(Value(t, f, inst), type); }
		public IDVariant ValueAt(int t, int f, int row)
		{
			Table tb = Find(t);
			if (tb == null || row < 0 || row >= tb.Rows.Count) return new IDVariant();
			Table owner;
			IDVariant c = Cell(tb, tb.Rows[row], f, out owner);
			return c == null ? new IDVariant() : new IDVariant(c);
		}

		public void set_Value(int t, int f, IDVariant val) { set_Value(t, f, 0, val); }
		public void set_Value(int t, int f, int inst, IDVariant val)
		{
			Table tb = Tbl(t);
			if (tb.CurRow() == null) TblAddNew(t, inst);
			SetCell(tb, tb.CurRow(), f, val);
		}
		void SetCell(Table tb, Row r, int f, IDVariant val)
		{
			Table owner;
			IDVariant c = Cell(tb, r, f, out owner);
			if (c == null) return;
			int type = 0;
			// the type of the field that finally holds the value
			Row rr = r; int ff = f; Table ot = tb;
			while (rr != null && ff < rr.Links.Length && rr.Links[ff] != null) { Link l = rr.Links[ff]; ot = l.Tbl; rr = l.Row; ff = l.Fld; }
			if (ff < ot.Fields.Count) type = ot.Fields[ff].Type;
			IDVariant nv = new IDVariant(val);
			if (type == IDVariant.INTEGER || type == IDVariant.FLOAT || type == IDVariant.DECIMAL || type == IDVariant.CURRENCY
				|| type == IDVariant.DATE || type == IDVariant.TIME || type == IDVariant.DATETIME || type == IDVariant.BOOLEAN)
			{
				if (!nv.isNull() && !(nv.v is string && ((string)nv.v).Trim().Length == 0)) nv.Convert(type);
				else nv = IDVariant.TypedNull(type);
			}
			if (c.compareTo(nv, true) != 0 || c.vt != nv.vt)
			{
				c.set(nv);
				ot.Modified = true; tb.Modified = true;
			}
		}

		// ---- links: a recordset row/field shows (and edits) the current row of a table ----
		public void TblLinkRow(int rs, int inst, int t, int inst2)
		{
			Table r = Tbl(rs), tb = Tbl(t);
			Row row = r.CurRow();
			if (row == null) return;
			row.LinkedTbl = tb; row.LinkedRow = tb.CurRow();
		}
		public void TblLinkField(int rs, int rsFld, int inst, int t, int fld) { TblLinkField(rs, rsFld, inst, t, fld, 0); }
		public void TblLinkField(int rs, int rsFld, int inst, int t, int fld, int inst2)
		{
			Table r = Tbl(rs), tb = Tbl(t);
			Row row = r.CurRow();
			if (row == null) return;
			Row target = (row.LinkedTbl == tb && row.LinkedRow != null) ? row.LinkedRow : tb.CurRow();
			if (target == null) return;
			if (rsFld >= row.Links.Length) { Table o; Cell(r, row, rsFld, out o); }
			row.Links[rsFld] = new Link { Tbl = tb, Row = target, Fld = fld };
		}

		// ---- sorting ----
		public void TblInitSort(int t) { Tbl(t).SortKeys.Clear(); }
		public void TblSortBy(int t, int f, bool asc) { Tbl(t).SortKeys.Add(new KeyValuePair<int, bool>(f, asc)); }
		public void TblStartSort(int t)
		{
			Table tb = Tbl(t);
			if (tb.SortKeys.Count == 0) return;
			List<Row> rows = new List<Row>(tb.Rows);
			List<int> order = new List<int>();
			for (int i = 0; i < rows.Count; i++) order.Add(i);
			order.Sort((a, b) =>
			{
				foreach (KeyValuePair<int, bool> k in tb.SortKeys)
				{
					Table o;
					IDVariant x = Cell(tb, rows[a], k.Key, out o) ?? new IDVariant();
					IDVariant y = Cell(tb, rows[b], k.Key, out o) ?? new IDVariant();
					int c = x.compareTo(y, false);
					if (c != 0) return k.Value ? c : -c;
				}
				return a.CompareTo(b);
			});
			tb.Rows.Clear();
			foreach (int i in order) tb.Rows.Add(rows[i]);
			tb.Cur = 0;
		}
			// ---- for panels (rows by 0-based position) ----
		public int FrFindTable(string code) { return FindTable(code); }
		public int FrFindField(int t, string code) { return FindField(t, code); }
		public int FrNumRows(int t) { return TblNumRows(t); }
		public void FrSetCursor(int t, int row) { TblGoto(t, row); }
		public IDVariant FrGetValue(int t, int f, int row)
		{
			Table tb = Find(t);
			if (tb == null || row < 0 || row >= tb.Rows.Count) return null;
			Table owner;
			IDVariant c = Cell(tb, tb.Rows[row], f, out owner);
			return c == null ? null : new IDVariant(c);
		}
		public void FrSetValue(int t, int f, int row, IDVariant v)
		{
			Table tb = Tbl(t);
			if (row == tb.Rows.Count && row == 0) TblAddNew(t, 0);
			if (row < 0 || row >= tb.Rows.Count) return;
			SetCell(tb, tb.Rows[row], f, v);
		}
		// the row of the master table that a recordset row is linked to, -1 if none
		public int FrMasterRow(int rs, int row, int master)
		{
			Table r = Find(rs), m = Find(master);
			if (r == null || m == null || row < 0 || row >= r.Rows.Count) return -1;
			Row lr = r.Rows[row].LinkedRow;
			if (lr == null) foreach (Link l in r.Rows[row].Links) if (l != null && l.Tbl == m) { lr = l.Row; break; }
			return lr == null ? -1 : m.Rows.IndexOf(lr);
		}
		// deletes a recordset row and the table row it shows
		public void FrDeleteRow(int t, int row)
		{
			Table tb = Find(t);
			if (tb == null || row < 0 || row >= tb.Rows.Count) return;
			Row r = tb.Rows[row];
			tb.Rows.RemoveAt(row);
			tb.Modified = true;
			Row lr = r.LinkedRow; Table lt = r.LinkedTbl;
			if (lr == null) foreach (Link l in r.Links) if (l != null) { lr = l.Row; lt = l.Tbl; break; }
			if (lr != null && lt != null && lt != tb && lt.Rows.Remove(lr)) lt.Modified = true;
			if (tb.Cur > tb.Rows.Count) tb.Cur = tb.Rows.Count;
		}
	}
}
