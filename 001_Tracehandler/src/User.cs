/*
 * Defines the User document: seven indexed properties, one ApplicationUsers child collection, and
 * metadata built once and shared by every instance. SetMainFrm wires a User to its main frame and
 * in-memory database. It allocates the property slots, runs the framework initializer and passes
 * both objects to the child collection. The event hooks and CreateDocument rely on that wiring.
 * The framework reaches properties and collections by number through SetPropByIndex and
 * GetCollByIndex. The CreateUser factory can redirect creation to another class name set with
 * SetClassName.
 */
using System;
using System.Text;
using System.Collections;

	using com.obrivia.ids;
	using com.obrivia.doc;
	using com.obrivia;

[System.Serializable]
public class User : IDDocument
{
	/// <summary>
	/// Property indexes start at 1 and match the slots registered in GetDOMD_User and the cases in
	/// SetPropByIndex. USER_APPLICAUSERS indexes collections, so its value 1 does not clash with
	/// USER_ID.
	/// </summary>
	public  const int USER_ID = 1;
	public  const int USER_NAME = 2;
	public  const int USER_LASTNAME = 3;
	public  const int USER_USERNAME = 4;
	public  const int USER_PASSWORD = 5;
	public  const int USER_CANCREATEAPP = 6;
	public  const int USER_ROLE = 7;
	public  const int USER_APPLICAUSERS = 1;

	public  const int MAX_VARS = 7;
	public  const int BASE_VARS = 0;
	public  const int BASE_COLLS = 0;

	private MyWebEntryPoint MainFrm;
	private com.obrivia.IMDBObj IMDB;
	private  static DOMDObj MDOUser;
	public IDVariant getID()
	{ 
		return GetPropDirect(USER_ID);
	}
	/// <summary>
	/// Setters write through ChangePropDirect with false as the third argument, and every property
	/// setter here does the same.
	/// </summary>
	public void setID(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_ID, NewValue, false);
	}
	public IDVariant getNAME()
	{ 
		return GetPropDirect(USER_NAME);
	}
	public void setNAME(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_NAME, NewValue, false);
	}
	public IDVariant getLASTNAME()
	{ 
		return GetPropDirect(USER_LASTNAME);
	}
	public void setLASTNAME(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_LASTNAME, NewValue, false);
	}
	public IDVariant getUSERNAME()
	{ 
		return GetPropDirect(USER_USERNAME);
	}
	public void setUSERNAME(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_USERNAME, NewValue, false);
	}
	public IDVariant getPASSWORD()
	{ 
		return GetPropDirect(USER_PASSWORD);
	}
	public void setPASSWORD(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_PASSWORD, NewValue, false);
	}
	public IDVariant getCANCREATEAPP()
	{ 
		return GetPropDirect(USER_CANCREATEAPP);
	}
	public void setCANCREATEAPP(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_CANCREATEAPP, NewValue, false);
	}
	public IDVariant getROLE()
	{ 
		return GetPropDirect(USER_ROLE);
	}
	public void setROLE(IDVariant NewValue)
	{ 
		ChangePropDirect(USER_ROLE, NewValue, false);
	}
	public static void ImdbInit(com.obrivia.IMDBObj IMDB)
	{
	}

	/// <summary>
	/// Child collection returned for index USER_APPLICAUSERS. SetMainFrm hands it the main frame
	/// and database, and CanHandleApplication scans it.
	/// </summary>
	public IDCollection APPLICAUSERS = new IDCollection();

	public User()
	{
	}

	/// <summary>
	/// A null main frame leaves the document unwired, which is what the parameterless CreateUser
	/// path produces.
	/// </summary>
	public User(MyWebEntryPoint w, IMDBObj imdb)
	{
		if (w != null)
			SetMainFrm(w, imdb);
	}

	public override void SetMainFrm(Object mainfrm, Object imdb)
	{
		// Rewiring happens on first use, or when a non-null database larger than the current one
		// arrives. Example: after wiring with a database of size 10, a call with size 5 does
		// nothing, while one with size 12 replaces IMDB and reassigns the collection.
		bool InitCollImdb = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
		if (MainFrm == null || InitCollImdb)
		{
			if (MainFrm == null)
				MainFrm = (MyWebEntryPoint)mainfrm;
			IMDB = (IMDBObj)imdb;
			// Slots are allocated and initialized once, so rewiring keeps the current property
			// values.
			if (aVars == null)
			{
				aVars = new IDVariant[MAX_VARS];
				com.obrivia.doc.MDOInit.Initialize(this);
			}
			DOMDObj MD = GetMD();
			// Collection indexes run from 1 to the metadata count, which is one, so only
			// APPLICAUSERS is updated.
			for (int i = 1; i <= MD.GetNumColl(); i++)
			{
				IDCollection Coll = GetCollByIndex(i);
				Coll.MainFrm = MainFrm;
				Coll.imdb = imdb;
			}
			base.SetMainFrm(mainfrm, imdb);
		}
	}

	public override object GetMainFrm()
	{
		return MainFrm;
	}

	/// <summary>
	/// This accessor, GetModifiedList and GetSchemaCache return null until a main frame is set.
	/// </summary>
	public override IDDocHelper GetDocHelper()
	{
		if (MainFrm != null)
			return MainFrm.DocHelper;
		return null;
	}

	public override Object GetIMDB()
	{
		return IMDB;
	}

	public override void RefreshUI()
	{
		if (MainFrm != null)
			MainFrm.RefreshUI = true;
	}
	
	public override ArrayList GetModifiedList()
	{
		if (MainFrm != null)
			return MainFrm.DOModifiedList;
		return null;
	}

	public override Hashtable GetSchemaCache()
	{
		if (MainFrm != null)
			return MainFrm.SchemaCache;
		return null;

	}

	public override IDConnection GetDBObj(bool Open)
	{
		return base.GetDBObj(Open);
	}

	public static DOMDObj GetDOMD_User()
	{
		DOMDProp Prop;
		DOMDColl Coll;
		// Built lazily under LockClass, so concurrent first calls create one shared object. The
		// same lock serializes CreateUser and SetClassName.
		lock (LockClass)
		{ 
			if (MDOUser != null)
				return MDOUser;
			MDOUser = new DOMDObj();
			MDOUser.ObjTag = "User";
			MDOUser.ObjGUID = "09CCABB2-6BAE-4281-8058-1D80592A19A0";
			MDOUser.UIName = "User";
			MDOUser.Services = 0;
			MDOUser.BaseProps = BASE_VARS;
			MDOUser.BaseColls = BASE_COLLS;
			MDOUser.SetNumProp(MAX_VARS);
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_ID, Prop);
			Prop.Index = USER_ID;
			Prop.ObjTag = "ID";
			Prop.Name = "ID";
			Prop.UIName = "ID";
			Prop.GUID = "5B1AD5E5-509E-4529-B5B8-00C025EE2E11";
			Prop.Visible = true;
			// DocumentHelper.OnInit searches for this DO_ID concept when it assigns a new document
			// id. SetPropertyConcept can change the concept at run time.
			Prop.Concept = "DO_ID";
			Prop.Nullable = false;
			Prop.DataType = 12;
			Prop.MaxLength = 20;
			Prop.vScale = 0;
			Prop.Nullable = false;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_NAME, Prop);
			Prop.Index = USER_NAME;
			Prop.ObjTag = "NAME";
			Prop.Name = "Name";
			Prop.UIName = "Name";
			Prop.GUID = "CAC4CE74-4B1A-4BF8-B989-CBDA144C1F40";
			Prop.Visible = true;
			Prop.DataType = 5;
			Prop.MaxLength = 50;
			Prop.vScale = 0;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_LASTNAME, Prop);
			Prop.Index = USER_LASTNAME;
			Prop.ObjTag = "LASTNAME";
			Prop.Name = "LastName";
			Prop.UIName = "Last Name";
			Prop.GUID = "B6F6920C-3BBD-4C86-ABC4-505F4F1133FC";
			Prop.Visible = true;
			Prop.DataType = 5;
			Prop.MaxLength = 50;
			Prop.vScale = 0;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_USERNAME, Prop);
			Prop.Index = USER_USERNAME;
			Prop.ObjTag = "USERNAME";
			Prop.Name = "Username";
			Prop.UIName = "Username";
			Prop.GUID = "CBF8B84A-B853-47B4-9FDF-23CA5FDC850B";
			Prop.Visible = true;
			Prop.DataType = 5;
			Prop.MaxLength = 50;
			Prop.vScale = 0;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_PASSWORD, Prop);
			Prop.Index = USER_PASSWORD;
			Prop.ObjTag = "PASSWORD";
			Prop.Name = "Password";
			Prop.UIName = "Password";
			Prop.GUID = "429925A1-3938-4745-9A10-59593CD9DF40";
			Prop.Visible = true;
			Prop.DataType = 5;
			Prop.MaxLength = 200;
			Prop.vScale = 0;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_CANCREATEAPP, Prop);
			Prop.Index = USER_CANCREATEAPP;
			Prop.ObjTag = "CANCREATEAPP";
			Prop.Name = "CanCreateApp";
			Prop.UIName = "Can Create App";
			Prop.GUID = "D75758A6-E206-4F69-B4E1-D934702B3406";
			Prop.Visible = true;
			Prop.Domain = "\"true\",\"-1\",\"false\",\"0\"";
			Prop.DataType = 1;
			Prop.MaxLength = 2;
			Prop.vScale = 0;
			Prop = new DOMDProp();
			MDOUser.SetProp(USER_ROLE, Prop);
			Prop.Index = USER_ROLE;
			Prop.ObjTag = "ROLE";
			Prop.Name = "Role";
			Prop.UIName = "Role";
			Prop.GUID = "D3C815F4-C500-4052-9AC6-C9F2A624F5B5";
			Prop.Visible = true;
			Prop.Domain = "\"Amministratore Dominio\",\"1\",\"Amministratore Applicazione\",\"2\",\"Utente Anonimo\",\"5\"";
			Prop.DataType = 1;
			Prop.MaxLength = 4;
			Prop.vScale = 0;
			// This is the single collection declared, and GetCollByIndex returns APPLICAUSERS for
			// its index 1.
			MDOUser.SetNumColl(1);
			Coll = new DOMDColl();
			MDOUser.SetColl(USER_APPLICAUSERS, Coll);
			Coll.Index = USER_APPLICAUSERS;
			Coll.Name = "ApplicationUsers";
			Coll.ChildrenName = "ApplicationUser";
			Coll.Transient = true;
			Coll.Visible = true;
			return MDOUser;
		}
	}

	public override DOMDObj GetMD()
	{
		// The shared metadata goes to IOTConnector.InitMetadata with the current main frame on
		// every call, not only on first build.
		DOMDObj MD = GetDOMD_User();
		IOTConnector.InitMetadata(GetMainFrm(),MD);
		return MD;
	}

	public override DOMDObj GetMD(String ClassName)
	{
		try
		{
			// Failures here and in CreateDocument are written to standard error and produce a null
			// result instead of an exception.
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch (Exception MDLException)
		{
			Console.Error.WriteLine("[User.GetMD] Exception while computing MetaData: " + MDLException.Source + ":" + MDLException.Message);
			return null;
		}
	}

	public override IDDocument CreateDocument(String ClassName)
	{
		try
		{
			// MyMDOInit is tried first and the main frame second. If both give null, the
			// SetMainFrm call throws, and the catch turns that into a null return. A created
			// document is wired to this User's main frame and database.
			IDDocument NewDoc = MyMDOInit.CreateDocument(ClassName);
			if (NewDoc == null && MainFrm != null)
				NewDoc = MainFrm.CreateDocument(ClassName);
			NewDoc.SetMainFrm(MainFrm, IMDB);
			return NewDoc;
		}
		catch (Exception MDLException)
		{
			Console.Error.WriteLine("[User.CreateDocument] Exception while creating document: " + MDLException.Source + ":" + MDLException.Message);
			return null;
		}
	}

	public override void InitDefaults()
	{
		base.InitDefaults();

	}

	public override void Init()
	{
		InitDefaults();
		com.obrivia.doc.MDOInit.Init(this);
	}

	public override void SetPropByIndex(int Idx, IDVariant NewValue)
	{
		// Indexes 1 to 7 go to the typed setters, and any other index falls through to the base
		// class.
		switch (Idx)
		{
			case USER_ID:
				setID(NewValue);
				break;
			case USER_NAME:
				setNAME(NewValue);
				break;
			case USER_LASTNAME:
				setLASTNAME(NewValue);
				break;
			case USER_USERNAME:
				setUSERNAME(NewValue);
				break;
			case USER_PASSWORD:
				setPASSWORD(NewValue);
				break;
			case USER_CANCREATEAPP:
				setCANCREATEAPP(NewValue);
				break;
			case USER_ROLE:
				setROLE(NewValue);
				break;
			default:
				base.SetPropByIndex(Idx, NewValue);
				break;
		}
	}

	public override IDCollection GetCollByIndex(int Idx)
	{
		switch (Idx)
		{
			case USER_APPLICAUSERS:
				return APPLICAUSERS;
			default:
				return base.GetCollByIndex(Idx);
		}
	}

	public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
	{
	}

	public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, com.obrivia.doc.IDCollection Coll, IDDocument DummyDoc)
	{
		StringBuilder MyStr;
		// A freshly allocated array holds only nulls, so the check below hands the call to the
		// base implementation.
		String[] WhereAdds = new String[6];
		if (WhereAdds[0] == null)
		{
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			return;
		}
		MyStr = new System.Text.StringBuilder();
		for(int i=0;i<6;i++)
		{
			if (WhereAdds[i] != null)
			{
				MyStr.Append(WhereAdds[i]);
				if (i == 2)
				{ 
					IDVariant WhereSQLExpr = new IDVariant();
					DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(MyStr.ToString()), new com.obrivia.IDVariant((long) 2), WhereSQLExpr);
					if (WhereSQLExpr.stringValue().Length > 0)
					{
						if (WhereAdds[i].Length == 0)
							MyStr.Append(" where ");
						else
							MyStr.Append(" and ");
						MyStr.Append(WhereSQLExpr);
					}
				}
			}
		}
		SQLStmt.set(new com.obrivia.IDVariant(MyStr.ToString()));
	}

	public override void InternalValidate(int Reason, IDVariant bError)
	{
		com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
	}

	public override String GetDBExpr(int PropIdx)
	{
		return "";
	}

	public static User CreateUser()
	{
		return CreateUser(null, null);
	}

	public static User CreateUser(Object mainfrm, Object imdb)
	{
		return CreateUser(mainfrm, imdb, null);
	}

	/// <summary>
	/// With no class name set, a plain User is built. With one set, mainfrmCF stands in for a null
	/// mainfrm, and the result is null if both are null. A name without a dot is created by the
	/// application. Otherwise the name is split at the last dot, so "A.B.MyUser" asks component
	/// "A.B" for "MyUser". An unknown component is logged through the application's getDTTObj and
	/// gives null. A created document that is not a User makes the cast throw.
	/// </summary>
	public static User CreateUser(Object mainfrm, Object imdb, Object mainfrmCF)
	{
		User NewDoc = null;
		lock (LockClass)
		{ 

			if (ClassName == null)
				NewDoc = new User((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
			else
			{
				if (mainfrm == null)
					mainfrm = mainfrmCF;

				if (mainfrm != null)
				{
					IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
				
					if (ClassName.LastIndexOf('.') == -1)
						NewDoc = (User)app.CreateDocument(ClassName);
					else
					{
						String CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
						WebEntryPoint Comp = app.GetCompFromNameSpace(CompName);
						if (Comp != null)
							NewDoc = (User)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
						else
						{
							app.getDTTObj().AddMsg(1, "", 191, "CreateUser", "Can't find component " + CompName + " while handling User class factory");
							app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
						}
					}
				}
			}
		}
		return NewDoc;
	}
	public static void SetClassName(String cn)
	{
		lock (LockClass)
		{
			ClassName = cn;
		}
	}

	/// <summary>
	/// Changes the shared metadata, so the new concept applies to every User instance. The lock
	/// taken is the property object, not LockClass.
	/// </summary>
	public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
	{
		DOMDObj MD = GetDOMD_User();
		DOMDProp Prop = MD.GetProp(PropIdx.intValue());
		lock (Prop)
		{
			Prop.Concept = Concept.stringValue();
		}
	}


	/// <summary>
	/// Alternative class name for CreateUser; null means User itself is built.
	/// </summary>
	private static String ClassName = null;

	private static Object LockClass = new System.Object();
	public override WebForm Show(int OpenAs)
	{
		// OnShow can change the form name taken from metadata. An empty name opens no form and
		// returns null.
		DOMDObj MD = GetMD();
		IDVariant FormName = new IDVariant(MD.FormName);
		OnShow(FormName);
		if (FormName.stringValue().Length > 0)
		{
			return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
		}
		return null;
	}

	public static bool IsMyInstance(Object obj)
	{
		return obj is User;
	}

	public static String GetClassName(bool FullName)
	{
		if (!FullName)
			return typeof(User).Name;
		else
			return typeof(User).FullName;
	}

	#region event Handlers

	public override void OnInit()
	{
		// Both hooks dereference MainFrm, so SetMainFrm must have run first. Without a DocHelper
		// they do nothing.
		if (MainFrm.DocHelper != null)
			MainFrm.DocHelper.OnInit(this);
	}


	public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
	{
		if (MainFrm.DocHelper != null)
			MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);

	}


	/// <summary>
	/// Scans the child collection for an ApplicationUser whose IDAPPLICAZIO equals the
	/// application's ID. It returns the boolean value of an IDVariant made from -1 on the first
	/// match, or from 0 when none match, including when the collection is empty. Errors during the
	/// scan are reported through the main frame and give false.
	/// </summary>
	public virtual bool CanHandleApplication(Application App)
    {
		try
		{
	   		foreach(ApplicationUser TheChild in APPLICAUSERS.GetLoopCollection())
    		{
            
            	if(TheChild.getIDAPPLICAZIO().equals(App.getID(), true))
            	{
                	return new IDVariant(-1L).booleanValue();
                }
            
    		}
    		return new IDVariant(0L).booleanValue();
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("User","CanHandleApplication",e);
			return false;
		}
    }
	#endregion  
}
