/*
 * Models one traced web session as a document with eleven indexed properties and a transient
 * collection of trace errors. A static factory picks the concrete class, and a single lazily built
 * metadata object is shared by every instance. SetMainFrm must run before the event handlers and
 * commands, since they dereference the entry point it stores. The command methods find the owning
 * application through the trace manager and send it a text command for this session. OpenDTTFile
 * wraps the session's trace file in an XML root element and opens it in a debug window.
 */
#pragma warning disable 162
#pragma warning disable 108
using System;
using System.Collections;
using com.obrivia.doc;
using com.obrivia;

[Serializable]
public class TrcSession : IDDocument
{
    #region Static Methods

    /// <summary>
    /// When null, the factory constructs TrcSession directly; otherwise it holds a class name
    /// resolved through the application, optionally qualified by a component namespace before the
    /// last dot.
    /// </summary>
    private static String ClassName = null;
    /// <summary>
    /// Guards ClassName and the lazy metadata build, so factory calls, SetClassName and
    /// GetDOMD_TrcSession run one at a time.
    /// </summary>
    private static Object LockClass = new Object();

    public static TrcSession CreateTrcSession()
    {
        // Convenience overload with no entry point or database; with no ClassName set, the result
        // is a TrcSession with no main frame yet.
        return CreateTrcSession(null, null);
    }

    public static TrcSession CreateTrcSession(Object mainfrm, Object imdb)
    {
        return CreateTrcSession(mainfrm, imdb, null);
    }

    public static TrcSession CreateTrcSession(Object mainfrm, Object imdb, Object mainfrmCF)
    {
        // Stays null when a class name is set but neither entry point is given, or when the named
        // component cannot be found.
        TrcSession oRet = null;
        lock (LockClass)
        {
            // The casts throw InvalidCastException if the arguments are not of the expected types;
            // a null argument passes through the cast.
            if (ClassName == null)
                oRet = new TrcSession((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            else
            {
                // The third argument is a fallback entry point, used only when the first is null.
                if (mainfrm == null)
                    mainfrm = mainfrmCF;
                if (mainfrm != null)
                {
                    IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                    // A name with no dot is created by the application itself.
                    if (ClassName.LastIndexOf('.') == -1)
                        oRet = (TrcSession)app.CreateDocument(ClassName);
                    else
                    {
                        // For example, "Comp.Ns.MySession" splits into namespace "Comp.Ns" and
                        // class "MySession".
                        String cns = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        com.obrivia.ids.WebEntryPoint comp = app.GetCompFromNameSpace(cns);
                        if (comp != null)
                            oRet = (TrcSession)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        else
                        {
                            // On a missing component, a message plus a ClassName parameter is
                            // recorded, and the factory returns null instead of throwing.
                            app.getDTTObj().AddMsg(1, "", 191, "CreateTrcSession", "Can't find component " + cns + " while handling TrcSession class factory");
                            app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }
        return oRet;
    }


    public static void SetClassName(String cn)
    {
        // Taking the lock means a concurrent CreateTrcSession sees either the old or the new name,
        // never a half-finished change.
        lock (LockClass)
            ClassName = cn;
    }

    /// <summary>
    /// Writes into the shared static metadata, so the new concept applies to every TrcSession
    /// instance, not just one.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        DOMDObj mdo = GetDOMD_TrcSession();
        DOMDProp p = mdo.GetProp(PropIdx.intValue());
        // DOMDProp must be a reference type for this lock; it serializes concept writes on that
        // one property.
        lock (p)
        {
            p.Concept = Concept.stringValue();
        }
    }

    #endregion

    #region Properties
    /// <summary>
    /// Each getter and setter pair reads or writes a fixed slot whose number matches the
    /// TraceSession_ constant declared after it, the metadata entry and the SetPropByIndex case.
    /// </summary>
    public IDVariant getID()
    {
        return GetPropDirect(1);
    }
    public void setID(IDVariant NewValue)
    {
        ChangePropDirect(1, NewValue, false);
    }
    public const int TraceSession_ID = 1;
    public IDVariant getSessionID()
    {
        return GetPropDirect(2);
    }
    public void setSessionID(IDVariant NewValue)
    {
        ChangePropDirect(2, NewValue, false);
    }
    public const int TraceSession_SessionID = 2;
    public IDVariant getStartTime()
    {
        return GetPropDirect(3);
    }
    public void setStartTime(IDVariant NewValue)
    {
        ChangePropDirect(3, NewValue, false);
    }
    public const int TraceSession_StartTime = 3;
    public IDVariant getLastUITime()
    {
        return GetPropDirect(4);
    }
    public void setLastUITime(IDVariant NewValue)
    {
        ChangePropDirect(4, NewValue, false);
    }
    public const int TraceSession_LastUITime = 4;
    public IDVariant getUserName()
    {
        return GetPropDirect(5);
    }
    public void setUserName(IDVariant NewValue)
    {
        ChangePropDirect(5, NewValue, false);
    }
    public const int TraceSession_UserName = 5;
    public IDVariant getStatus()
    {
        return GetPropDirect(6);
    }
    public void setStatus(IDVariant NewValue)
    {
        ChangePropDirect(6, NewValue, false);
    }
    public const int TraceSession_Status = 6;
    public IDVariant getNumReq()
    {
        return GetPropDirect(7);
    }
    public void setNumReq(IDVariant NewValue)
    {
        ChangePropDirect(7, NewValue, false);
    }
    public const int TraceSession_NumReq = 7;
    public IDVariant getNumReqPerMin()
    {
        return GetPropDirect(8);
    }
    public void setNumReqPerMin(IDVariant NewValue)
    {
        ChangePropDirect(8, NewValue, false);
    }
    public const int TraceSession_NumReqPerMin = 8;
    public IDVariant getAverageReqTime()
    {
        return GetPropDirect(9);
    }
    public void setAverageReqTime(IDVariant NewValue)
    {
        ChangePropDirect(9, NewValue, false);
    }
    public const int TraceSession_AverageReqTime = 9;
    public IDVariant getSigmaReqTime()
    {
        return GetPropDirect(10);
    }
    public void setSigmaReqTime(IDVariant NewValue)
    {
        ChangePropDirect(10, NewValue, false);
    }
    public const int TraceSession_SigmaReqTime = 10;
    public IDVariant getDTTFILENAME()
    {
        return GetPropDirect(11);
    }
    public void setDTTFILENAME(IDVariant NewValue)
    {
        ChangePropDirect(11, NewValue, false);
    }
    public const int TraceSession_DTTFILENAME = 11;
    /// <summary>
    /// Collection indexes are counted separately from property indexes, so index 1 here does not
    /// clash with TraceSession_ID.
    /// </summary>
    public IDCollection TRACEERRORS = new IDCollection();
    public const int TraceSession_TRACEERRORS = 1;
    #endregion
    #region Class Constants
    /// <summary>
    /// The number of properties passed to SetNumProp and the length of the aVars array allocated in
    /// SetMainFrm.
    /// </summary>
    public const int MAX_VARS = 11;
    public const int BASE_VARS = 0;
    public const int BASE_COLLS = 0;
    #endregion

    #region Constructors
    public TrcSession()
        : base()
    {
    }
    public TrcSession(MyWebEntryPoint w, IMDBObj imdb)
    {
        if (w != null)
            SetMainFrm(w, imdb);
    }
    #endregion
    #region SetMainFrm()
    private MyWebEntryPoint MainFrm; private IMDBObj IMDB;
    public override void SetMainFrm(Object mainfrm, Object imdb)
    {
        // A new database counts as changed only when it is non-null and either none is held or it
        // reports a larger DBSize; for example, with a current size of 10, a size of 12 rebinds
        // and a size of 8 is ignored.
        bool imdb_has_changed = (imdb != null && (IMDB == null || (((IMDBObj)imdb).DBSize() > IMDB.DBSize())));
        // Once a main frame is set and the database has not grown, later calls do nothing.
        if (MainFrm == null || imdb_has_changed)
        {
            // The main frame is set only once; later calls can replace only the database.
            if (MainFrm == null)
                MainFrm = (MyWebEntryPoint)mainfrm;
            IMDB = (IMDBObj)imdb;
            // Property storage is allocated and initialized on the first binding only, so repeated
            // calls keep existing values.
            if (aVars == null)
            {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }
            // imposta anche per le collection
            DOMDObj mdo = GetMD();
            // Pushes the same main frame and database into every collection (indexes start at 1),
            // so child documents share this session's context.
            for (int i = 1; i <= mdo.GetNumColl(); i++)
            {
                IDCollection coll = GetCollByIndex(i);
                coll.MainFrm = MainFrm;
                coll.imdb = imdb;
            }
            base.SetMainFrm(mainfrm, imdb);
        }
    }
    #endregion
    #region GetMainFrm(), GetDocHelper()
    public override Object GetMainFrm()
    {
        return MainFrm;
    }
    public override IDDocHelper GetDocHelper()
    {
        // Each of these accessors returns null while no main frame is bound.
        return MainFrm == null ? (IDDocHelper)null : MainFrm.DocHelper;
    }
    #endregion
    #region GetIMDB(), RefreshUI(), GetModifiedList()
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
        return MainFrm == null ? null : MainFrm.DOModifiedList;
    }
    #endregion
    public override Hashtable GetSchemaCache()
    {
        return MainFrm == null ? null : MainFrm.SchemaCache;
    }
    public override IDConnection GetDBObj(bool Open)
    {
        return (base.GetDBObj(Open));
    }

    #region Metadata
    private static DOMDObj MDOTrcSession;
    /// <summary>
    /// Built once under LockClass and cached in a static field, so every caller gets the same
    /// instance and SetPropertyConcept changes are visible everywhere.
    /// </summary>
    public static DOMDObj GetDOMD_TrcSession()
    {
        lock (LockClass)
        {
            if (MDOTrcSession != null)
                return MDOTrcSession;
            MDOTrcSession = new DOMDObj();
            MDOTrcSession.ObjTag = "TrcSession";
            MDOTrcSession.ObjGUID = "45805029-5504-4491-8BEB-136837E6D502";
            MDOTrcSession.UIName = "Trc Session";

            MDOTrcSession.Services = 0;
            MDOTrcSession.BaseProps = BASE_VARS;
            MDOTrcSession.BaseColls = BASE_COLLS;
            MDOTrcSession.FormName = "ElencoSessioni";
            MDOTrcSession.SetNumProp(MAX_VARS);
            // Each DOMDProp is registered with SetProp before its fields are filled in, which
            // works because the metadata keeps the object reference.
            DOMDProp op;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_ID, op);
            op.Index = TraceSession_ID;
            op.ObjTag = "ID"; op.Name = "ID"; op.UIName = "ID";
            op.GUID = "E7CC53F9-5F8D-41F9-B944-EA2062E39B38";
            op.Concept = "DO_ID";
            op.Nullable = false;
            op.DataType = 12; op.MaxLength = 20; op.vScale = 0; op.Nullable = false;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_SessionID, op);
            op.Index = TraceSession_SessionID;
            op.ObjTag = "SessionID"; op.Name = "SessionID"; op.UIName = "Session ID";
            op.GUID = "AFEADA52-D091-4E74-8B65-B4EAE09BDE2D";
            op.DataType = 5; op.MaxLength = 256; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_StartTime, op);
            op.Index = TraceSession_StartTime;
            op.ObjTag = "StartTime"; op.Name = "StartTime"; op.UIName = "Start Time";
            op.GUID = "3E454D84-840C-404F-8EF3-BA4223871E8B";
            op.Visible = true;
            op.DataType = 8; op.MaxLength = 19; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_LastUITime, op);
            op.Index = TraceSession_LastUITime;
            op.ObjTag = "LastUITime"; op.Name = "LastUITime"; op.UIName = "Last UI Time";
            op.GUID = "29FE198C-7390-431E-AE60-8EF0BB804C5F";
            op.Visible = true;
            op.DataType = 8; op.MaxLength = 19; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_UserName, op);
            op.Index = TraceSession_UserName;
            op.ObjTag = "UserName"; op.Name = "UserName"; op.UIName = "User Name";
            op.GUID = "A1673690-653D-4F3E-8D6B-9A9D65C2A641";
            op.Visible = true;
            op.DataType = 5; op.MaxLength = 255; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_Status, op);
            op.Index = TraceSession_Status;
            op.ObjTag = "Status"; op.Name = "Status"; op.UIName = "Status";
            op.GUID = "621E5CBE-7B02-4E39-BCAA-64B8232B7948";
            op.Visible = true;
            // Pairs each display label with its stored value (0, 1, 2); IdleSince compares Status
            // against a constant whose default is 0.
            op.Domain = "\"Idle\",\"0\",\"Running\",\"1\",\"Dead\",\"2\"";
            op.DataType = 1; op.MaxLength = 4; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_NumReq, op);
            op.Index = TraceSession_NumReq;
            op.ObjTag = "NumReq"; op.Name = "NumRequests"; op.UIName = "Num Requests";
            op.GUID = "CBE0C3DD-1A01-4B0B-A522-3C6663B35EF2";
            op.Visible = true;
            op.DataType = 1; op.MaxLength = 6; op.vScale = 0;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_NumReqPerMin, op);
            op.Index = TraceSession_NumReqPerMin;
            op.ObjTag = "NumReqPerMin"; op.Name = "NumRequestsPerMin"; op.UIName = "Num Requests Per Min";
            op.GUID = "B3252A83-2954-4E84-8142-FEE255216AC0";
            op.Visible = true;
            op.DataType = 4; op.MaxLength = 10; op.vScale = 6;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_AverageReqTime, op);
            op.Index = TraceSession_AverageReqTime;
            op.ObjTag = "AverageReqTime"; op.Name = "AverageRequestTime"; op.UIName = "Average Request Time";
            op.GUID = "50E8118C-EAB7-4D0A-AD96-617829209C70";
            op.Visible = true;
            op.DataType = 4; op.MaxLength = 10; op.vScale = 6;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_SigmaReqTime, op);
            op.Index = TraceSession_SigmaReqTime;
            op.ObjTag = "SigmaReqTime"; op.Name = "SigmaRequestTime"; op.UIName = "Sigma Request Time";
            op.GUID = "82286A32-3D44-432A-8D6A-AFD818978699";
            op.Visible = true;
            op.DataType = 4; op.MaxLength = 10; op.vScale = 6;
            op = new DOMDProp();
            MDOTrcSession.SetProp(TraceSession_DTTFILENAME, op);
            op.Index = TraceSession_DTTFILENAME;
            op.ObjTag = "DTTFILENAME"; op.Name = "DTTFileName"; op.UIName = "DTT File Name";
            op.GUID = "39BA9F47-956A-4D4F-AF1C-0A6A8E39B906";
            op.DataType = 5; op.MaxLength = 1024; op.vScale = 0;
            // collections
            MDOTrcSession.SetNumColl(1);
            DOMDColl colldef;
            colldef = new DOMDColl();
            MDOTrcSession.SetColl(TraceSession_TRACEERRORS, colldef);
            // Registered as transient, and its children are named TrcError.
            colldef.Index = TraceSession_TRACEERRORS; colldef.Name = "TraceErrors"; colldef.ChildrenName = "TrcError";
            colldef.Transient = true; colldef.Visible = true;
            return MDOTrcSession;
        }
    }
    public override DOMDObj GetMD()
    {
        // Returns the shared metadata after IOTConnector.InitMetadata has been applied with this
        // instance's main frame.
        DOMDObj mdo = GetDOMD_TrcSession();
        IOTConnector.InitMetadata(GetMainFrm(), mdo);
        return mdo;
    }
    public override DOMDObj GetMD(String ClassName)
    {
        // Any exception is written to standard error and turned into a null result.
        try { return MyMDOInit.GetMetaData(ClassName); }
        catch (Exception e) { Console.Error.WriteLine("[TrcSession.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message); }
        return null;
    }
    public override IDDocument CreateDocument(String ClassName)
    {
        try
        {
            // Looks up the local class map first, then falls back to the main frame; if both give
            // null, the SetMainFrm call throws, and the catch logs it and returns null.
            IDDocument oRet = MyMDOInit.CreateDocument(ClassName);
            if (oRet == null && MainFrm != null)
                oRet = MainFrm.CreateDocument(ClassName);
            // The new document inherits this session's main frame and database.
            oRet.SetMainFrm(MainFrm, IMDB);
            return oRet;
        }
        catch (Exception e) { Console.Error.WriteLine("[TrcSession.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message); }
        return null;
    }
    #endregion

    #region Overrides
    public override void InitDefaults()
    {
        base.InitDefaults();
    }

    /// <summary>
    /// Defaults are applied before MDOInit.Init, so initialization logic sees default values
    /// already in place.
    /// </summary>
    public override void Init()
    {
        InitDefaults();
        MDOInit.Init(this);
    }

    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
        // Indexes outside 1..11 go to the base class.
        switch (Idx)
        {
            case TraceSession_ID:
                setID(NewValue);
                break;
            case TraceSession_SessionID:
                setSessionID(NewValue);
                break;
            case TraceSession_StartTime:
                setStartTime(NewValue);
                break;
            case TraceSession_LastUITime:
                setLastUITime(NewValue);
                break;
            case TraceSession_UserName:
                setUserName(NewValue);
                break;
            case TraceSession_Status:
                setStatus(NewValue);
                break;
            case TraceSession_NumReq:
                setNumReq(NewValue);
                break;
            case TraceSession_NumReqPerMin:
                setNumReqPerMin(NewValue);
                break;
            case TraceSession_AverageReqTime:
                setAverageReqTime(NewValue);
                break;
            case TraceSession_SigmaReqTime:
                setSigmaReqTime(NewValue);
                break;
            case TraceSession_DTTFILENAME:
                setDTTFILENAME(NewValue);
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
            case TraceSession_TRACEERRORS:
                return TRACEERRORS;
            default:
                return base.GetCollByIndex(Idx);
        }
    }

    public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
    }
    public override void GetValueSource(IDVariant SQLStmt,
      ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
        // Query is newly allocated, so its first entry is null here and the base implementation
        // supplies the statement.
        String[] Query = new String[6];

        if (Query[0] == null)
        {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        System.Text.StringBuilder Rag = new System.Text.StringBuilder();
        for (int i = 0; i < Query.Length; i++)
        {
            if (Query[i] != null)
            {
                Rag.Append(Query[i]);
                // After the third fragment, the condition from OnSQLQuery is appended with "where"
                // if that fragment was empty, otherwise with "and".
                if (i == 2)
                {
                    IDVariant CondSQL = new IDVariant();
                    DummyDoc.OnSQLQuery(new IDVariant(Rag.ToString()), new IDVariant(2), CondSQL);
                    if (CondSQL.stringValue().Length > 0)
                    {
                        if (Query[i].Length == 0)
                            Rag.Append(" where ");
                        else
                            Rag.Append(" and ");
                        Rag.Append(CondSQL);
                    }
                }
            }
        }
        SQLStmt.set(new IDVariant(Rag.ToString()));
    }
    public override void InternalValidate(int Reason, IDVariant bError)
    {
        MDOInit.InternalValidate(this, Reason, bError);
    }

    public override String GetDBExpr(int PropIdx)
    {
        return "";
    }

    #endregion

    #region Special Metadata Functions
    public static void ImdbInit(IMDBObj IMDB)
    {
    }
    #endregion

#pragma warning restore 0067
    #region Show
    public override com.obrivia.ids.WebForm Show(int OpenAs)
    {
        // FormName defaults to the metadata form name, and OnShow may replace it; an empty result
        // means no form is opened and null is returned.
        DOMDObj def = GetMD();
        IDVariant FormName = new IDVariant(def.FormName);
        OnShow(FormName);
        if (FormName.stringValue().Length > 0)
            return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
        return null;
    }
    #endregion
    #region IsMyInstance
    public static bool IsMyInstance(Object obj)
    {
        return obj is TrcSession;
    }
    #endregion
    #region GetClassName, EventDefs
    public static String GetClassName(bool FullName)
    {
        if (!FullName)
            return typeof(TrcSession).Name;
        else
            return typeof(TrcSession).FullName;
    }

    /// <summary>
    /// Like BeforeSave, this needs a bound main frame, or MainFrm.DocHelper throws
    /// NullReferenceException.
    /// </summary>
    public override void OnInit()
    {
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.OnInit(this);
    }
    public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
    {
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);
    }
    public override void OnGetNamedPropertyDefinition(IDVariant PropertyName, DOMDProp PropertyDefinition)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            // Declares the computed properties: "#Err" gets data type 1 (the same code as Status),
            // while IdleSince and TotalLen get type 5 (the same code as UserName).
            if (PropertyName.equals(new IDVariant("#Err"), true))
                PropertyDefinition.DataType = new IDVariant(1).intValue();
            if (PropertyName.equals(new IDVariant("IdleSince"), true))
                PropertyDefinition.DataType = new IDVariant(5).intValue();
            if (PropertyName.equals(new IDVariant("TotalLen"), true))
                PropertyDefinition.DataType = new IDVariant(5).intValue();
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "OnGetNamedPropertyDefinition", e); }
    }
    public override void OnGetNamedPropertyValue(IDVariant PropertyName, IDVariant PropertyValue)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            // "#Err" is set only when TRACEERRORS is non-empty; with zero errors, PropertyValue is
            // left as the caller passed it.
            if (PropertyName.equals(new IDVariant("#Err"), true) && new IDVariant(TRACEERRORS.Count()).compareTo(new IDVariant(0), true) > 0)
                PropertyValue.set(new IDVariant(TRACEERRORS.Count()));
            // IdleSince is computed only when Status equals the constant read with a default of 0.
            if (PropertyName.equals(new IDVariant("IdleSince"), true) &&
              getStatus().equals(MainFrm.RTCObj.GetConst("E98DC053-CB5F-45E7-8925-1C428F598C1C", new IDVariant(0)), true))
            {
                IDVariant Tmp = null;
                // The time since the last UI activity is multiplied by 24 and then 60 and floored;
                // a difference of 0.0125 yields 18, giving "Idle da 18 min" with the default
                // template.
                Tmp = IDL.Floor(IDL.Mul(IDL.Mul(IDL.ToFloat(IDL.Sub(IDL.Now(), getLastUITime())), new IDVariant(24)), new IDVariant(60)));
                // A result of zero minutes or less leaves the value unset.
                if (Tmp.compareTo(new IDVariant(0), true) > 0)
                    PropertyValue.set(IDL.FormatMessage(MainFrm.RTCObj.GetConst("716EB8D3-D850-4CEC-A8CC-29D78AE5F85D", new IDVariant("Idle da |1 min")), Tmp));
            }
            if (PropertyName.equals(new IDVariant("TotalLen"), true))
            {
                IDVariant Hm = null;
                IDVariant Days = null;
                IDVariant Hours = null;
                // Splits the span from start to last UI time into whole days, then hours from the
                // remainder times 24, then minutes from the remainder times 60.
                Hm = IDL.Sub(getLastUITime(), getStartTime());
                Days = IDL.ToInteger(Hm);
                Hm = IDL.Mul(IDL.Sub(Hm, Days), new IDVariant(24));
                Hours = IDL.ToInteger(Hm);
                Hm = IDL.Mul(IDL.Sub(Hm, Hours), new IDVariant(60));
                IDVariant Minutes = IDL.ToInteger(Hm);
                // The days part replaces the value, while hours and minutes are appended; for
                // example, 1.25 gives "1g 6h " and 0.1 gives "2h 24m ".
                if (Days.compareTo(new IDVariant(0), true) > 0)
                    PropertyValue.set(IDL.Add(IDL.ToString(Days), new IDVariant("g ")));
                if (Hours.compareTo(new IDVariant(0), true) > 0)
                    PropertyValue.set(IDL.Add(
                      IDL.Add(PropertyValue, IDL.ToString(Hours)),
                      new IDVariant("h ")));
                if (Minutes.compareTo(new IDVariant(0), true) > 0)
                    PropertyValue.set(IDL.Add(
                      IDL.Add(
                        PropertyValue,
                        (Hours.compareTo(new IDVariant(0), true) > 0 ? IDL.Format(Minutes, new IDVariant("00"), MainFrm) : IDL.ToString(Minutes))),
                      new IDVariant("m ")));
                // When every part is zero and nothing was written, the value falls back to "0m".
                if (PropertyValue.equals(new IDVariant(""), true))
                    PropertyValue.set(new IDVariant("0m"));
            }
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "OnGetNamedPropertyValue", e); }
    }
    public override void OnLoadXMLObj(IDVariant NomeInterno, IDVariant TagEsterno, IDVariant Cancel)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            // Maps the external SESSION tag to the class name from GetClassName, with the zero
            // variant passed as FullName.
            if (TagEsterno.equals(new IDVariant("SESSION"), true))
                NomeInterno.set(new IDVariant(GetClassName(new IDVariant(0).booleanValue())));
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "OnLoadXMLEntity", e); }
    }
    #endregion

    public virtual bool SendMessage(IDVariant Message, TrcManager TraceManager)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            // A probe Application holding only the manager's application ID is matched with
            // FindDoc, and the stored instance at that position is taken from
            // ROOTSYSTEM.APPLICATIONS.
            Application Appl = null;
            Appl = new Application(MainFrm, IMDB);
            Appl.setID(TraceManager.getIDAPPLICATIO());
            Appl = (Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Appl)).intValue()));
            // The message is appended directly after "MSGBOX" with no separator; the result is
            // true only when the application replies "OK".
            return Appl.SendCommand(IDL.Add(new IDVariant("MSGBOX"), Message), getSessionID()).equals(new IDVariant("OK"), true);
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "SendMessage", e); }
        return false;
    }
    public virtual bool Terminate(TrcManager TraceManager)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            Application Appl = null;
            Appl = new Application(MainFrm, IMDB);
            Appl.setID(TraceManager.getIDAPPLICATIO());
            Appl = (Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Appl)).intValue()));
            // Sends ABANDON for this session ID; any reply other than "OK" returns false.
            return Appl.SendCommand(new IDVariant("ABANDON"), getSessionID()).equals(new IDVariant("OK"), true);
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "Terminate", e); }
        return false;
    }
#pragma warning disable 0162
    public virtual int OpenDTTFile(TrcManager TraceManager)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            // An empty trace file name returns 0 without doing anything.
            if (getDTTFILENAME().equals(new IDVariant(""), true))
                return 0;
            Application Appl = null;
            Appl = new Application(MainFrm, IMDB);
            Appl.setID(TraceManager.getIDAPPLICATIO());
            Appl = (Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Appl)).intValue()));
            // For user agents containing "MSIE 7.0", the file is not opened here; the method asks
            // for confirmation, and declining returns 0.
            if (IDL.Find(new IDVariant(MainFrm.UserAgent()), new IDVariant("MSIE 7.0")).compareTo(new IDVariant(0), true) > 0)
            {
                if (!MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("186B25BE-2753-4454-B564-C01914392E64", new IDVariant("La sessione di debug non pu\xF2 essere aperta dall'interno di Instant Developer. Vuoi aprire una nuova finestra browser esterna ad In.de?"))))
                    return 0;
                com.obrivia.SimpleCrypter obj = default(com.obrivia.SimpleCrypter);
                obj = new com.obrivia.SimpleCrypter();
                MainFrm.RedirectTo =
                  IDL.FormatMessage(
                    new IDVariant("?CMD=SHOWAPP&AppGUID=|1&InstType=|2&USERNAME=|3&PASSWORD=|4&"),
                    new IDVariant(GUID.DocID2GUID(Appl.getINDEID().stringValue())),
                    new IDVariant(com.obrivia.ids.Glb.URLEncode(Appl.getINSTTYPE().stringValue())),
                    new IDVariant(com.obrivia.ids.Glb.URLEncode(MainFrm.CURRENTUSER.getUSERNAME().stringValue())),
                    new IDVariant(com.obrivia.ids.Glb.URLEncode(new IDVariant(obj.Decrypt(new IDVariant("<CRYPT_KEY>").stringValue(), MainFrm.CURRENTUSER.getPASSWORD().stringValue())).stringValue())));
                // The redirect opens in a new window with no window features, and the method
                // returns 0.
                MainFrm.RedirectNewWindow = new IDVariant(-1).booleanValue();
                MainFrm.RedirectFeatures = new IDVariant("");
                return 0;
            }
            IDVariant DTTfileName = null;
            // For example, INSTTYPE "Test" and file name "a.dtt" give RealPath + "/DBXML/Trace/" +
            // the application GUID + "-Testa.dtt"; an empty INSTTYPE drops the "-" part.
            DTTfileName =
              IDL.Add(
                IDL.Add(
                  IDL.Add(
                    IDL.Add(
                      new IDVariant(MainFrm.RealPath),
                      new IDVariant("/DBXML/Trace/")),
                    new IDVariant(GUID.DocID2GUID(Appl.getINDEID().stringValue()))),
                  (Appl.getINSTTYPE().equals(new IDVariant(""), true) ? new IDVariant("") : IDL.Add(new IDVariant("-"), Appl.getINSTTYPE()))),
                getDTTFILENAME());
            IDVariant tmpDTTFileName = null;
            // The copy goes to a name built from a random number scaled by 100000; for Rnd 0.42,
            // that is RealPath + "/temp/DTT42000.xml".
            tmpDTTFileName =
              IDL.Add(
                IDL.Add(
                  IDL.Add(
                    new IDVariant(MainFrm.RealPath),
                    new IDVariant("/temp/DTT")),
                  IDL.ToString(IDL.ToInteger(IDL.Mul(IDL.Rnd(), new IDVariant(100000))))),
                new IDVariant(".xml"));
            IDVariant oFileSrc = null;
            oFileSrc = MainFrm.VBFile.FreeFile();
            MainFrm.VBFile.OpenForInput(DTTfileName, oFileSrc);
            IDVariant oFileDst = null;
            oFileDst = MainFrm.VBFile.FreeFile();
            MainFrm.VBFile.OpenForOutput(tmpDTTFileName, oFileDst, false);
            // Writes an XML declaration and a Session root element carrying the start time and
            // user name, so the copied trace lines become its children.
            MainFrm.VBFile.WriteLine(oFileDst, new IDVariant("<?" + "xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>"));
            MainFrm.VBFile.WriteLine(oFileDst, IDL.FormatMessage(new IDVariant("<Session StartTime=\"|1\" UserID=\"|2\">"), getStartTime(), getUserName()));
            IDVariant buffer = new IDVariant(0, 5);
            // Copies the source line by line until EOF, then closes the root element.
            while (!MainFrm.VBFile.EOF(oFileSrc))
            {
                buffer = MainFrm.VBFile.ReadLine(oFileSrc);
                MainFrm.VBFile.WriteLine(oFileDst, buffer);
            }
            MainFrm.VBFile.WriteLine(oFileDst, new IDVariant("</Session>"));
            MainFrm.VBFile.Close(oFileSrc);
            MainFrm.VBFile.Close(oFileDst);
            // The copy is registered as a temporary file before the debug window is opened on it.
            MainFrm.AddTempFile(tmpDTTFileName.stringValue());
            MainFrm.OpenDebugWindow(new IDVariant(0).intValue(), tmpDTTFileName.stringValue(), new IDVariant("").stringValue());
            return 0;
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "OpenDTTFile", e); }
        // Returns -1 only when an exception was caught; every normal path returns 0.
        return -1;
    }
    public virtual bool ResetStats(TrcManager TraceManager)
    {
#pragma warning disable 219
#pragma warning restore 219
        try
        {
            Application Appl = null;
            Appl = new Application(MainFrm, IMDB);
            Appl.setID(TraceManager.getIDAPPLICATIO());
            Appl = (Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Appl)).intValue()));
            // Sends RESSTAT for this session; success means the reply was "OK".
            return Appl.SendCommand(new IDVariant("RESSTAT"), getSessionID()).equals(new IDVariant("OK"), true);
        }
        catch (Exception e) { MainFrm.ErrObj.ProcError("TrcSession", "ResetStats", e); }
        return false;
    }
#pragma warning restore 0162
#pragma warning restore 0168
}
#pragma warning restore 162
#pragma warning restore 108
