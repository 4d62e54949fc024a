/*
 * Manages one database connection for a component: it keeps default credentials and error state,
 * opens and closes the connection, wraps transactions, and on first open brings the database
 * schema in line with every component's objects. Nearly every accessor first checks `DB.Parent`;
 * when the connection has been handed to another `IDBObject`, the call goes to that owner so that
 * all objects on one connection share one state. The schema status lives in a static byte shared
 * by every instance: 0 means not adjusted, 1 means an adjustment is running, 2 means done.
 * `OpenConnection` moves it through those states and `set_DefaultConnStr` resets it to 0.
 */
using System;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    [System.Serializable()]
    public class RTCDB : IDBObject
    {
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
        const int ChunkSize = 32768;
        /// <summary>
        /// Host form that supplies the debug log (`DTTObj`), the sync object, the real path and the
        /// component list.
        /// </summary>
        MyWebEntryPoint MainFrm;
        /// <summary>
        /// Static, so every `RTCDB` in the process shares one schema status, not one per instance.
        /// </summary>
        static byte iSchemaAlreadyAdjusted;
        
        public void WebInit(MyWebEntryPoint w)
        {
            // Replaces the host form given to the constructor; later logging and schema work go
            // through the new form.
            MainFrm = w;
            return;
        }
        
        // <summary>
        // Connection Infomation
        // </summary>
        public RTCDB(MyWebEntryPoint p)
        {
            MainFrm = p;
            // The instance starts as owner of its own connection, so the accessors below use local
            // fields until another object takes over `DB.Parent`.
            DB.Parent = this;
            vDefaultUserId = "";
            vDefaultPassword = "";
            vDefaultConnStr = "Data Source=E:\\Documenti\\INDE\\Component Store\\RTC Designer\\ProvaRTC";
            DBType = 65536;
            // The connection gets the same type code that `OpenConnection` passes to `DB.Open`.
            DB.DBType = DBType;
            DBName = "RTCDB";
        }

        public string DefaultUserId()
        {
            // Getters delegate entirely to the owner; setters below forward the value to the owner
            // and also store it locally.
            if (DB.Parent != this)
            {
                return (DB.Parent.DefaultUserId());
            }
            return (vDefaultUserId);
        }
        public void set_DefaultUserId(string s)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_DefaultUserId(s);
            }
            vDefaultUserId = s;
            return;
        }
        public string DefaultPassword()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.DefaultPassword());
            }
            return (vDefaultPassword);
        }
        public void set_DefaultPassword(string s)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_DefaultPassword(s);
            }
            vDefaultPassword = s;
            return;
        }
        public string DefaultConnStr()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.DefaultConnStr());
            }
            return (vDefaultConnStr);
        }
        public void set_DefaultConnStr(string s)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_DefaultConnStr(s);
            }
            vDefaultConnStr = s;
            // A new connection string means the schema must be checked again on the next open.
            this.set_SchemaAlreadyAdjusted(0);
            // The sync tables are only rechecked when the sync object uses this very instance.
            if (MainFrm.SyncObject.DB == this)
            {
                MainFrm.SyncObject.TablesAlreadyChecked = false;
            }
            return;
        }
        public int DBaseType()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.DBaseType());
            }
            return (DBType);
        }
        public void set_DBaseType(int t)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_DBaseType(t);
            }
            DBType = t;
            return;
        }
        public byte SchemaAlreadyAdjusted()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.SchemaAlreadyAdjusted());
            }
            return (iSchemaAlreadyAdjusted);
        }
        public void set_SchemaAlreadyAdjusted(byte sc)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_SchemaAlreadyAdjusted(sc);
            }
            iSchemaAlreadyAdjusted = sc;
            return;
        }
        public string OffendingCommand()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.OffendingCommand());
            }
            return (vOffendingCommand);
        }
        public void set_OffendingCommand(string s)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_OffendingCommand(s);
            }
            vOffendingCommand = s;
            return;
        }
        public string ErrorMessage()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.ErrorMessage());
            }
            return (vErrorMessage);
        }
        public void set_ErrorMessage(string s)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_ErrorMessage(s);
            }
            vErrorMessage = s;
            return;
        }
        public int ErrorNumber()
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.ErrorNumber());
            }
            return (vErrorNumber);
        }
        public void set_ErrorNumber(int t)
        {
            if (DB.Parent != this)
            {
                DB.Parent.set_ErrorNumber(t);
            }
            vErrorNumber = t;
            return;
        }
        public IDConnection GetDB()
        {
            return (DB);
        }
        public System.Object GetMainFrm()
        {
            return MainFrm;
        }
        public void DBAdjustSchema(bool flForceNew)
        {
            if (DB.Parent != this)
            {
                // Returns right after forwarding, so a non-owner never adjusts the schema itself.
                DB.Parent.DBAdjustSchema(flForceNew);
                return;
            }
            AdjustSchema(flForceNew);
        }
        public com.obrivia.IDConnection DBO()
        {
            // Opens lazily with empty arguments, so the defaults fill in user, password and
            // connection string.
            if (!(DB.IsOpen()))
            {
                OpenConnection("", "", "");
            }
            return (DB);
        }

        public int OpenConnection(string UserID, string Password, string ConnStr)
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.OpenConnection(UserID, Password, ConnStr));
            }
            try
            {
                this.ClearErrors();
                // An empty user ID replaces both user and password with the defaults, even when a
                // password was passed.
                if (UserID.Length == 0)
                {
                    Password = DefaultPassword();
                    UserID = DefaultUserId();
                }
                if (ConnStr.Length == 0)
                {
                    ConnStr = DefaultConnStr();
                }
                // For example, "Data Source=$DB/app" becomes "Data Source=" + RealPath +
                // "/DB/app".
                if (ConnStr.IndexOf("$DB") > 0)
                {
                    ConnStr = ConnStr.Replace("$DB", MainFrm.RealPath + "/DB");
                }
                MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".OpenConnection", DBName + ": Open Connection");
                MainFrm.DTTObj.AddParameter("", "", "Connection String", new IDVariant(ConnStr));
                MainFrm.DTTObj.AddParameter("", "", "User ID", new IDVariant(UserID));
                // The log gets asterisks in place of a non-empty password, never the password
                // itself.
                MainFrm.DTTObj.AddParameter("", "", "Password", new IDVariant(string.IsNullOrEmpty(Password) ? "" : "********"));
                DB.Open(ConnStr, UserID, Password, DBType);
                if (DB.getConnection() != null && DB.IntConDrvDetails != null)
                {
                    MainFrm.DTTObj.AddParameter("", "", "Driver", new IDVariant(DB.IntConDrvDetails + " (" + DB.getConnection().GetType().Assembly + ")"));
                }
                if (this.SchemaAlreadyAdjusted() == 0)
                {
                    // State 1 is set before the adjustment runs, so concurrent openers take the
                    // waiting branch below.
                    this.set_SchemaAlreadyAdjusted(1);
                    if (!this.AdjustSchema(false) && com.obrivia.ids.Glb.ClassDB(DBType) == 65536)
                    {
                        // The state goes back to 0 only on failure for the matching database
                        // class, so the next open retries the adjustment; other failures still end
                        // in state 2.
                        this.set_SchemaAlreadyAdjusted(0);
                        vErrorNumber = -1;
                        return (vErrorNumber);
                    }
                    this.set_SchemaAlreadyAdjusted(2);
                }
                else
                {
                    // Later openers wait in 50 ms steps while the state is 1. There is no
                    // timeout, so if the state stays at 1, these callers wait forever.
                    while (this.SchemaAlreadyAdjusted() == 1)
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return (0);
            }
            catch (System.Exception s)
            {
                // Any exception, including a null argument, ends here: the error fields are set
                // and -1 is returned.
                return (SetError("OPEN", s));
            }
        }
        public void CloseConnection()
        {
            CloseConnection(false);
            return;
        }
        public void CloseConnection(bool force)
        {
            if (DB.Parent != this)
            {
                DB.Parent.CloseConnection(force);
            }
            else
            {
                if (DB.IsOpen())
                {
                    try
                    {
                        // An open transaction is rolled back before closing, and a warning is
                        // logged.
                        if (DB.TransCount > 0)
                        {
                            MainFrm.DTTObj.AddMsg(2, "", 171, DBName + ".CloseConnection", DBName + ": closing while in transaction");
                            RollbackTrans();
                        }
                        // A `DbException` while rolling back or closing is swallowed, so this
                        // method does not throw one to the caller.
                        DB.Close(force);
                    }
                    catch (System.Data.Common.DbException)
                    {
                    }
                }
            }
        }
        public void ClearErrors()
        {
            if (DB.Parent != this)
            {
                DB.Parent.ClearErrors();
            }
            // The local fields are cleared even when the call is forwarded, so both objects end
            // with empty errors.
            vErrorNumber = 0;
            vErrorMessage = "";
            vOffendingCommand = "";
            return;
        }
        public int SetError(string SQL, System.Exception s)
        {
            if (DB.Parent != this)
            {
                return (DB.Parent.SetError(SQL, s));
            }
            vErrorNumber = -1;
            vErrorMessage = s.Message;
            vOffendingCommand = SQL;
            MainFrm.DTTObj.AddMsg(1, "", 161, DBName, DBName + ": " + s.Message);
            MainFrm.DTTObj.AddParameter("", "", "Offending Command", new IDVariant(vOffendingCommand));
            // Always -1, which `OpenConnection` passes back as its result.
            return (vErrorNumber);
        }

        public void BeginTrans()
        {
            // Unbalanced or nested calls are only logged; the operation is still passed to the
            // connection.
            if (DB.TransCount != 0)
            {
                MainFrm.DTTObj.AddMsg(2, "", 162, DBName + ".BeginTrans", DBName + ": nested transaction detected (" + DB.TransCount + ")");
            }
            DBO().BeginTrans();
            return;
        }
        public void CommitTrans()
        {
            if (DB.TransCount < 1)
            {
                MainFrm.DTTObj.AddMsg(2, "", 163, DBName + ".CommitTrans", DBName + ": Commit without Begin Transaction");
            }
            DBO().CommitTrans();
            return;
        }
        public void RollbackTrans()
        {
            if (DB.TransCount < 1)
            {
                MainFrm.DTTObj.AddMsg(2, "", 164, DBName + ".RollbackTrans", DBName + ": Rollback without Begin Transaction");
            }
            DBO().RollbackTrans();
            return;
        }

        public bool AdjustSchema(bool flForceNew)
        {
            // Other database classes are not adjusted, and `false` is returned.
            if (com.obrivia.ids.Glb.ClassDB(DBType) != 65536)
            {
                return false;
            }
            // Resets the row limit and the substitutions so that schema statements run without
            // them.
            DB.MaxRows = 0;
            DB.ClearSubstitutions();
            try
            {
                MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".AdjustSchema", DBName + ": Adjust Schema");
                DBO().Execute("PRAGMA foreign_keys = 0");
                BeginTrans();
                System.Collections.ArrayList Tabelle = new System.Collections.ArrayList();
                System.Collections.ArrayList Indici = new System.Collections.ArrayList();
                System.Collections.ArrayList Viste = new System.Collections.ArrayList();
                if (flForceNew)
                {
                    // With `flForceNew`, `DropUselessObjects` is called while the three lists are
                    // still empty.
                    DBO().DropUselessObjects(MainFrm, Tabelle, "table");
                    DBO().DropUselessObjects(MainFrm, Indici, "index");
                    DBO().DropUselessObjects(MainFrm, Viste, "view");

                    if (MainFrm.SyncObject.DB != null && MainFrm.SyncObject.DB.GetDB() == GetDB())
                    {
                        const String sStm = "DROP TABLE ZZ_SYNC"; 
                        MainFrm.DTTObj.AddQuery(DBName + ".AdjustSchema", "Dropping table ZZ_SYNC", DBName + ".AdjustSchema", 512, sStm); 
                        try
                        {
                            DBO().Execute(sStm);
                            MainFrm.SyncObject.TablesAlreadyChecked = false;
                        }
                        catch (Exception)
                        {}
                        MainFrm.DTTObj.EndQuery(DBName + ".AdjustSchema");
                    }
                }

                // A snapshot of `sqlite_master` is kept on the connection while the components run
                // `AdjustObjects`. It is closed and cleared right after.
                DBO().sqlite_masterRS = DBO().OpenRS("select name, type, sql from sqlite_master");
                AdjustObjects(Tabelle, Indici, Viste);
                DBO().sqlite_masterRS.Close();
                DBO().sqlite_masterRS = null;
                // Objects are only dropped when at least one table was collected in the first
                // list.
                if (Tabelle.Count > 0)
                {
                    DBO().DropUselessObjects(MainFrm, Tabelle, "table");
                    DBO().DropUselessObjects(MainFrm, Indici, "index");
                    DBO().DropUselessObjects(MainFrm, Viste, "view");
                }
                CommitTrans();
                DBO().Execute("PRAGMA foreign_keys = 1");
                MainFrm.DTTObj.AddMsg(3, "", 160, DBName + ".AdjustSchema", DBName + ": Finished adjusting database schema");
                return (true);
            }
            catch (System.Exception s)
            {
                try
                {
                    RollbackTrans();
                    DBO().Execute("PRAGMA foreign_keys = 1");
                }
                catch (Exception)
                {}
                // Unlike `SetError`, only the message and command are set here; the error number
                // is left unchanged.
                vErrorMessage = s.Message;
                vOffendingCommand = "AdjustSchema";
                MainFrm.DTTObj.AddMsg(1, "", 160, DBName + ".AdjustSchema", "Error occurred while adjusting schema: " + vErrorMessage);
                MainFrm.DTTObj.AddParameter("", "", "Stack Trace", s.StackTrace);
                return (false);
            }
        }

        public void AdjustObjects(System.Collections.ArrayList Tabelle, System.Collections.ArrayList Indici, System.Collections.ArrayList Viste)
        {
            // Each component is asked for its object named `DBName`. Only objects that belong to
            // that component and use this same connection fill the shared lists.
            foreach (com.obrivia.ids.WebEntryPoint k in MainFrm.CompList)
            {
               IDBObject IDBObj = k.GetDBObjByName(DBName);
               if (IDBObj != null && IDBObj.GetMainFrm() == k && IDBObj.GetDB() == DB)
               {
                  IDBObj.AdjustObjects(Tabelle, Indici, Viste);
               }
            }
            return;
        }
    }
}
