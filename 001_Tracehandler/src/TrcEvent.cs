/*
 * Defines a serializable document with four variant-typed properties: a date, a name, a
 * description and a boolean send-mail flag, each addressed by a TraceEvent_ index constant. Its
 * metadata is built once into a static object guarded by LockClass, and every instance reaches it
 * through GetMD. SetMainFrm binds an instance to its entry point and in-memory database, and
 * allocates the property array only on the first binding. CreateTrcEvent either constructs this
 * type directly or, once SetClassName has been called, asks the application or a named component
 * to create the document. OnInit and BeforeSave forward to the entry point's document helper when
 * one exists.
 */
using System;
using System.Text;
using System.Collections;

using com.obrivia.doc;
using com.obrivia.ids;

[Serializable()]
public class TrcEvent : IDDocument {
	private MyWebEntryPoint				MainFrm;

	private com.obrivia.IMDBObj		IMDB;

	/// <summary>
	/// Shared by all instances; it stays null until the first GetDOMD_TrcEvent call fills it.
	/// </summary>
	private static DOMDObj				MDOTrcEvent;

	// Static Keys for Properies and Collections Access
	public const int	TraceEvent_Date = 1;
	/// <summary>
	/// Indices start at 1 and must match the slots registered in GetDOMD_TrcEvent and the cases in
	/// SetPropByIndex; MAX_VARS sizes both the property array and the metadata count, so a new
	/// property needs it raised too.
	/// </summary>
	public const int	TraceEvent_Name = 2;
	public const int	TraceEvent_Description = 3;
	public const int	TraceEvent_SendMail = 4;

	// Static Methods for Property Access
	public com.obrivia.IDVariant getDate() {
		return GetPropDirect(TraceEvent_Date);
	}

	public void setDate(com.obrivia.IDVariant NewValue) {
		ChangePropDirect(TraceEvent_Date, NewValue, false);
	}

	public com.obrivia.IDVariant getName() {
		return GetPropDirect(TraceEvent_Name);
	}

	public void setName(com.obrivia.IDVariant NewValue) {
		ChangePropDirect(TraceEvent_Name, NewValue, false);
	}

	public com.obrivia.IDVariant getDescription() {
		return GetPropDirect(TraceEvent_Description);
	}

	public void setDescription(com.obrivia.IDVariant NewValue) {
		ChangePropDirect(TraceEvent_Description, NewValue, false);
	}

	public com.obrivia.IDVariant getSendMail() {
		return GetPropDirect(TraceEvent_SendMail);
	}

	public void setSendMail(com.obrivia.IDVariant NewValue) {
		ChangePropDirect(TraceEvent_SendMail, NewValue, false);
	}


	/// <summary>
	/// While null, the factory builds TrcEvent itself; once set, creation is delegated by this
	/// name, which may carry a component prefix before the last dot.
	/// </summary>
	private static String ClassName = null;

	/// <summary>
	/// Guards both the lazy metadata build and reads and writes of ClassName.
	/// </summary>
	private static Object LockClass = new Object();

	// Number of Variables in the vcMainFrm
	public const int	MAX_VARS = 4;
	// Number of Base Variables in the vcMainFrm
	public const int	BASE_VARS = 0;
	// Number of Immediate Collections in the vcMainFrm
	public const int	BASE_COLLS = 0;


	public static void ImdbInit(com.obrivia.IMDBObj IMDB){
  }


	/// <summary>
	/// Leaves MainFrm null, so helper getters return null and OnInit or BeforeSave would
	/// dereference null until SetMainFrm is called.
	/// </summary>
	public TrcEvent() {
	}

	public TrcEvent(MyWebEntryPoint w, com.obrivia.IMDBObj imdb) {
		if (w != null)
			SetMainFrm(w, imdb);
	}

	public override void SetMainFrm(Object mainfrm, Object imdb) {
		// True when not yet bound, or when an imdb is supplied and none is held or the new one
		// reports a larger DBSize; with a held size of 10, a new size of 12 rebinds and a size of
		// 8 is ignored.
		bool NeedInit = ( MainFrm == null || ( imdb != null && (IMDB == null || ((com.obrivia.IMDBObj) imdb).DBSize() > IMDB.DBSize()) ) );
		if (MainFrm == null || NeedInit) {
			// The first entry point is kept; later rebinds only replace IMDB and refresh the
			// collections.
			if (MainFrm == null)
				MainFrm = (MyWebEntryPoint) mainfrm;
			IMDB = (com.obrivia.IMDBObj) imdb;
			// Allocation and MDOInit.Initialize run once per instance, so a later rebind keeps
			// existing property values.
			if (aVars == null) {
				aVars = new com.obrivia.IDVariant[MAX_VARS];
				MDOInit.Initialize(this);
			}
			DOMDObj MD = GetMD();
			// Collections are numbered from 1 through GetNumColl inclusive; with BASE_COLLS at 0
			// this loop has nothing to visit.
			for(int idx=1; idx <= MD.GetNumColl(); idx++) {
				IDCollection aColl = GetCollByIndex(idx);
				aColl.MainFrm = MainFrm;
				aColl.imdb = imdb;
			}
			base.SetMainFrm(mainfrm, imdb);
		}
	}

	public override Object GetMainFrm() {
		return MainFrm;
	}

	public override IDDocHelper GetDocHelper() {
		return MainFrm != null ? MainFrm.DocHelper : null;
	}

	public override Object GetIMDB() {
		return IMDB;
	}

	public override void RefreshUI () {
		if (MainFrm != null)
			MainFrm.RefreshUI = true;
  }

	public override ArrayList GetModifiedList() {
    return MainFrm != null ? MainFrm.DOModifiedList : null;
  }

	public override Hashtable GetSchemaCache() {
		return MainFrm != null ? MainFrm.SchemaCache : null;
  }
	
  public override com.obrivia.IDConnection GetDBObj(bool Open) {
	  return base.GetDBObj(Open);
	}
	
	public static DOMDObj GetDOMD_TrcEvent() {
		// The lock makes concurrent first callers share one metadata object; after that the cached
		// object is returned.
		lock (LockClass) {
			if (MDOTrcEvent != null )
				return MDOTrcEvent;
			MDOTrcEvent = new DOMDObj();
			MDOTrcEvent.ObjTag = "TrcEvent";
			MDOTrcEvent.ObjGUID = "F6B5225A-8C23-4C62-B9D1-1BB4EE7FC323";
			MDOTrcEvent.UIName = "Trc Event";
			MDOTrcEvent.Services = 0;
			MDOTrcEvent.BaseProps = BASE_VARS;
			MDOTrcEvent.BaseColls = BASE_COLLS;
			MDOTrcEvent.FormName = "ElencoEventi";
			// The property count is set before any SetProp call registers a slot.
			MDOTrcEvent.SetNumProp(MAX_VARS);
			DOMDProp aProp;
			aProp = new DOMDProp();
			// Each descriptor is registered first and then filled in; the fields are set on the
			// same object that was stored.
			MDOTrcEvent.SetProp(TraceEvent_Date, aProp);
			aProp.Index = TraceEvent_Date;
			aProp.ObjTag = "Date";
			aProp.Name = "Date";
			aProp.UIName = "Date";
			aProp.GUID = "1688E270-76C7-4B64-8728-0F47122A4BA0";
			aProp.Visible = true;
			aProp.DataType = ((int) com.obrivia.IDVariant.DataType.DATETIME);
			aProp.MaxLength = 19;
			aProp.vScale = 0;
			aProp = new DOMDProp();
			MDOTrcEvent.SetProp(TraceEvent_Name, aProp);
			aProp.Index = TraceEvent_Name;
			aProp.ObjTag = "Name";
			aProp.Name = "Name";
			aProp.UIName = "Name";
			aProp.GUID = "E874BC99-E870-4856-8D37-214ECE587B50";
			aProp.Visible = true;
			aProp.DataType = ((int) com.obrivia.IDVariant.DataType.STRING);
			aProp.MaxLength = 256;
			aProp.vScale = 0;
			aProp = new DOMDProp();
			MDOTrcEvent.SetProp(TraceEvent_Description, aProp);
			aProp.Index = TraceEvent_Description;
			aProp.ObjTag = "Description";
			aProp.Name = "Description";
			aProp.UIName = "Description";
			aProp.GUID = "F2B8986D-8381-416A-AEDD-5CFB699E3C0D";
			aProp.Visible = true;
			aProp.DataType = ((int) com.obrivia.IDVariant.DataType.STRING);
			aProp.MaxLength = 16384;
			aProp.vScale = 0;
			aProp = new DOMDProp();
			MDOTrcEvent.SetProp(TraceEvent_SendMail, aProp);
			aProp.Index = TraceEvent_SendMail;
			aProp.ObjTag = "SendMail";
			aProp.Name = "SendMail";
			aProp.UIName = "Send Mail";
			aProp.GUID = "5C9D05C8-5181-47C7-8150-E43692722622";
			aProp.Visible = true;
			// Lists the four quoted values the flag accepts, separated by commas.
			aProp.Domain = "\"true\",\"-1\",\"false\",\"0\"";
			aProp.DataType = ((int) com.obrivia.IDVariant.DataType.BOOLEAN);
			aProp.MaxLength = 2;
			aProp.vScale = 0;
			MDOTrcEvent.SetNumColl(BASE_COLLS);
			return MDOTrcEvent;
	
		}
	}

  public override DOMDObj GetMD() {
    DOMDObj ac = GetDOMD_TrcEvent();
    // InitMetadata runs on the shared object on every call, each time with this instance's entry
    // point.
    IOTConnector.InitMetadata(GetMainFrm(), ac);
    return ac;
  }
	
  /// <summary>
  /// Failures are written to standard error and yield null, so callers must handle a null result.
  /// </summary>
  public override DOMDObj GetMD(String ClassName) {
    try {
      return MyMDOInit.GetMetaData(ClassName);
    } catch(Exception e) {
      Console.Error.WriteLine("[TrcEvent.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
      return null;
    }			
  }

  public override IDDocument CreateDocument(String ClassName) {
    try {
      // Falls back to the entry point's factory; if both give null, the SetMainFrm call throws and
      // the catch below logs it and returns null.
      IDDocument doc = MyMDOInit.CreateDocument(ClassName);
      if(doc == null && MainFrm != null)
        doc = MainFrm.CreateDocument(ClassName);
      doc.SetMainFrm(MainFrm, IMDB);
      return doc;
    } catch(Exception e) {
      Console.Error.WriteLine("[TrcEvent.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
      return null;
    }			
	}
	
  public override void InitDefaults() {
    base.InitDefaults();
  }
	
  public override void Init () {
    InitDefaults();
    MDOInit.Init(this);
  }
	
  /// <summary>
  /// Indices without a case here go to the base class.
  /// </summary>
  public override void SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue) {
    switch (Idx) {
      case TraceEvent_Date:
        setDate(NewValue);
        break;
      case TraceEvent_Name:
        setName(NewValue);
        break;
      case TraceEvent_Description:
        setDescription(NewValue);
        break;
      case TraceEvent_SendMail:
        setSendMail(NewValue);
        break;
      default:
        base.SetPropByIndex(Idx, NewValue);
        break;
    }
  }

  public override IDCollection GetCollByIndex(int Idx) {
    return base.GetCollByIndex(Idx);
  }
	
  public override void GetMasterQuery(string[] SqlText, com.obrivia.IDVariant MasterTableAlias, ArrayList ColAssignment) {
  }

  public override void GetValueSource(com.obrivia.IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
    // Every part is null, so the check below always takes the base path; the concatenation branch
    // runs only when parts are filled in.
    String[] SQLParts = new String[] {
			/*00*/ null,
			/*01*/ null,
			/*02*/ null,
			/*03*/ null,
			/*04*/ null,
			/*05*/ null
    };
    if (SQLParts[0] == null) {
      base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
    } else {
      StringBuilder SBuffer = new StringBuilder();
      for(int i=0; i < SQLParts.Length; i++) {
        if (SQLParts[i] != null) {
          SBuffer.Append(SQLParts[i]);
          if(i == 2) {
            com.obrivia.IDVariant parm = new com.obrivia.IDVariant();
            // After part 2 the document's OnSQLQuery hook may return an extra condition; with an
            // empty part 2 and a hook result of X=1, the text gains " where X=1", otherwise " and
            // " joins it.
            DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(SBuffer.ToString()), new com.obrivia.IDVariant(2L), parm);
            if (parm.stringValue().Length > 0) {
              if (SQLParts[i].Length == 0)
                SBuffer.Append(" where ");
              else
                SBuffer.Append(" and ");
              SBuffer.Append(parm);
            }
          }
        }
      }
      SQLStmt.set(new com.obrivia.IDVariant(SBuffer.ToString()));
    }
  }

  public override void InternalValidate(int Reason, com.obrivia.IDVariant bError) {
    MDOInit.InternalValidate(this, Reason, bError);
  }

  /// <summary>
  /// An empty string is returned for every property index.
  /// </summary>
  public override String GetDBExpr(int PropIdx) {
    return "";
  }

	public static TrcEvent CreateTrcEvent() {
		return CreateTrcEvent(null, null);
  }
	
  public static TrcEvent CreateTrcEvent(Object mainfrm, Object imdb) {
    return CreateTrcEvent(mainfrm, imdb, null);
  }
	
  /// <summary>
  /// mainfrmCF is used only when mainfrm is null and ClassName is set; with neither entry point the
  /// result is null.
  /// </summary>
  public static TrcEvent CreateTrcEvent(Object mainfrm, Object imdb, Object mainfrmCF) {
    TrcEvent ret = null;
    lock (LockClass) {
      if (ClassName == null) {
      ret = new TrcEvent((MyWebEntryPoint)mainfrm, (com.obrivia.IMDBObj)imdb);
      } else {
        if (mainfrm == null)
          mainfrm = mainfrmCF;
        if (mainfrm != null) {
          com.obrivia.IWebEntryPoint wep = ((com.obrivia.IWebEntryPoint) mainfrm).GetApplication();
          // With no dot the application creates the document by name; for "Comp.Trc" component
          // "Comp" is looked up and asked for "Trc".
          if (ClassName.LastIndexOf('.') == -1) {
            // The cast throws if the created document is not a TrcEvent.
            ret = (TrcEvent) wep.CreateDocument(ClassName);
          } else {
          String CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
            com.obrivia.ids.WebEntryPoint Comp = wep.GetCompFromNameSpace(CompName);
            if (Comp != null) {
              ret = (TrcEvent) Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
            } else {
              // A missing component is recorded as a message with the class name as a parameter,
              // and null is returned.
              wep.getDTTObj().AddMsg(1, "", 191, "CreateTrcEvent", "Can't find component " + CompName + " while handling TrcEvent class factory");
              wep.getDTTObj().AddParameter("", "", "ClassName", ClassName);
            }
          }
        }
      }
    }
		return ret;
  }

	public static void SetClassName(String cn) {
		lock (LockClass) {
			ClassName = cn;
		}
	}
	
	/// <summary>
	/// Changes the shared metadata, so every instance sees the new concept; the lock is held on the
	/// descriptor itself.
	/// </summary>
	public static void SetPropertyConcept(com.obrivia.IDVariant PropIdx, com.obrivia.IDVariant Concept) {
		DOMDObj MD = GetDOMD_TrcEvent();
		DOMDProp AProp = MD.GetProp(PropIdx.intValue());
		lock(AProp) {
			AProp.Concept = Concept.stringValue();
		}
	}
	
  public override WebForm Show(int OpenAs) {
    DOMDObj MD = GetMD();
    // OnShow may overwrite the form name through this variant; an empty result means no form is
    // opened and null is returned.
    com.obrivia.IDVariant ClassName =  new com.obrivia.IDVariant(MD.FormName);
    OnShow(ClassName);
    if (ClassName.stringValue().Length > 0)
      return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (com.obrivia.IMDBObj) GetIMDB(), ClassName.stringValue(), OpenAs, this);
    else
      return null;
	}

	public static bool IsMyInstance(Object obj) {
		return (obj is TrcEvent);
	}

	public static String GetClassName(bool FullName) {
		return FullName ? typeof(TrcEvent).FullName : typeof(TrcEvent).Name;
	}
  
  public override void OnInit() {
    // Requires the instance to be bound first, since MainFrm is dereferenced directly.
    if (MainFrm.DocHelper != null)
      MainFrm.DocHelper.OnInit(this);
    
  }

  public override void BeforeSave(com.obrivia.IDVariant Skip, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Phase){
    if (MainFrm.DocHelper != null)
      MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);
    
  }
	
  public override void OnLoadXMLObj(com.obrivia.IDVariant NomeInterno, com.obrivia.IDVariant TagEsterno, com.obrivia.IDVariant Cancel){
    try {
      // EVENT
      if (TagEsterno.equals(new com.obrivia.IDVariant("EVENT"), true)) {
        NomeInterno.set(new com.obrivia.IDVariant(GetClassName(new com.obrivia.IDVariant(false).booleanValue())));
      }
    } catch(Exception ex) {
      MainFrm.ErrObj.ProcError("TrcEvent","OnLoadXMLEntity",ex);
    }
  }
}
