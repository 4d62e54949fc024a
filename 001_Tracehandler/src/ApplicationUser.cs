/*
 * ApplicationUser is a document with a single property, IDAPPLICAZIO, whose value is kept in the
 * base IDDocument's variant array. GetDOMD_ApplicationUser builds its metadata once under
 * LockClass and caches it in a static field, and GetMD passes that shared object to
 * IOTConnector.InitMetadata on every call. SetMainFrm binds the document to its entry point and
 * in-memory database, allocates the property array the first time, and passes both references to
 * each collection listed in the metadata before calling the base. The static CreateApplicationUser
 * factory builds the class directly, or, once SetClassName has registered a name, asks the
 * application or a namespaced component to create it. Most other overrides forward to MainFrm or
 * its DocHelper.
 */
using System;
using System.Text;
using System.Collections;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;

[Serializable]
public class ApplicationUser : IDDocument
{
    /// <summary>
    /// Index of the only property. It serves as the metadata slot and as the key for dispatch in
    /// SetPropByIndex.
    /// </summary>
    public const int APPLICATUSER_IDAPPLICAZIO = 1;
    /// <summary>
    /// Sizes the property array allocated in SetMainFrm and the property count declared in the
    /// metadata.
    /// </summary>
    public const int MAX_VARS = 1;
    public const int BASE_VARS = 0;
    /// <summary>
    /// Passed to SetNumColl, so the metadata declares zero collections.
    /// </summary>
    public const int BASE_COLLS = 0;
    /// <summary>
    /// Assigned only once in SetMainFrm, while IMDB can be replaced on later calls.
    /// </summary>
    private MyWebEntryPoint MainFrm;
    private IMDBObj IMDB;

    // This member variable caches METADATA. Please do not use it directly!!
    // Use GetDOMD_[Classname]() to obtain the newest metadata
    private static DOMDObj MDOApplicationUser;

    // Accessor methods for property IDApplicazione
    public IDVariant getIDAPPLICAZIO()
    {
        return GetPropDirect(APPLICATUSER_IDAPPLICAZIO);
    }

    public void setIDAPPLICAZIO(IDVariant NewValue)
    {
        ChangePropDirect(APPLICATUSER_IDAPPLICAZIO, NewValue, false);
    }

    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    public ApplicationUser()
        : base()
    {
    }

    /// <summary>
    /// A null entry point leaves the document unbound until SetMainFrm is called. OnInit and
    /// BeforeSave dereference MainFrm and need it set.
    /// </summary>
    public ApplicationUser(MyWebEntryPoint w, IMDBObj imdb)
        : base()
    {
        if (w != null)
            SetMainFrm(w, imdb);
    }

    public override void SetMainFrm(object mainfrm, object imdb)
    {
        bool FlgReset;
        // A new database resets the binding only when none is held yet or it reports a larger
        // DBSize. For example, a current size of 3 and a new size of 5 resets, while an equal or
        // smaller size does not. A null imdb never resets.
        FlgReset = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
        // Set only if not already set
        if (MainFrm == null || FlgReset)
        {
            // Initialize only once
            if (MainFrm == null)
                MainFrm = (MyWebEntryPoint)mainfrm;
            // Both MainFrm and IMDB can be refreshed
            IMDB = (IMDBObj)imdb;
            // Reset variables to emptyvalue and object to new... Unless superclass is IDDocument
            if (aVars == null)
            {
                // Allocated only when missing, so property values survive later rebinds.
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }
            DOMDObj MdObj = GetMD();
            // Now propagate to collections
            for (int i = 1; i <= MdObj.GetNumColl(); i++)
            {
                // Collection indexes run from 1 to GetNumColl inclusive.
                IDCollection oCln = GetCollByIndex(i);
                oCln.MainFrm = MainFrm;
                oCln.imdb = imdb;
            }
            // The base is called after the local fields and collections are updated.
            base.SetMainFrm(mainfrm, imdb);
        }
    }

    public override object GetMainFrm()
    {
        return MainFrm;
    }

    public override IDDocHelper GetDocHelper()
    {
        // Returns null while the document has no entry point.
        return MainFrm != null ? MainFrm.DocHelper : null;
    }

    public override object GetIMDB()
    {
        return IMDB;
    }

    public override void RefreshUI()
    {
        if (MainFrm != null)
            MainFrm.RefreshUI = true;
    }

    public override System.Collections.ArrayList GetModifiedList()
    {
        if (MainFrm != null)
            return MainFrm.DOModifiedList;
        else
            return null;
    }

    public override System.Collections.Hashtable GetSchemaCache()
    {
        if (MainFrm != null)
            return MainFrm.SchemaCache;
        else
            return null;
    }

    public override IDConnection GetDBObj(bool Open)
    {
        return base.GetDBObj(Open);
    }

    public static DOMDObj GetDOMD_ApplicationUser()
    {
        // Holding the lock ensures one metadata object is built. Later callers get the cached
        // instance back.
        lock (LockClass)
        {
            if (MDOApplicationUser != null)
                return MDOApplicationUser;
            MDOApplicationUser = new DOMDObj();
            MDOApplicationUser.ObjTag = "ApplicationUser";
            MDOApplicationUser.ObjGUID = "7F8F3773-6E4A-4B66-99C3-4ECCAB1A0375";
            MDOApplicationUser.UIName = "Application User";
            MDOApplicationUser.Services = 0;
            MDOApplicationUser.BaseProps = BASE_VARS;
            MDOApplicationUser.BaseColls = BASE_COLLS;
            MDOApplicationUser.SetNumProp(MAX_VARS);
            DOMDProp pProp;
            pProp = new DOMDProp();
            // The property object is registered before its fields are filled. Because it is a
            // reference type, the values set afterwards are seen through the metadata.
            MDOApplicationUser.SetProp(APPLICATUSER_IDAPPLICAZIO, pProp);
            pProp.Index = APPLICATUSER_IDAPPLICAZIO;
            pProp.ObjTag = "IDAPPLICAZIO";
            pProp.Name = "IDApplicazione";
            pProp.UIName = "ID Applicazione";
            pProp.GUID = "C5873450-F629-42A9-B68B-DF68D389B2AB";
            pProp.Concept = "DO_ID";
            pProp.Nullable = false;
            pProp.DataType = 12;
            pProp.MaxLength = 20;
            pProp.vScale = 0;
            //Extended properties
            pProp.Nullable = false;
            MDOApplicationUser.SetNumColl(BASE_COLLS);
            return MDOApplicationUser;
        }
    }

    public override DOMDObj GetMD()
    {
        // Returns the shared cached object, and InitMetadata runs against it on every call.
        DOMDObj pMd = ApplicationUser.GetDOMD_ApplicationUser();
        IOTConnector.InitMetadata(GetMainFrm(), pMd);
        return pMd;
    }

    public override DOMDObj GetMD(string ClassName)
    {
        try
        {
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch (Exception e)
        {
            // Failures are written to standard error and turn into a null result, so callers must
            // check for null.
            Console.Error.WriteLine("[ApplicationUser.GetMD] Exception while computing MetaData: "
                + e.Source + ":" + e.Message);
            return null;
        }
    }

    public override IDDocument CreateDocument(string ClassName)
    {
        try
        {
            IDDocument pDoc = MyMDOInit.CreateDocument(ClassName);
            // Falls back to the entry point's factory when the local initializer returns null.
            if (pDoc == null && MainFrm != null)
                pDoc = MainFrm.CreateDocument(ClassName);
            // If neither factory produced a document, this call throws. The catch below then logs
            // the error and returns null.
            pDoc.SetMainFrm(MainFrm, IMDB);
            return pDoc;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[ApplicationUser.CreateDocument] Exception while creating document: "
                + e.Source + ":" + e.Message);
            return null;
        }
    }

    public override void InitDefaults()
    {
        base.InitDefaults();
    }

    public override void Init()
    {
        // Defaults are applied before MDOInit.Init runs its own initialization.
        InitDefaults();
        com.obrivia.doc.MDOInit.Init(this);
    }

    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
        // Only IDAPPLICAZIO is handled here. Any other index goes to the base.
        if (Idx == APPLICATUSER_IDAPPLICAZIO)
            setIDAPPLICAZIO(NewValue);
        else
            base.SetPropByIndex(Idx, NewValue);
    }

    public override IDCollection GetCollByIndex(int Idx)
    {
        return base.GetCollByIndex(Idx);
    }

    public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
        // There is no native select stmt for this class!
    }

    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll,
                                    IDDocument DummyDoc)
    {
        StringBuilder sb;
        // There is no native select stmt for this class!
        String[] saSqlText = new String[6];
        if (saSqlText[0] == null)
        {
            // Delegates to the base when there is no native statement text for this class.
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        sb = new StringBuilder();
        for (int i = 0; i < 6; i++)
        {
            if (saSqlText[i] != null)
            {
                sb.Append(saSqlText[i]);
                if (i == 2)
                {
                    // Append join-conditions:
                    IDVariant vAdd = new IDVariant();
                    DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), vAdd);
                    if (vAdd.stringValue().Length > 0)
                    {
                        if (saSqlText[i].Length == 0)
                            sb.Append(" where ");
                        else
                            sb.Append(" and ");
                        sb.Append(vAdd);
                    }
                }
            }
        }
        SQLStmt.set(new IDVariant(sb.ToString()));
    }

    public override void InternalValidate(int Reason, IDVariant bError)
    {
        com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
    }

    public override String GetDBExpr(int PropIdx)
    {
        // Yields an empty expression for every property index.
        return "";
    }
    
    public static ApplicationUser CreateApplicationUser()
    {
        return ApplicationUser.CreateApplicationUser(null, null);
    }

    public static ApplicationUser CreateApplicationUser(object mainfrm, object imdb)
    {
        return ApplicationUser.CreateApplicationUser(mainfrm, imdb, null);
    }

    public static ApplicationUser CreateApplicationUser(object mainfrm, object imdb, object mainfrmCF)
    {
        ApplicationUser pDoc = null;
        lock (LockClass)
        {
            // With no class name registered, the document is constructed and bound directly.
            if (ClassName == null)
            {
                pDoc = new ApplicationUser((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            }
            else
            {
                // mainfrmCF is used only when mainfrm is null. If both are null, the method
                // returns null.
                if (mainfrm == null)
                    mainfrm = mainfrmCF;
                if (mainfrm != null)
                {
                    IWebEntryPoint oEP = ((IWebEntryPoint)mainfrm).GetApplication();
                    // A name without a dot is created by the application itself. For "Comp.User",
                    // the component for namespace "Comp" is looked up and asked to create "User".
                    if (ClassName.LastIndexOf('.') == -1)
                        pDoc = (ApplicationUser)oEP.CreateDocument(ClassName);
                    else
                    {
                        string cNS = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        com.obrivia.ids.WebEntryPoint WebApp = oEP.GetCompFromNameSpace(cNS);
                        if (WebApp != null)
                            pDoc = (ApplicationUser)WebApp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        else
                        {
                            // When the component is missing, an error message and the requested
                            // class name are recorded on the entry point's DTT object, and null is
                            // returned.
                            oEP.getDTTObj().AddMsg(1, "", 191, "CreateApplicationUser",
                                    "Can\'t find component " + cNS + " while handling ApplicationUser class factory");
                            oEP.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }
        return pDoc;
    }

    public static void SetClassName(string cn)
    {
        // Uses the same lock as the factory and metadata builder, so a factory call sees either
        // the old or the new name.
        lock (LockClass)
            ClassName = cn;
    }
    
    private static String ClassName = null;

    // This static member allows locking the class to exchange this variable in a thread-safe way
    private static Object LockClass = new Object();

    /// <summary>
    /// Changes the concept on the shared cached metadata, so every instance sees the new value.
    /// Locking the property object serializes concurrent writers.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        DOMDObj pDO = ApplicationUser.GetDOMD_ApplicationUser();
        DOMDProp pProp = pDO.GetProp(PropIdx.intValue());
        lock (pProp)
            pProp.Concept = Concept.stringValue();
    }

    public override WebForm Show(int OpenAs)
    {
        DOMDObj pMd;

        pMd = GetMD();
        IDVariant vFormName = new IDVariant(pMd.FormName);
        // OnShow can change the form name before it is used.
        OnShow(vFormName);
        // An empty form name opens nothing and returns null.
        if (vFormName.stringValue().Length > 0)
        {
            return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), vFormName.stringValue(), OpenAs, this);
        }
        else
        {
            return null;
        }
    }
    public static bool IsMyInstance(Object obj)
    {
        return (obj is ApplicationUser);
    }

    public static string GetClassName(bool FullName)
    {
        // false gives the bare type name and true the namespace-qualified name.
        if (FullName == false)
            return typeof(ApplicationUser).Name;
        else
            return typeof(ApplicationUser).FullName;
    }

    public override void OnInit()
    {
        // Assumes MainFrm is already bound. The DocHelper hook is optional.
        if (this.MainFrm.DocHelper != null)
            this.MainFrm.DocHelper.OnInit(this);
    }

    public override void BeforeSave (IDVariant Skip, IDVariant Cancel, IDVariant Phase)
    {
        // Forwards the save phase and the Skip and Cancel variants unchanged, so the helper can
        // set them.
        if (this.MainFrm.DocHelper != null)
            this.MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);
    }
}
