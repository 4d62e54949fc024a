// Stand-in for the com.obrivia runtime (the original can't be had): IDBObject, written from its callers.
// The database module of an application (the project's DummyDB and RTCDB implement it): default
// credentials and connection string, the connection (DBO/GetDB), errors, transactions, schema.
// It is an interface, so calls made through it reach the project's own implementations.
using System;
using System.Collections;

namespace com.obrivia
{
	public partial interface IDBObject
	{
		string DefaultUserId();
		string DefaultPassword();
		string DefaultConnStr();
		int DBaseType();
		byte SchemaAlreadyAdjusted();
		string OffendingCommand();
		string ErrorMessage();
		int ErrorNumber();
		void set_DefaultUserId(string s);
		void set_DefaultPassword(string s);
		void set_DefaultConnStr(string s);
		void set_DBaseType(int t);
		void set_SchemaAlreadyAdjusted(byte sc);
		void set_OffendingCommand(string s);
		void set_ErrorMessage(string s);
		void set_ErrorNumber(int t);

		IDConnection GetDB();
		IDConnection DBO();
		object GetMainFrm();
		int OpenConnection(string UserID, string Password, string ConnStr);
		void CloseConnection(bool force);
		void ClearErrors();
		int SetError(string SQL, Exception e);
		void BeginTrans();
		void CommitTrans();
		void RollbackTrans();
		void DBAdjustSchema(bool flForceNew);
		void AdjustObjects(ArrayList Tabelle, ArrayList Indici, ArrayList Viste);
	}
}
