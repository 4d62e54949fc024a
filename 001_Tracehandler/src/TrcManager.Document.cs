/*
 * Holds a trace manager document whose five values (application ID, allocated memory, available
 * disk, last update time, communication error count) live in the base class's variant array and
 * are read and written by index through the get/set pairs and SetPropByIndex. Two transient
 * collections, TraceSessions and TraceEvents, are reached through GetCollByIndex. SetMainFrm must
 * bind a form and a database before the form-based hooks, the factory or Show can work. The
 * metadata describing all this is built once, under LockClass, and shared by every instance.
 * Static factories create instances directly, or through the application when SetClassName has
 * registered a class name.
 */
using System;
using System.Text;
using System.Web;
/// <summary>
/// Gestore dell'automazione del trace sulle App Runtime
/// </summary>
[Serializable()]
public partial class TrcManager: com.obrivia.doc.IDDocument {
    
    /// <summary>
    /// Assigned by the first SetMainFrm call that receives a form, and never replaced after that.
    /// The accessors, event hooks, CreateDocument and Show all read it, and most of them return
    /// null or do nothing while it is unset.
    /// </summary>
    private MyWebEntryPoint MainFrm;
    // Database su cui sono caricati i dati
    private com.obrivia.IMDBObj IMDB;
    /// <summary>
    /// Shared by all instances. GetDOMD_TrcManager builds it under LockClass on the first call and
    /// returns the cached object on every later call.
    /// </summary>
    private static com.obrivia.doc.DOMDObj MDOTrcManager;
    /// <summary>
    /// Numero ID dell'applicazione da controllare
    /// </summary>
    public const int TRCMANAGER_IDAPPLICATIO = 1;
    /// <summary>
    /// Each getter reads the base's variant array at its constant's index. The array exists only
    /// after SetMainFrm has allocated it.
    /// </summary>
    public com.obrivia.IDVariant getIDAPPLICATIO() {
            return GetPropDirect(TRCMANAGER_IDAPPLICATIO);
    }
    /// <summary>
    /// Each setter passes false as the third argument of ChangePropDirect. SetPropByIndex maps
    /// indexes 1 to 5 onto these setters.
    /// </summary>
    public void setIDAPPLICATIO(com.obrivia.IDVariant NewValue) {
            ChangePropDirect(TRCMANAGER_IDAPPLICATIO, NewValue, false);
    }
    /// <summary>
    /// Memoria totale allocata
    /// </summary>
    public const int TRCMANAGER_AllocMem = 2;
    public com.obrivia.IDVariant getAllocMem() {
            return GetPropDirect(TRCMANAGER_AllocMem);
    }
    public void setAllocMem(com.obrivia.IDVariant NewValue) {
            ChangePropDirect(TRCMANAGER_AllocMem, NewValue, false);
    }
    /// <summary>
    /// Disco disponibile sul serve dell'applicazione (in MB)
    /// </summary>
    public const int TRCMANAGER_AvailDisk = 3;
    public com.obrivia.IDVariant getAvailDisk() {
            return GetPropDirect(TRCMANAGER_AvailDisk);
    }
    public void setAvailDisk(com.obrivia.IDVariant NewValue) {
            ChangePropDirect(TRCMANAGER_AvailDisk, NewValue, false);
    }
    /// <summary>
    /// Data dell'ultimo aggiornamento dei dati
    /// </summary>
    public const int TRCMANAGER_LASTUPDATIME = 4;
    public com.obrivia.IDVariant getLASTUPDATIME() {
            return GetPropDirect(TRCMANAGER_LASTUPDATIME);
    }
    public void setLASTUPDATIME(com.obrivia.IDVariant NewValue) {
            ChangePropDirect(TRCMANAGER_LASTUPDATIME, NewValue, false);
    }
    /// <summary>
    /// Count of polls that got no reply. Update increments it on the stored manager, and resets it
    /// when a reply arrives or when an APPDOWN event is raised.
    /// </summary>
    public const int TRCMANAGER_COMERRORS = 5;
    public com.obrivia.IDVariant getCOMERRORS() {
            return GetPropDirect(TRCMANAGER_COMERRORS);
    }
    public void setCOMERRORS(com.obrivia.IDVariant NewValue) {
            ChangePropDirect(TRCMANAGER_COMERRORS, NewValue, false);
    }
    /// <summary>
    /// Collection delle sessioni
    /// </summary>
    public const int TRCMANAGER_TraceSessions = 1;
    /// <summary>
    /// Collection index 1 is numbered apart from property index 1, so the matching values of these
    /// constants do not clash. Update fills this collection from the SESSION nodes of a reply, and
    /// Load fills it from trace.xml.
    /// </summary>
    public com.obrivia.doc.IDCollection TraceSessions = new com.obrivia.doc.IDCollection();
    /// <summary>
    /// Collection degli eventi
    /// </summary>
    public const int TRCMANAGER_TraceEvents = 2;
    /// <summary>
    /// Holds EVENT nodes from a reply, plus any APPDOWN event that Update creates after too many
    /// unanswered polls.
    /// </summary>
    public com.obrivia.doc.IDCollection TraceEvents = new com.obrivia.doc.IDCollection();
    // Init database
    public static void ImdbInit( com.obrivia.IMDBObj IMDB ) {}
    // Inizializzazione sintassi
    public const int MAX_VARS = 5;
    /// <summary>
    /// Copied into the metadata as BaseProps and BaseColls.
    /// </summary>
    public const int BASE_VARS = 0;
    public const int BASE_COLLS = 0;
    /// <summary>
    /// Constructor
    /// </summary>
    public TrcManager() {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name=w>Pagina principale</param>
    /// <param name=imdb>Database</param>
    public TrcManager(MyWebEntryPoint w, com.obrivia.IMDBObj imdb ) {
        // With a null form nothing is bound here. A later SetMainFrm call, such as the one
        // CreateDocument makes, has to attach the form and the database.
        if ( w!=null ) {
            SetMainFrm(w, imdb);
        }
    }
    /// <summary>
    /// Set mainframe and database
    /// </summary>
    /// <param name=mainfrm>Main form</param>
    /// <param name=imdb>Database</param>
    public override void SetMainFrm(object mainfrm, object imdb ) {
        // A rebind is needed only when a database is passed and either none is held yet or the new
        // one reports a larger DBSize. For example, a held database of size 10 is replaced by one
        // of size 12 but not by one of size 8. A null database never triggers a rebind.
        bool NeedsInit=(imdb!=null)&&((IMDB==null)||((com.obrivia.IMDBObj)imdb).DBSize() > IMDB.DBSize());
        if (MainFrm==null || NeedsInit) {
            if (MainFrm==null) {
                MainFrm=(MyWebEntryPoint)mainfrm;
            }
            // The database is replaced on every rebind, even when the form was already set and is
            // kept.
            IMDB=(com.obrivia.IMDBObj)imdb;                  
            // The variant array and the framework initialization run only once per instance, so
            // values already set survive later rebinds.
            if (aVars ==null) {
                aVars=new com.obrivia.IDVariant[MAX_VARS];
                com.obrivia.doc.MDOInit.Initialize(this);
            }
           
            com.obrivia.doc.DOMDObj MD = GetMD();
            // Collections are numbered from 1 up to GetNumColl, which is 2 here. Both
            // TraceSessions and TraceEvents receive the same form and database as this document.
            for(int i=1 ; i<=MD.GetNumColl() ; i++ ) {
                com.obrivia.doc.IDCollection tmpColl = GetCollByIndex(i);
                tmpColl.MainFrm=MainFrm;
                tmpColl.imdb=imdb;
            }
            // The base class also sees the new binding, and only when this branch runs.
            base.SetMainFrm(mainfrm, imdb);
        }
    }
    public override object GetMainFrm() {
        return MainFrm;
    }
    /// <summary>
    /// With no form bound, this and the other form-based accessors below return null, and RefreshUI
    /// does nothing.
    /// </summary>
    public override com.obrivia.doc.IDDocHelper GetDocHelper() {
        if ( MainFrm!=null) return MainFrm.DocHelper;
        else return null;
    }
    public override object GetIMDB() {
        return IMDB;
    }
    public override void RefreshUI() {
        if ( MainFrm!=null) MainFrm.RefreshUI=true;
    }
    public override System.Collections.ArrayList GetModifiedList() {
        if ( MainFrm!=null ) return MainFrm.DOModifiedList;
        else return null;
    }
    public override System.Collections.Hashtable GetSchemaCache() {
        if ( MainFrm!=null ) return MainFrm.SchemaCache;
        else return null;
    }
    /// <summary>
    /// Database connection
    /// </summary>
    /// <param name=Open>Must be true</param>
    public override com.obrivia.IDConnection GetDBObj(bool Open) {
        // Passes the call straight to the base class with no change.
        return base.GetDBObj(Open);
    }
    /// <summary>
    /// Metadata initialization
    /// </summary>
    public static com.obrivia.doc.DOMDObj GetDOMD_TrcManager() {
        // The lock means that concurrent first callers build the metadata only once. The early
        // return hands out the cached object after that.
        lock ( LockClass ) {
            if (MDOTrcManager!=null) return MDOTrcManager;
            MDOTrcManager = new com.obrivia.doc.DOMDObj();
            // Prop definitions
            MDOTrcManager.ObjTag = "TrcManager";
            MDOTrcManager.ObjGUID = "A03A3D1F-08C0-4FF0-B89A-AFA2E9597965";
            MDOTrcManager.UIName = "Trc Manager";
            MDOTrcManager.Services = 0;
            MDOTrcManager.BaseProps = BASE_VARS;
            MDOTrcManager.BaseColls = BASE_COLLS;
            // SetNumProp receives the number of properties, 5, the highest property index; any new
            // property needs its own constant and MAX_VARS raised as well.
            MDOTrcManager.SetNumProp(MAX_VARS);
            // ID_APPLICATION
            com.obrivia.doc.DOMDProp tmpIDAPPLICATIO;
            tmpIDAPPLICATIO = new com.obrivia.doc.DOMDProp();
            // SetProp stores the object before its fields are filled, so the metadata ends up
            // holding the fully configured property. Index repeats the constant's value.
            MDOTrcManager.SetProp(TRCMANAGER_IDAPPLICATIO,tmpIDAPPLICATIO);
            tmpIDAPPLICATIO.Index = 1;
            tmpIDAPPLICATIO.ObjTag = "IDAPPLICATIO";
            tmpIDAPPLICATIO.Name = "IDApplication";
            tmpIDAPPLICATIO.UIName = "ID Application";
            tmpIDAPPLICATIO.GUID = "786ECB8B-A0C4-4350-9D1E-CAF51B966326";
            tmpIDAPPLICATIO.Concept = "DO_ID";
            tmpIDAPPLICATIO.Nullable = false;
            tmpIDAPPLICATIO.DataType = 12;
            tmpIDAPPLICATIO.MaxLength = 20;
            tmpIDAPPLICATIO.vScale = 0;
            tmpIDAPPLICATIO.Nullable = false;
            // AllocMem
            com.obrivia.doc.DOMDProp tmpAllocMem;
            tmpAllocMem = new com.obrivia.doc.DOMDProp();
            MDOTrcManager.SetProp(TRCMANAGER_AllocMem,tmpAllocMem);
            tmpAllocMem.Index = 2;
            tmpAllocMem.ObjTag = "AllocMem";
            tmpAllocMem.Name = "AllocatedMemory";
            tmpAllocMem.UIName = "Allocated Memory";
            tmpAllocMem.GUID = "4741EEC1-1F52-420C-AE98-0E3F52705ABC";
            // Visible is set only on AllocMem and AvailDisk among the five properties.
            tmpAllocMem.Visible = true;
            tmpAllocMem.DataType = 1;
            tmpAllocMem.MaxLength = 15;
            tmpAllocMem.vScale = 0;
            // AvailDisk
            com.obrivia.doc.DOMDProp tmpAvailDisk;
            tmpAvailDisk = new com.obrivia.doc.DOMDProp();
            MDOTrcManager.SetProp(TRCMANAGER_AvailDisk,tmpAvailDisk);
            tmpAvailDisk.Index = 3;
            tmpAvailDisk.ObjTag = "AvailDisk";
            tmpAvailDisk.Name = "AvailableDisk";
            tmpAvailDisk.UIName = "Available Disk";
            tmpAvailDisk.GUID = "635982E1-EDB0-414E-8209-01881A0DEE14";
            tmpAvailDisk.Visible = true;
            tmpAvailDisk.DataType = 1;
            tmpAvailDisk.MaxLength = 15;
            tmpAvailDisk.vScale = 0;
            // LASTUPDATETIME
            com.obrivia.doc.DOMDProp tmpLASTUPDATIME;
            tmpLASTUPDATIME = new com.obrivia.doc.DOMDProp();
            MDOTrcManager.SetProp(TRCMANAGER_LASTUPDATIME,tmpLASTUPDATIME);
            tmpLASTUPDATIME.Index = 4;
            tmpLASTUPDATIME.ObjTag = "LASTUPDATIME";
            tmpLASTUPDATIME.Name = "LastUpdateTime";
            tmpLASTUPDATIME.UIName = "Last Update Time";
            tmpLASTUPDATIME.GUID = "EE4F8B7D-BC1F-42BE-A7C8-F0D3D3D58747";
            tmpLASTUPDATIME.DataType = 8;
            tmpLASTUPDATIME.MaxLength = 19;
            tmpLASTUPDATIME.vScale = 0;
            com.obrivia.doc.DOMDProp tmpCOMERRORS;
            tmpCOMERRORS = new com.obrivia.doc.DOMDProp();
            MDOTrcManager.SetProp(TRCMANAGER_COMERRORS,tmpCOMERRORS);
            tmpCOMERRORS.Index = 5;
            tmpCOMERRORS.ObjTag = "COMERRORS";
            tmpCOMERRORS.Name = "ComErrors";
            tmpCOMERRORS.UIName = "Com Errors";
            tmpCOMERRORS.GUID = "DA8EF92A-16B3-4BDD-A533-12E1DE3B2F46";
            tmpCOMERRORS.DataType = 1;
            tmpCOMERRORS.MaxLength = 9;
            tmpCOMERRORS.vScale = 0;
            // Two collections, numbered 1 and 2; adding a collection means changing this call.
            MDOTrcManager.SetNumColl(2);
            // TraceSessions
            com.obrivia.doc.DOMDColl tmpTraceSessions;
            tmpTraceSessions = new com.obrivia.doc.DOMDColl();
            // SetColl uses the collection constants, so GetCollByIndex must return the collection
            // field with the same number.
            MDOTrcManager.SetColl(TRCMANAGER_TraceSessions,tmpTraceSessions);
            tmpTraceSessions.Index = 1;
            tmpTraceSessions.Name = "TraceSessions";
            tmpTraceSessions.ChildrenName = "TrcSession";
            // Both collections are marked Transient and Visible.
            tmpTraceSessions.Transient = true;
            tmpTraceSessions.Visible = true;
            // TraceEvents
            com.obrivia.doc.DOMDColl tmpTraceEvents;
            tmpTraceEvents = new com.obrivia.doc.DOMDColl();
            MDOTrcManager.SetColl(TRCMANAGER_TraceEvents,tmpTraceEvents);
            tmpTraceEvents.Index = 2;
            tmpTraceEvents.Name = "TraceEvents";
            tmpTraceEvents.ChildrenName = "TrcEvent";
            tmpTraceEvents.Transient = true;
            tmpTraceEvents.Visible = true;
            return MDOTrcManager;
        }
    }
    /// <summary>
    /// Return the Metadata. */
    /// </summary>
    public override com.obrivia.doc.DOMDObj GetMD() {
        // Returns the shared metadata after IOTConnector.InitMetadata has been called with the
        // bound form. That form is null if SetMainFrm has not bound one.
        com.obrivia.doc.DOMDObj MD = GetDOMD_TrcManager();
        com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(), MD);
        return MD;
    }
    /// <summary>
    /// Return the Metadata. */
    /// </summary>
    /// <param name=ClassName>Class name</param>
    public override com.obrivia.doc.DOMDObj GetMD(string ClassName) {
        try {
            // Any exception from the lookup is written to standard error and the method returns
            // null, so callers have to handle a null result.
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch(System.Exception e) {
            System.Console.Error.WriteLine("["+"TrcManager"+".GetMD] Exception while computing MetaData: "+e.Source+":"+e.Message);
            return null;
        }
    }
    /// <summary>
    /// Return an instance of class ClassName */
    /// </summary>
    /// <param name=ClassName>Class name to create</param>
    public override com.obrivia.doc.IDDocument CreateDocument(string ClassName) {
        try {
            // MyMDOInit is asked first, and the form's factory is used only when it returns null
            // and a form is bound. The resulting document is bound to this document's form and
            // database. If both sources give null, the SetMainFrm call throws, and the catch logs
            // that and returns null.
            com.obrivia.doc.IDDocument tmpDoc = MyMDOInit.CreateDocument(ClassName);
            if (tmpDoc==null && MainFrm!=null) {
                tmpDoc=MainFrm.CreateDocument(ClassName);
            }
            tmpDoc.SetMainFrm(MainFrm, IMDB);
            return tmpDoc;
        }
        catch(System.Exception e) {
            System.Console.Error.WriteLine("["+"TrcManager"+".CreateDocument] Exception while creating document: "+e.Source+":"+e.Message);
            return null;
        }
    }
    /// <summary>
    /// Initialize document defaults.
    /// </summary>
    public override void InitDefaults() {
        base.InitDefaults();
    }
    /// <summary>
    /// Defaults are applied before MDOInit.Init runs on this document.
    /// </summary>
    public override void Init() {
        InitDefaults();
        com.obrivia.doc.MDOInit.Init(this);
    }
    /// <summary>
    /// Indexes 1 to 5 go to the typed setters. Any other index is handled by the base class.
    /// </summary>
    public override void SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue) {
        if (Idx==TRCMANAGER_IDAPPLICATIO) {
            setIDAPPLICATIO( NewValue);
        }
        else if (Idx==TRCMANAGER_AllocMem) {
            setAllocMem( NewValue);
        }
        else if (Idx==TRCMANAGER_AvailDisk) {
            setAvailDisk( NewValue);
        }
        else if (Idx==TRCMANAGER_LASTUPDATIME) {
            setLASTUPDATIME( NewValue);
        }
        else if (Idx==TRCMANAGER_COMERRORS) {
            setCOMERRORS( NewValue);
        }
        else base.SetPropByIndex(Idx, NewValue);
    }
    /// <summary>
    /// Index 1 returns TraceSessions and index 2 returns TraceEvents. Other indexes are answered by
    /// the base class.
    /// </summary>
    public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx) {
        if (Idx==TRCMANAGER_TraceSessions) {
            return TraceSessions;
        }
        if (Idx==TRCMANAGER_TraceEvents) {
            return TraceEvents;
        }
        return base.GetCollByIndex(Idx);
    }
    /// <summary>
    /// No master query is built, and SqlText is left as it was.
    /// </summary>
    public override void GetMasterQuery(string[] SqlText, com.obrivia.IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment) {
return;
    }
    public override void GetValueSource(com.obrivia.IDVariant SQLStmt, System.Collections.ArrayList ColAssignment,com.obrivia.doc.IDCollection Coll,com.obrivia.doc.IDDocument DummyDoc) {
        String[] QryExpr = new String[6];
// When the first query part is null, the base class builds the value-source statement and this
// method returns.
if (QryExpr[0]==null) {
    base.GetValueSource( SQLStmt,ColAssignment,Coll,DummyDoc);
    return;
}
StringBuilder sb = new StringBuilder();
for (int I=0;I<6;I++) {
    if (QryExpr[I]!=null) {
        sb.Append(QryExpr[I]);
        if (I==2) { // PostJoin
            com.obrivia.IDVariant Cond=new com.obrivia.IDVariant();
            DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(sb.ToString()), new com.obrivia.IDVariant(2), Cond);
            if (Cond.stringValue().Length>0) {
                if (QryExpr[I].Length==0) sb.Append(" where ");
                else sb.Append(" and ");
                sb.Append(Cond);
            }
        }
    }
}
SQLStmt.set(new com.obrivia.IDVariant(sb.ToString()));
    }
    public override void InternalValidate(int Reason, com.obrivia.IDVariant bError) {
        // Validation is carried out by MDOInit for this document and the given Reason.
        com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
    }
    /// <summary>
    /// Restituisce l'espressione da utilizzarsi nelle Query per la proprieta' indicata
    /// </summary>
    public override string GetDBExpr(int PropIdx) {
        {
            // No property has a database expression. Every index yields an empty string.
            return "";
        }
    }/// <summary>
    /// Metodo Factory. Crea una nuova istanza dell'oggetto
    /// </summary>
    public static TrcManager CreateTrcManager() {
        // Creates an instance with no form and no database, so SetMainFrm has to be called before
        // use.
        return CreateTrcManager(null, null);
    }
    public static TrcManager CreateTrcManager(object mainfrm, object imdb) {
        return CreateTrcManager(mainfrm, imdb, null);
    }
    /// <summary>
    /// The whole factory runs under LockClass, so it never sees ClassName half-changed by
    /// SetClassName.
    /// </summary>
    public static TrcManager CreateTrcManager(object mainfrm, object imdb, object mainfrmCF) {
        TrcManager o=null;
        lock ( LockClass ) {
            // With no registered class name, the instance is built directly, and it is bound only
            // if mainfrm is not null.
            if (ClassName==null) {
                o=new TrcManager((MyWebEntryPoint)mainfrm, (com.obrivia.IMDBObj)imdb);
            } else {
                // mainfrmCF is used when mainfrm is null. If both are null, o stays null and null
                // is returned.
                if (mainfrm==null) mainfrm=mainfrmCF;
                if (mainfrm!=null) {
                    // Per poter gestire alberi di classi (con attributo ClassName), richiamo l'Init appropriante
                    com.obrivia.IWebEntryPoint MainFrame = ((com.obrivia.IWebEntryPoint)mainfrm).GetApplication();
                    // A name without a dot is created by the application itself. For
                    // "Comp.Sub.Trc", the component is "Comp.Sub" and "Trc" is created by that
                    // component's factory. In both cases the result is cast to TrcManager, so the
                    // registered class must derive from it.
                    if (ClassName.LastIndexOf('.')==-1) {
                        o=(TrcManager)MainFrame.CreateDocument(ClassName);    
                    } else {
                        string Comp=ClassName.Substring(0,ClassName.LastIndexOf('.'));
                        com.obrivia.ids.WebEntryPoint CompFact=MainFrame.GetCompFromNameSpace(Comp);
                        if (CompFact!=null) {
                            o=(TrcManager)CompFact.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
                        } else {
                            // When the component is not found, a message carrying the class name
                            // is added to the application's DTT object and null is returned.
                            MainFrame.getDTTObj().AddMsg(1,"",191,"CreateTrcManager","Can't find component "+Comp+" while handling TrcManager class factory");
                            MainFrame.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }   
                    }
                }
            }
            return o;
        }
    }
    /// <summary>
    /// Affects every later CreateTrcManager call in the process, because ClassName is static.
    /// </summary>
    public static void SetClassName(string cn) {
        lock ( LockClass ) {
            ClassName=cn;
        }
    }
    private static string ClassName=null;
    /// <summary>
    /// Guards both ClassName and the one-time construction of the shared metadata.
    /// </summary>
    private static object LockClass = new object();
    /// <summary>
    /// Changes the shared metadata, so the new Concept applies to all instances. PropIdx indexes
    /// the five properties.
    /// </summary>
    public static void SetPropertyConcept(com.obrivia.IDVariant PropIdx, com.obrivia.IDVariant Concept) {
        com.obrivia.doc.DOMDObj MDO = GetDOMD_TrcManager();
        com.obrivia.doc.DOMDProp PrpObj = MDO.GetProp(PropIdx.intValue());
        // The lock is taken on the property object, not on LockClass, so only writers of the same
        // property wait on each other.
        lock ( PrpObj ) {
            PrpObj.Concept=Concept.stringValue();
        }
    }
    /// <summary>
    /// Esibisce il documento, istanziandone la form presente in classe (o eventualmente creandola contestualmente al parametro OpenAs)
    /// </summary>
    public override com.obrivia.ids.WebForm Show(int OpenAs) {
        // The form name comes from the metadata, and OnShow receives it as a variant before the
        // check. The name left there decides which form opens, and an empty one makes the method
        // return null.
        com.obrivia.doc.DOMDObj MD=GetMD();
        com.obrivia.IDVariant FormName = new com.obrivia.IDVariant(MD.FormName);
        OnShow(FormName);
        if (FormName.stringValue().Length>0) {
            return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (com.obrivia.IMDBObj)GetIMDB(), FormName.stringValue(),OpenAs,this);
        }
        return null;
    }
    public static bool IsMyInstance(object obj) {
        return (obj is TrcManager);
    }
    /// <summary>
    /// Restituisce il nome della classe del documento
    /// </summary>
    public static string GetClassName(bool FullName) {
        // false gives the short type name and true gives the namespace-qualified name.
        if (!FullName) return (typeof(TrcManager)).Name;
        return (typeof(TrcManager)).FullName;
    }    /** Intercettori degli eventi generati dal documento */
    /// <summary>
    /// The hooks pass the event on to the form's DocHelper when one exists.
    /// </summary>
    public override void OnInit() {
        if ( MainFrm.DocHelper!=null) MainFrm.DocHelper.OnInit(this);

    }
    public override void BeforeSave( com.obrivia.IDVariant Skip, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Phase ) {
        if ( MainFrm.DocHelper!=null) MainFrm.DocHelper.BeforeSave(this,Skip, Cancel, Phase );

    }
    public override void OnLoadXMLObj( com.obrivia.IDVariant NomeInterno, com.obrivia.IDVariant TagEsterno, com.obrivia.IDVariant Cancel ) {

        try 
        {
            // An external TRACE tag is mapped to this class's name, so a TRACE root element loads
            // as a TrcManager.
            if ((TagEsterno).equals(new com.obrivia.IDVariant("TRACE"), true)) {
                (NomeInterno).set(new com.obrivia.IDVariant(GetClassName(new com.obrivia.IDVariant(0).booleanValue())));
                return;
            }
        }
        catch(Exception e) {
            // Errors are reported under the name "OnLoadXMLEntity".
            this.MainFrm.ErrObj.ProcError("TrcManager", "OnLoadXMLEntity", e);
        }

    }
}
