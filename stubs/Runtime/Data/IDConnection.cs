// Stand-in for the com.obrivia runtime (the original can't be had): IDConnection, written from its callers.
// A database connection over ADO.NET. The DB type number picks the provider:
//   65536 SQLite (Mono.Data.Sqlite), 16384 PostgreSQL (Npgsql), 32768 MySQL/MariaDB (MySqlConnector),
//   8/16/128 SQL Server (System.Data.SqlClient), others OLE DB.
// Providers outside System.Data are loaded by name (see Providers below), so the stand-in builds
// without them and a missing provider gives a clear error when a connection is opened.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace com.obrivia
{
	public partial class IDConnection
	{
		public IDBObject Parent;
		public int DBType;
		public int MaxRows;
		public int TransCount;
		public string IntConDrvDetails;
		public IDCachedRowSet sqlite_masterRS;

		DbConnection conn;
		DbTransaction trans;
		int timeout = 30;
		Dictionary<string, string> substitutions = new Dictionary<string, string>();

		public IDVariant CommandTimeout
		{
			get { return new IDVariant(timeout); }
			set { timeout = value == null ? 30 : value.intValue(); }
		}

		// ---- providers ----
		public const int DB_SQLITE = 65536, DB_POSTGRES = 16384, DB_MYSQL = 32768;

		// assembly-qualified names tried in order for each family
		static readonly string[] SqliteTypes = { "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite", "System.Data.SQLite.SQLiteConnection, System.Data.SQLite" };
		static readonly string[] PostgresTypes = { "Npgsql.NpgsqlConnection, Npgsql" };
		static readonly string[] MySqlTypes = { "MySqlConnector.MySqlConnection, MySqlConnector", "MySql.Data.MySqlClient.MySqlConnection, MySqlConnector", "MySql.Data.MySqlClient.MySqlConnection, MySql.Data" };

		public static bool IsSqlite(int t) { return (t & DB_SQLITE) != 0; }
		public static bool IsPostgres(int t) { return (t & DB_POSTGRES) != 0 && !IsSqlite(t); }
		public static bool IsMySql(int t) { return (t & DB_MYSQL) != 0 && !IsSqlite(t) && !IsPostgres(t); }
		public static bool IsSqlServer(int t) { return !IsSqlite(t) && !IsPostgres(t) && !IsMySql(t) && (t & (8 | 16 | 128)) != 0; }

		static DbConnection Create(string[] typeNames, string family)
		{
			foreach (string n in typeNames)
			{
				Type t = null;
				try { t = Type.GetType(n, false); } catch { }
				if (t != null) return (DbConnection)Activator.CreateInstance(t);
			}
			throw new Exception("The " + family + " data provider is not installed (" + typeNames[0] + ")");
		}

		static DbConnection NewConnection(int dbType)
		{
			if (IsSqlite(dbType)) return Create(SqliteTypes, "SQLite");
			if (IsPostgres(dbType)) return Create(PostgresTypes, "PostgreSQL");
			if (IsMySql(dbType)) return Create(MySqlTypes, "MySQL");
			if (IsSqlServer(dbType)) return new System.Data.SqlClient.SqlConnection();
			return new System.Data.OleDb.OleDbConnection();
		}

		// the connection string of the application, made fit for the provider
		public static string ProviderConnStr(string connStr, string user, string pwd, int dbType)
		{
			connStr = connStr ?? "";
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			if (connStr.IndexOf('=') < 0) b["Data Source"] = connStr.Trim();
			else { try { b.ConnectionString = connStr; } catch { b["Data Source"] = connStr; } }
			if (IsSqlite(dbType))
			{
				string file = null;
				foreach (string k in new[] { "Data Source", "DataSource", "Database", "Filename", "Dbq", "Uri" })
					if (b.ContainsKey(k)) { file = Convert.ToString(b[k]); break; }
				file = (file ?? "").Trim();
				if (file.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) file = file.Substring(5);
				DbConnectionStringBuilder s = new DbConnectionStringBuilder();
				s["Data Source"] = file;
				s["Version"] = "3";
				if (b.ContainsKey("Password") && Convert.ToString(b["Password"]).Length > 0) s["Password"] = b["Password"];
				return s.ConnectionString;
			}
			foreach (string k in new[] { "Provider", "Driver" }) if (b.ContainsKey(k)) b.Remove(k);
			if (!string.IsNullOrEmpty(user))
			{
				foreach (string k in new[] { "Uid", "User Id", "UserId", "User", "Username", "User Name" }) if (b.ContainsKey(k)) b.Remove(k);
				foreach (string k in new[] { "Pwd", "Password" }) if (b.ContainsKey(k)) b.Remove(k);
				if (IsPostgres(dbType)) { b["Username"] = user; b["Password"] = pwd ?? ""; }
				else { b["User ID"] = user; b["Password"] = pwd ?? ""; }
			}
			return b.ConnectionString;
		}

		// ---- connection ----
		public void Open(string connStr, string user, string pwd, int dbType)
		{
			if (IsOpen()) Close(true);
			DBType = dbType;
			DbConnection c = NewConnection(dbType);
			c.ConnectionString = ProviderConnStr(connStr, user, pwd, dbType);
			c.Open();
			conn = c;
			TransCount = 0;
			trans = null;
			IntConDrvDetails = c.GetType().FullName + " " + SafeVersion(c);
			if (IsSqlite(dbType)) { try { Execute("PRAGMA foreign_keys = 1"); } catch { } }
		}
		static string SafeVersion(DbConnection c) { try { return c.ServerVersion; } catch { return ""; } }

		public bool IsOpen() { return conn != null && conn.State != ConnectionState.Closed && conn.State != ConnectionState.Broken; }
		public DbConnection getConnection() { return conn; }

		public void Close(bool force)
		{
			if (conn == null) return;
			try { if (trans != null) trans.Rollback(); } catch { }
			trans = null; TransCount = 0;
			try { conn.Close(); conn.Dispose(); } catch { if (!force) throw; }
			conn = null;
		}

		void Need() { if (!IsOpen()) throw new Exception("The database connection is not open"); }

		// ---- transactions (nested: only the outermost one is real) ----
		public void BeginTrans()
		{
			Need();
			if (TransCount == 0) trans = conn.BeginTransaction();
			TransCount++;
		}
		public void CommitTrans()
		{
			if (TransCount <= 0) { TransCount = 0; return; }
			TransCount--;
			if (TransCount == 0 && trans != null) { DbTransaction t = trans; trans = null; t.Commit(); }
		}
		public void RollbackTrans()
		{
			TransCount = 0;
			if (trans != null) { DbTransaction t = trans; trans = null; t.Rollback(); }
		}

		// ---- commands ----
		public void ClearSubstitutions() { substitutions.Clear(); }
		string Subst(string sql)
		{
			foreach (KeyValuePair<string, string> kv in substitutions) sql = sql.Replace(kv.Key, kv.Value);
			return sql;
		}

		public DbCommand NewCommand(string sql)
		{
			Need();
			DbCommand c = conn.CreateCommand();
			c.CommandText = Subst(sql);
			c.CommandTimeout = timeout;
			if (trans != null) c.Transaction = trans;
			return c;
		}

		public void Execute(string sql)
		{
			using (DbCommand c = NewCommand(sql)) c.ExecuteNonQuery();
		}
		public IDCachedRowSet OpenRS(string sql)
		{
			using (DbCommand c = NewCommand(sql))
			using (DbDataReader rd = c.ExecuteReader())
			{
				IDCachedRowSet rs = new IDCachedRowSet(rd);
				if (MaxRows > 0 && rs.Rows.Count > MaxRows) rs.Rows.RemoveRange(MaxRows, rs.Rows.Count - MaxRows);
				return rs;
			}
		}
		public IDCachedRowSet OpenRS(StringBuilder sql) { return OpenRS(sql.ToString()); }

		// a command with ? placeholders and values as parameters (SQL with values stays given SQL)
		public DbCommand ParamCommand(string sql, IList<IDVariant> pars)
		{
			StringBuilder sb = new StringBuilder();
			int n = 0; char q = '\0';
			foreach (char ch in sql ?? "")
			{
				if (q != '\0') { sb.Append(ch); if (ch == q) q = '\0'; continue; }
				if (ch == '\'' || ch == '"') { q = ch; sb.Append(ch); continue; }
				if (ch == '?') { sb.Append("@p" + n); n++; continue; }
				sb.Append(ch);
			}
			DbCommand c = NewCommand(sb.ToString());
			for (int i = 0; i < n; i++)
			{
				DbParameter p = c.CreateParameter();
				p.ParameterName = "@p" + i;
				IDVariant v = (pars != null && i < pars.Count) ? pars[i] : null;
				object o = (v == null || v.isNull()) ? null : v.objValue();
				if (o is bool) o = ((bool)o) ? 1 : 0;
				p.Value = o ?? DBNull.Value;
				c.Parameters.Add(p);
			}
			return c;
		}
		public void ExecuteIDPS(com.obrivia.ids.IDPreparedStatement st, bool flClose)
		{
			using (DbCommand c = ParamCommand(st.Command, st.Parameters)) c.ExecuteNonQuery();
			if (flClose) st.Close();
		}
		public IDCachedRowSet OpenRS(string sql, IList<IDVariant> pars)
		{
			using (DbCommand c = ParamCommand(sql, pars))
			using (DbDataReader rd = c.ExecuteReader()) return new IDCachedRowSet(rd);
		}

		// foreign keys that reference a table (the 17 columns of a foreign-key schema rowset)
		public IDCachedRowSet GetTableFK(string catalog, string table)
		{
			IDCachedRowSet rs = new IDCachedRowSet();
			// the columns of a foreign-key schema rowset: the referencing table is the 9th, the key's name the 17th
			rs.Names.AddRange(new[] { "PK_TABLE_CATALOG", "PK_TABLE_SCHEMA", "PK_TABLE_NAME", "PK_COLUMN_NAME", "PK_COLUMN_GUID", "PK_COLUMN_PROPID",
				"FK_TABLE_CATALOG", "FK_TABLE_SCHEMA", "FK_TABLE_NAME", "FK_COLUMN_NAME", "FK_COLUMN_GUID", "FK_COLUMN_PROPID", "ORDINAL", "UPDATE_RULE", "DELETE_RULE", "PK_NAME", "FK_NAME" });
			IDCachedRowSet r = OpenRS("select null, null, kcu2.table_name, kcu2.column_name, null, null, null, null, kcu.table_name, kcu.column_name, null, null, null, null, null, null, rc.constraint_name " +
				"from information_schema.referential_constraints rc " +
				"join information_schema.key_column_usage kcu on kcu.constraint_name = rc.constraint_name and kcu.constraint_schema = rc.constraint_schema " +
				"join information_schema.key_column_usage kcu2 on kcu2.constraint_name = rc.unique_constraint_name and kcu2.constraint_schema = rc.unique_constraint_schema and kcu2.ordinal_position = kcu.ordinal_position " +
				"where kcu2.table_name = @p0 order by kcu.table_name", new List<IDVariant> { new IDVariant(table) });
			foreach (object[] row in r.Rows) rs.AddRow(row);
			return rs;
		}

		// drops the objects of the given type (table, index, view) that are not in the list of
		// the application's objects (SQLite only)
		public void DropUselessObjects(object mainFrm, ArrayList keep, string type)
		{
			if (!IsSqlite(DBType)) return;
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			if (keep != null) foreach (object o in keep) if (o != null) names.Add(o.ToString());
			IDCachedRowSet rs = OpenRS("select name from sqlite_master where type = @p0 and name not like 'sqlite_%'", new List<IDVariant> { new IDVariant(type) });
			List<string> drop = new List<string>();
			for (rs.MoveFirst(); !rs.EOF(); rs.MoveNext()) { string n = rs.Get(1).stringValue(); if (!names.Contains(n)) drop.Add(n); }
			foreach (string n in drop) Execute("DROP " + type.ToUpperInvariant() + " IF EXISTS \"" + n.Replace("\"", "\"\"") + "\"");
		}
	}
}
