/*
 * Defines a serializable designer document with two text properties, a name and a description, and
 * one collection of OggettoRTC children. The property and collection layout is described by static
 * metadata that GetDOMD_Folder builds once under a lock and that GetMD returns. SetMainFrm binds
 * the instance and its collections to an application frame and an in-memory database, allocating
 * the property array on its first run. CreateFolder builds instances, either directly or, after
 * SetClassName, through the application or a namespace component. On save, a folder with no parent
 * saves each child object itself.
 */
using System;
using com.obrivia.doc;
using System.Collections;
using System.Text;
using com.obrivia.ids;
namespace com.obrivia.components.RTCDesigner
{
[Serializable]
public class Folder : OggettoRTC
{
/// <summary>
/// Property indices start at 1; FOLDER_OGGETTIRTC also uses 1 because collection indices are
/// numbered separately, as GetCollByIndex and SetColl(1, ...) show.
/// </summary>
public const int FOLDER_NAME = 1;
public const int FOLDER_DESCRIPTION = 2;
public const int FOLDER_OGGETTIRTC = 1;
/// <summary>
/// Sizes both the aVars array allocated in SetMainFrm and the property table of the metadata.
/// </summary>
public const int MAX_VARS = 2 ;
public const int BASE_VARS = 0 ;
public const int BASE_COLLS = 0 ;

private MyWebEntryPoint MainFrm = null;
private IMDBObj IMDB = null;

private static String ClassName = null;
/// <summary>
/// Guards the lazy build of MDOFolder and every read or write of ClassName.
/// </summary>
private static object LockClass = new object();

public IDVariant getNAME( )
{
	return GetPropDirect( FOLDER_NAME );
}
public void setNAME( IDVariant NewValue )
{
	base.ChangePropDirect( FOLDER_NAME, NewValue, false );
}
public IDVariant getDESCRIPTION( )
{
	return GetPropDirect( FOLDER_DESCRIPTION );
}
public void setDESCRIPTION( IDVariant NewValue )
{
	base.ChangePropDirect( FOLDER_DESCRIPTION, NewValue, false );
}

public static void ImdbInit(IMDBObj IMDB)
{
}
/// <summary>
/// GetCollByIndex returns this collection for index 1, and SetMainFrm hands it the frame and
/// database.
/// </summary>
public IDCollection OGGETTIRTC = new IDCollection () ;

/// <summary>
/// Shared by all instances: the first GetDOMD_Folder call fills it and later calls return the same
/// object.
/// </summary>
static private DOMDObj MDOFolder ;

public Folder()
{
}
public Folder(MyWebEntryPoint w, IMDBObj imdb)
{
    if (w != null)
    {
        SetMainFrm(w, imdb);
    }
}

public override void SetMainFrm(Object mainfrm, Object imdb)
{
    // Rebinds only when the new database is larger. For example, a current DBSize of 10 and a new
    // one of 20 gives true. A null imdb never triggers a rebind.
    bool Replace = imdb != null && (IMDB == null || ((IMDBObj) imdb).DBSize() > IMDB.DBSize());
    if (MainFrm == null || Replace)
    {
        // The frame is kept from the first call; later qualifying calls change only the database.
        if (MainFrm == null)
        {
            MainFrm = (MyWebEntryPoint) mainfrm;
        }
        IMDB = (IMDBObj) imdb;
        // Allocation and MDOInit.Initialize run only once, so repeated calls do not reset property
        // values.
        if (aVars == null)
        {
            aVars = new IDVariant[MAX_VARS];
            MDOInit.Initialize(this);
        }
        DOMDObj Md = GetMD();
        // Collection indices are 1-based and the bound is inclusive, so with one collection only
        // index 1 is visited.
        for (int i = 1; i <= Md.GetNumColl(); i++)
        {
            IDCollection Coll = GetCollByIndex(i);
            Coll.MainFrm = MainFrm;
            Coll.imdb = imdb;
        }
        base.SetMainFrm(mainfrm, imdb);
    }
}

public override Object GetMainFrm()
{
	return MainFrm;
}

public override IDDocHelper GetDocHelper()
{
	if (MainFrm != null)
    {
        return MainFrm.DocHelper;
    }
    return null;
}

public override Object GetIMDB()
{
	return IMDB;
}

public override void RefreshUI()
{
	if (MainFrm != null)
	{
		MainFrm.RefreshUI = true;
	}
}

public override ArrayList GetModifiedList()
{
	if (MainFrm != null)
	{
		return MainFrm.DOModifiedList;
	}
	return null; 
}

public override Hashtable GetSchemaCache()
{
	if (MainFrm != null)
	{
		return MainFrm.SchemaCache;
	}
	return null;
}

public override IDConnection GetDBObj(bool Open)
{
	return base.GetDBObj(Open);
}

public static DOMDObj GetDOMD_Folder()
{
	DOMDProp MD_Prop;
	DOMDColl MD_Coll;

	lock (LockClass)
	{
		// Checked inside the lock, so concurrent first callers cannot build two copies.
		if (MDOFolder != null)
		{
            return MDOFolder;
        }
        MDOFolder = new DOMDObj();
        MDOFolder.ObjTag = "Folder";
        MDOFolder.ObjGUID = "86B11599-75C1-4970-AC25-EDAD50780778";
        MDOFolder.ObjIcon = "Folder close.gif";
        MDOFolder.UIName = "Folder";
        MDOFolder.Services = 0;
        MDOFolder.BaseProps = 0;
        MDOFolder.BaseColls = 0;
        // Chains this metadata to the OggettoRTC base metadata.
        MDOFolder.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
        MDOFolder.SetNumProp(MAX_VARS);
        MD_Prop = new DOMDProp();
        MDOFolder.SetProp(FOLDER_NAME, MD_Prop);
        MD_Prop.Index = FOLDER_NAME;
        MD_Prop.ObjTag = "NAME";
        MD_Prop.Name = "Name";
        MD_Prop.UIName = "Nome";
        MD_Prop.GUID = "123CABF6-4F83-463B-A8F2-1F9D82EF17ED";
        MD_Prop.Visible = true;
        MD_Prop.DataType = 9;
        MD_Prop.MaxLength = 2000;
        MD_Prop.vScale = 0;
        MD_Prop = new DOMDProp();
        MDOFolder.SetProp(FOLDER_DESCRIPTION, MD_Prop);
        MD_Prop.Index = FOLDER_DESCRIPTION;
        MD_Prop.ObjTag = "DESCRIPTION";
        MD_Prop.Name = "Description";
        MD_Prop.UIName = "Descrizione";
        MD_Prop.GUID = "C0A7EB9C-C376-4A21-856B-DE4426C79F76";
        MD_Prop.Visible = true;
        MD_Prop.DataType = 9;
        MD_Prop.MaxLength = 2000;
        MD_Prop.vScale = 0;
        MDOFolder.SetNumColl(1);
        MD_Coll = new DOMDColl();
        MDOFolder.SetColl(1, MD_Coll);
        MD_Coll.Index = 1;
        MD_Coll.Name = "OggettiRTC";
        MD_Coll.ChildrenName = "OggettoRTC";
        // The child collection is marked transient.
        MD_Coll.Transient = true;
        MD_Coll.Visible = true;
        return MDOFolder;
	}
}

public override DOMDObj GetMD()
{
	DOMDObj MDO = GetDOMD_Folder();
	// Runs on every call with the current frame, on top of the shared cached metadata.
	IOTConnector.InitMetadata(GetMainFrm(), MDO);
	return MDO;
}

/// <summary>
/// Failures are written to standard error and turn into a null result.
/// </summary>
public override DOMDObj GetMD(String ClassName)
{
	try
	{
		return MyMDOInit.GetMetaData(ClassName);
	}
	catch (Exception e)
	{
    	Console.Error.WriteLine("[Folder.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
    	return null;
 	}
}

public override IDDocument CreateDocument(String ClassName)
{
	try
	{
		// Tries the local factory first and falls back to the frame. The new document is then
		// bound to the same frame and database as this folder. Any exception is logged and null is
		// returned.
		IDDocument Doc = MyMDOInit.CreateDocument(ClassName);
		if (Doc == null && MainFrm != null)
		{
			Doc = MainFrm.CreateDocument(ClassName);
		}
		Doc.SetMainFrm(MainFrm, IMDB);
		return Doc;
	}
	catch (Exception e)
	{
		Console.Error.WriteLine("[Folder.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
		return null;
	}
}

public override void InitDefaults()
{
	base.InitDefaults();
}

public override void Init()
{
	// Defaults are applied before MDOInit.Init runs.
	InitDefaults();
	MDOInit.Init(this);
}

/// <summary>
/// Indices other than the two own properties are passed to the base class.
/// </summary>
public override void SetPropByIndex( int Idx, IDVariant NewValue )
{
	switch (Idx)
	{
		case FOLDER_NAME:
			setNAME(NewValue);
			break;
		case FOLDER_DESCRIPTION:
			setDESCRIPTION(NewValue);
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
		case FOLDER_OGGETTIRTC:
			return OGGETTIRTC;
		default:
			return base.GetCollByIndex(Idx);
	}
}

public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
{
	base.GetMasterQuery(SqlText, MasterTableAlias, ColAssignment);
}
 
public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
{
	String[] Q = new String[6];
     
	if (Q[0] == null)
	{
		base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
		return;
	}
	StringBuilder Stmt = new StringBuilder();
	for (int i = 0; i < 6; i++)
	{
		if (Q[i] != null)
		{
			Stmt.Append(Q[i]);
			if (i == 2)
			{
				IDVariant FilterClause = new IDVariant();
				DummyDoc.OnSQLQuery(new IDVariant(Stmt.ToString()), new IDVariant(2L), FilterClause);
				if (FilterClause.stringValue().Length > 0)
				{
					if (Q[i].Length == 0)
					{
						Stmt.Append(" where ");
					}
					else
					{
						Stmt.Append(" and ");
					}
					Stmt.Append(FilterClause);
				}
			}
		}
	}
	SQLStmt.set(new IDVariant(Stmt.ToString()));
}

public override void InternalValidate(int Reason, IDVariant bError)
{
	MDOInit.InternalValidate(this, Reason, bError);
}

public override String GetDBExpr(int PropIdx)
{
	return base.GetDBExpr(PropIdx);
}
public static Folder CreateFolder()
{
	return CreateFolder(null, null);
}
public static Folder CreateFolder(Object mainfrm, Object imdb)
{
	return CreateFolder(mainfrm, imdb, null);
}
public static Folder CreateFolder(Object mainfrm, Object imdb, Object mainfrmCF)
{
	Folder Doc = null;
	lock (LockClass)
	{
		// With no class name registered, a plain Folder is built with the given frame and
		// database.
		if (ClassName == null)
		{
			Doc = new Folder((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
		}
		else
		{
			// mainfrmCF is used only when mainfrm is null. If both are null, no document is built
			// and null is returned.
			if (mainfrm == null)
                mainfrm = mainfrmCF;
			if (mainfrm != null)
			{
				IWebEntryPoint Application = ((IWebEntryPoint)mainfrm).GetApplication();
				// A name without a dot is created by the application itself. For "a.b.Custom", the
				// namespace "a.b" locates the component, which creates "Custom".
				if (ClassName.LastIndexOf('.') == -1)
				{
					Doc = (Folder)Application.CreateDocument(ClassName);
				}
				else
				{
					String NS = ClassName.Substring(0, ClassName.LastIndexOf('.'));
					WebEntryPoint Comp = Application.GetCompFromNameSpace(NS);
					if (Comp != null)
					{
						Doc = (Folder)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
					}
					else
					{
						// When the component is missing, the message and class name are recorded
						// and Doc stays null.
						Application.getDTTObj().AddMsg(1, "", 191, "CreateFolder", "Can't find component " + NS + " while handling Folder class factory");
						Application.getDTTObj().AddParameter("", "", "ClassName", ClassName);
					}
				}
			}
		}
	}
	return Doc;
}

public static void SetClassName(String cn)
{
	lock (LockClass)
	{
		ClassName = cn;
	}
}

public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
{
	DOMDObj Md = GetDOMD_Folder();
	DOMDProp Prop = Md.GetProp(PropIdx.intValue());
	// The property metadata is shared by all instances, so the write is locked on that object.
	lock (Prop)
	{
		Prop.Concept = Concept.stringValue();
	}
}

public override WebForm Show(int OpenAs)
{
	DOMDObj Md = GetMD();
	IDVariant FormName = new IDVariant(Md.FormName);
	// OnShow may replace the form name. An empty name makes Show return null instead of opening a
	// form.
	OnShow(FormName);
	if (FormName.stringValue().Length > 0)
	{
		return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
	}
	return null;
}

public static bool IsMyInstance(Object obj)
{
	return obj is Folder;
}

public static String GetClassName(bool FullName)
{
	if (!FullName)
	{
		return typeof(Folder).Name;
	}
	return typeof(Folder).FullName;
}

public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
{
	base.BeforeLoadCollection(Parent, Collection, Skip);
}

/// <summary>
/// The display name is the NAME property; errors are reported through the frame's error object.
/// </summary>
public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
{
	try
	{
		Name.set( new IDVariant( getNAME()));
	}
	catch (Exception e)
	{
		MainFrm.ErrObj.ProcError("Folder", "OnGetName", e);
	}}

/// <summary>
/// The tooltip is the DESCRIPTION property, with the same error handling as OnGetName.
/// </summary>
public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
{
	try
	{
		Tooltip.set( new IDVariant( getDESCRIPTION()));
	}
	catch (Exception e)
	{
		MainFrm.ErrObj.ProcError("Folder", "OnGetTooltip", e);
	}}

public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
{
	try
	{
		// Only a folder with no parent document takes this path.
		if(Parent()== null)
		{
			Skip.set( new IDVariant( -1));
			// Children are saved only in phase 0, once Skip has been set to -1.
			if(Phase.equals( new IDVariant( 0), true))
			{
				System.Collections.IEnumerator lmObjectsRTCEnumColl = OGGETTIRTC.GetLoopCollection().GetEnumerator();
				while (lmObjectsRTCEnumColl.MoveNext())
				{
					OggettoRTC OggettoRTCLoopVar = (OggettoRTC)lmObjectsRTCEnumColl.Current;
					
					OggettoRTCLoopVar.SaveToDB(new IDVariant( 999).intValue(), new IDVariant( 0).booleanValue());
				}
			}
		}
	}
	catch (Exception e)
	{
		// Rethrows with the method name prepended and keeps the original as the inner exception.
		throw new Exception("BeforeSave - " + e.Message, e);
	}}

}

}
