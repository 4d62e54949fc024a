// Stand-in for the com.obrivia runtime (the original can't be had): IDCachedRowSet, written from its callers.
// The rows of a query, read completely into memory; columns by 1-based position or by name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml;

namespace com.obrivia
{
	[Serializable]
	public partial class IDCachedRowSet
	{
		public List<string> Names = new List<string>();
		public List<object[]> Rows = new List<object[]>();
		// A new rowset stands before its first row: readers either MoveFirst, or MoveNext once
		// onto the first row (the component's code: "if (!RS.EOF()) RS.MoveNext()").
		int cur = -1;

		public IDCachedRowSet() { }

		public IDCachedRowSet(IDataReader rd)
		{
			for (int i = 0; i < rd.FieldCount; i++) Names.Add(rd.GetName(i));
			while (rd.Read())
			{
				object[] r = new object[rd.FieldCount];
				for (int i = 0; i < r.Length; i++)
				{
					try { r[i] = rd.IsDBNull(i) ? null : rd.GetValue(i); }
					catch { r[i] = rd.GetString(i); }
				}
				Rows.Add(r);
			}
		}

		public void AddRow(params object[] vals) { Rows.Add(vals); }

		public bool EOF() { return Rows.Count == 0 || cur >= Rows.Count; }
		public void MoveFirst() { cur = 0; }
		public void MoveNext() { if (cur < Rows.Count) cur++; }
		public long RecordCount() { return Rows.Count; }
		public int GetNumFields() { return Names.Count; }
		public string GetName(int col) { return (col >= 1 && col <= Names.Count) ? Names[col - 1] : ""; }
		public void Close() { }

		int Col(string name)
		{
			for (int i = 0; i < Names.Count; i++) if (string.Equals(Names[i], name, StringComparison.OrdinalIgnoreCase)) return i + 1;
			// a qualified name (T.COL) matches its column name
			int p = name == null ? -1 : name.LastIndexOf('.');
			if (p >= 0) return Col(name.Substring(p + 1));
			return 0;
		}

		public IDVariant Get(int col)
		{
			if (cur < 0 || cur >= Rows.Count || col < 1 || col > Names.Count) return new IDVariant();
			return new IDVariant(Rows[cur][col - 1]);
		}
		public IDVariant Get(string name) { return Get(Col(name)); }
		public IDVariant Get(string name, int type) { return new IDVariant(Get(name), type); }

		// the rows as XML: <RS><ROW><COLNAME>value</COLNAME>...</ROW>...</RS>
		public string SaveToXML()
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				XmlWriterSettings st = new XmlWriterSettings { OmitXmlDeclaration = true };
				using (XmlWriter w = XmlWriter.Create(sb, st))
				{
					w.WriteStartElement("RS");
					foreach (object[] r in Rows)
					{
						w.WriteStartElement("ROW");
						for (int i = 0; i < Names.Count; i++)
						{
							string n = XmlConvert.EncodeLocalName(string.IsNullOrEmpty(Names[i]) ? "C" + (i + 1) : Names[i]);
							w.WriteStartElement(n);
							if (r[i] == null) w.WriteAttributeString("null", "1");
							else w.WriteString(new IDVariant(r[i]).stringValue());
							w.WriteEndElement();
						}
						w.WriteEndElement();
					}
					w.WriteEndElement();
				}
				return sb.ToString();
			}
			catch { return ""; }
		}
	}
}
