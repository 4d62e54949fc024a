/*
 * Wraps one shared IDConnection for the data module named DummyDB. When DB.Parent points to
 * another IDBObject, nearly every getter, setter and connection call is passed on to that owner,
 * so connection and error state live in one place. OpenConnection fills in blank credentials from
 * the defaults, replaces the $DB placeholder, logs through DTTObj and opens the connection. On the
 * first open it runs AdjustSchema, guarded by the static iSchemaAlreadyAdjusted flag. AdjustSchema
 * acts only when Glb.ClassDB(DBType) is 65536: it reads sqlite_master inside a transaction and
 * lets every matching component adjust its objects.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.components.RTCDesigner;

// DATAMODULE: DummyDB
[Serializable()]
public class DummyDB : com.obrivia.IDBObject
{
	private const int ChunkSize = 32768;

	public IDConnection DB = new IDConnection();
	public int vErrorNumber;
	public string vErrorMessage;
	public string vOffendingCommand;
	public string vDefaultUserId;
	public string vDefaultPassword;
	public string vDefaultConnStr;
	public string DBName;
	public int DBType;
	public int MaxRows;
	private MyWebEntryPoint MainFrm;
	/// <summary>
	/// Static, so one flag is shared by every instance in the process: 0 means not adjusted, 1
	/// means an adjustment is running and 2 means done, as OpenConnection sets it.
	/// </summary>
	private static byte iSchemaAlreadyAdjusted;
	private IDManagerRTC IDManagerRTCObject;
	private RTCDB RTCDBObject;

	public void WebInit(MyWebEntryPoint w)
	{
		MainFrm = w;
		IDManagerRTCObject = w.IDManagerRTCObject;
		RTCDBObject = w.RTCDBObject;
	}

	/// <summary>
	/// Setting DB.Parent to this makes this object the owner, so the forwarding checks take the
	/// local branch until something assigns another parent.
	/// </summary>
	public DummyDB(MyWebEntryPoint p)
				 : base()
	{
		MainFrm = p;
		DB.Parent = this;
		vDefaultUserId = "";
		vDefaultPassword = "";
		vDefaultConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\INDE\\Componenti\\IDManager\\;Persist Security Info=False";
		DBType = 1;
		DB.DBType = DBType;
		DBName = "DummyDB";
	}

	public string DefaultUserId()
	{
		// When another object owns the connection, the value comes from that owner and the local
		// field is not read; the other getters below follow the same rule.
		if (DB.Parent != this)
			return DB.Parent.DefaultUserId();
		else
			return vDefaultUserId;
	}

	public string DefaultPassword()
	{
		if (DB.Parent != this)
			return DB.Parent.DefaultPassword();
		else
			return vDefaultPassword;
	}

	public string DefaultConnStr()
	{
		if (DB.Parent != this)
			return DB.Parent.DefaultConnStr();
		else
			return vDefaultConnStr;
	}

	public int DBaseType()
	{
		if (DB.Parent != this)
			return DB.Parent.DBaseType();
		else
			return DBType;
	}

	public byte SchemaAlreadyAdjusted()
	{
		if (DB.Parent != this)
			return DB.Parent.SchemaAlreadyAdjusted();
		else
			return iSchemaAlreadyAdjusted;
	}

	public string OffendingCommand()
	{
		if (DB.Parent != this)
			return DB.Parent.OffendingCommand();
		else
			return vOffendingCommand;
	}

	public string ErrorMessage()
	{
		if (DB.Parent != this)
			return DB.Parent.ErrorMessage();
		else
			return vErrorMessage;
	}

	public int ErrorNumber()
	{
		if (DB.Parent != this)
			return DB.Parent.ErrorNumber();
		else
			return vErrorNumber;
	}

	public IDConnection GetDB()
	{
		return DB;
	}

	public object GetMainFrm()
	{
		return MainFrm;
	}

	public void DBAdjustSchema(bool flForceNew)
	{
		if (DB.Parent != this)
			DB.Parent.DBAdjustSchema(flForceNew);
		else
			AdjustSchema(flForceNew);
	}

	public void set_DefaultUserId(string s)
	{
		// Setters update the owner and also keep a local copy, so the local field still changes
		// when the call is passed on.
		if (DB.Parent != this)
			DB.Parent.set_DefaultUserId(s);
		vDefaultUserId = s;
	}

	public void set_DefaultPassword(string s)
	{
		if (DB.Parent != this)
			DB.Parent.set_DefaultPassword(s);
		vDefaultPassword = s;
	}

	public void set_DefaultConnStr(string s)
	{
		if (DB.Parent != this)
			DB.Parent.set_DefaultConnStr(s);
		vDefaultConnStr = s;
		// A new connection string resets the schema flag to 0, so the next OpenConnection adjusts
		// the schema again. If the sync object uses this module, its table check is also forced
		// again.
		set_SchemaAlreadyAdjusted(0);
		if (MainFrm.SyncObject.DB == this)
			MainFrm.SyncObject.TablesAlreadyChecked = false;
	}

	public void set_DBaseType(int t)
	{
		if (DB.Parent != this)
			DB.Parent.set_DBaseType(t);
		DBType = t;
	}

	public void set_SchemaAlreadyAdjusted(byte sc)
	{
		if (DB.Parent != this)
			DB.Parent.set_SchemaAlreadyAdjusted(sc);
		iSchemaAlreadyAdjusted = sc;
	}


	public void set_OffendingCommand(string s)
	{
		if (DB.Parent != this)
			DB.Parent.set_OffendingCommand(s);
		vOffendingCommand = s;
	}

	public void set_ErrorMessage(string s)
	{
		if (DB.Parent != this)
			DB.Parent.set_ErrorMessage(s);
		vErrorMessage = s;
	}

	public void set_ErrorNumber(int t)
	{
		if (DB.Parent != this)
			DB.Parent.set_ErrorNumber(t);
		vErrorNumber = t;
	}

	public IDConnection DBO()
	{
		// Opens the connection on first use with empty arguments, so the stored defaults are
		// applied.
		if (!DB.IsOpen())
			OpenConnection("", "", "");
		return DB;
	}

	public int OpenConnection(string UserID, string Password, string ConnStr)
	{
		if (DB.Parent != this)
		{
			return DB.Parent.OpenConnection(UserID, Password, ConnStr);
		}
		int result;
		try
		{
			ClearErrors();
			// An empty UserID replaces both the user and the password with the defaults, even when
			// a password was passed in.
			if (UserID.Length == 0)
			{
				Password = DefaultPassword();
				UserID = DefaultUserId();
			}
			if (ConnStr.Length == 0)
			{
				ConnStr = DefaultConnStr();
			}
			// put actual path instead of $DB
			if (ConnStr.IndexOf("$DB") > 0)
				ConnStr = ConnStr.Replace("$DB", MainFrm.RealPath + "/DB");
			MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".OpenConnection", DBName + ": Open Connection");
			MainFrm.DTTObj.AddParameter("", "", "Connection String", new IDVariant(ConnStr));
			MainFrm.DTTObj.AddParameter("", "", "User ID", new IDVariant(UserID));
			MainFrm.DTTObj.AddParameter("", "", "Password", new IDVariant("********"));
			DB.Open(ConnStr, UserID, Password, DBType);

			// log connection driver details from database driver
			if (DB.getConnection() != null && DB.IntConDrvDetails != null)
				MainFrm.DTTObj.AddParameter("", "", "Driver", new IDVariant(DB.IntConDrvDetails + " (" + DB.getConnection().GetType().Assembly + ")"));

			// The flag is set to 1 before adjusting so that concurrent openers wait. A failure
			// resets it to 0 and returns -1 only for class 65536; any other outcome ends at 2.
			if (SchemaAlreadyAdjusted() == 0)
			{
				set_SchemaAlreadyAdjusted(1);
				if (!AdjustSchema(false) && Glb.ClassDB(DBType) == 65536)
				{
					set_SchemaAlreadyAdjusted(0);
					vErrorNumber = -1;
					return vErrorNumber;
				}
				set_SchemaAlreadyAdjusted(2);
			}
			// Other openers block here in 50 ms steps while an adjustment is in progress (1); a
			// failed adjustment sets the flag back to 0, so the next opener tries again.
			while (SchemaAlreadyAdjusted() == 1)
				System.Threading.Thread.Sleep(50);
			result = 0;
		}
		catch (Exception e)
		{
			// On the local branch SetError stores -1 as the error number and returns it.
			result = SetError("OPEN", e);
		}
		return result;
	}

	public void CloseConnection()
	{
		CloseConnection(false);
	}

	/// <summary>
	/// Any open transaction is rolled back before closing, and a DbException raised while closing
	/// is ignored.
	/// </summary>
	public void CloseConnection(bool force)
	{
		if (DB.Parent != this)
		{
			DB.Parent.CloseConnection(force);
			return;
		}
		if (DB.IsOpen())
		{
			try
			{
				if (DB.TransCount > 0)
				{
					MainFrm.DTTObj.AddMsg(2, "", 171, DBName + ".CloseConnection", DBName + ": closing while in transaction");
					RollbackTrans();
				}
				DB.Close(force);
			}
			catch (DbException)
			{
			}
		}
	}

	public void ClearErrors()
	{
		if (DB.Parent != this)
		{
			DB.Parent.ClearErrors();
		}
		vErrorNumber = 0;
		vErrorMessage = "";
		vOffendingCommand = "";
	}

	/// <summary>
	/// Records the exception message and the offending SQL, logs both to DTTObj, and returns the
	/// stored error number.
	/// </summary>
	public int SetError(string SQL, Exception s)
	{
		if (DB.Parent != this)
			return DB.Parent.SetError(SQL, s);
		vErrorNumber = -1;
		vErrorMessage = s.Message;
		vOffendingCommand = SQL;
		if (vErrorNumber != -1)
		{
			switch (DBType)
			{
				case 2:
				case 4:
					if (vErrorNumber < -20000)
						vErrorNumber = -vErrorNumber - 20000;
					break;
				case 8:
				case 16:
				case 128:
					if (vErrorNumber > 50000)
					{
						vErrorNumber = vErrorNumber - 50000;
					}
					break;
			}
		}
		MainFrm.DTTObj.AddMsg(1, "", 161, DBName, DBName + ": " + s.Message);
		MainFrm.DTTObj.AddParameter("", "", "Offending Command", new IDVariant(vOffendingCommand));
		return vErrorNumber;
	}

	/// <summary>
	/// The call goes through DBO(), so it opens the connection if needed. A nested begin is logged
	/// as a warning but still executed.
	/// </summary>
	public void BeginTrans()
	{
		if (DB.TransCount != 0)
			MainFrm.DTTObj.AddMsg(2, "", 162, DBName + ".BeginTrans", DBName + ": nested transaction detected (" + DB.TransCount + ")");
		DBO().BeginTrans();
	}

	public void CommitTrans()
	{
		if (DB.TransCount < 1)
			MainFrm.DTTObj.AddMsg(2, "", 163, DBName + ".CommitTrans", DBName + ": Commit without Begin Transaction");
		DBO().CommitTrans();
	}

	public void RollbackTrans()
	{
		if (DB.TransCount < 1)
			MainFrm.DTTObj.AddMsg(2, "", 164, DBName + ".RollbackTrans", DBName + ": Rollback without Begin Transaction");
		DBO().RollbackTrans();
	}

	public bool AdjustSchema(bool flForceNew)
	{
		if (Glb.ClassDB(DBType) != 65536)
			return false;

		// MaxRows is set to 0 and substitutions are cleared so that the metadata reads below are
		// not limited or rewritten.
		DB.MaxRows = 0;
		DB.ClearSubstitutions();
		try
		{
			MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".AdjustSchema", DBName + ": Adjust Schema");
			DBO().Execute("PRAGMA foreign_keys = 0");
			BeginTrans();
			ArrayList Tabelle = new ArrayList();
			ArrayList Indici = new ArrayList();
			ArrayList Viste = new ArrayList();
			// When forced, the drop passes run first. The ZZ_SYNC table is dropped only if the
			// sync object shares this connection, and a failure of that drop is ignored.
			if (flForceNew)
			{
				DBO().DropUselessObjects(MainFrm, Tabelle, "table");
				DBO().DropUselessObjects(MainFrm, Indici, "index");
				DBO().DropUselessObjects(MainFrm, Viste, "view");
				if (MainFrm.SyncObject.DB != null && MainFrm.SyncObject.DB.GetDB() == GetDB())
				{
					string SQLCmd = "DROP TABLE ZZ_SYNC";
					MainFrm.DTTObj.AddQuery(DBName + ".AdjustSchema", "Dropping table ZZ_SYNC", DBName + ".AdjustSchema", 512, SQLCmd);
					try
					{
						DBO().Execute(SQLCmd);
						MainFrm.SyncObject.TablesAlreadyChecked = false;
					}
					catch (Exception e)
					{
					}
					MainFrm.DTTObj.EndQuery(DBName + ".AdjustSchema");
				}
			}
			// The recordset is stored on the connection so that each component's AdjustObjects can
			// read the current schema. It is closed and cleared right afterwards.
			DBO().sqlite_masterRS = DBO().OpenRS("select name, type, sql from sqlite_master");
			AdjustObjects(Tabelle, Indici, Viste);
			DBO().sqlite_masterRS.Close();
			DBO().sqlite_masterRS = null;
			// The drop passes run only when the components put at least one table into Tabelle.
			if (Tabelle.Count > 0)
			{
				DBO().DropUselessObjects(MainFrm, Tabelle, "table");
				DBO().DropUselessObjects(MainFrm, Indici, "index");
				DBO().DropUselessObjects(MainFrm, Viste, "view");
			}
			CommitTrans();
			DBO().Execute("PRAGMA foreign_keys = 1");
			MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".AdjustSchema", DBName + ": Finished adjusting database schema");
			return true;
		}
		catch (Exception e)
		{
			// Rollback and re-enabling foreign keys are best effort; a second failure here is
			// ignored so that the original error is the one recorded. vErrorNumber is left
			// unchanged.
			try
			{
				RollbackTrans();
				DBO().Execute("PRAGMA foreign_keys = 1");
			}
			catch (Exception e2)
			{
			}
			vErrorMessage = e.Message;
			vOffendingCommand = "AdjustSchema";
			MainFrm.DTTObj.AddMsg(1, "", 160, DBName + ".AdjustSchema", "Error occurred while adjusting schema: " + vErrorMessage);
			MainFrm.DTTObj.AddParameter("", "", "Stack Trace", e.StackTrace);
			return false;
		}
	}

	public void AdjustObjects(ArrayList Tabelle, ArrayList Indici, ArrayList Viste)
	{
		// Only modules with this DBName that belong to their component and share this exact
		// connection take part. The three lists therefore accumulate entries across all matching
		// components.
		foreach (WebEntryPoint m in MainFrm.CompList)
		{
			IDBObject o = m.GetDBObjByName(DBName);
			if (o != null && o.GetMainFrm() == m && o.GetDB() == DB)
			{
				o.AdjustObjects(Tabelle, Indici, Viste);
			}
		}
	}
}
