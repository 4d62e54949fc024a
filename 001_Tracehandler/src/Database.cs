/*
 * Models one database as a document with eleven indexed properties and a transient Backup
 * collection, and carries the operations run against that database. Property values live in slots
 * reached by index through the get/set pairs. The metadata describing them is built once in
 * GetDOMD_Database and shared by every instance. The backup, restore, create, delete and
 * connection-check methods build a connection in DBINSTANCE from USERNAME, the decrypted PASSWORD,
 * CONNECSTRING and TYPE, use it, then close and clear it through DeInitDBInstance. EseguiDDL and
 * its helpers expect InitDBInstance to have run first. PASSWORD is kept encrypted: the XML-load
 * and end-of-transaction hooks encrypt plain values, and GetDBPassword decrypts them for
 * connecting.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using com.obrivia;

[Serializable]
public class Database : com.obrivia.doc.IDDocument
{

	/// <summary>
	/// Property indexes 1 to 11. The getters, setters, SetPropByIndex and the metadata table in
	/// GetDOMD_Database all use these numbers, and they must stay in step with MAX_VARS.
	/// </summary>
	public const int DATABASE_ID = 1;
	public const int DATABASE_INDEID = 2;
	public const int DATABASE_NAME = 3;
	public const int DATABASE_RAWNAME = 4;
	public const int DATABASE_TYPE = 5;
	public const int DATABASE_HOSTRTC = 6;
	public const int DATABASE_USERNAME = 7;
	public const int DATABASE_PASSWORD = 8;
	public const int DATABASE_CONNECSTRING = 9;
	public const int DATABASE_DONTUPDATE = 10 ;
	public const int DATABASE_CREATENEW = 11;
	/// <summary>
	/// DATABASE_BACKUP is a collection index, not a property index, so sharing the value 1 with
	/// DATABASE_ID causes no clash; GetCollByIndex and the metadata use it for the BACKUP
	/// collection.
	/// </summary>
	public const int DATABASE_BACKUP = 1;
	/// <summary>
	/// MAX_VARS sizes the slot array allocated in SetMainFrm and sets the metadata property count;
	/// BASE_VARS and BASE_COLLS are passed to the metadata as BaseProps and BaseColls.
	/// </summary>
	public const int MAX_VARS = 11;
	public const int BASE_VARS = 0;
	public const int BASE_COLLS = 0;

	/// <summary>
	/// Entry point and in-memory database bound by SetMainFrm. Most methods below dereference
	/// MainFrm without a null check, so the document must be bound before they run.
	/// </summary>
	private MyWebEntryPoint MainFrm;
	private com.obrivia.IMDBObj IMDB;
	/// <summary>
	/// Connection shared by the DDL and maintenance methods. InitDBInstance and the TYPE 128/256
	/// branches of Restore, CreateNew and Delete assign it; DeInitDBInstance closes it and sets it
	/// back to null.
	/// </summary>
	public com.obrivia.IDBObject DBINSTANCE;
	/**
	* get methods
	*/
	public com.obrivia.IDVariant getID()
	{ 
		// Each getter reads the slot whose literal index matches its DATABASE_* constant and
		// returns it as an IDVariant.
		return GetPropDirect(1); 
	}

	public com.obrivia.IDVariant getINDEID()
	{ 
		return GetPropDirect(2); 
	}

	public com.obrivia.IDVariant getNAME()
	{ 
		return GetPropDirect(3); 
	}

	public com.obrivia.IDVariant getRAWNAME()
	{ 
		return GetPropDirect(4); 
	}

	public com.obrivia.IDVariant getTYPE()
	{ 
		return GetPropDirect(5); 
	}

	public com.obrivia.IDVariant getHOSTRTC()
	{ 
		return GetPropDirect(6); 
	}

	public com.obrivia.IDVariant getUSERNAME()
	{ 
		return GetPropDirect(7); 
	}

	public com.obrivia.IDVariant getPASSWORD()
	{ 
		return GetPropDirect(8); 
	}

	public com.obrivia.IDVariant getCONNECSTRING()
	{ 
		return GetPropDirect(9); 
	}

	public com.obrivia.IDVariant getDONTUPDATE()
	{ 
		return GetPropDirect(10); 
	}

	public com.obrivia.IDVariant getCREATENEW()
	{ 
		return GetPropDirect(11); 
	}

	/**
	* set methods
	*/
	public void setID(com.obrivia.IDVariant NewValue)
	{
		// Each setter writes through the base document using the same literal index as its
		// DATABASE_* constant, so renumbering a constant means changing the getter and setter too.
		base.ChangePropDirect(1,NewValue,false);
	}

	public void setINDEID(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(2,NewValue,false);
	}

	public void setNAME(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(3,NewValue,false);
	}

	public void setRAWNAME(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(4,NewValue,false);
	}

	public void setTYPE(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(5,NewValue,false);
	}

	public void setHOSTRTC(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(6,NewValue,false);
	}

	public void setUSERNAME(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(7,NewValue,false);
	}

	public void setPASSWORD(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(8,NewValue,false);
	}

	public void setCONNECSTRING(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(9,NewValue,false);
	}

	public void setDONTUPDATE(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(10,NewValue,false);
	}

	public void setCREATENEW(com.obrivia.IDVariant NewValue)
	{
		base.ChangePropDirect(11,NewValue,false);
	}

	/* collections */
	public com.obrivia.doc.IDCollection BACKUP = new com.obrivia.doc.IDCollection();

	public Database()
	{
	}

	/// <summary>
	/// Binds only when an entry point is given; with null the document stays unbound until
	/// SetMainFrm is called.
	/// </summary>
	public Database(MyWebEntryPoint w,com.obrivia.IMDBObj imdb)
	{
		if (w!=null)
			SetMainFrm(w,imdb);
	}
	/// <summary>
	/// Binds on the first call, and later swaps the in-memory database only when the offered one
	/// reports a larger DBSize; MainFrm itself is set once and never replaced. Example: bound with
	/// an IMDB of size 10, a call offering size 12 rebinds, one offering size 8 changes nothing.
	/// </summary>
	public override void SetMainFrm(object mainfrm, object imdb)
	{
		if (MainFrm==null || (imdb!=null && (IMDB==null || ((com.obrivia.IMDBObj)imdb).DBSize() > IMDB.DBSize())))
		{
			if (MainFrm==null)
				MainFrm = (MyWebEntryPoint)mainfrm;
			IMDB = (com.obrivia.IMDBObj)imdb;
			// The slot array and aggregated objects are created once, so a later rebind keeps the
			// values already stored.
			if (aVars==null)
			{
				aVars = new com.obrivia.IDVariant[MAX_VARS];
				/* init agreggated objects and links */
				com.obrivia.doc.MDOInit.Initialize(this);
			}
			com.obrivia.doc.DOMDObj MD=GetMD();
			// Collections are numbered from 1; each one is given the current MainFrm and IMDB
			// before the base class is told about the binding.
			for(int i=1;i<=MD.GetNumColl();i++)
			{
				com.obrivia.doc.IDCollection c=GetCollByIndex(i);
				c.MainFrm=MainFrm;
				c.imdb = imdb;
			}
			base.SetMainFrm(mainfrm,imdb);
		}
	}

	public override object GetMainFrm()
	{
		return MainFrm;
	}

	/// <summary>
	/// Returns null while unbound; OnInit and BeforeSave instead read DocHelper through MainFrm
	/// directly.
	/// </summary>
	public override com.obrivia.doc.IDDocHelper GetDocHelper()
	{
		return (MainFrm!=null?MainFrm.DocHelper : null);
	}

	public override object GetIMDB()
	{
		return IMDB;
	}

	public override void RefreshUI()
	{
		if (MainFrm!=null)
			MainFrm.RefreshUI=true;
	}

	public override System.Collections.ArrayList GetModifiedList()
	{
		return (MainFrm!=null?MainFrm.DOModifiedList : null);
	}

	public override Hashtable GetSchemaCache()
	{
		return (MainFrm!=null?MainFrm.SchemaCache : null);
	}

	public override com.obrivia.IDConnection GetDBObj(bool Open)
	{
		return base.GetDBObj(Open);
	}

	public static void ImdbInit(com.obrivia.IMDBObj IMDB)
	{
	}

	/// <summary>
	/// Class name substituted by CreateDatabase, where null means a plain Database. LockClass
	/// guards it and also serialises the one-time build of MDODatabase.
	/// </summary>
	private static string ClassName = null;
	private static object LockClass = new object();
	/// <summary>
	/// Metadata object shared by every Database instance, built lazily on first request.
	/// </summary>
	private static com.obrivia.doc.DOMDObj MDODatabase;
	/// <summary>
	/// Builds the metadata under LockClass on the first call and returns the same object on every
	/// later call. Each property gets its index, tags, display name, GUID, data type and maximum
	/// length; TYPE, HOSTRTC, DONTUPDATE and CREATENEW also get a Domain of label/value pairs.
	/// </summary>
	public static com.obrivia.doc.DOMDObj GetDOMD_Database()
	{
		lock (LockClass)
		{            
			if (MDODatabase!=null)
				return MDODatabase;
			com.obrivia.doc.DOMDObj MD;
			com.obrivia.doc.DOMDProp DOMDp;
			com.obrivia.doc.DOMDColl DOMDc;

			MDODatabase = new com.obrivia.doc.DOMDObj();
			MD = MDODatabase;
			MD.ObjTag ="Database";
			MD.ObjGUID ="CFBB94C7-FC61-404D-92AB-0DE5CAF5385A";
			MD.UIName ="Database";
			MD.Services =0;
			MD.BaseProps = BASE_VARS;
			MD.BaseColls = BASE_COLLS;
			// The property count is set before SetProp fills indexes 1 to 11.
			MD.SetNumProp(MAX_VARS);

			//add members ... 
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_ID ,DOMDp);
			DOMDp.Index =DATABASE_ID ;
			DOMDp.ObjTag ="ID";
			DOMDp.Name ="ID";
			DOMDp.UIName ="ID";
			DOMDp.GUID ="BF4F06BA-7A88-4093-80B2-61222F873BA5";
			DOMDp.Concept ="DO_ID";
			// ID and INDEID use DataType 12 with length 20. The text properties NAME, RAWNAME,
			// USERNAME, PASSWORD and CONNECSTRING use DataType 5.
			DOMDp.DataType =12;
			DOMDp.MaxLength =20;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_INDEID ,DOMDp);
			DOMDp.Index =DATABASE_INDEID ;
			DOMDp.ObjTag ="INDEID";
			DOMDp.Name ="INDEID";
			DOMDp.UIName ="INDE ID";
			DOMDp.GUID ="E8F5237B-1587-454C-8E74-A0358411022A";
			DOMDp.Concept ="DO_ID";
			DOMDp.Nullable =false;
			DOMDp.DataType =12;
			DOMDp.MaxLength =20;
			DOMDp.vScale =0;
			DOMDp.Nullable =false;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_NAME ,DOMDp);
			DOMDp.Index =DATABASE_NAME ;
			DOMDp.ObjTag ="NAME";
			DOMDp.Name ="Name";
			DOMDp.UIName ="Name";
			DOMDp.GUID ="80BD3E23-E451-4706-ADD4-331BB854CBBE";
			DOMDp.Visible =true;
			DOMDp.DataType =5;
			DOMDp.MaxLength =50;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_RAWNAME ,DOMDp);
			DOMDp.Index =DATABASE_RAWNAME ;
			DOMDp.ObjTag ="RAWNAME";
			DOMDp.Name ="RawName";
			DOMDp.UIName ="Raw Name";
			DOMDp.GUID ="6598F53C-F065-48AD-B05A-EC2E820AEDD5";
			DOMDp.Visible =true;
			DOMDp.DataType =5;
			DOMDp.MaxLength =50;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_TYPE ,DOMDp);
			DOMDp.Index =DATABASE_TYPE ;
			DOMDp.ObjTag ="TYPE";
			DOMDp.Name ="Type";
			DOMDp.UIName ="Type";
			DOMDp.GUID ="7B4AEBF8-E073-4B51-9AB3-2B9D8137E182";
			DOMDp.Visible =true;
			// Each label is paired with the integer that TYPE stores, and the methods below switch
			// on those integers. For example 128 and 256 are the last two Sql Server labels and
			// 65536 is SQLite.
			DOMDp.Domain ="\"Access 97\",\"1\",\"Access 2000-2010\",\"64\",\"Sql Server 6\",\"8\",\"Sql Server 7\",\"16\",\"Sql Server 2000\",\"128\",\"Sql Server 2005/2008\",\"256\",\"Oracle 7\",\"2\",\"Oracle 8\",\"4\",\"Oracle 9\",\"512\",\"Oracle 10\",\"1024\",\"Oracle 11\",\"2048\",\"DB2 400\",\"4096\",\"DB2 UDB\",\"8192\",\"Postgres\",\"16384\",\"My SQL\",\"32768\",\"ODBC\",\"32\",\"SQLite\",\"65536\"";
			DOMDp.DataType =1;
			DOMDp.MaxLength =4;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_HOSTRTC ,DOMDp);
			DOMDp.Index =DATABASE_HOSTRTC ;
			DOMDp.ObjTag ="HOSTRTC";
			DOMDp.Name ="HostRTC";
			DOMDp.UIName ="Host RTC";
			DOMDp.GUID ="546FFF53-17EF-40D4-9A7A-588BBD5F7E98";
			DOMDp.Visible =true;
			// Booleans are stored as -1 for true and 0 for false, the same convention the method
			// bodies follow when they build IDVariant(-1) and IDVariant(0) results.
			DOMDp.Domain ="\"true\",\"-1\",\"false\",\"0\"";
			DOMDp.DataType =1;
			DOMDp.MaxLength =9;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_USERNAME ,DOMDp);
			DOMDp.Index =DATABASE_USERNAME ;
			DOMDp.ObjTag ="USERNAME";
			DOMDp.Name ="Username";
			DOMDp.UIName ="Username";
			DOMDp.GUID ="C167B8EA-4C60-4118-9C0D-656A22AC5137";
			DOMDp.Visible =true;
			DOMDp.DataType =5;
			DOMDp.MaxLength =100;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_PASSWORD ,DOMDp);
			DOMDp.Index =DATABASE_PASSWORD ;
			DOMDp.ObjTag ="PASSWORD";
			DOMDp.Name ="Password";
			DOMDp.UIName ="Password";
			DOMDp.GUID ="152827DB-1CA8-4585-8434-BC2AD1F2BE27";
			DOMDp.Visible =true;
			DOMDp.DataType =5;
			DOMDp.MaxLength =100;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_CONNECSTRING ,DOMDp);
			DOMDp.Index =DATABASE_CONNECSTRING ;
			DOMDp.ObjTag ="CONNECSTRING";
			DOMDp.Name ="ConnectionString";
			DOMDp.UIName ="Connection String";
			DOMDp.GUID ="620DA924-A726-4D89-9D9E-24724DF3FEDA";
			DOMDp.Visible =true;
			DOMDp.DataType =5;
			DOMDp.MaxLength =2048;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_DONTUPDATE ,DOMDp);
			DOMDp.Index =DATABASE_DONTUPDATE ;
			DOMDp.ObjTag ="DONTUPDATE";
			DOMDp.Name ="DontUpdate";
			DOMDp.UIName ="Dont Update";
			DOMDp.GUID ="2DB3E252-EAD9-4B9E-B94E-5F9419922B8A";
			DOMDp.Domain ="\"true\",\"-1\",\"false\",\"0\"";
			DOMDp.DataType =1;
			DOMDp.MaxLength =9;
			DOMDp.vScale =0;
			DOMDp = new com.obrivia.doc.DOMDProp();
			MD.SetProp(DATABASE_CREATENEW ,DOMDp);
			DOMDp.Index =DATABASE_CREATENEW ;
			DOMDp.ObjTag ="CREATENEW";
			DOMDp.Name ="CreateNew";
			DOMDp.UIName ="Create New";
			DOMDp.GUID ="BEA67EFF-928D-465A-88A0-55B8D058813C";
			DOMDp.Domain ="\"true\",\"-1\",\"false\",\"0\"";
			DOMDp.DataType =1;
			DOMDp.MaxLength =9;
			DOMDp.vScale =0;
			// One collection, marked Transient, holds the Backup children under index
			// DATABASE_BACKUP.
			MD.SetNumColl(1);
			DOMDc = new com.obrivia.doc.DOMDColl();
			MD.SetColl(DATABASE_BACKUP,DOMDc);
			DOMDc.Index =DATABASE_BACKUP;
			DOMDc.Name ="Backup";
			DOMDc.ChildrenName ="Backup";
			DOMDc.Transient =true;
			DOMDc.Visible =true;
			return MDODatabase;
		}
	}

	/// <summary>
	/// Takes the shared metadata and lets IOTConnector.InitMetadata adjust it for the current entry
	/// point on every call.
	/// </summary>
	public override com.obrivia.doc.DOMDObj GetMD()
	{
		com.obrivia.doc.DOMDObj MD=GetDOMD_Database();
		com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(),MD);
		return MD;
	}
	/// <summary>
	/// Resolves metadata for another class by name; any exception is written to standard error and
	/// null is returned.
	/// </summary>
	public override com.obrivia.doc.DOMDObj GetMD(String ClassName)
	{
		try 
		{
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch (Exception e)
		{
			System.Console.Error.WriteLine("[Database.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
			return null;
		}
	}
	/// <summary>
	/// Tries the local factory first and falls back to the entry point's CreateDocument, then binds
	/// the new document to this one's MainFrm and IMDB. A name that neither factory knows fails at
	/// the SetMainFrm call and ends in the catch, so the caller gets null.
	/// </summary>
	public override com.obrivia.doc.IDDocument CreateDocument(String ClassName)
	{
		try 
		{
			com.obrivia.doc.IDDocument doc = MyMDOInit.CreateDocument(ClassName);
			if (doc==null && MainFrm!=null)
				doc = MainFrm.CreateDocument(ClassName);
			doc.SetMainFrm(MainFrm,IMDB);
			return doc;
		}
		catch (Exception e)
		{
			System.Console.Error.WriteLine("[Database.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
			return null;
		}
	}
	public override void InitDefaults()
	{
		base.InitDefaults();
	}

	public override void Init()
	{
		/* set defaults */
		InitDefaults();
		com.obrivia.doc.MDOInit.Init(this);
	}

	/// <summary>
	/// Routes a numeric index to its typed setter; indexes outside 1 to 11 fall through to the base
	/// document.
	/// </summary>
	public override void SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue) 
	{
		switch (Idx) 
		{
			case DATABASE_ID: setID(NewValue); break;
			case DATABASE_INDEID: setINDEID(NewValue); break;
			case DATABASE_NAME: setNAME(NewValue); break;
			case DATABASE_RAWNAME: setRAWNAME(NewValue); break;
			case DATABASE_TYPE: setTYPE(NewValue); break;
			case DATABASE_HOSTRTC: setHOSTRTC(NewValue); break;
			case DATABASE_USERNAME: setUSERNAME(NewValue); break;
			case DATABASE_PASSWORD: setPASSWORD(NewValue); break;
			case DATABASE_CONNECSTRING: setCONNECSTRING(NewValue); break;
			case DATABASE_DONTUPDATE: setDONTUPDATE(NewValue); break;
			case DATABASE_CREATENEW: setCREATENEW(NewValue); break;
			default: base.SetPropByIndex(Idx,NewValue); break;
		}
	} // end of SetPropByIndex

	/// <summary>
	/// Only index 1 maps to BACKUP. SetMainFrm walks indexes 1 to GetNumColl through this method,
	/// so any new collection must be added here as well.
	/// </summary>
	public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
	{
		switch (Idx)
		{
			case DATABASE_BACKUP: return BACKUP;
		}
		return base.GetCollByIndex(Idx);
	}

	public override void GetMasterQuery(string[] SqlText,com.obrivia.IDVariant MasterTableAlias,
		System.Collections.ArrayList ColAssignment)
	{
		/* nothing */
	}
	public override void GetValueSource(com.obrivia.IDVariant SQLStmt,System.Collections.ArrayList ColAssignment,
		com.obrivia.doc.IDCollection Coll,com.obrivia.doc.IDDocument DummyDoc)
	{
		string[] SqlText = 	new string[6];
		if (SqlText[0] == null)
		{
			base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
			return;
		}
		StringBuilder Sql = new StringBuilder();
		for (int i=0;i<6;i++)
		{
			if (SqlText[i]!=null)
			{
				Sql.Append(SqlText[i]);

				if (i==2)
				{
					// apply query on detail collections
					com.obrivia.IDVariant CollQry = new com.obrivia.IDVariant();
					DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(Sql.ToString()),new com.obrivia.IDVariant(2),CollQry);
					if (CollQry.stringValue().Length >0)
					{
						if (SqlText[i].Length==0)
							Sql.Append(" where ");
						else
							Sql.Append(" and ");
						Sql.Append(CollQry);
					}
				}
			}
		}
				
		// set query, so it is available outside ValueSource...
		SQLStmt.set(new com.obrivia.IDVariant(Sql.ToString()));
	}
	public override void InternalValidate(int Reason, com.obrivia.IDVariant bError)
	{
		com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
	}
	public override string GetDBExpr(int PropIdx)
	{
		return "";
	}

	public static Database CreateDatabase()
	{
		return CreateDatabase(null,null);
	}

	public static Database CreateDatabase(object mainfrm,object imdb)
	{
		return CreateDatabase(mainfrm,imdb,null);
	}

	/// <summary>
	/// Factory guarded by LockClass. With no ClassName it builds a plain Database; otherwise it
	/// resolves the name through the application, using mainfrmCF when mainfrm is null. A name
	/// without a dot is created by the application itself. A dotted name is split at its last dot,
	/// so 'A.B.Doc' asks component 'A.B' for 'Doc'. The result is cast to Database, so a substitute
	/// class must derive from it. Null comes back when both entry points are null or when the
	/// component is missing; the second case is also logged.
	/// </summary>
	public static Database CreateDatabase(object mainfrm,object imdb,object mainfrmCF)
	{
		lock(LockClass)
		{
			Database doc=null;
			/* if furnished namespace, search component and use it, else take default document */
			if (ClassName==null) 
				doc = new Database((MyWebEntryPoint)mainfrm,(com.obrivia.IMDBObj)imdb);
			else
			{
				if (mainfrm==null)
					mainfrm = mainfrmCF;
				if (mainfrm != null)
				{
					com.obrivia.IWebEntryPoint app = ((com.obrivia.IWebEntryPoint)mainfrm).GetApplication();
					// classname could be with a namespace; in this case we must load the document from a component
					// else if there isn't any namespace, we take the document from the application
					if (ClassName.LastIndexOf('.')==-1)
						doc = (Database)app.CreateDocument(ClassName);
					else
					{
						string CompName = ClassName.Substring(0,ClassName.LastIndexOf('.'));
						com.obrivia.ids.WebEntryPoint comp = app.GetCompFromNameSpace(CompName);
						if (comp!=null)
							doc = (Database)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
						else
						{
							app.getDTTObj().AddMsg(1,"",191,"CreateDatabase","Can't find component " + CompName + " while handling Database class factory");
							app.getDTTObj().AddParameter("","","ClassName",ClassName);
						}
					}
				}
			}
			return doc;
		}
	}

	/// <summary>
	/// Make possible to customize the  Class used in CreateDatabase to build objects
	/// </summary>
	/// <param name="cn">Full Name of class (including namespace path, example "Margherita.Pizza")</param>
	/// <remarks>Using Class=null, default behaviour, always builds an object of Database tipe</remarks>
	public static void SetClassName(String cn)
	{
		lock(LockClass)
		{
			Database.ClassName = cn;
		}
	}

	/// <summary>
	/// Changes the Concept of one property in the shared metadata, so every Database instance sees
	/// the change. The lock is taken on that property object, not on LockClass.
	/// </summary>
	public static void SetPropertyConcept(com.obrivia.IDVariant PropIdx,com.obrivia.IDVariant Concept)
	{
		com.obrivia.doc.DOMDObj MD = Database.GetDOMD_Database();
		com.obrivia.doc.DOMDProp DOMDp = MD.GetProp(PropIdx.intValue());
		lock (DOMDp)
		{
			DOMDp.Concept = Concept.stringValue();
		}
	}

	/// <summary>
	/// Starts from the form name in the metadata and lets OnShow replace it; an empty name opens no
	/// form and returns null.
	/// </summary>
	public override com.obrivia.ids.WebForm Show(int OpenAs)
	{
		com.obrivia.doc.DOMDObj MD = GetMD();
		com.obrivia.IDVariant frmName = new com.obrivia.IDVariant(MD.FormName);
		OnShow(frmName);
		
		if (frmName.stringValue().Length > 0)
			return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(),(com.obrivia.IMDBObj)GetIMDB(),
				frmName.stringValue(),OpenAs,this);
		else
			return null;
	}

	public static bool IsMyInstance(object obj) 
	{ 
		return obj is Database;
	}
	
	public static string GetClassName(bool FullName)
	{
		if (!FullName)
			return typeof(Database).Name;
		else
			return typeof(Database).FullName;
	}
	/// <summary>
	/// Delegates to the entry point's DocHelper when one exists; MainFrm must already be bound or
	/// this throws.
	/// </summary>
	public override void OnInit()
	{
		if (MainFrm.DocHelper != null)
			MainFrm.DocHelper.OnInit(this);
	}
	public override void BeforeSave(com.obrivia.IDVariant Skip,com.obrivia.IDVariant Cancel ,com.obrivia.IDVariant Phase)
	{
		if (MainFrm.DocHelper != null)
			MainFrm.DocHelper.BeforeSave(this,Skip,Cancel ,Phase);
	}
	/// <summary>
	/// Declares the two computed properties INDEGUID and 'Configura RTC' with DataType 5, the type
	/// used by the text properties such as NAME.
	/// </summary>
	public override void OnGetNamedPropertyDefinition(com.obrivia.IDVariant PropertyName,com.obrivia.doc.DOMDProp PropertyDefinition)
	{
		try
		{			
		//Begin Embedded
			if(PropertyName.equals(new com.obrivia.IDVariant("INDEGUID"), true))
			{
				PropertyDefinition.DataType = new com.obrivia.IDVariant(5).intValue();
			} 
			if(PropertyName.equals(new com.obrivia.IDVariant("Configura RTC"), true))
			{
				PropertyDefinition.DataType = new com.obrivia.IDVariant(5).intValue();
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","OnGetNamedPropertyDefinition", ex);
		}
	}
	/// <summary>
	/// Computes the named properties on read. INDEGUID is INDEID passed through DocID2GUID.
	/// 'Configura RTC' yields its own label only when HOSTRTC is true. When INDEID is empty or
	/// HOSTRTC is false, PropertyValue is left as the caller passed it.
	/// </summary>
	public override void OnGetNamedPropertyValue(com.obrivia.IDVariant PropertyName,com.obrivia.IDVariant PropertyValue)
	{
		try
		{			
		//Begin Embedded
			if(PropertyName.equals(new com.obrivia.IDVariant("INDEGUID"), true))
			{
				// An empty IDVariant stands for no value; INDEID is converted only when it differs
				// from that.
				if(getINDEID().compareTo(new com.obrivia.IDVariant(), true) != 0)
				{
					PropertyValue.set(new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(getINDEID().stringValue())));
				} 
			} 
			if(PropertyName.equals(new com.obrivia.IDVariant("Configura RTC"), true))
			{
				if(getHOSTRTC().booleanValue())
				{
					PropertyValue.set(new com.obrivia.IDVariant("Configura RTC"));
				} 
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","OnGetNamedPropertyValue", ex);
		}
	}
	/// <summary>
	/// Accepts INDEGUID only as a 36-character string, the length of a hyphenated GUID, and turns
	/// it back into INDEID with GUID2DocID. Any other length, or a conversion that throws, clears
	/// INDEID rather than keeping the old value.
	/// </summary>
	public override void OnSetNamedPropertyValue(com.obrivia.IDVariant PropertyName,com.obrivia.IDVariant PropertyValue)
	{
		try
		{			
		//Begin Embedded
			if(PropertyName.equals(new com.obrivia.IDVariant("INDEGUID"), true))
			{
				if(com.obrivia.IDL.Length(PropertyValue).equals(new com.obrivia.IDVariant(36), true))
				{
					try
					{
						setINDEID(new com.obrivia.IDVariant(com.obrivia.GUID.GUID2DocID(PropertyValue.stringValue())));
					}
					catch (Exception)
					{
						setINDEID(new com.obrivia.IDVariant());
					}
				}
				else
				{
					setINDEID(new com.obrivia.IDVariant());
				} 
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","OnSetNamedPropertyValue", ex);
		}
	}
	/// <summary>
	/// Runs as properties load from XML. For a non-empty PASSWORD whose decryption gives an empty
	/// string, Valore is replaced by its encryption with the same key; a value that decrypts to
	/// text is kept as loaded. OnEndTrans applies the same test to edits.
	/// </summary>
	public override void OnLoadXMLProp(com.obrivia.IDVariant NomeInterno,com.obrivia.IDVariant TagEsterno,com.obrivia.IDVariant Valore,com.obrivia.IDVariant Elemento,com.obrivia.IDVariant Cancel)
	{
		try
		{			
		//Begin Embedded
			if(NomeInterno.equals(new com.obrivia.IDVariant("PASSWORD"), true))
			{
				if(Valore.compareTo(new com.obrivia.IDVariant(), true) != 0)
				{
					com.obrivia.SimpleCrypter oCrypter = null;
					oCrypter = new com.obrivia.SimpleCrypter();
					if(new com.obrivia.IDVariant(oCrypter.Decrypt(new com.obrivia.IDVariant("<SIMPLECRYPTER_KEY>").stringValue(),Valore.stringValue())).equals(new com.obrivia.IDVariant(""), true))
					{
						Valore.set(new com.obrivia.IDVariant(oCrypter.Encrypt(new com.obrivia.IDVariant("<SIMPLECRYPTER_KEY>").stringValue(),Valore.stringValue())));
					} 
				} 
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","OnLoadXMLProp", ex);
		}
	}
	/// <summary>
	/// After a transaction, PASSWORD is rechecked only if it was modified. A non-empty value that
	/// does not decrypt to text is encrypted and written back through setPASSWORD, so GetDBPassword
	/// later finds it in encrypted form.
	/// </summary>
	public override void OnEndTrans()
	{
		try
		{			
		//Begin Embedded
			if(WasModified(new com.obrivia.IDVariant(DATABASE_PASSWORD).intValue()))
			{
				if(getPASSWORD().compareTo(new com.obrivia.IDVariant(), true) != 0)
				{
					com.obrivia.SimpleCrypter oCrypter = null;
					oCrypter = new com.obrivia.SimpleCrypter();
					if(new com.obrivia.IDVariant(oCrypter.Decrypt(new com.obrivia.IDVariant("<SIMPLECRYPTER_KEY>").stringValue(),getPASSWORD().stringValue())).equals(new com.obrivia.IDVariant(""), true))
					{
						setPASSWORD(new com.obrivia.IDVariant(oCrypter.Encrypt(new com.obrivia.IDVariant("<SIMPLECRYPTER_KEY>").stringValue(),getPASSWORD().stringValue())));
					} 
				} 
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","OnEndTransaction", ex);
		}
	}
	// Method declarations
	public virtual int EseguiDDL(com.obrivia.IDVariant DDLPath)
	{
		// Runs the DDL script at DDLPath command by command on DBINSTANCE, which InitDBInstance
		// must already have set up. Lines are gathered until the trimmed buffer ends with '|', and
		// that buffer is one command. Returns 0 on success. A failing command stops the run. Any
		// command left over at the end, whether failed or never terminated, is logged, stored in
		// ERRORNUMBER 5834 and ERRORMESSAG1, and raised as an exception.
		try
		{			
		//Begin Embedded
			MainFrm.DTTObj.MaxLoopCycles = new com.obrivia.IDVariant(100000).intValue();
			MainFrm.DTTObj.LoggedLoops = new com.obrivia.IDVariant(100000).intValue();
			com.obrivia.IDVariant Fh = null;
			Fh = MainFrm.VBFile.FreeFile();
			com.obrivia.IDVariant encoding = null;
			encoding = new com.obrivia.IDVariant(System.Text.Encoding.Default.WebName);
			// IDL.Find is 1-based and returns 0 when the text is absent. If the default encoding's
			// web name already contains '1252', no encoding is passed; otherwise Windows-1252 is
			// requested explicitly.
			encoding = (com.obrivia.IDL.Find(encoding,new com.obrivia.IDVariant("1252")).compareTo(new com.obrivia.IDVariant(0),true) > 0 ? new com.obrivia.IDVariant() : new com.obrivia.IDVariant("Windows-1252"));
			MainFrm.VBFile.OpenForInput(DDLPath,Fh,encoding);
			com.obrivia.IDVariant Cmd = new com.obrivia.IDVariant(0,5);
			try
			{
				com.obrivia.IDVariant sLine = new com.obrivia.IDVariant(0,5);
				while(!MainFrm.VBFile.EOF(Fh)) 
				{
					sLine = MainFrm.VBFile.ReadLine(Fh);
					// A line with '//' at position 1 is skipped outright and adds nothing to Cmd,
					// not even a newline.
					if(!com.obrivia.IDL.Find(sLine,new com.obrivia.IDVariant("//")).equals(new com.obrivia.IDVariant(1),true)) 
					{
						// A newline joins the lines of a multi-line command. A line starting with
						// '--' still adds that newline but not its own text.
						if(com.obrivia.IDL.Length(Cmd).compareTo(new com.obrivia.IDVariant(0),true) > 0)
						{
							Cmd = com.obrivia.IDL.Add(Cmd,new com.obrivia.IDVariant("\n"));
						} 
						if(com.obrivia.IDL.Left(sLine,new com.obrivia.IDVariant(2)).compareTo(new com.obrivia.IDVariant("--"),true) != 0)
						{
							Cmd = com.obrivia.IDL.Add(Cmd,sLine);
						} 
						Cmd = com.obrivia.IDL.Trim(Cmd,true,true);
						// The command is complete once the trimmed buffer ends with '|'. Example:
						// the lines 'create table T (' and 'a int)|' build 'create table T (\na
						// int)|'.
						if((com.obrivia.IDL.Length(Cmd).compareTo(new com.obrivia.IDVariant(0),true) > 0) && com.obrivia.IDL.Right(Cmd,new com.obrivia.IDVariant(1)).equals(new com.obrivia.IDVariant("|"),true))
						{
							com.obrivia.IDVariant bIgnoreError = null;
							bIgnoreError = new com.obrivia.IDVariant(0);
							MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("6E671D36-79AC-4A86-99C9-F77222057C2A",new com.obrivia.IDVariant("Comando DDL: |1")),Cmd));
							// UpdateRTCTables sees the command with its '>>' and '|' still
							// attached. A false result breaks the loop with Cmd non-empty, which
							// becomes the failure raised after the loop.
							if(!UpdateRTCTables(Cmd))break;
							// A leading '>>' marks a command whose errors are tolerated: the two
							// characters are removed and bIgnoreError is set to true (-1).
							if(com.obrivia.IDL.Left(Cmd,new com.obrivia.IDVariant(2)).equals(new com.obrivia.IDVariant(">>"),true))
							{
								Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(3));
								bIgnoreError = new com.obrivia.IDVariant(-1) ;
							} 
							// Drops the trailing '|' by keeping characters 1 to length-1, then
							// trims again.
							Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(1),com.obrivia.IDL.Sub(com.obrivia.IDL.Length(Cmd),new com.obrivia.IDVariant(1)));
							Cmd = com.obrivia.IDL.Trim(Cmd,true,true);
							//Comandi condizionali
							com.obrivia.IDVariant iQry = null;
							// Expands each $$QRY...$$ macro. The query between '$$QRY' and the
							// next '$$' runs on DBINSTANCE, and the whole macro is replaced with
							// column 1 of the first row, or with an empty value when no row comes
							// back. Example: in 'x = $$QRYselect 5$$;' iQry is 5 and iQryEnd is
							// 18, so sQuery is the 8 characters from position 10, 'select 5', and
							// the command becomes 'x = 5;'.
							iQry = com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("$$QRY"));
							com.obrivia.IDVariant iQryEnd = null;
							iQryEnd = com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("$$"),com.obrivia.IDL.Add(iQry,new com.obrivia.IDVariant(5)));
							while((iQry.compareTo(new com.obrivia.IDVariant(0),true) > 0) && (iQryEnd.compareTo(new com.obrivia.IDVariant(0),true) > 0 && iQryEnd.compareTo(iQry,true) > 0))
							{
								//Execute query
								com.obrivia.IDVariant sQuery = null;
								sQuery = com.obrivia.IDL.SubStr(Cmd,com.obrivia.IDL.Add(iQry,new com.obrivia.IDVariant(5)),com.obrivia.IDL.Sub(com.obrivia.IDL.Sub(iQryEnd,iQry),new com.obrivia.IDVariant(5)));
								com.obrivia.IDVariant result = new com.obrivia.IDVariant(0,5);
								com.obrivia.IDCachedRowSet oRSQry = null;
								oRSQry = DBINSTANCE.DBO().OpenRS(sQuery.stringValue());
								if(new com.obrivia.IDVariant(oRSQry.RecordCount()).compareTo(new com.obrivia.IDVariant(0),true) > 0)
								{
									oRSQry.MoveFirst();
									result = oRSQry.Get(new com.obrivia.IDVariant(1).intValue());
								} 
								MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("87066520-562E-42D9-A719-3E51B1E2259B",new com.obrivia.IDVariant("   Il comando DDL conteneva la macro $$QRY: -> sostituisco con il valore '|1'")),result));
								Cmd = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Sub(iQry,new com.obrivia.IDVariant(1))),result),com.obrivia.IDL.SubStr(Cmd,com.obrivia.IDL.Add(iQryEnd,new com.obrivia.IDVariant(2))));
								iQry = com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("$$QRY"));
								iQryEnd = com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("$$"),com.obrivia.IDL.Add(iQry,new com.obrivia.IDVariant(5)));
							} 
							// For a tolerated command on ClassDB 8 or 16384, SqlSkipErrorCmd
							// checks whether the target is already in the wanted state. If it is,
							// the command never runs: Cmd is cleared and the next line is read.
							if(bIgnoreError.booleanValue())
							{
								if((MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(8),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(16384),true)))
								{
									if(SqlSkipErrorCmd(Cmd))
									{
										Cmd = new com.obrivia.IDVariant("");
										continue;
									} 
								} 
							} 
							// EliminaLegami first removes foreign keys that would block a 'drop
							// table'. An error on a tolerated command is swallowed; otherwise it
							// is logged and the loop breaks with Cmd still set.
							try
							{
								EliminaLegami(Cmd);
								MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("7BF893E6-F8CC-489F-AB5B-8C3732377809",new com.obrivia.IDVariant("   Esecuzione comando DDL: |1")),Cmd));
								DBINSTANCE.DBO().Execute(Cmd.stringValue());
							}
							catch (Exception err) 
							{
								if(!bIgnoreError.booleanValue())
								{
									MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("677CC8C4-594E-4351-86FB-A8F43A20D502",new com.obrivia.IDVariant("Errore durante l'esecuzione del comando |1: |2. Impossibile proseguire")),Cmd,new com.obrivia.IDVariant(err.Message)));
									break;
								} 
							}
							// Clearing Cmd marks the command as done; the check after the loop
							// relies on this.
							Cmd = new com.obrivia.IDVariant("");
						} 
					} 
				} 
			} 
			catch(Exception){}
			MainFrm.VBFile.Close(Fh);
			// A non-empty Cmd here is either the command that failed or trailing text never closed
			// by '|'; both are reported as the offending command.
			if(Cmd.compareTo(new com.obrivia.IDVariant(""),true) != 0)
			{
				MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("F59F8F6D-1C75-4712-AE2E-C7E34DA2DEDA",new com.obrivia.IDVariant("Esecuzione DDL fallita: OFFENDING COMMAND = |1")),Cmd));
				MainFrm.ERRORNUMBER = new com.obrivia.IDVariant(5834);
				MainFrm.ERRORMESSAG1 = new com.obrivia.IDVariant(Cmd);
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - "));
			} 
			MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("97983449-E0ED-4C9D-99C2-B80670D0BDAD",new com.obrivia.IDVariant("Esecuzione DDL eseguita con successo"))));
			return 0;
		//End Embedded
		}
		catch (Exception ex)
		{
			// Every failure is rethrown with the method name prefixed and the original exception
			// kept as inner exception.
			throw new Exception("EseguiDDL - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Before a 'drop table' runs, drops the foreign keys in other tables that point at it. Returns
	/// 0 when done and when nothing applies: for other commands, or for ClassDB 2, 16384, 4096, 1
	/// or 65536. Returns -1 after reporting an error through ProcError.
	/// </summary>
	private int EliminaLegami(com.obrivia.IDVariant sCmd)
	{
		try
		{			
		//Begin Embedded
			if(com.obrivia.IDL.Left(sCmd,new com.obrivia.IDVariant(10)).compareTo(new com.obrivia.IDVariant("drop table"),true) != 0)
			{
				return(0) ;
			} 
			if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(2),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(16384),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(4096),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(1),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(65536),true))
			{
				return(0) ;
			} 
			com.obrivia.IDVariant sTable = null;
			// Position 12 is just past 'drop table ' (11 characters). So 'drop table T cascade'
			// gives 'T cascade', and cutting the ' cascade' suffix leaves 'T'.
			sTable = com.obrivia.IDL.SubStr(sCmd,new com.obrivia.IDVariant(12));
			if(com.obrivia.IDL.Right(sTable,new com.obrivia.IDVariant(8)).equals(new com.obrivia.IDVariant(" cascade"),true))
			{
				sTable = com.obrivia.IDL.Left(sTable,com.obrivia.IDL.Sub(com.obrivia.IDL.Length(sTable),new com.obrivia.IDVariant(8)));
			} 
			com.obrivia.IDCachedRowSet oRS = null;
			oRS = null;
			// For ClassDB 32768 the referencing keys come from information_schema. The padding
			// zeros put table_name at column 9 and constraint_name at column 17, the same columns
			// read from the GetTableFK result in the other branch.
			if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(32768),true))
			{
				oRS = DBINSTANCE.DBO().OpenRS(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select distinct 0,0,0,0,0,0,0,0,table_name,0,0,0,0,0,0,0,constraint_name from information_schema.key_column_usage where referenced_table_name = '|1'"),sTable).stringValue());
			}
			else
			{
				// Other types ask a separate DummyDB for the table's foreign keys. It is built
				// from the same username, decrypted password, connection string and type.
				DummyDB oSU = null;
				oSU = new DummyDB(MainFrm);
				oSU.set_DefaultUserId(new com.obrivia.IDVariant(getUSERNAME()).stringValue());
				oSU.set_DefaultPassword(GetDBPassword().stringValue());
				oSU.set_DefaultConnStr(new com.obrivia.IDVariant(getCONNECSTRING()).stringValue());
				oSU.set_DBaseType(new com.obrivia.IDVariant(getTYPE()).intValue());
				oRS = oSU.DBO().GetTableFK(new com.obrivia.IDVariant("").stringValue(),sTable.stringValue());
			} 
			com.obrivia.IDVariant sOldTable = new com.obrivia.IDVariant(0,5);
			oRS.MoveFirst();
			while(!oRS.EOF()) 
			{
				com.obrivia.IDVariant iTable = null;
				iTable = oRS.Get(new com.obrivia.IDVariant(9).intValue());
				// sOldTable holds the table of the previous row, so only the first row of each run
				// of consecutive rows with the same referencing table issues a drop.
				if(iTable.compareTo(sOldTable,true) != 0)
				{
					sOldTable = new com.obrivia.IDVariant(iTable);
					// Table and constraint names that contain a space are wrapped in square
					// brackets.
					if(com.obrivia.IDL.Find(iTable,new com.obrivia.IDVariant(" ")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
					{
						iTable = com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant("["),iTable),new com.obrivia.IDVariant("]"));
					} 
					com.obrivia.IDVariant iConstraint = null;
					iConstraint = oRS.Get(new com.obrivia.IDVariant(17).intValue());
					if(com.obrivia.IDL.Find(iConstraint,new com.obrivia.IDVariant(" ")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
					{
						iConstraint = com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant("["),iConstraint),new com.obrivia.IDVariant("]"));
					} 
					com.obrivia.IDVariant sCmdConstraint = new com.obrivia.IDVariant(0,5);
					// ClassDB 32768 uses 'drop foreign key'; every other type uses 'drop
					// constraint'.
					if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(32768),true))
					{
						sCmdConstraint = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("alter table |1 drop foreign key |2"),iTable,iConstraint);
					}
					else
					{
						sCmdConstraint = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("alter table |1 drop constraint |2"),iTable,iConstraint);
					} 
					// Each drop is logged and attempted. A failure is ignored so that the drop
					// table itself still goes ahead.
					try
					{
						MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("BC0CBB50-A388-4410-93EA-E7843DC3A134",new com.obrivia.IDVariant("   Prima di eseguire l'operazione |1 droppo il legame che darebbe problemi durante l'esecuzione (|2)")),sCmd,sCmdConstraint));
						DBINSTANCE.DBO().Execute(sCmdConstraint.stringValue());
					}
					catch (Exception) 
					{
					}
				} 
				oRS.MoveNext();
			} 
			return(0);
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","EliminaLegami", ex);
			return -1;
		}
	}
	/// <summary>
	/// Builds a fresh DBINSTANCE from USERNAME, the decrypted password, CONNECSTRING and TYPE, and
	/// gives it a CommandTimeout of 300. Returns 0; failures are rethrown with the method name
	/// prefixed.
	/// </summary>
	public virtual int InitDBInstance()
	{
		try
		{			
		//Begin Embedded
			DBINSTANCE = new DummyDB(MainFrm);
			DBINSTANCE.set_DefaultUserId(new com.obrivia.IDVariant(getUSERNAME()).stringValue());
			DBINSTANCE.set_DefaultPassword(GetDBPassword().stringValue());
			DBINSTANCE.set_DefaultConnStr(new com.obrivia.IDVariant(getCONNECSTRING()).stringValue());
			DBINSTANCE.set_DBaseType(new com.obrivia.IDVariant(getTYPE()).intValue());
			// For ClassDB 1 or 65536, or when the connection string contains '$DB', '$DB' is
			// replaced with the parent Application's PATH followed by 'DB'; with no parent the
			// prefix is empty. Example: PATH 'C:\app\' and 'Data Source=$DB\main.db' give 'Data
			// Source=C:\app\DB\main.db'.
			if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(1),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(65536),true) || com.obrivia.IDL.Find(new com.obrivia.IDVariant(DBINSTANCE.DefaultConnStr()),new com.obrivia.IDVariant("$DB")).compareTo(new com.obrivia.IDVariant(0),true) != 0)
			{
				//Conversione $DB
				Application oApplication = null;
				oApplication = (Application)Parent();
				DBINSTANCE.set_DefaultConnStr(com.obrivia.IDL.Replace(new com.obrivia.IDVariant(DBINSTANCE.DefaultConnStr()),new com.obrivia.IDVariant("$DB"),com.obrivia.IDL.Add((oApplication!=null?oApplication.getPATH():new com.obrivia.IDVariant("")),new com.obrivia.IDVariant("DB"))).stringValue());
			} 
			DBINSTANCE.DBO().CommandTimeout = new com.obrivia.IDVariant(300);
			return(0);
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("InitDBInstance - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Closes and clears DBINSTANCE when it is set; a second call finds null and does nothing.
	/// </summary>
	public virtual int DeInitDBInstance()
	{
		try
		{			
		//Begin Embedded
			if(DBINSTANCE != null)
			{
				DBINSTANCE.CloseConnection(new com.obrivia.IDVariant(-1).booleanValue());
				DBINSTANCE = null;
			} 
			return(0);
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("DeInitDBInstance - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Tests the stored settings: builds DBINSTANCE, opens it with empty arguments and returns its
	/// ErrorMessage, or the exception message if opening throws. DBINSTANCE is closed and cleared
	/// in both cases, so this must not run while another operation is using the shared connection.
	/// </summary>
	public virtual com.obrivia.IDVariant CheckConnection()
	{
		try
		{			
		//Begin Embedded
			com.obrivia.IDVariant sErr = null;
			sErr = new com.obrivia.IDVariant("");
			try
			{
				InitDBInstance();
				DBINSTANCE.OpenConnection(new com.obrivia.IDVariant("").stringValue(),new com.obrivia.IDVariant("").stringValue(),new com.obrivia.IDVariant("").stringValue());
				sErr = new com.obrivia.IDVariant(DBINSTANCE.ErrorMessage());
			}
			catch (Exception ex) 
			{
				sErr = new com.obrivia.IDVariant(ex.Message);
			}
			DeInitDBInstance();
			return sErr;
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","CheckConnection", ex);
			return new com.obrivia.IDVariant();
		}
	}
	/// <summary>
	/// Decides whether a tolerated '&gt;&gt;' command can be skipped because its target is already
	/// in the wanted state, by building one lookup query. Drops and 'drop constraint' expect the
	/// object to exist (Exists true); 'create table', 'add primary key' and sp_addmessage expect it
	/// absent. Returns true, meaning skip, when the lookup contradicts that expectation. Returns
	/// false, meaning run the command, when no lookup applies or the lookup fails.
	/// </summary>
	private bool SqlSkipErrorCmd(com.obrivia.IDVariant Cmd)
	{
		try
		{			
		//Begin Embedded
			com.obrivia.IDVariant OrgCmd = null;
			OrgCmd = new com.obrivia.IDVariant(Cmd);
			com.obrivia.IDVariant sqlSearch = new com.obrivia.IDVariant(0,5);
			com.obrivia.IDVariant Exists = new com.obrivia.IDVariant(0,1);
			// 'drop table [T] cascade' becomes 'table [T] cascade' after the first five
			// characters. sObject is 'table', sName is cut at its first space to '[T]', and
			// Unquote then leaves 'T'.
			if(com.obrivia.IDL.Lower(com.obrivia.IDL.Left(Cmd,new com.obrivia.IDVariant(5))).equals(new com.obrivia.IDVariant("drop "),true))
			{
				Exists = new com.obrivia.IDVariant(-1);
				Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(6));
				com.obrivia.IDVariant sObject = null;
				sObject = com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant(" ")));
				com.obrivia.IDVariant sName = null;
				sName = com.obrivia.IDL.SubStr(Cmd,com.obrivia.IDL.Add(com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant(" ")),new com.obrivia.IDVariant(1)));
				sObject = com.obrivia.IDL.Trim(sObject,true,true);
				sName = com.obrivia.IDL.Trim(sName,true,true);
				if(com.obrivia.IDL.Find(sName,new com.obrivia.IDVariant(" ")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
				{
					sName = com.obrivia.IDL.Left(sName,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(sName,new com.obrivia.IDVariant(" ")),new com.obrivia.IDVariant(1)));
				} 
				sName = Unquote(sName);
				if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("table"),true))
				{
					// For ClassDB 8, TYPE 256 queries sys.tables and other types query sysobjects;
					// ClassDB 16384 queries INFORMATION_SCHEMA in schema 'public'. Any other class
					// leaves sqlSearch empty.
					switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
					{
						case 8: 
							sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.tables where name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type='U' and name = '|1'")),sName);
							break;
						case 16384: 
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select table_name from INFORMATION_SCHEMA.TABLES where table_type = 'BASE TABLE' and table_name = '|1' and table_schema = '|2'"),sName,new com.obrivia.IDVariant("public"));
							break;
					}
				}
				else if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("index"),true))
				{
					//remove table name
					if(com.obrivia.IDL.Find(sName,new com.obrivia.IDVariant(".")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
					{
						sName = com.obrivia.IDL.SubStr(sName,com.obrivia.IDL.Add(com.obrivia.IDL.Find(sName,new com.obrivia.IDVariant(".")),new com.obrivia.IDVariant(1)));
					} 
					switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
					{
						case 8: 
							sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.indexes where name = '|1'") : new com.obrivia.IDVariant("select name from sysindexes where name = '|1'")),sName);
							break;
						case 16384: 
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select indexname from pg_indexes where tablename = '|1' and schemaname = '|2'"),sName,new com.obrivia.IDVariant("public"));
							break;
					}
				}
				else if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("procedure"),true))
				{
					sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.procedures where name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type='P' and name = '|1'")),sName);

				}
				else if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("function"),true))
				{
					sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.objects where type = 'FN' and name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type = 'FN' and name = '|1'")),sName);
				}
				else if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("trigger"),true))
				{
					switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
					{
						case 8: 
							sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.triggers where name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type = 'TR' and name = '|1'")),sName);
							break;
						case 16384: 
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select trigger_name from INFORMATION_SCHEMA.TRIGGERS where (trigger_name = '|1' and trigger_schema = '|2')"),sName,new com.obrivia.IDVariant("public"));
							break;
					}
				}
				else if(com.obrivia.IDL.Lower(sObject).equals(new com.obrivia.IDVariant("view"),true))
				{
					switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
					{
						case 8: 
							sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.views where name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type = 'V' and name = '|1'")),sName);
							break;
						case 16384: 
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select viewname from pg_views where viewname = '|1' and schemaname='|2'"),sName,new com.obrivia.IDVariant("public"));
							break;
					}
				}
			} 
			// 'create table T (a int)' gives the text before the first '(', with newlines removed
			// and trimmed: 'T'. Exists stays false, so the command is skipped when the table is
			// found.
			if(com.obrivia.IDL.Lower(com.obrivia.IDL.Left(Cmd,new com.obrivia.IDVariant(13))).equals(new com.obrivia.IDVariant("create table "),true))
			{
				Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(14));
				com.obrivia.IDVariant iTable = null;
				iTable = com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("(")),new com.obrivia.IDVariant(1)));
				iTable = com.obrivia.IDL.Replace(iTable,new com.obrivia.IDVariant("\n"),new com.obrivia.IDVariant(""));
				iTable = com.obrivia.IDL.Trim(iTable,true,true);
				iTable = Unquote(iTable);
				switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
				{
					case 8: 
						sqlSearch = com.obrivia.IDL.FormatMessage((getTYPE().equals(new com.obrivia.IDVariant(256),true) ? new com.obrivia.IDVariant("select name from sys.tables where name = '|1'") : new com.obrivia.IDVariant("select name from sysobjects where type='U' and name = '|1'")),iTable);
						break;
					case 16384: 
						sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select table_name from INFORMATION_SCHEMA.TABLES where table_type = 'BASE TABLE' and table_name = '|1' and table_schema = '|2'"),iTable,new com.obrivia.IDVariant("public"));
						break;
				}
			} 
			//drop constraint
			if(com.obrivia.IDL.Find(com.obrivia.IDL.Lower(Cmd),new com.obrivia.IDVariant(" drop constraint ")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
			{
				Exists = new com.obrivia.IDVariant(-1);
				com.obrivia.IDVariant pkTable = null;
				pkTable = com.obrivia.IDL.SubStr(Cmd,com.obrivia.IDL.Add(com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant(" drop constraint ")),new com.obrivia.IDVariant(17)));
				pkTable = com.obrivia.IDL.Trim(pkTable,true,true);
				pkTable = Unquote(pkTable);
				com.obrivia.IDVariant myTable = null;
				myTable = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(13));
				myTable = com.obrivia.IDL.Left(myTable,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(myTable,new com.obrivia.IDVariant(" ")),new com.obrivia.IDVariant(1)));
				myTable = Unquote(myTable);
				switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
				{
					case 8: 
						if(getTYPE().equals(new com.obrivia.IDVariant(256),true))
						{
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select name from sys.objects where type in ('C','D','F','PK') and name='|1'"),pkTable);
						}
						else
						{
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select name from sysobjects where type in ('C','D','F','PK') and name='|1'"),pkTable);
						} 
						break;
					case 16384: 
						sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select constraint_name from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where (constraint_name = '|1' and table_name = '|2' and table_schema = '|3')"),pkTable,myTable,new com.obrivia.IDVariant("public"));
						break;
				}
			} 
			//add primary key
			if(com.obrivia.IDL.Find(com.obrivia.IDL.Lower(Cmd),new com.obrivia.IDVariant(" add primary key ")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
			{
				Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(13));
				com.obrivia.IDVariant feTable = null;
				feTable = com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant(" ")),new com.obrivia.IDVariant(1)));
				feTable = com.obrivia.IDL.Trim(feTable,true,true);
				feTable = Unquote(feTable);
				switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
				{
					case 8: 
						if(getTYPE().equals(new com.obrivia.IDVariant(256),true))
						{
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select B.name from sys.key_constraints C inner join sys.tables B on C.parent_object_id=B.object_id where B.name='|1'"),feTable);
						}
						else
						{
							sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select B.name from sysconstraints C inner join sysobjects B on C.id = B.id and B.type='U' where B.name='|1'"),feTable);
						} 
						break;
					case 16384: 
						sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select constraint_name from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where (constraint_type = 'PRIMARY KEY' and table_name = '|1' and table_schema = '|2')"),feTable,new com.obrivia.IDVariant("public"));
						break;
				}
			} 
			// After the 14-character prefix, the arguments are split on commas with single quotes
			// grouping text. The first argument is then split on '=', and its second piece is used
			// as the message id counted in sys.messages.
			if(com.obrivia.IDL.Left(com.obrivia.IDL.Lower(Cmd),new com.obrivia.IDVariant(14)).equals(new com.obrivia.IDVariant("sp_addmessage "),true))
			{
				com.obrivia.StringTokenizer spToken = null;
				spToken = new com.obrivia.StringTokenizer();
				spToken.setString(com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(14)),new com.obrivia.IDVariant(","),new com.obrivia.IDVariant("'"));
				spToken.setString(spToken.next(),new com.obrivia.IDVariant("="));
				spToken.next();
				sqlSearch = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select count(*) from sys.messages where message_id = |1"),spToken.next());
			} 
			// RecordCount above zero means found. The command is skipped when Exists and bExist
			// differ: a drop with no row found, or a create with a row found. The decision is
			// logged to DTTObj.
			if(com.obrivia.IDL.Length(sqlSearch).compareTo(new com.obrivia.IDVariant(0),true) > 0)
			{
				try
				{
			
					com.obrivia.IDCachedRowSet oRS = null;
					oRS = DBINSTANCE.DBO().OpenRS(sqlSearch.stringValue());
					com.obrivia.IDVariant bExist = null;
					bExist = new com.obrivia.IDVariant((new com.obrivia.IDVariant(oRS.RecordCount()).compareTo(new com.obrivia.IDVariant(0),true) > 0));
					if ((Exists.booleanValue() && !bExist.booleanValue()) || (Exists.booleanValue()== false && bExist.booleanValue()))
					{
						MainFrm.DTTObj.Add(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("0C9ED64E-D170-48FA-9E4D-F73ABB10D2DE",new com.obrivia.IDVariant("[CRunFile::SqlSkipErrorCmd] Skip (IsDrop=|1 - flExists=|2)")),Exists,bExist).stringValue(),new com.obrivia.IDVariant(999).intValue(),new com.obrivia.IDVariant(2).intValue());
						return new com.obrivia.IDVariant(-1).booleanValue();
					}
					else
					{
						return new com.obrivia.IDVariant(0).booleanValue();
					}
				}
				catch (Exception err) 
				{
						// A failed lookup is only logged; control falls through to the 'not
						// handled' message and a false result, so the command runs.
						MainFrm.DTTObj.Add(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("A7F2FE92-C0E4-422D-8732-41D4853A9DA7",new com.obrivia.IDVariant("[CRunFile::SqlSkipErrorCmd] Errore durante esecuzione query |1: |2")),sqlSearch,new com.obrivia.IDVariant(err.Message)).stringValue(),new com.obrivia.IDVariant(999).intValue(),new com.obrivia.IDVariant(2).intValue());
				}
			}
			MainFrm.DTTObj.Add(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("2C45BDD1-A17F-4144-B190-4929AFCED017",new com.obrivia.IDVariant("[CRunFile::SqlSkipErrorCmd] Query con >> non gestita: |1")),OrgCmd).stringValue(),new com.obrivia.IDVariant(999).intValue(),new com.obrivia.IDVariant(2).intValue());
			return new com.obrivia.IDVariant(0).booleanValue();
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","SqlSkipErrorCmd", ex);
			return false;
		}
	}
	/// <summary>
	/// Lets a tolerated 'create table RTC_' or 'create table RTCU_' command extend a table that
	/// already exists: listed columns the table lacks are added with 'alter table ... add'. Returns
	/// true to let EseguiDDL continue, which then runs the create with errors tolerated. Returns
	/// false only when updating fails, which stops the script. Any other command returns true
	/// untouched.
	/// </summary>
	private bool UpdateRTCTables(com.obrivia.IDVariant Cmd)
	{
		try
		{			
		//Begin Embedded
			if(com.obrivia.IDL.Length(Cmd).compareTo(new com.obrivia.IDVariant(2),true) <= 0 || com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(1),new com.obrivia.IDVariant(1)).compareTo(new com.obrivia.IDVariant(">"),true) != 0 || com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(2),new com.obrivia.IDVariant(1)).compareTo(new com.obrivia.IDVariant(">"),true) != 0)
			{
				return new com.obrivia.IDVariant(-1).booleanValue();
			} 
			Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(3));
			// Newlines become spaces so the column list can be parsed as one line.
			Cmd = com.obrivia.IDL.Replace(Cmd,new com.obrivia.IDVariant("\n"),new com.obrivia.IDVariant(" "));
			Cmd = com.obrivia.IDL.Trim(Cmd,true,true);
			if((com.obrivia.IDL.Upper(com.obrivia.IDL.Left(Cmd,new com.obrivia.IDVariant(17))).compareTo(com.obrivia.IDL.Upper(new com.obrivia.IDVariant("create table RTC_")),true) != 0) && (com.obrivia.IDL.Upper(com.obrivia.IDL.Left(Cmd,new com.obrivia.IDVariant(18))).compareTo(com.obrivia.IDL.Upper(new com.obrivia.IDVariant("create table RTCU_")),true) != 0))
			{
				return new com.obrivia.IDVariant(-1).booleanValue();
			} 
			// Position 14 is past 'create table ' (13 characters), and the table name runs to the
			// next space. So 'create table RTC_X (a int, b int) |' gives 'RTC_X'.
			Cmd = com.obrivia.IDL.SubStr(Cmd,new com.obrivia.IDVariant(14));
			com.obrivia.IDVariant TableName = null;
			TableName = com.obrivia.IDL.Trim(com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant(" "))),true,true);
			// Cmd still ends with the '|' terminator, because EseguiDDL calls this before removing
			// it. With 'RTC_X (a int, b int) |' the text after '(' loses its last three
			// characters, ') |', leaving 'a int, b int', which is split on commas into Field.
			Cmd = com.obrivia.IDL.SubStr(Cmd,com.obrivia.IDL.Add(com.obrivia.IDL.Find(Cmd,new com.obrivia.IDVariant("(")),new com.obrivia.IDVariant(1)));
			Cmd = com.obrivia.IDL.Left(Cmd,com.obrivia.IDL.Sub(com.obrivia.IDL.Length(Cmd),new com.obrivia.IDVariant(3)));
			Cmd = com.obrivia.IDL.Trim(Cmd,true,true);
			com.obrivia.IDArray Field = null;
			Field = new com.obrivia.IDArray();
			com.obrivia.StringTokenizer oTkn = null;
			oTkn = new com.obrivia.StringTokenizer();
			oTkn.setString(Cmd,new com.obrivia.IDVariant(","),new com.obrivia.IDVariant(""));
			while(oTkn.hasNext())
			{
				Field.add_Value(oTkn.next());
			} 
			com.obrivia.IDArray NewField = null;
			NewField = new com.obrivia.IDArray();
			com.obrivia.IDVariant iFound = new com.obrivia.IDVariant(0,1);
			//Check if table already exists and mantain an array with native fields names
			com.obrivia.IDVariant sQuery = null;
			com.obrivia.IDCachedRowSet oRS = null;
			try
			{
				sQuery = new com.obrivia.IDVariant(0,5);
				// One-row probe per dialect: 'top 1' for ClassDB 8 and 1, ROWNUM for 2, 'limit 1'
				// for 32768, 16384 and 65536, and 'fetch first' for 4096.
				if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(8),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(1),true))
				{
					sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select top 1 * from |1"),TableName);
				}
				else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(2),true))
				{
					sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select * from |1 where ROWNUM <= 1"),TableName);
				}
				else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(32768),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(16384),true))
				{
					sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select * from |1 limit 1"),TableName);
				}
				else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(4096),true))
				{
					sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select * from |1 fetch first 1 row only"),TableName);
				}
				else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(65536),true))
				{
					sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select * from |1 limit 1"),TableName);
				} 
				// iFound is true only while the first probe runs. If that query throws, the table
				// is taken to be absent and the catch returns true, so the create statement runs
				// as usual. An error after iFound is reset is logged with the table name and
				// returns false.
				iFound = new com.obrivia.IDVariant(-1);
				oRS = DBINSTANCE.DBO().OpenRS(sQuery.stringValue());
				iFound = new com.obrivia.IDVariant(0);
				com.obrivia.IDVariant i = new com.obrivia.IDVariant(0,1);
				for(; i.compareTo(new com.obrivia.IDVariant(Field.Size()),true) < 0; i = com.obrivia.IDL.Add(i,new com.obrivia.IDVariant(1)))
				{
					com.obrivia.IDVariant sField = null;
					sField = Field.get_Value(i);
					com.obrivia.IDVariant sName = null;
					// The column name is the definition text before its first space.
					sName = com.obrivia.IDL.Left(sField,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(sField,new com.obrivia.IDVariant(" ")),new com.obrivia.IDVariant(1)));
					com.obrivia.IDVariant bFoundField = new com.obrivia.IDVariant(0,1);
					// When the table has a row, the name is compared case-insensitively with the
					// recordset's column names. On an empty table each column is probed by
					// selecting it, and a failing select counts as missing.
					if(new com.obrivia.IDVariant(oRS.RecordCount()).compareTo(new com.obrivia.IDVariant(0),true) > 0)
					{
						com.obrivia.IDVariant j = new com.obrivia.IDVariant(0,1);
						for(j = new com.obrivia.IDVariant(1); j.compareTo(new com.obrivia.IDVariant(oRS.GetNumFields()),true) <= 0 && !bFoundField.booleanValue(); j = com.obrivia.IDL.Add(j,new com.obrivia.IDVariant(1)))
						{
							if(com.obrivia.IDL.Upper(sName).equals(com.obrivia.IDL.Upper(new com.obrivia.IDVariant(oRS.GetName(j.intValue()))),true))
							{
								bFoundField = new com.obrivia.IDVariant(-1);
							} 
						} 
					}
					else
					{
						try
						{
							if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(8),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(1),true))
							{
								sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select top 1 |2 from |1"),TableName,sName);
							}
							else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(2),true))
							{
								sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select |2 from |1 where ROWNUM <= 1"),TableName,sName);
							}
							else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(32768),true) || MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(16384),true))
							{
								sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select |2 from |1 limit 1"),TableName,sName);
							}
							else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(4096),true))
							{
								sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select |2 from |1 fetch first 1 row only"),TableName,sName);
							}
							else if(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(65536),true))
							{
								sQuery = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select |2 from |1 limit 1"),TableName,sName);
							} 
							DBINSTANCE.DBO().OpenRS(sQuery.stringValue());
							bFoundField = new com.obrivia.IDVariant(-1);
						}
						catch (Exception) 
						{
							bFoundField = new com.obrivia.IDVariant(0);
						}
					} 
					if(!bFoundField.booleanValue())
					{
						NewField.add_Value(sField);
					} 
				} 
				//Check and add new field
				i = new com.obrivia.IDVariant(0);
				// Each missing definition is added as written, for example 'alter table RTC_X add
				// b int'.
				for(; i.compareTo(new com.obrivia.IDVariant(NewField.Size()),true) < 0; i = com.obrivia.IDL.Add(i,new com.obrivia.IDVariant(1)))
				{
					com.obrivia.IDVariant sField = null;
					sField = NewField.get_Value(i);
					com.obrivia.IDVariant sTable = null;
					sTable = com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("alter table |1 add |2"),TableName,sField);
					DBINSTANCE.DBO().Execute(sTable.stringValue());
				} 
			}
			catch (Exception err) 
			{
				MainFrm.DTTObj.Add(new com.obrivia.IDVariant(err.Message).stringValue(),new com.obrivia.IDVariant(999).intValue(),new com.obrivia.IDVariant(2).intValue());
				if(iFound.booleanValue())
				{
					return new com.obrivia.IDVariant(-1).booleanValue();
				}
				MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("2AC9563C-0E03-4D1C-8B83-702B6C6E2747",new com.obrivia.IDVariant("Errore durante l'aggiornamento della struttura della tabella RTC |1\n  Errore = |2")),TableName,new com.obrivia.IDVariant(err.Message)));
				return new com.obrivia.IDVariant(0).booleanValue();
			}
			return new com.obrivia.IDVariant(-1).booleanValue();
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("UpdateRTCTables - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Backs up the database to a file under RealPath/BACKUP/, zips it, and records the result as a
	/// new Backup document in BACKUP. Only TYPE 128 and 256 are supported; other types log, set
	/// ERRORNUMBER 5840 and throw. DBINSTANCE is initialised and closed inside this method.
	/// </summary>
	public virtual Backup CreateBackup(com.obrivia.IDVariant FileName)
	{
		try
		{			
		//Begin Embedded
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("0ED3CD83-9153-4013-A700-FEA954DE5E17",new com.obrivia.IDVariant("Creazione BACKUP database")));
			com.obrivia.VBFiles.MkDir(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath),new com.obrivia.IDVariant("/BACKUP/")));
			Backup oBackup = null;
			oBackup = new Backup(MainFrm,IMDB);
			oBackup.Init();
			// NUMBER is the count before adding plus one, so the first backup is number 1.
			oBackup.setNUMBER(com.obrivia.IDL.Add(new com.obrivia.IDVariant(BACKUP.Count()),new com.obrivia.IDVariant(1)));
			oBackup.setDATE(com.obrivia.IDL.Now());
			com.obrivia.IDVariant tempPath = null;
			tempPath = new com.obrivia.IDVariant(0,5);
			// With a FileName, the temporary file is NAME.bak and the archive NAME.zip. Without
			// one, both are named from the GUID of the new Backup's ID, and the archive gets the
			// extension .bck. Backslashes in the archive path become slashes.
			if(FileName.compareTo(new com.obrivia.IDVariant(""),true) != 0)
			{
				tempPath = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath),new com.obrivia.IDVariant("/BACKUP/")),FileName),new com.obrivia.IDVariant(".bak"));
				oBackup.setZIPPATH(com.obrivia.IDL.Replace(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath),new com.obrivia.IDVariant("/BACKUP/")),FileName),new com.obrivia.IDVariant(".zip")),new com.obrivia.IDVariant("\\"),new com.obrivia.IDVariant("/")));
			}
			else
			{
				tempPath = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath),new com.obrivia.IDVariant("/BACKUP/")),new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(oBackup.getID().stringValue()))),new com.obrivia.IDVariant(".bak"));
				oBackup.setZIPPATH(com.obrivia.IDL.Replace(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath),new com.obrivia.IDVariant("/BACKUP/")),new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(oBackup.getID().stringValue()))),new com.obrivia.IDVariant(".bck")),new com.obrivia.IDVariant("\\"),new com.obrivia.IDVariant("/")));
			} 
			// The Backup joins the collection before the database backup runs.
			BACKUP.Add((com.obrivia.doc.IDDocument)oBackup);
			try
			{
				InitDBInstance();
				com.obrivia.IDVariant iType = null;
				iType = getTYPE();
				switch (iType.intValue())
				{
					case 128: 
					case 256: 
						//Native Sql Server backup
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("BACKUP DATABASE |1 TO DISK = '|2' WITH FORMAT, MEDIANAME = 'Z_SQLServerBackups', NAME = '|3'"),getRAWNAME(),com.obrivia.IDL.Replace(tempPath,new com.obrivia.IDVariant("'"),new com.obrivia.IDVariant("''")),com.obrivia.IDL.Add(new com.obrivia.IDVariant("Backup of DB on "),com.obrivia.IDL.ToString(com.obrivia.IDL.Now()))).stringValue());
						break;
					default: 
						MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("EEE5460C-DD33-4DD7-B5C8-738FC76520F2",new com.obrivia.IDVariant("Errore durante la creazione del backup (backup non supportato per questo tipo di database)")));
						MainFrm.ERRORNUMBER = new com.obrivia.IDVariant(5840);
						throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - "));
				} 
				DeInitDBInstance();
			}
			catch (Exception err) 
			{
				// DBINSTANCE is closed on failure as well, before the error is rethrown.
				DeInitDBInstance();
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + new com.obrivia.IDVariant(err.Message)));
			}
			//Zip dir
			Application App = null;
			App = (Application)Parent();
			// ZipDir receives App.getINSTPASS() as its third argument unless ROOTSYSTEM reports an
			// instant cloud, in which case an empty string is passed.
			if(!IDManagerLib.ZipDir(tempPath.stringValue(),oBackup.getZIPPATH().stringValue(),(!MainFrm.ROOTSYSTEM.IsInstantCloud() ? App.getINSTPASS() : new com.obrivia.IDVariant("")).stringValue()))
			{
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("FCD92E61-6C69-48CC-811E-594B4750680C",new com.obrivia.IDVariant("Errore durante la creazione del file di backup")));
				MainFrm.ERRORNUMBER = new com.obrivia.IDVariant(5840);
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - "));
			}
			// The .bak file is deleted once zipped, and only then is the Backup saved.
			com.obrivia.VBFiles.Kill(tempPath);
			oBackup.SaveToDB();
		//End Embedded
			return oBackup;
		}
		catch (Exception ex)
		{
			throw new Exception("CreateBackup - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Restores RAWNAME from BackupFile on the local server, connecting through the master catalog,
	/// for TYPE 128 and 256 only. The database is put in single-user mode with open transactions
	/// rolled back, replaced from the file with its data and log files moved to fixed paths named
	/// after RAWNAME, then returned to multi-user mode. Other types throw.
	/// </summary>
	public virtual int Restore(com.obrivia.IDVariant BackupFile)
	{
		try
		{			
		//Begin Embedded
			try
			{
				com.obrivia.IDVariant iType = null;
				iType = getTYPE();
				switch (iType.intValue())
				{
					case 128: 
					case 256: 
						//Native Sql Server restore
						//InitDBInstance
						DBINSTANCE = new DummyDB(MainFrm);
						DBINSTANCE.set_DefaultUserId(new com.obrivia.IDVariant(getUSERNAME()).stringValue());
						DBINSTANCE.set_DefaultPassword(GetDBPassword().stringValue());
						DBINSTANCE.set_DefaultConnStr(new com.obrivia.IDVariant("Data Source=localhost;Initial Catalog=master;Persist Security Info=False").stringValue());
						DBINSTANCE.set_DBaseType(new com.obrivia.IDVariant(getTYPE()).intValue());
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET SINGLE_USER WITH ROLLBACK IMMEDIATE"),getRAWNAME()).stringValue());
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("RESTORE DATABASE |1 FROM DISK = '|2' WITH RECOVERY, REPLACE, MOVE '|1' TO 'D:\\MSSQL\\Data\\|1.mdf', MOVE '|1_log' TO 'D:\\MSSQL\\Data\\|1_log.mdf'"),getRAWNAME(),com.obrivia.IDL.Replace(BackupFile,new com.obrivia.IDVariant("'"),new com.obrivia.IDVariant("''"))).stringValue());
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET MULTI_USER"),getRAWNAME()).stringValue());
						MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("74338102-32A5-435A-8D68-E0FD7BD74CE7",new com.obrivia.IDVariant("Database ripristinato con successo")));
						break;
					default: 
						throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("EE7868FD-16CF-4A87-B29E-6A6C325DA9C7",new com.obrivia.IDVariant("Ripristino del database non supportato per questo tipo di database (Type = |1)")),getTYPE()).stringValue()));
				} 
				DeInitDBInstance();
			}
			catch (Exception err) 
			{
				com.obrivia.IDVariant iType = null;
				iType = getTYPE();
				switch (iType.intValue())
				{
					// On failure, TYPE 128 and 256 are set back to multi-user mode so the database
					// is not left restricted to one user; DBINSTANCE is then closed and the error
					// rethrown.
					case 128: 
					case 256: 
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET MULTI_USER"),getRAWNAME()).stringValue());
						break;
				} 
				DeInitDBInstance();
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + new com.obrivia.IDVariant(err.Message)));
			}
			return 0;
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("Restore - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// True only for TYPE 128 and 256, the types for which CreateNew issues CREATE DATABASE.
	/// </summary>
	public virtual bool CanBeCreated()
	{
		try
		{			
		//Begin Embedded
			com.obrivia.IDVariant iType = null;
			iType = getTYPE();
			switch (iType.intValue())
			{
				case 128: 
				case 256: 
					return new com.obrivia.IDVariant(-1).booleanValue();
				default: 
					return new com.obrivia.IDVariant(0).booleanValue();
			} 
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","CanBeCreated", ex);
			return false;
		}
	}
	/// <summary>
	/// For TYPE 128 and 256, creates RAWNAME on the local server when sysdatabases has no matching
	/// row; any count other than exactly 1 counts as absent. It then sets auto-shrink, recursive
	/// triggers and simple recovery, and pauses before logging success. TYPE 1 and 64 need a '$DB'
	/// connection string and do nothing more; 65536 does nothing; other types throw.
	/// </summary>
	public virtual int CreateNew()
	{
		try
		{			
		//Begin Embedded
			try
			{
				com.obrivia.IDVariant iType = null;
				iType = getTYPE();
				switch (iType.intValue())
				{
					case 128: 
					case 256: 
						DBINSTANCE = new DummyDB(MainFrm);
						DBINSTANCE.set_DefaultUserId(new com.obrivia.IDVariant(getUSERNAME()).stringValue());
						DBINSTANCE.set_DefaultPassword(GetDBPassword().stringValue());
						DBINSTANCE.set_DefaultConnStr(new com.obrivia.IDVariant("Data Source=localhost;Initial Catalog=master;Persist Security Info=False").stringValue());
						DBINSTANCE.set_DBaseType(new com.obrivia.IDVariant(getTYPE()).intValue());
						com.obrivia.IDCachedRowSet oRS = null;
						oRS = DBINSTANCE.DBO().OpenRS(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("select name from sysdatabases where name = '|1'"),com.obrivia.IDL.Replace(getRAWNAME(),new com.obrivia.IDVariant("'"),new com.obrivia.IDVariant("''"))).stringValue());
						if(new com.obrivia.IDVariant(oRS.RecordCount()).compareTo(new com.obrivia.IDVariant(1),true) != 0)
						{
							MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("9A2B6488-4EBA-49E7-A08B-6808B3435F3C",new com.obrivia.IDVariant("Il database non esiste. Creazione di un nuovo database (Name = ")),getRAWNAME()),new com.obrivia.IDVariant(")")));
							DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("CREATE DATABASE |1"),getRAWNAME()).stringValue());
							DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET AUTO_SHRINK ON"),getRAWNAME()).stringValue());
							DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET RECURSIVE_TRIGGERS ON"),getRAWNAME()).stringValue());
							DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("ALTER DATABASE |1 SET RECOVERY SIMPLE"),getRAWNAME()).stringValue());
							com.obrivia.IDL.Sleep(new com.obrivia.IDVariant(5).intValue() * 1000);
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("1B124EC6-EE6A-47B5-B09C-80D32FE56265",new com.obrivia.IDVariant("Database creato con successo")));
						}
						else
						{
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("6B77AE32-AEF4-424F-ADCC-C0B57B1F3C44",new com.obrivia.IDVariant("Il database esiste già.")));
						} 
						DeInitDBInstance();
						break;
					case 1: 
					case 64: 
						// A non-zero Find result means '$DB' is present and there is nothing to
						// create; without it the request is rejected.
						if(!com.obrivia.IDL.Find(getCONNECSTRING(),new com.obrivia.IDVariant("$DB"),new com.obrivia.IDVariant(0)).equals(new com.obrivia.IDVariant(0),true))
						{
							//nothing to do
						}
						else
						{
							throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + MainFrm.RTCObj.GetConst("6A107EA0-49A2-4A44-865E-7697D3A03232",new com.obrivia.IDVariant("La creazione di un nuovo database ACCESS non è supportata")).stringValue()));
						} 
						break;
					case 65536: 
						break;
					default: 
						throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("C4D5B751-33FF-4F53-A488-417A6AF880AA",new com.obrivia.IDVariant("Creazione del database non supportata per questo tipo di database (Type = |1)")),getTYPE()).stringValue()));
				} 
			}
			catch (Exception err) 
			{
				DeInitDBInstance();
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + new com.obrivia.IDVariant(err.Message)));
			}
			return 0;
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("CreateNew - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// For TYPE 128 and 256, points CONNECSTRING at the local server with RAWNAME as the catalog
	/// and copies username and password from ROOTSYSTEM; other types throw. Example: RAWNAME
	/// 'sales' gives 'Data Source=localhost;Initial Catalog=sales;Persist Security Info=False'.
	/// </summary>
	public virtual int CreateConnectionString()
	{
		try
		{			
		//Begin Embedded
			com.obrivia.IDVariant iType = null;
			iType = getTYPE();
			switch (iType.intValue())
			{
				case 128: 
				case 256: 
					// 'tempdb' is the server's own system database, so that name is turned into
					// 'tempdb1' before use.
					if(getRAWNAME().equals(new com.obrivia.IDVariant("tempdb"),true))
					{
						setRAWNAME(new com.obrivia.IDVariant("tempdb1"));
					} 
					setCONNECSTRING(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("Data Source=localhost;Initial Catalog=|1;Persist Security Info=False"),getRAWNAME()));
					setUSERNAME(MainFrm.ROOTSYSTEM.GetDBUsername());
					setPASSWORD(MainFrm.ROOTSYSTEM.getDBPASSWORD());
					break;
				default: 
					throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("E666356B-5907-482D-94B1-765E5538398F",new com.obrivia.IDVariant("Creazione della connection string non supportata per questo tipo di database (Type = |1)")),getTYPE()).stringValue()));
			} 
			return 0;
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("CreateConnectionString - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Drops the database. TYPE 128 and 256 run DROP DATABASE through the local master catalog;
	/// TYPE 1, 64 and 65536 delete the file named in the connection string; other types throw. On
	/// failure DBINSTANCE is closed and the error rethrown.
	/// </summary>
	public virtual int Delete()
	{
		try
		{			
		//Begin Embedded
			try
			{
				com.obrivia.IDVariant iType = null;
				iType = getTYPE();
				switch (iType.intValue())
				{
					case 128: 
					case 256: 
						DBINSTANCE = new DummyDB(MainFrm);
						DBINSTANCE.set_DefaultUserId(new com.obrivia.IDVariant(getUSERNAME()).stringValue());
						DBINSTANCE.set_DefaultPassword(GetDBPassword().stringValue());
						DBINSTANCE.set_DefaultConnStr(new com.obrivia.IDVariant("Data Source=localhost;Initial Catalog=master;Persist Security Info=False").stringValue());
						DBINSTANCE.set_DBaseType(new com.obrivia.IDVariant(getTYPE()).intValue());
						MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("CDB116D0-118F-4BAD-8C2D-5C2ACA8BB5CB",new com.obrivia.IDVariant("Elimino il database (Name = ")),getRAWNAME()),new com.obrivia.IDVariant(")")));
						DBINSTANCE.DBO().Execute(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("DROP DATABASE |1"),getRAWNAME()).stringValue());
						MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("4AA410EC-BB2B-47CC-B9B5-9FEA771EFDDF",new com.obrivia.IDVariant("Database eliminato con successo")));
						DeInitDBInstance();
						break;
					case 1: 
					case 64: 
					case 65536: 
						MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("CDB116D0-118F-4BAD-8C2D-5C2ACA8BB5CB",new com.obrivia.IDVariant("Elimino il database (Name = ")),getNAME()),new com.obrivia.IDVariant(")")));
						com.obrivia.IDVariant dbPath = null;
						dbPath = new com.obrivia.IDVariant(getCONNECSTRING());
						// The file path follows 'Data Source' for ClassDB 1 and 'DATABASE'
						// otherwise; it is the text after the next '=' up to any ';'. Example:
						// 'Provider=P;Data Source=C:\d\a.mdb;' gives '=C:\d\a.mdb;' after the key,
						// then 'C:\d\a.mdb;', then 'C:\d\a.mdb'.
						dbPath = com.obrivia.IDL.SubStr(dbPath,(MainFrm.RTCDesignerObject.ClassDB(getTYPE()).equals(new com.obrivia.IDVariant(1),true) ? com.obrivia.IDL.Add(com.obrivia.IDL.Find(dbPath,new com.obrivia.IDVariant("Data Source")),new com.obrivia.IDVariant(11)) : com.obrivia.IDL.Add(com.obrivia.IDL.Find(dbPath,new com.obrivia.IDVariant("DATABASE")),new com.obrivia.IDVariant(8))));
						dbPath = com.obrivia.IDL.SubStr(dbPath,com.obrivia.IDL.Add(com.obrivia.IDL.Find(dbPath,new com.obrivia.IDVariant("=")),new com.obrivia.IDVariant(1)));
						if(com.obrivia.IDL.Find(dbPath,new com.obrivia.IDVariant(";")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
						{
							dbPath = com.obrivia.IDL.Left(dbPath,com.obrivia.IDL.Sub(com.obrivia.IDL.Find(dbPath,new com.obrivia.IDVariant(";")),new com.obrivia.IDVariant(1)));
						} 
						// A missing file is logged as already deleted, not treated as an error.
						if(com.obrivia.VBFiles.FileExists(dbPath))
						{
							com.obrivia.VBFiles.Kill(dbPath);
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("4AA410EC-BB2B-47CC-B9B5-9FEA771EFDDF",new com.obrivia.IDVariant("Database eliminato con successo")));
						}
						else
						{
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("90B3B0FA-568A-4B41-8E18-555FE21F01C4",new com.obrivia.IDVariant("Database già eliminato")));
						} 
						break;
					default: 
						throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("02D977F7-B007-4A0B-AED2-D1FED01FA0C3",new com.obrivia.IDVariant("Eliminazione del database non supportata per questo tipo di database (Type = |1)")),getTYPE()).stringValue()));
				} 
			}
			catch (Exception err) 
			{
				DeInitDBInstance();
				throw(new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + new com.obrivia.IDVariant(err.Message)));
			}
			return 0;
		//End Embedded
		}
		catch (Exception ex)
		{
			throw new Exception("Delete - " + ex.Message, ex);
		}
	}
	/// <summary>
	/// Strips identifier quoting for the lookups in SqlSkipErrorCmd. ClassDB 8 removes square
	/// brackets. ClassDB 16384 removes double quotes, or lowercases a name that has none. Other
	/// classes return the name unchanged. Example: '"Orders"' gives 'Orders', while Orders gives
	/// 'orders'.
	/// </summary>
	private com.obrivia.IDVariant Unquote(com.obrivia.IDVariant Name)
	{
		try
		{			
		//Begin Embedded
			switch (MainFrm.RTCDesignerObject.ClassDB(getTYPE()).intValue())
			{
				case 8: 
					//MS SQL Server quotes
					Name = com.obrivia.IDL.Replace(Name,new com.obrivia.IDVariant("["),new com.obrivia.IDVariant(""));
					Name = com.obrivia.IDL.Replace(Name,new com.obrivia.IDVariant("]"),new com.obrivia.IDVariant(""));
					break;
				case 16384: 
					if(com.obrivia.IDL.Find(Name,new com.obrivia.IDVariant("\"")).compareTo(new com.obrivia.IDVariant(0),true) > 0)
					{
						Name = com.obrivia.IDL.Replace(Name,new com.obrivia.IDVariant("\""),new com.obrivia.IDVariant(""));
					}
					else
					{
						Name = com.obrivia.IDL.Lower(Name);
					} 
					break;
			} 
			return Name;
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","Unquote", ex);
			return new com.obrivia.IDVariant();
		}
	}
	/// <summary>
	/// Returns the clear password used to connect: empty for an empty PASSWORD, otherwise PASSWORD
	/// decrypted with the same key that OnLoadXMLProp and OnEndTrans encrypt with. On error it
	/// reports through ProcError and returns an empty IDVariant.
	/// </summary>
	public virtual com.obrivia.IDVariant GetDBPassword()
	{
		try
		{			
		//Begin Embedded
			if(getPASSWORD().equals(new com.obrivia.IDVariant(""),true))
			{
				return new com.obrivia.IDVariant("");
			} 
			com.obrivia.SimpleCrypter oCrypter = null;
			oCrypter = new com.obrivia.SimpleCrypter();
			return new com.obrivia.IDVariant(oCrypter.Decrypt(new com.obrivia.IDVariant("<SIMPLECRYPTER_KEY>").stringValue(),getPASSWORD().stringValue()));
		//End Embedded
		}
		catch (Exception ex)
		{
			MainFrm.ErrObj.ProcError("Database","GetDBPassword", ex);
			return new com.obrivia.IDVariant();
		}
	}

}//IDDocument
