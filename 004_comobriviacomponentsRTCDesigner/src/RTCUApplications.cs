/*
 * Defines a document type with fourteen indexed properties mapped onto the RTCU_Applications
 * table, whose primary key spans four columns. The metadata is built once into a static DOMDObj
 * under LockClass and shared by every instance. GetMD returns that metadata after
 * IOTConnector.InitMetadata binds it to the current main frame. SetMainFrm gives an instance its
 * application context: it stores the main frame once, may swap in a larger in-memory database, and
 * pushes both to the document's collections. Most overrides then read helpers, caches and
 * connections from that main frame. The static factories either construct this class directly or,
 * once SetClassName has registered a replacement name, hand creation to the application or a named
 * component.
 */
using System;
using System.Collections;
using com.obrivia;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
  [Serializable] public class RTCUApplications : IDDocument
	{
		public RTCUApplications()
		{
		}

    /// <summary>
    /// A null entry point skips SetMainFrm entirely, so aVars stays unallocated until a later
    /// SetMainFrm call supplies a main frame.
    /// </summary>
    public RTCUApplications(MyWebEntryPoint w, IMDBObj imdb)
		{
			if(w!=null)
				this.SetMainFrm(w, imdb);
		}

    /// <summary>
    /// Assigned only on the first accepted SetMainFrm call and never replaced afterwards; most
    /// overrides below return null or fall back when it is still null.
    /// </summary>
    private MyWebEntryPoint MainFrm=null;
    /// <summary>
    /// Unlike MainFrm, this can be replaced by a later SetMainFrm call whose database reports a
    /// larger DBSize.
    /// </summary>
    private IMDBObj IMDB=null;

		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// Accepts the call when no main frame is stored yet, or when a non-null database
			// arrives and either none is stored or the new one is larger. Example: stored DBSize
			// 10 and incoming 12 is accepted; incoming 8 is ignored.
			if(MainFrm == null || (imdb!=null && (IMDB==null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
			{
				if(MainFrm == null)
					MainFrm=(MyWebEntryPoint)mainfrm;

				// Overwritten on every accepted call, so a first call with a null imdb stores null
				// here; the cast throws if imdb is not an IMDBObj.
				IMDB=(IMDBObj)imdb;

				// The property storage is allocated and MDOInit.Initialize runs only once per
				// instance, on the first accepted call, so repeated calls keep existing values.
				if(aVars==null)
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize((IDDocument)this);
				}

                {
                    // Collections are indexed from 1 to GetNumColl inclusive. The metadata
                    // declares zero collections for this type, so this loop does not run here.
                    DOMDObj dObjMD = this.GetMD();
                    for (int i = 1; i <= dObjMD.GetNumColl(); i++)
                    {
                        IDCollection cColl = this.GetCollByIndex(i);
                        cColl.MainFrm = MainFrm;
                        cColl.imdb = imdb;
                    }
                }
                // The base call comes last so the fields and collections above are already updated
                // when it runs.
                base.SetMainFrm(mainfrm, imdb);
			}
		}

    public override Object GetMainFrm()
		{
			return MainFrm;
		}
		/// <summary>
		/// Returns null instead of throwing while no main frame has been set; GetModifiedList and
		/// GetSchemaCache follow the same rule.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if(MainFrm!=null)
				return MainFrm.DocHelper;
			return null;
		}

	    public override Object GetIMDB()
		{
			return IMDB;
		}

		/// <summary>
		/// Only raises a flag on the main frame for a later refresh; without a main frame the
		/// request is dropped.
		/// </summary>
		public override void RefreshUI()
		{
			if(MainFrm!=null)
                MainFrm.RefreshUI = true;
		}

		public override ArrayList GetModifiedList()
		{
			if(MainFrm!=null)
				return MainFrm.DOModifiedList;
			return null;
		}

    public override Hashtable GetSchemaCache()
		{
			if(MainFrm!=null)
				return MainFrm.SchemaCache;
			return null;
		}

		/// <summary>
		/// Open selects DBO() over GetDB() on the main frame's RTC database object. Any exception,
		/// including one raised while MainFrm is still null, is swallowed and the base
		/// implementation supplies the connection.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				if(Open)
					return MainFrm.RTCDBObject.DBO();
				return MainFrm.RTCDBObject.GetDB();
			}
			catch(Exception)
			{
			}
			return base.GetDBObj(Open);
		}


    /// <summary>
    /// Property indices run from 1 to 14 and match the SetProp slots in GetDOMD_RTCUApplications
    /// and the cases in SetPropByIndex. Adding a property needs a new constant, a larger MAX_VARS,
    /// a metadata block and a switch case.
    /// </summary>
    public const int RTCUAPPLICAT_RTCGUID=1;
    public IDVariant getRTCGUID()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCGUID);
    }
    public void setRTCGUID(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCGUID,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCPARENT=2;
    public IDVariant getRTCPARENT()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCPARENT);
    }
    public void setRTCPARENT(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCPARENT,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCLANGUAGE=3;
    public IDVariant getRTCLANGUAGE()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCLANGUAGE);
    }
    public void setRTCLANGUAGE(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCLANGUAGE,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCGROUP=4;
    public IDVariant getRTCGROUP()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCGROUP);
    }
    public void setRTCGROUP(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCGROUP,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCUSER=5;
    public IDVariant getRTCUSER()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCUSER);
    }
    public void setRTCUSER(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCUSER,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCSEQUENCE=6;
    public IDVariant getRTCSEQUENCE()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCSEQUENCE);
    }
    public void setRTCSEQUENCE(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCSEQUENCE,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCNAME=7;
    public IDVariant getRTCNAME()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCNAME);
    }
    public void setRTCNAME(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCNAME,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCNAMEOLD=8;
    public IDVariant getRTCNAMEOLD()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCNAMEOLD);
    }
    public void setRTCNAMEOLD(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCNAMEOLD,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCDESCRIPTI=9;
    public IDVariant getRTCDESCRIPTI()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCDESCRIPTI);
    }
    public void setRTCDESCRIPTI(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCDESCRIPTI,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCDESCRIOLD=10;
    public IDVariant getRTCDESCRIOLD()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCDESCRIOLD);
    }
    public void setRTCDESCRIOLD(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCDESCRIOLD,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCICON=11;
    public IDVariant getRTCICON()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCICON);
    }
    public void setRTCICON(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCICON,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCHELPFILE=12;
    public IDVariant getRTCHELPFILE()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCHELPFILE);
    }
    public void setRTCHELPFILE(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCHELPFILE,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCHELPFIOLD=13;
    public IDVariant getRTCHELPFIOLD()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCHELPFIOLD);
    }
    public void setRTCHELPFIOLD(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCHELPFIOLD,NewValue,false);
    }

    public const int RTCUAPPLICAT_RTCMENUTYPE=14;
    public IDVariant getRTCMENUTYPE()
    {
      return this.GetPropDirect(RTCUAPPLICAT_RTCMENUTYPE);
    }
    public void setRTCMENUTYPE(IDVariant NewValue)
    {
      this.ChangePropDirect(RTCUAPPLICAT_RTCMENUTYPE,NewValue,false);
    }

    /// <summary>
    /// Equals the number of property constants; it sizes both aVars and the metadata property
    /// table.
    /// </summary>
    public const int MAX_VARS=14;
    public const int BASE_VARS=0;
    public const int BASE_COLLS=0;

    private static com.obrivia.doc.DOMDObj MDORTCUApplications=null;
    public static void ImdbInit(IMDBObj IMDB)
    {
    }

		/// <summary>
		/// Lazily builds the metadata singleton under LockClass. Concurrent first callers therefore
		/// wait, and all of them receive the same object.
		/// </summary>
		public static com.obrivia.doc.DOMDObj GetDOMD_RTCUApplications()
    {
      lock(LockClass)
      {
        if(MDORTCUApplications!=null)
          return MDORTCUApplications;

        MDORTCUApplications=new com.obrivia.doc.DOMDObj();
        MDORTCUApplications.ObjTag="RTCUApplications";
        MDORTCUApplications.ObjGUID="258AF529-287B-46EC-ADEB-F4621F6704CF";
        MDORTCUApplications.UIName="RTCU Applications";
        MDORTCUApplications.Services=0;
        MDORTCUApplications.BaseProps=0;
        MDORTCUApplications.BaseColls=0;
        MDORTCUApplications.DBCode="RTCU_Applications";
        MDORTCUApplications.DBSchema="";
        MDORTCUApplications.SequenceCode="RTCU_Applications_$F";
        MDORTCUApplications.DBType=65536;
        // Registers the primary-key lookup. Its where clause tests the same four columns whose
        // props set PK=true below, using placeholders named after the properties.
        MDORTCUApplications.AddQuery("325B5A06-4B4E-4926-ABAB-C7E075D85701","RTCUApplications_PK","select 1 from RTCU_Applications where RTC_Guid=~~RTCGuid~~ and RTC_Language=~~RTCLanguage~~ and RTC_Group=~~RTCGroup~~ and RTC_User=~~RTCUser~~","~~!RTCGuid~~=~~RTCGuid~~, ~~!RTCLanguage~~=~~RTCLanguage~~, ~~!RTCGroup~~=~~RTCGroup~~, ~~!RTCUser~~=~~RTCUser~~",1);
        MDORTCUApplications.SetNumProp(MAX_VARS);

          // Each block below registers the prop in its slot before filling its fields. It mutates
          // the same object afterwards, so the order inside a block does not matter.
          com.obrivia.doc.DOMDProp prop;
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCGUID,prop);
          prop.Index=RTCUAPPLICAT_RTCGUID;
          prop.ObjTag="RTCGUID";
          prop.Name="RTCGuid";
          prop.UIName="RTC Guid";
          prop.GUID="568A07BF-1C5A-455D-A81C-E0296D656C7B";
          prop.DataType=5;
          prop.MaxLength=36;
          prop.vScale=0;
          prop.DBCode="RTC_Guid";
          prop.PK=true;
          prop.Nullable=false;
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCPARENT,prop);
          prop.Index=RTCUAPPLICAT_RTCPARENT;
          prop.ObjTag="RTCPARENT";
          prop.Name="RTCParent";
          prop.UIName="RTC Parent";
          prop.GUID="D046B2B4-FAE5-46F3-9AEC-0929A6CE7078";
          prop.DataType=5;
          prop.MaxLength=36;
          prop.vScale=0;
          prop.DBCode="RTC_Parent";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCLANGUAGE,prop);
          prop.Index=RTCUAPPLICAT_RTCLANGUAGE;
          prop.ObjTag="RTCLANGUAGE";
          prop.Name="RTCLanguage";
          prop.UIName="RTC Language";
          prop.GUID="29089C13-967A-467E-A6D5-240A0EC8ED01";
          prop.DataType=5;
          prop.MaxLength=4;
          prop.vScale=0;
          prop.DBCode="RTC_Language";
          prop.PK=true;
          prop.Nullable=false;
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCGROUP,prop);
          prop.Index=RTCUAPPLICAT_RTCGROUP;
          prop.ObjTag="RTCGROUP";
          prop.Name="RTCGroup";
          prop.UIName="RTC Group";
          prop.GUID="01886192-C390-4530-B769-DB172E4AA199";
          prop.DataType=1;
          prop.MaxLength=10;
          prop.vScale=0;
          prop.DBCode="RTC_Group";
          prop.PK=true;
          prop.Nullable=false;
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCUSER,prop);
          prop.Index=RTCUAPPLICAT_RTCUSER;
          prop.ObjTag="RTCUSER";
          prop.Name="RTCUser";
          prop.UIName="RTC User";
          prop.GUID="31BC3360-A324-4F8D-AD9A-364A3757DF07";
          prop.DataType=1;
          prop.MaxLength=10;
          prop.vScale=0;
          prop.DBCode="RTC_User";
          prop.PK=true;
          prop.Nullable=false;
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCSEQUENCE,prop);
          prop.Index=RTCUAPPLICAT_RTCSEQUENCE;
          prop.ObjTag="RTCSEQUENCE";
          prop.Name="RTCSequence";
          prop.UIName="RTC Sequence";
          prop.GUID="EE6AE78B-C86E-4860-B113-2C76D7F2956F";
          prop.DataType=1;
          prop.MaxLength=10;
          prop.vScale=0;
          prop.DBCode="RTC_Sequence";
      
        prop=new com.obrivia.doc.DOMDProp();
          // ObjTag holds the short tag and Name the display-style property name. The tags are
          // abbreviated in some cases, for example RTCDESCRIPTI for RTCDescription.
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCNAME,prop);
          prop.Index=RTCUAPPLICAT_RTCNAME;
          prop.ObjTag="RTCNAME";
          prop.Name="RTCName";
          prop.UIName="RTC Name";
          prop.GUID="BB13B3FF-B816-4F85-B579-B1059185DEF6";
          prop.Visible=true;
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_Name";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCNAMEOLD,prop);
          prop.Index=RTCUAPPLICAT_RTCNAMEOLD;
          prop.ObjTag="RTCNAMEOLD";
          prop.Name="RTCNameOld";
          prop.UIName="RTC Name Old";
          prop.GUID="AFF7978F-1BF4-42FF-9164-D8A7A146DCB0";
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_Name_old";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCDESCRIPTI,prop);
          prop.Index=RTCUAPPLICAT_RTCDESCRIPTI;
          prop.ObjTag="RTCDESCRIPTI";
          prop.Name="RTCDescription";
          prop.UIName="RTC Description";
          prop.GUID="1CCF1422-DC7C-4CF6-9C93-02B1D2190460";
          prop.Visible=true;
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_Description";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCDESCRIOLD,prop);
          prop.Index=RTCUAPPLICAT_RTCDESCRIOLD;
          prop.ObjTag="RTCDESCRIOLD";
          prop.Name="RTCDescriptionOld";
          prop.UIName="RTC Description Old";
          prop.GUID="199FD463-C36B-44F7-9BA0-CE315561394E";
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_Description_old";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCICON,prop);
          prop.Index=RTCUAPPLICAT_RTCICON;
          prop.ObjTag="RTCICON";
          prop.Name="RTCIcon";
          prop.UIName="RTC Icon";
          prop.GUID="A455E578-54D2-468D-838E-B24DBAD23704";
          prop.Visible=true;
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_Icon";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCHELPFILE,prop);
          prop.Index=RTCUAPPLICAT_RTCHELPFILE;
          prop.ObjTag="RTCHELPFILE";
          prop.Name="RTCHelpfile";
          prop.UIName="RTC Helpfile";
          prop.GUID="613365E3-C9DC-412B-B1CF-7D2094734C1A";
          prop.Visible=true;
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_HelpFile";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCHELPFIOLD,prop);
          prop.Index=RTCUAPPLICAT_RTCHELPFIOLD;
          prop.ObjTag="RTCHELPFIOLD";
          prop.Name="RTCHelpfileOld";
          prop.UIName="RTC Helpfile Old";
          prop.GUID="D5573C61-219C-4EEC-B7E3-E9D3C80AE17F";
          prop.Visible=true;
          prop.DataType=9;
          prop.MaxLength=2000;
          prop.vScale=0;
          prop.DBCode="RTC_HelpFile_old";
      
        prop=new com.obrivia.doc.DOMDProp();
          MDORTCUApplications.SetProp(RTCUAPPLICAT_RTCMENUTYPE,prop);
          prop.Index=RTCUAPPLICAT_RTCMENUTYPE;
          prop.ObjTag="RTCMENUTYPE";
          prop.Name="RTCMenutype";
          prop.UIName="RTC Menutype";
          prop.GUID="67F4ABEF-A584-4705-A83B-67F4A3A6D9D9";
          prop.Visible=true;
          prop.DataType=1;
          prop.MaxLength=10;
          prop.vScale=0;
          prop.DBCode="RTC_MenuType";
        // Declares no collections, which is why GetCollByIndex only delegates to the base class.
        MDORTCUApplications.SetNumColl(BASE_COLLS+0);
          return MDORTCUApplications;
      }
    } 

  /// <summary>
  /// InitMetadata runs on every call, not once, so the shared metadata is bound to whichever main
  /// frame the calling instance holds.
  /// </summary>
  public override com.obrivia.doc.DOMDObj GetMD()
	{
    DOMDObj htMD=GetDOMD_RTCUApplications();
    IOTConnector.InitMetadata(GetMainFrm(),htMD);
    return htMD;
  }

  /// <summary>
  /// Looks up metadata of another class by name through MyMDOInit. A failure is written to standard
  /// error and reported to the caller as null.
  /// </summary>
  public override com.obrivia.doc.DOMDObj GetMD(string ClassName)
	{
    try
    {
      return MyMDOInit.GetMetaData(ClassName);
    }
    catch(Exception e)
    {
      System.Console.Error.WriteLine("[RTCUApplications.GetMD] Exception while computing MetaData: "+e.Source+":"+e.Message);
      return null;
    }
  }

  /// <summary>
  /// First asks MyMDOInit, then the main frame, and hands the new document this instance's main
  /// frame and database. If neither source produces a document, the call on cDoc fails inside the
  /// try, so the method logs to standard error and returns null.
  /// </summary>
  public override com.obrivia.doc.IDDocument CreateDocument(string ClassName)
	{
    try
    {
      IDDocument cDoc=MyMDOInit.CreateDocument(ClassName);
      if(cDoc==null && MainFrm!=null)
      {
        cDoc = MainFrm.CreateDocument(ClassName);
      }
      cDoc.SetMainFrm(MainFrm, IMDB);
      return cDoc;
    }
    catch(Exception e)
    {
		    System.Console.Error.WriteLine("[RTCUApplications.CreateDocument] Exception while creating document: "+e.Source+":"+e.Message);
        return null;
    }
  }

  public override void InitDefaults()
  {
    base.InitDefaults();
  }

  /// <summary>
  /// Defaults are applied before MDOInit.Init, so anything MDOInit sets overrides them.
  /// </summary>
  public override void Init()
  {
    InitDefaults();
    MDOInit.Init(this);
  }

  /// <summary>
  /// Routes a numeric index to its typed setter. Indices outside 1 to 14 go to the base class.
  /// </summary>
  public override void SetPropByIndex(int Idx, IDVariant NewValue)
  {
    switch(Idx)
    {
      case RTCUAPPLICAT_RTCGUID: setRTCGUID(NewValue); return;
      case RTCUAPPLICAT_RTCPARENT: setRTCPARENT(NewValue); return;
      case RTCUAPPLICAT_RTCLANGUAGE: setRTCLANGUAGE(NewValue); return;
      case RTCUAPPLICAT_RTCGROUP: setRTCGROUP(NewValue); return;
      case RTCUAPPLICAT_RTCUSER: setRTCUSER(NewValue); return;
      case RTCUAPPLICAT_RTCSEQUENCE: setRTCSEQUENCE(NewValue); return;
      case RTCUAPPLICAT_RTCNAME: setRTCNAME(NewValue); return;
      case RTCUAPPLICAT_RTCNAMEOLD: setRTCNAMEOLD(NewValue); return;
      case RTCUAPPLICAT_RTCDESCRIPTI: setRTCDESCRIPTI(NewValue); return;
      case RTCUAPPLICAT_RTCDESCRIOLD: setRTCDESCRIOLD(NewValue); return;
      case RTCUAPPLICAT_RTCICON: setRTCICON(NewValue); return;
      case RTCUAPPLICAT_RTCHELPFILE: setRTCHELPFILE(NewValue); return;
      case RTCUAPPLICAT_RTCHELPFIOLD: setRTCHELPFIOLD(NewValue); return;
      case RTCUAPPLICAT_RTCMENUTYPE: setRTCMENUTYPE(NewValue); return;
    }
    base.SetPropByIndex(Idx,NewValue);
  }

  public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
  {
    return base.GetCollByIndex(Idx);
  }

	public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
	{
	}

	public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
	{
		string[] SQLTemplate=new string[6];
		// Fall back to MDO-generated code
		if(SQLTemplate[0]==null)
		{
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			return;
		}
			// Construct the relevant SQL statement
		System.Text.StringBuilder ValueSource=new System.Text.StringBuilder();

		// Loop over all statement parts
		for(int i=0; i<6; i++)
		{
			if(SQLTemplate[i]!=null)
			{
				ValueSource.Append(SQLTemplate[i]);
				switch(i)
				{
					case 2: // Handle the where clause
						IDVariant WhereClause=new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(ValueSource.ToString()), new IDVariant(2L), WhereClause);
						if(WhereClause.stringValue().Length>0)
						{
							if(SQLTemplate[i].Length==0)
								ValueSource.Append(" where ");
							else
								ValueSource.Append(" and ");
							ValueSource.Append(WhereClause);
						}
            break;
				}
			}
		}
    SQLStmt.set(new IDVariant(ValueSource.ToString()));
	}

	/// <summary>
	/// Validation is handled entirely by MDOInit for the given reason, and the outcome is reported
	/// through bError.
	/// </summary>
	public override void InternalValidate(int Reason, IDVariant bError)
	{
		MDOInit.InternalValidate((IDDocument)this,Reason,bError);
	}

	/// <summary>
	/// Returns an empty expression for every property index.
	/// </summary>
	public override string GetDBExpr(int PropIdx)
	{
		return "";
	}
    public static RTCUApplications CreateRTCUApplications()
    {
        return CreateRTCUApplications(null, null);
    }
    public static RTCUApplications CreateRTCUApplications(Object mainfrm, Object imdb)
    {
        return CreateRTCUApplications(mainfrm, imdb, null);
    }
    /// <summary>
    /// Without a registered ClassName it builds this class directly, casting mainfrm and imdb, so a
    /// wrong type throws here. Otherwise mainfrmCF stands in for a null mainfrm, and with both null
    /// the result is null.
    /// </summary>
    public static RTCUApplications CreateRTCUApplications(Object mainfrm, Object imdb, Object mainfrmCF)
    {
        RTCUApplications Res = null;
        lock(LockClass)
        {
            if(ClassName==null)
                Res=new RTCUApplications((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            else
            {
                if (mainfrm == null)
                {
                    mainfrm = mainfrmCF;
                }
                if (mainfrm != null)
                {
                    IWebEntryPoint w = ((IWebEntryPoint)mainfrm).GetApplication();
                    // An undotted name is created by the application itself. A dotted name splits
                    // at the last dot, so "Comp.Sub.MyDoc" asks component "Comp.Sub" to create
                    // "MyDoc".
                    if (ClassName.LastIndexOf('.') == -1)
                    {
                        Res = (RTCUApplications)w.CreateDocument(ClassName);
                    }
                    else
                    {
                        string sInstrFile = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        com.obrivia.ids.WebEntryPoint cInstrFile = w.GetCompFromNameSpace(sInstrFile);
                        if (cInstrFile != null)
                        {
                            // The cast throws if the registered class does not derive from this
                            // type.
                            Res = (RTCUApplications)cInstrFile.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        }
                        else
                        {
                            // An unknown component records a message plus a ClassName parameter
                            // and leaves the result null instead of throwing.
                            w.getDTTObj().AddMsg(1, "", 191, "CreateRTCUApplications", "Can't find component " + sInstrFile + " while handling RTCUApplications class factory");
                            w.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }
        return Res;
    }

    /// <summary>
    /// Guards both the metadata singleton and ClassName, so class registration and first metadata
    /// construction never overlap.
    /// </summary>
    private static object LockClass=new object();
    private static string ClassName = null;
    /// <summary>
    /// Replaces the class the factories create. Passing null restores direct construction of this
    /// type.
    /// </summary>
    public static void SetClassName(string cn)
    {
        lock(LockClass)
        {
            ClassName = cn;
        }
    }

	/// <summary>
	/// Changes the shared metadata, so the new concept is visible to every instance. The lock is
	/// taken on the single prop object, not on LockClass.
	/// </summary>
	public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
	{
		com.obrivia.doc.DOMDObj mDOMD = RTCUApplications.GetDOMD_RTCUApplications();
		com.obrivia.doc.DOMDProp mDOMDProp = mDOMD.GetProp(PropIdx.intValue());
		lock(mDOMDProp)
		{
			mDOMDProp.Concept = Concept.stringValue();
		}
	}

	/// <summary>
	/// OnShow receives the metadata's form name and may change it. An empty name after the call
	/// means no form is opened and null is returned.
	/// </summary>
	public override ids.WebForm Show(int OpenAs)
	{
		com.obrivia.doc.DOMDObj dObjMD=GetMD();
		IDVariant Form=new IDVariant(dObjMD.FormName);
		OnShow(Form);
		if(Form.stringValue().Length>0)
			return ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Form.stringValue(), OpenAs, this);
		return null;
	}


  /// <summary>
  /// Also true for subclasses, since it uses an is test.
  /// </summary>
  public static bool IsMyInstance(Object obj)
  {
    return (obj is RTCUApplications);
  }
  /// <summary>
  /// FullName selects the namespace-qualified name, for example
  /// com.obrivia.components.RTCDesigner.RTCUApplications instead of RTCUApplications.
  /// </summary>
  public static string GetClassName(bool FullName)
  {
    if(!FullName)
      return typeof(RTCUApplications).Name;
    return typeof(RTCUApplications).FullName;
	}

  /// <summary>
  /// Forwards to the main frame's DocHelper with this document as the first argument. With no
  /// DocHelper the load proceeds without it.
  /// </summary>
  public override void BeforeLoadCollection(com.obrivia.doc.IDDocument Parent, com.obrivia.doc.IDCollection Collection, IDVariant Skip)
  {
    if(MainFrm.DocHelper!=null)
      MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
  }




	}
} // namespace
