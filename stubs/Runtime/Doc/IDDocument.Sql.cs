// Stand-in for the runtime: written from the project's callers only (see README).
// Documents mapped to a table (metadata DBCode = table, DOMDProp.DBCode = column; 004's
// RTC_*/RTCU_* documents): SQL built from the metadata, every value passed as a parameter.
// A filter document's value "!" selects empty columns, "a;b" any of the values.
// Key columns: the properties flagged PK, else those named in the "_PK" check query of the
// metadata (~~!Name~~=~~Name~~). The connection comes from GetDBObj(true) (the documents
// override it) through IDConnection.getConnection(), an ADO.NET connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace com.obrivia.doc
{
    public partial class IDDocument
    {
        internal bool IsTableMapped()
        {
            DOMDObj md = GetMD();
            return md != null && !string.IsNullOrEmpty(md.DBCode);
        }

        private string TableName()
        {
            DOMDObj md = GetMD();
            return string.IsNullOrEmpty(md.DBSchema) ? md.DBCode : md.DBSchema + "." + md.DBCode;
        }

        /// <summary>Indexes of the properties stored in columns.</summary>
        private List<int> ColumnProps()
        {
            DOMDObj md = GetMD();
            List<int> l = new List<int>();
            for (int i = 1; i <= md.GetNumProp(); i++)
            {
                DOMDProp p = md.GetProp(i);
                if (p != null && !p.Transient && !string.IsNullOrEmpty(p.DBCode))
                    l.Add(i);
            }
            return l;
        }

        /// <summary>Indexes of the key properties (see the file comment).</summary>
        internal List<int> KeyColumnProps()
        {
            DOMDObj md = GetMD();
            List<int> l = new List<int>();
            foreach (int i in ColumnProps())
                if (md.GetProp(i).PK)
                    l.Add(i);
            if (l.Count > 0)
                return l;
            foreach (DOMDObj.Query q in md.Queries)
            {
                if (q.Name == null || !q.Name.EndsWith("_PK", StringComparison.OrdinalIgnoreCase) || q.Condition == null)
                    continue;
                foreach (Match m in Regex.Matches(q.Condition, @"~~!(\w+)~~"))
                {
                    int idx = md.FindProp(m.Groups[1].Value);
                    if (idx > 0 && !l.Contains(idx))
                        l.Add(idx);
                }
            }
            return l;
        }

        private IDbConnection OpenDb()
        {
            IDConnection con = GetDBObj(true);
            if (con == null)
                throw new Exception("Nessuna connessione al database per " + GetClassTag());
            IDbConnection db = con.getConnection() as IDbConnection;
            if (db == null)
                throw new Exception("Connessione al database non disponibile per " + GetClassTag());
            if (db.State != ConnectionState.Open)
                db.Open();
            return db;
        }

        private static void AddParam(IDbCommand cmd, string name, IDVariant v, DOMDProp p)
        {
            IDbDataParameter par = cmd.CreateParameter();
            par.ParameterName = name;
            par.Value = DocValues.ToDb(v, p);
            cmd.Parameters.Add(par);
        }

        /// <summary>INSERT, UPDATE or DELETE of this document's row, as its flags say.</summary>
        private void WriteRow()
        {
            if (Deleted && Inserted)
                return;
            if (!Deleted && !Inserted && !IsModified())
                return;
            DOMDObj md = GetMD();
            List<int> cols = ColumnProps();
            List<int> keys = KeyColumnProps();
            IDbConnection db = OpenDb();
            using (IDbCommand cmd = db.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                if (Deleted)
                {
                    sb.Append("DELETE FROM ").Append(TableName());
                    AppendKeyWhere(cmd, sb, keys, md);
                }
                else if (Inserted)
                {
                    sb.Append("INSERT INTO ").Append(TableName()).Append(" (");
                    StringBuilder vals = new StringBuilder();
                    int n = 0;
                    foreach (int i in cols)
                    {
                        if (n > 0) { sb.Append(", "); vals.Append(", "); }
                        sb.Append(md.GetProp(i).DBCode);
                        vals.Append("@p").Append(n);
                        AddParam(cmd, "@p" + n, GetPropDirect(i), md.GetProp(i));
                        n++;
                    }
                    sb.Append(") VALUES (").Append(vals).Append(")");
                }
                else
                {
                    sb.Append("UPDATE ").Append(TableName()).Append(" SET ");
                    int n = 0;
                    foreach (int i in cols)
                    {
                        if (keys.Contains(i))
                            continue;
                        if (n > 0) sb.Append(", ");
                        sb.Append(md.GetProp(i).DBCode).Append(" = @p").Append(n);
                        AddParam(cmd, "@p" + n, GetPropDirect(i), md.GetProp(i));
                        n++;
                    }
                    if (n == 0)
                        return;
                    AppendKeyWhere(cmd, sb, keys, md);
                }
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        private void AppendKeyWhere(IDbCommand cmd, StringBuilder sb, List<int> keys, DOMDObj md)
        {
            if (keys.Count == 0)
                throw new Exception("Chiave primaria sconosciuta per " + GetClassTag());
            sb.Append(" WHERE ");
            for (int k = 0; k < keys.Count; k++)
            {
                if (k > 0) sb.Append(" AND ");
                DOMDProp p = md.GetProp(keys[k]);
                // the original key values identify the row, so a changed key still finds it
                IDVariant v = origVars != null ? GetPropOrigValue(keys[k]) : GetPropDirect(keys[k]);
                if (DocValues.IsNull(v))
                    v = GetPropDirect(keys[k]);
                sb.Append(p.DBCode).Append(" = @k").Append(k);
                AddParam(cmd, "@k" + k, v, p);
            }
        }

        private string BuildSelect(ArrayList ColAssignment)
        {
            DOMDObj md = GetMD();
            StringBuilder sb = new StringBuilder("SELECT ");
            int n = 0;
            foreach (int i in ColumnProps())
            {
                if (n++ > 0) sb.Append(", ");
                sb.Append(md.GetProp(i).DBCode);
                if (ColAssignment != null)
                    ColAssignment.Add(i);
            }
            sb.Append(" FROM ").Append(TableName());
            return sb.ToString();
        }

        /// <summary>Reads this document's row by its key.</summary>
        private void ReadRow()
        {
            DOMDObj md = GetMD();
            List<int> cols = ColumnProps();
            IDbConnection db = OpenDb();
            using (IDbCommand cmd = db.CreateCommand())
            {
                StringBuilder sb = new StringBuilder(BuildSelect(null));
                List<int> keys = KeyColumnProps();
                if (keys.Count == 0)
                    throw new Exception("Chiave primaria sconosciuta per " + GetClassTag());
                sb.Append(" WHERE ");
                for (int k = 0; k < keys.Count; k++)
                {
                    if (k > 0) sb.Append(" AND ");
                    sb.Append(md.GetProp(keys[k]).DBCode).Append(" = @k").Append(k);
                    AddParam(cmd, "@k" + k, GetPropDirect(keys[k]), md.GetProp(keys[k]));
                }
                cmd.CommandText = sb.ToString();
                using (IDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        throw new Exception("Documento non trovato nel database: " + GetClassTag());
                    for (int c = 0; c < cols.Count; c++)
                        ChangePropDirect(cols[c], FromDb(r.GetValue(c)), true);
                }
            }
        }

        private static IDVariant FromDb(object o)
        {
            if (o == null || o is DBNull)
                return new IDVariant();
            if (o is string)
                return new IDVariant((string)o);
            if (o is int || o is short || o is byte)
                return new IDVariant(Convert.ToInt32(o));
            if (o is long)
                return new IDVariant((long)o);
            return new IDVariant(o);
        }

        /// <summary>Rows matching this document's non-null column values become documents of Collection.</summary>
        private void QueryInto(IDCollection Collection, int Depth)
        {
            DOMDObj md = GetMD();
            List<int> cols = ColumnProps();
            IDbConnection db = OpenDb();
            List<IDDocument> found = new List<IDDocument>();
            using (IDbCommand cmd = db.CreateCommand())
            {
                IDVariant sql = new IDVariant("");
                GetValueSource(sql, new ArrayList(), Collection, this);
                StringBuilder sb = new StringBuilder(sql.stringValue().Length > 0 ? sql.stringValue() : BuildSelect(null));
                int n = 0;
                foreach (int i in cols)
                {
                    IDVariant v = GetPropDirect(i);
                    if (DocValues.IsNull(v))
                        continue;
                    sb.Append(n == 0 ? " WHERE " : " AND ");
                    string sv = v.stringValue();
                    if (sv == "!")
                    {
                        // "!" selects the rows where the column is empty
                        sb.Append(md.GetProp(i).DBCode).Append(" IS NULL");
                    }
                    else if (sv.IndexOf(';') > 0 && !md.GetProp(i).IsNumber())
                    {
                        // "a;b;c" selects any of the values
                        string[] parts = sv.Split(';');
                        sb.Append(md.GetProp(i).DBCode).Append(" IN (");
                        for (int k = 0; k < parts.Length; k++)
                        {
                            sb.Append(k > 0 ? ", " : "").Append("@w").Append(n).Append('_').Append(k);
                            AddParam(cmd, "@w" + n + "_" + k, new IDVariant(parts[k]), md.GetProp(i));
                        }
                        sb.Append(")");
                    }
                    else
                    {
                        sb.Append(md.GetProp(i).DBCode).Append(" = @w").Append(n);
                        AddParam(cmd, "@w" + n, v, md.GetProp(i));
                    }
                    n++;
                }
                IDVariant extra = new IDVariant("");
                OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2), extra);
                if (!DocValues.IsNullOrEmpty(extra))
                    sb.Append(n == 0 ? " WHERE " : " AND ").Append(extra.stringValue());
                cmd.CommandText = sb.ToString();
                using (IDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        IDDocument d = NewSameClass();
                        for (int c = 0; c < cols.Count; c++)
                            d.ChangePropDirect(cols[c], FromDb(r.GetValue(c)), true);
                        d.Inserted = false;
                        d.loaded = true;
                        d.SetOriginal();
                        found.Add(d);
                    }
                }
            }
            // added after what the collection holds (see LoadCollectionBE)
            foreach (IDDocument d in found)
            {
                Collection.Add(d);
                d.AfterLoad(new IDVariant(0), new IDArray());
            }
            if (Depth > 0)
                foreach (IDDocument d in found)
                    d.LoadFromDBChildren(Depth);
        }

        private void LoadFromDBChildren(int Depth)
        {
            DOMDObj md = GetMD();
            for (int i = 1; i <= md.GetNumColl(); i++)
            {
                IDCollection c = GetCollByIndex(i);
                DOMDColl collMD = md.GetColl(i);
                if (c != null && collMD != null && !collMD.Transient)
                    LoadChildCollection(c, true, Depth - 1);
            }
        }

        /// <summary>
        /// Copies the parent's key values into the child filter document: through the child's
        /// LinkedDoc properties that point at the parent's class, or the collection's PKColl/FKColl.
        /// </summary>
        private static void LinkToParent(IDDocument child, IDDocument parent, DOMDColl collMD)
        {
            DOMDObj childMD = child.GetMD();
            if (childMD == null)
                return;
            if (collMD != null && collMD.PKColl.Count > 0 && collMD.PKColl.Count == collMD.FKColl.Count)
            {
                for (int k = 0; k < collMD.PKColl.Count; k++)
                    child.ChangePropDirect(Convert.ToInt32(collMD.FKColl[k]), parent.GetPropDirect(Convert.ToInt32(collMD.PKColl[k])), true);
                return;
            }
            for (int i = 1; i <= childMD.GetNumProp(); i++)
            {
                DOMDProp p = childMD.GetProp(i);
                if (p == null || p.LinkedDoc == null)
                    continue;
                if (!string.Equals(p.LinkedDoc.ClassName, parent.GetClassTag(), StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(p.LinkedDoc.ClassName, parent.GetType().Name, StringComparison.OrdinalIgnoreCase))
                    continue;
                for (int k = 0; k < p.LinkedDoc.OwnProps.Length; k++)
                    if (p.LinkedDoc.OwnProps[k] > 0 && p.LinkedDoc.LinkedProps[k] > 0)
                        child.ChangePropDirect(p.LinkedDoc.OwnProps[k], parent.GetPropDirect(p.LinkedDoc.LinkedProps[k]), true);
            }
        }
    }
}
