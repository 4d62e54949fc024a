using System;
using System.Collections;
using System.Text;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
    /// <summary>
    /// Generalized object.
    /// </summary>
    [Serializable]
    public class OggettoRTC : IDDocument
    {
        #region Generic Class support (init, factories etc)

        // Constants with collections and properties limits
        public const int MAX_VARS   = 0;
        public const int BASE_VARS  = 0;
        public const int BASE_COLLS = 0;

        // Application references
        private MyWebEntryPoint MainFrm;
        private IMDBObj IMDB;
        /// <summary>
        /// RTCUOBJEORIG is a document of the configuration child class. It is created once, on the
        /// first ConfigureDocForParameters call, and holds this document's visible property values
        /// and RTC_Guid as they were at that moment. GetRTCUDoc returns it for the all-null key,
        /// and it is the base every configuration is layered on.
        /// </summary>
        private IDDocument RTCUOBJEORIG;
        public WebForm EDITORWINDOW;
        
        // Stancard Class Properties
        private IDVariant LANGUAGE = new IDVariant(0, 5);
        /// <summary>
        /// GROUP and USER, together with LANGUAGE above, hold the triple most recently applied by
        /// ConfigureDocForParameters. ClearConfiguration deletes the rows that match this triple.
        /// </summary>
        private IDVariant GROUP    = new IDVariant(0, 1);
        private IDVariant USER     = new IDVariant(0, 1);
        /// <summary>
        /// ORIGINAL is compared with the session's origin parameter to decide whether the
        /// configuration must be applied again.
        /// </summary>
        private IDVariant ORIGINAL = new IDVariant(0, 1);
        
        [NonSerialized()]
        private static DOMDObj MDOOggettoRTC;
        
        // Misc static variables
        static private string   ClassName = null;
        /// <summary>
        /// LockClass guards both the override class name and the lazy creation of the shared
        /// metadata.
        /// </summary>
        static private object   LockClass = new object();
        
        // IMDB static init (registers tables to db, makes prepared statements and stored procedures)
        public static void ImdbInit(IMDBObj IMDB)
        {
        }
        
        // Standard Class constructor
        public OggettoRTC()
        {
        }
            
        // Class constructor used when instantiating from a class factory
        public OggettoRTC(MyWebEntryPoint w, IMDBObj imdb)
        {
            if (w != null)
                SetMainFrm(w, imdb);
        }

        public override void SetMainFrm(object mainfrm, object imdb)
        {
            // Attachment happens when no MainFrm is set yet, or when the new IMDB reports a larger
            // DBSize than the current one. MainFrm is assigned only once, while IMDB can be
            // replaced.
            if ((MainFrm == null)
            || ((imdb != null) && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
            {
                if (MainFrm == null)
                    MainFrm = (MyWebEntryPoint) mainfrm;
                IMDB    = (IMDBObj)imdb;
                // The variable array is created with zero length, matching MAX_VARS, and MDOInit
                // runs only on the first attachment.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                DOMDObj md = GetMD();
                
                // Collections are 1-based. Each one gets the same MainFrm and imdb before the base
                // class attaches, so children created later inherit them.
                for (int ColIdx = 1 ; ColIdx <= md.GetNumColl() ; ++ColIdx)
                {
                    IDCollection Coll = GetCollByIndex(ColIdx);
                    Coll.MainFrm = MainFrm;
                    Coll.imdb    = imdb;
                }

                base.SetMainFrm(mainfrm, imdb);
            }
        }
        
        // Retrieves the GUI interface this IDDocument is attached to
        public override object GetMainFrm()
        {
            return MainFrm;
        }
        
        // Retrieves helper methods for this collection instance
        public override IDDocHelper GetDocHelper()
        {
            return MainFrm != null ? MainFrm.DocHelper : null;
        }
        
        // Retrieves the main application's IMDB (new architecture) reference
        public override object GetIMDB()
        {
            return IMDB;
        }
        
        // Forces a UI refresh (it's relevant only for normal UI, since web Thin Client manages this differently)
        public override void RefreshUI()
        {
            if (MainFrm != null)
                MainFrm.RefreshUI = true;
        }
        
        // Retrieves the global "transient" list for this document, containing objects modified in memory that needs to be saved
        public override ArrayList GetModifiedList()
        {
            // These accessors return null until a MainFrm is attached.
            return MainFrm != null ? MainFrm.DOModifiedList : null;
        }
        
        // Retrieves the global schema cache
        public override Hashtable GetSchemaCache()
        {
            return MainFrm != null ? MainFrm.SchemaCache : null;
        }
        
        // Retrieves the DBObj of this document
        public override IDConnection GetDBObj(bool Open)
        {
            return base.GetDBObj(Open);
        }
        
        // Retrieves a METADATA handle, that can be placed on a pool and shared amongst different documents
        public static DOMDObj GetDOMD_OggettoRTC() {
            // The metadata is built once under LockClass and shared by every instance. It declares
            // no properties and no collections, which matches the zero constants above.
            lock (LockClass)
            {
                if (MDOOggettoRTC != null)
                    return MDOOggettoRTC;
                
                MDOOggettoRTC = new DOMDObj();						// Steps: 1 Create new DOMDObj
                MDOOggettoRTC.ObjTag      = "OggettoRTC";			// Steps: 2 Fill in parameters
                MDOOggettoRTC.ObjGUID     = "E3BA8040-BE3D-4DC8-8A0F-0EAF1724F1D6";
                MDOOggettoRTC.UIName      = "Oggetto RTC";
                MDOOggettoRTC.Services    = 0;
                MDOOggettoRTC.BaseProps   = 0;
                MDOOggettoRTC.BaseColls   = 0;
                MDOOggettoRTC.SetNumProp(MAX_VARS);						// Steps: 3 Set size based on # of properties
                MDOOggettoRTC.SetNumColl(0);
                return MDOOggettoRTC;
            }
        }
        
        // Gets the metadata information attached to this instance
        public override DOMDObj GetMD()
        {
            DOMDObj MDOOggettoRTC = GetDOMD_OggettoRTC();
            // InitMetadata runs on every call with the current MainFrm, because the shared handle
            // is not tied to one application.
            IOTConnector.InitMetadata(GetMainFrm(), MDOOggettoRTC);
            return MDOOggettoRTC;
        }
        
        // Gets the metadata information attached to a specific class name
        public override DOMDObj GetMD(String ClassName)
        {
            try {
                return MyMDOInit.GetMetaData(ClassName);
            } catch (Exception e) {
                Console.Error.WriteLine("[OggettoRTC.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
                return null;
            }
        }

        
        // Standard Class factory
        public override IDDocument CreateDocument(String ClassName) {
            try {
                IDDocument d = MyMDOInit.CreateDocument(ClassName);
                // The local factory is tried first and MainFrm's factory second. If neither yields
                // a document, the next line throws, and the catch logs the error and returns null.
                if (d == null  &&  MainFrm != null)
                    d = MainFrm.CreateDocument(ClassName);
                d.SetMainFrm(MainFrm, IMDB);
                return d;
            } catch (Exception e) {
                Console.Error.WriteLine("[OggettoRTC.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Initializes this instance's properties with default values
        /// </summary>
        public override void InitDefaults() {
            base.InitDefaults();
        }
        
        /// <summary>
        /// Invokes the class's initialization code (triggers, init workspace, create default children)
        /// Normally uses the default "Meta-Level" mechanism of MDOInit
        /// </summary>
        public override void Init() {
            InitDefaults();
            MDOInit.Init(this);
        }
        
        /// <summary>
        /// Overrides the default interface. 
        /// </summary>
        /// <param name="Idx">Index of the property to be set</param>
        /// <param name="NewValue">Value to be set</param>
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            base.SetPropByIndex(Idx, NewValue);
        }

        /// <summary>
        /// Overrides the default interface
        /// Retrieves a collection by its index (1 based)
        /// </summary>
        /// <param name="Idx">1 based collection index</param>
        /// <returns></returns>
        public override IDCollection GetCollByIndex(int Idx)
        {
            return base.GetCollByIndex(Idx);
        }

        /// <summary>
        /// Overridden method just to avoid parent loads of CHECKS, if none exist for this object...
        /// </summary>
        /// <param name="SqlText"></param>
        /// <param name="MasterTableAlias"></param>
        /// <param name="ColAssignment"></param>
        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
        }
        
        /// <summary>
        /// Overridden method, to add a final 'append' statement, when present. 
        /// </summary>
        /// <param name="SQLStmt"></param>
        /// <param name="ColAssignment"></param>
        /// <param name="Coll"></param>
        /// <param name="DummyDoc"></param>
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            String[] SqlParams = { null,null,null,null,null,null };		//Maximum number of params for base.GetValueSource
            if (SqlParams[0] == null)
            {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0 ; i < 6 ; i++)
                if (SqlParams[i] != null)
                {
                    sb.Append(SqlParams[i]);
                    // Reads the SQLWHERE and inserts the value needed to make the user see only the intended documents
                    if (i == 2)
                    {
                        IDVariant AdditionalCriteria = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2), AdditionalCriteria);
                        if (AdditionalCriteria.stringValue().Length > 0)
                        {
                            if (SqlParams[i].Length == 0)
                                sb.Append(" where "); else sb.Append(" and ");
                            sb.Append(AdditionalCriteria);
                        }
                    }
                }
            SQLStmt.set(new IDVariant(sb.ToString()));
        }

        /// <summary>
        /// Overridden Validate 
        /// </summary>
        /// <param name="Reason">Can be VRC_SAVING, VRC_POSTING, VRC_UPDATING,
        ///                      VRC_APPENDING, VRC_DELETING, VRC_USERCALLED</param>
        /// <param name="bError">Can return VRC_VALID, VRC_WARNING, VRC_ERROR(?)</param>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this, Reason, bError);
        }

        /// <summary>
        /// Retrieves DB Expression used for table creation for a single property
        /// </summary>
        /// <param name="PropIdx">1 Based Property Index</param>
        /// <returns>The property column DB Expression</returns>
        public override string GetDBExpr(int PropIdx)
        {
            return "";
        }

        #endregion

        #region Class / Properties Factories
        
        /// <summary>
        /// Standard Class factory helper call
        /// </summary>
        /// <returns></returns>
        public static OggettoRTC CreateOggettoRTC()
        {
            return CreateOggettoRTC(null, null);
        }
        
        /// <summary>
        /// Standard Class factory, used when you know the mainfrm and imdb objects
        /// There's a class variable, that can override this method and have different way of instantiating using this object references.
        /// </summary>
        /// <param name="mainfrm"></param>
        /// <param name="imdb"></param>
        /// <returns></returns>
        public static OggettoRTC CreateOggettoRTC(Object mainfrm, Object imdb)
        {
            return (CreateOggettoRTC(mainfrm, imdb, null));
        }

        /// <summary>
        /// Standard Class factory, first tries to obtain the right mainfrm and imdb objects to use, then creates the object.
        /// There's a class variable, that can override this method and have different way of instantiating using this object references.
        /// </summary>
        /// <param name="mainfrm"></param>
        /// <param name="imdb"></param>
        /// <param name="mainfrmCF"></param>
        /// <returns></returns>
        public static OggettoRTC CreateOggettoRTC(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            OggettoRTC Obj = null;
            
            lock(LockClass)
            {
                // Without an override class name, a plain OggettoRTC is built, even when mainfrm
                // is null. With an override, a null mainfrm falls back to mainfrmCF, and if both
                // are null the result is null.
                if (ClassName == null)
                    Obj = new OggettoRTC((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                else {
                    if (mainfrm == null)
                        mainfrm = mainfrmCF;
                    
                    if (mainfrm != null)
                    {
                        IWebEntryPoint Application = ((IWebEntryPoint)mainfrm).GetApplication();
                        if (ClassName.LastIndexOf('.') == -1)
                            Obj = (OggettoRTC) Application.CreateDocument(ClassName);
                        else {
                            // A dotted override name is split at its last dot into a component
                            // namespace and a class name; for example, "Comp.Sub.MyObj" uses
                            // component "Comp.Sub" and class "MyObj". If the component cannot be
                            // found, a message is logged and null is returned.
                            string Name      = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint ep = Application.GetCompFromNameSpace(Name);
                            if (ep != null)
                                Obj = (OggettoRTC) ep.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else {
                                Application.getDTTObj().AddMsg(1, "", 191, "CreateOggettoRTC", "Can't find component " + Name +
                                    " while handling OggettoRTC class factory");
                                Application.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }

            return (Obj);
        }

        /// <summary>
        /// Sets a static property that allows several classes to override the standard class factory logic.
        /// </summary>
        /// <param name="cn"></param>
        public static void SetClassName(String cn)
        {
            lock(LockClass)
                ClassName = cn;
        }
        
        /// <summary>
        /// [DESIGN ONLY] Function to change property concept (used at design time only)
        /// </summary>
        /// <param name="PropIdx"></param>
        /// <param name="Concept"></param>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            DOMDObj md = GetDOMD_OggettoRTC();
            
            DOMDProp p = md.GetProp(PropIdx.intValue());
            // The lock is taken on the property, because its metadata is shared by every document
            // of this class.
            lock(p)
                p.Concept = Concept.stringValue();
        }

        /// <summary>
        /// Standard class shower, with the form name obtained through the class metadata
        /// </summary>
        /// <param name="OpenAs"></param>
        /// <returns></returns>
        public override WebForm Show(int OpenAs)
        {
            DOMDObj MD = GetMD();
            IDVariant FormName;
            FormName = new IDVariant(MD.FormName);
            OnShow(FormName);
            // OnShow may change or blank the form name, and an empty name opens no form.
            if (FormName.stringValue().Length > 0)
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
            return null;
            
        }
        
        /// <summary>
        /// Standard method to determine if an object is of this instance's class.
        /// </summary>
        /// <param name="obj">Any object that may or may not be of this instance's class</param>
        /// <returns>true in case it is, false otherwise</returns>
        public static Boolean IsMyInstance(Object obj)
        {
            return obj is OggettoRTC;
        }
        
        /// <summary>
        /// Property factory. Retrieves the "official" class name for this document.
        /// When used with FullName == true, will mean the full specification with the .NET namespace
        /// </summary>
        /// <param name="FullName"></param>
        /// <returns></returns>
        public static String GetClassName(bool FullName)
        {
            return(FullName ? typeof(OggettoRTC).FullName : typeof(OggettoRTC).Name);
        }
        
        /// <summary>
        /// This Callback is invoked when a collection is about to be loaded. 
        /// This allows containers to inhibit the load based on something (ex: a record set that should not show empty tabs, or secondary info)
        /// parameters are:
        /// parent:      The parent document
        /// collection:  The collection being load
        /// skip:        An out parameter that when assigned will inhibit the load
        /// </summary>
        /// <param name="Parent"></param>
        /// <param name="Collection"></param>
        /// <param name="Skip"></param>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            if (MainFrm.DocHelper != null)
                MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
        }

        #endregion

        #region Document Events

        /// <summary>
        /// This method is invoked after a DB load of a document, just after nested children loads are done.
        /// </summary>
        /// <param name="AlreadyLoaded">True if the document is already fully initialized</param>
        /// <param name="LoadedCollections">List of collections that have been loaded, or NULL in case you're invoked from a cached copy</param>
        public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections) {
		
            try {
                if  (AlreadyLoaded.booleanValue() == false)  {
                    // A document freshly loaded from the database gets ORIGINAL = 1. The next
                    // ConfigureDocForParameters then compares it with the session's origin flag
                    // and reapplies the configuration whenever the two differ.
                    ORIGINAL = new IDVariant(1);
                }
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "AfterLoad", e);
            }
        }

        /// <summary>
        /// Event invoked as a transaction is about to end [COMMIT or ROLLBACK]
        /// </summary>
        public override void OnEndTrans ()
        {
    
            try {
                // Verifica se deve aggiornare la configurazione
                if  (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1), true))
                    return;
                // Carica la collection delle configurazioni
                IDCollection RTCUCol = GetRTCUCollection(new IDVariant(""));
                if  (RTCUCol == null)
                    return;
                    // Ottiene l'indice delle proprietà rilevanti
                IDVariant RTCUGuid = null;
                // This relies on RTCUOBJEORIG, which only ConfigureDocForParameters creates. If
                // that has not run, the exception is caught and logged, and nothing is recorded.
                RTCUGuid = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Guid").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCULanguage = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Language").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUGroup = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Group").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUUser = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_User").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                // A GetPropertyIndex result below 1 means the configuration class lacks the
                // property, so no row can be matched or created.
                if  (RTCULanguage.compareTo(new IDVariant(1), true) < 0 || RTCUGroup.compareTo(new IDVariant(1), true) < 0 || RTCUUser.compareTo(new IDVariant(1), true) < 0)
                    return;
                // Ricerca eventuale configurazione corrente
                IDDocument CurParams = null;
                foreach (IDDocument Rtcu in RTCUCol.GetLoopCollection())
                {
                    IDVariant RTCUrLanguage = Rtcu.GetPropByIndex(RTCULanguage.intValue());
                    IDVariant RTCUrGroup = Rtcu.GetPropByIndex(RTCUGroup.intValue());
                    IDVariant RTCUrUser = Rtcu.GetPropByIndex(RTCUUser.intValue());
                    // The search looks for the row keyed by the session's current language, group
                    // and user parameters. It compares exact values, so "." and 0 rows match only
                    // when the parameters themselves are "." or 0.
                    if  (RTCUrLanguage.equals(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0), true) && RTCUrGroup.equals(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0), true) && RTCUrUser.equals(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0), true))
                    {
                        CurParams = Rtcu;
                        break;
                    }
                }
                // Crea la configurazione corrente se non risulta presente
                if  (CurParams == null)
                {
                    // The new row is built from the configuration class via the snapshot, then
                    // cleared and initialised. It receives only the GUID and the key triple, so
                    // every property it does not record stays null and inherits from the less
                    // specific layers.
                    IDDocument d = RTCUOBJEORIG.Duplicate(new IDVariant(0).intValue(), null, new IDVariant(0).booleanValue());
                    d.Clear();
                    d.Init();
                    d.SetPropByIndex(RTCUGuid.intValue(), RTCUOBJEORIG.GetPropByIndex(RTCUGuid.intValue()));
                    d.SetPropByIndex(RTCULanguage.intValue(), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
                    d.SetPropByIndex(RTCUGroup.intValue(), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
                    d.SetPropByIndex(RTCUUser.intValue(), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
                    RTCUCol.Add(d);
                    CurParams = d;
                }
                // Aggiorna il valore di riferimento
                DOMDObj CurParamsMD = CurParams.GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                // The loop walks the configuration row's properties and pairs each one with this
                // document's property of the same DBCode. Only visible properties whose current
                // value differs from the original value are written, so the row stores just the
                // settings actually changed in this transaction.
                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant(CurParamsMD.GetNumProp()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    DOMDProp prop = CurParamsMD.GetProp(liRow.intValue());
                    IDVariant idxPropParam = new IDVariant(GetPropertyIndex(new IDVariant(prop.DBCode).stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                    if  (idxPropParam.compareTo(new IDVariant(1), true) >= 0)
                    {
                        if  (GetPropOrigValue(idxPropParam.intValue()).compareTo(GetPropByIndex(idxPropParam.intValue()), true) != 0 && prop.Visible)
                            CurParams.SetPropByIndex(liRow.intValue(), GetPropByIndex(idxPropParam.intValue()));
                    }
                }
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "OnEndTransaction", e);
            }
        }

        /// <summary>
        /// BeforeSave override
        /// optionally modify "Skip" to 0 to REALLY save the document
        /// </summary>
        /// <param name="Skip"></param>
        /// <param name="Cancel"></param>
        /// <param name="Phase"></param>
        public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
	    {
            try
            {
            // The document is not saved
            Skip.set(new IDVariant(-1));
	
            }
            catch(Exception e)
            {
                throw new Exception("BeforeSave - " + e.Message, e);
            }
        }

        /// <summary>
        /// Handles OnGetName Event
        /// This event is fired automatically when redrawing children in list/trees, but may be fired also on UI update events
        /// or even programmatically, and is used to get a "generated" name for this object
        /// </summary>
        /// <param name="Name">[INPUT/OUTPUT] Initially contains a guess at the name, but this one is informational.</param>
        /// <param name="NameType">A type hint of how the name should best be generated</param>
        /// <param name="CallerCollection">The Collection that caused this event to be invoked (if any)</param>
        /// <param name="CallerForm">The Form where this event happens, if any</param>
        /// <param name="CallerFrame">The Frame where this event happens, if any</param>
        public override void OnGetName (IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
			
            try {
                IDVariant idxRow = new IDVariant(0, 1);
                idxRow = new IDVariant(GetPropertyIndex(new IDVariant("RTC_Name").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                if  (idxRow.compareTo(new IDVariant(0), true) > 0)
                {
                    IDVariant value = new IDVariant("");
                    value = GetPropByIndex(idxRow.intValue());
                    // The name is RTC_Name plus "*" while the document is modified, for example
                    // "Form1*". Without that property, the incoming Name is left unchanged.
                    Name.set(IDL.Add(value, IsModified() ? new IDVariant("*") : new IDVariant("")));
                }
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "OnGetName", e);
            }
        }

        /// <summary>
        /// Handles OnGetTooltip Event (fired just before GetName)
        /// </summary>
        /// <param name="Tooltip">[INPUT/OUTPUT] Optional/Informational. Hints of the tooltip to return.</param>
        /// <param name="TooltipType">A Type of tooltip to return (values custom)</param>
        /// <param name="CallerCollection">The Collection where this event happens, if any</param>
        /// <param name="CallerForm">The Form where this event happens, if any</param>
        /// <param name="CallerFrame">The Frame where this event happens, if any</param>
        public override void OnGetTooltip (IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
    
            try {
                IDVariant idxRow = new IDVariant(0, 1);
                idxRow = new IDVariant(GetPropertyIndex(new IDVariant("RTC_Description").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                // Without RTC_Description, the incoming tooltip is kept.
                if  (idxRow.compareTo(new IDVariant(0), true) > 0)
                        Tooltip.set(GetPropByIndex(idxRow.intValue()));
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "OnGetTooltip", e);
            }
        }

        #endregion


        #region Custom Methods

        /// <summary>
        /// OggettoRTC::GetRTCUCollection
        /// </summary>
        private IDCollection GetRTCUCollection(IDVariant childrenName)
        {
    
            try {
                IDCollection RTCUCol = null;
                DOMDObj md = GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant((long)md.GetNumColl()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    DOMDColl Coll = md.GetColl(liRow.intValue());
                    // The configuration collection is the first hidden collection whose children
                    // name contains "RTCU"; Find returns a 1-based position, so 0 means absent.
                    // Its children name is passed back through childrenName, which is how
                    // ConfigureDocForParameters learns which class to create. Callers that pass a
                    // throwaway variant ignore it.
                    if  (!Coll.Visible && IDL.Find(new IDVariant(Coll.ChildrenName), new IDVariant("RTCU")).compareTo(new IDVariant(0), true) > 0)
                    {
                        childrenName.set(new IDVariant(Coll.ChildrenName));
                        RTCUCol = GetCollByIndex(liRow.intValue());
                        break;
                    }
                }
                if  (RTCUCol == null)
                    return null;
                    // Carica la collection stessa
                if  (!RTCUCol.Loaded())
                    LoadCollectionDirect(RTCUCol, new IDVariant(0).intValue());
                
                return RTCUCol;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "GetRTCUCollection", e);
                return null;
            }
        }

        /// <summary>
        /// OggettoRTC::ConfigureDocForParameters
        /// </summary>
        public virtual int ConfigureDocForParameters(IDVariant ConfigureChild)
        {
    
            try {
                // Carica la collection delle configurazioni
                IDVariant childrenName = new IDVariant(0, 5);
                IDCollection RTCUCol = GetRTCUCollection(childrenName);
                if  (RTCUCol == null)
                    return 0;
                    // Copia il parametro guid
                if  (RTCUOBJEORIG == null)
                {
                    RTCUOBJEORIG = CreateDocument(childrenName.stringValue());
                    DOMDObj RTCUOBJEORIGMD = RTCUOBJEORIG.GetMD();
                    IDVariant liRow = new IDVariant(0, 1);
                    for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant(RTCUOBJEORIGMD.GetNumProp()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                    {
                        DOMDProp prop = RTCUOBJEORIGMD.GetProp(liRow.intValue());
                        if  (prop.Visible || new IDVariant(prop.DBCode).equals(new IDVariant("RTC_Guid"), true))
                        {
                            IDVariant idxPropParam = new IDVariant(GetPropertyIndex(new IDVariant(prop.DBCode).stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                            if  (idxPropParam.compareTo(new IDVariant(0), true) > 0)
                                RTCUOBJEORIG.SetPropByIndex(liRow.intValue(), GetPropByIndex(idxPropParam.intValue()));
                        }
                    }
                }
                // Ottiene l'indice delle proprietà rilevanti
                IDVariant RTCULanguage = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Language").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUGroup = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Group").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUUser = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_User").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                // If the configuration class lacks any of the three key properties, configuration
                // is skipped and the method still returns 0.
                if  (RTCULanguage.compareTo(new IDVariant(1), true) < 0 || RTCUGroup.compareTo(new IDVariant(1), true) < 0 || RTCUUser.compareTo(new IDVariant(1), true) < 0)
                    return 0;
                    // Svuota la configurazione per le proprietà considerate una volta per sessione
                if  (ORIGINAL.compareTo(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0), true) != 0 || IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0).equals(new IDVariant(-1), true))
                {
                    ORIGINAL = IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0);
                    // An origin flag of -1 means the original configuration is shown. LANGUAGE is
                    // blanked so that, once the flag changes back, the language comparison in the
                    // next branch differs and the layers are applied again.
                    if  (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1), true))
                        {
                            LANGUAGE = new IDVariant("");
                            // Assegna la configurazione originale
                        SelectDoc(new IDVariant(), new IDVariant(), new IDVariant());
                    }
                    else if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0).compareTo(LANGUAGE, true) != 0 || IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0).compareTo(GROUP, true) != 0 || IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0).compareTo(USER, true) != 0 || IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0).equals(new IDVariant(-1), true)) {
                        LANGUAGE = IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0);
                        GROUP = IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0);
                        USER = IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0);
                        // Assegna la configurazione originale
                            SelectDoc(new IDVariant(), new IDVariant(), new IDVariant());
                            // Aggiorna la configurazione per tutti i . *
                            SelectDoc(new IDVariant("."), new IDVariant(0), new IDVariant(0));
                            if  (LANGUAGE.compareTo(new IDVariant("."), true) != 0)
                                SelectDoc(LANGUAGE, new IDVariant(0), new IDVariant(0));
                            if  (GROUP.compareTo(new IDVariant(0), true) != 0)
                            {
                                SelectDoc(new IDVariant("."), GROUP, new IDVariant(0));
                                if  (LANGUAGE.compareTo(new IDVariant("."), true) != 0)
                                    SelectDoc(LANGUAGE, GROUP, new IDVariant(0));
                            }
                            if  (USER.compareTo(new IDVariant(0), true) != 0)
                            {
                                SelectDoc(new IDVariant("."), new IDVariant(0), USER);
                                if  (LANGUAGE.compareTo(new IDVariant("."), true) != 0)
                                    SelectDoc(LANGUAGE, new IDVariant(0), USER);
                                if  (GROUP.compareTo(new IDVariant(0), true) != 0)
                                    SelectDoc(new IDVariant("."), GROUP, USER);
                                if  (LANGUAGE.compareTo(new IDVariant("."), true) != 0 && GROUP.compareTo(new IDVariant(0), true) != 0)
                                    SelectDoc(LANGUAGE, GROUP, USER);
                            }
                            // Aggiorna i valori di riferimento
                            IDDocument RTCURef = null;
                            // This finds the row that exactly matches the current triple. When one
                            // of its visible properties holds an unsaved edit, this document's
                            // original value is set to the row's original value, so the edit still
                            // counts as a change here. If the row is modified, the whole document
                            // is then flagged as updated.
                            RTCURef = GetRTCUDoc(LANGUAGE, GROUP, USER);
                            if  (RTCURef != null)
                            {
                                DOMDObj RTCURefMD = RTCURef.GetMD();
                                IDVariant liRow = new IDVariant(0, 1);
                                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant(RTCURefMD.GetNumProp()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                                {
                                    DOMDProp prop = RTCURefMD.GetProp(liRow.intValue());
                                    IDVariant idxPropParam = new IDVariant(GetPropertyIndex(new IDVariant(prop.DBCode).stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                                    if  (idxPropParam.compareTo(new IDVariant(1), true) >= 0)
                                    {
                                    if  (prop.Visible && RTCURef.GetPropOrigValue(liRow.intValue()).compareTo(RTCURef.GetPropByIndex(liRow.intValue()), true) != 0)
                                      SetPropOrigValue(idxPropParam.intValue(), RTCURef.GetPropOrigValue(liRow.intValue()));
                                    }
                                }
                                if  (RTCURef.IsModified())
                                    SetUpdated(new IDVariant(-1).booleanValue()); 
                            }
                        }
                    }
                    // Ripete per i figli della collection delle configurazioni
                if  (ConfigureChild.booleanValue())
                {
                    DOMDObj md = GetMD();
                    IDVariant liRow = new IDVariant(0, 1);
                    for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant((long)md.GetNumColl()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                    {
                        IDCollection Coll = GetCollByIndex(liRow.intValue());
                        if  (Coll != RTCUCol)
                        {
                            foreach (OggettoRTC Doc in Coll.GetLoopCollection())
                                {
                                    Doc.ConfigureDocForParameters(new IDVariant(-1));
                            }
                        }
                    }
                }
                return 0;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "ConfigureDocForParameters", e);
                return-1;
            }
        }

        /// <summary>
        /// OggettoRTC::SelectDoc
        /// </summary>
        private int SelectDoc(IDVariant Language, IDVariant Group, IDVariant User)
        {
    
            try {
                IDDocument RTCU = GetRTCUDoc(Language, Group, User);
                // If no row matches the key, the document is left unchanged and 0 is still
                // returned.
                if  (RTCU != null)
                    CopyDoc(RTCU);
                return 0;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "SelectDoc", e);
                return -1;
            }
        }

        /// <summary>
        /// OggettoRTC::CopyDoc
        /// </summary>
        private int CopyDoc(IDDocument Source)
        {
			
            try {
                DOMDObj SourceMD = Source.GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant(SourceMD.GetNumProp()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    DOMDProp prop = SourceMD.GetProp(liRow.intValue());
                    IDVariant idxPropParam = new IDVariant(GetPropertyIndex(new IDVariant(prop.DBCode).stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                    if  (prop.Visible && idxPropParam.compareTo(new IDVariant(0), true) > 0)
                    {
                        // A null in a configuration row means "not configured here", so it leaves
                        // the value of an earlier layer in place. The original snapshot is the
                        // exception, because its nulls must also be copied for the reset to be
                        // complete.
                        if  (!IDL.IsNull(Source.GetPropByIndex(liRow.intValue())) || Source == RTCUOBJEORIG)
                        {
                            SetPropByIndex(idxPropParam.intValue(), Source.GetPropByIndex(liRow.intValue()));
                            // The original value is set equal to the new value, so applying a
                            // configuration never makes the document look modified. Updated and
                            // Inserted are cleared below for the same reason.
                            SetPropOrigValue(idxPropParam.intValue(), Source.GetPropByIndex(liRow.intValue()));
                        }
                    }
                }
                SetUpdated(new IDVariant(0).booleanValue());
                Inserted = new IDVariant(0).booleanValue();
                return 0;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "CopyDoc", e);
                return -1;
            }
        }

        private IDDocument GetRTCUDoc(IDVariant Language, IDVariant Group, IDVariant User)
        {
    
            try {
                // Three empty variants select the original snapshot instead of a stored row, which
                // is how SelectDoc restores the unconfigured values.
                if  (Language.equals(new IDVariant(), true) && Group.equals(new IDVariant(), true) && User.equals(new IDVariant(), true))
                    return RTCUOBJEORIG;
                    // Ottiene l'indice delle proprietà rilevanti
                IDVariant idxLanguage = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Language").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant idxGroup = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Group").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant idxUser = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_User").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                if  (idxLanguage.compareTo(new IDVariant(1), true) < 0 || idxGroup.compareTo(new IDVariant(1), true) < 0 || idxUser.compareTo(new IDVariant(1), true) < 0)
                    return null;
                    // Carica la collection delle configurazioni
                IDCollection RtcuCol = GetRTCUCollection(new IDVariant(""));
                foreach (IDDocument Rtcu in RtcuCol.GetLoopCollection())
                {
                    IDVariant RTCULanguage = Rtcu.GetPropByIndex(idxLanguage.intValue());
                    IDVariant RTCUGroup = Rtcu.GetPropByIndex(idxGroup.intValue());
                    IDVariant RTCUUser = Rtcu.GetPropByIndex(idxUser.intValue());
                    // Keys must match exactly and the first matching row is returned, so duplicate
                    // rows with the same key beyond the first are never applied.
                    if  (RTCULanguage.equals(Language, true) && RTCUGroup.equals(Group, true) && RTCUUser.equals(User, true))
                        return Rtcu;
                }
                return null;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "GetRTCUDoc", e);
                return null;
            }
        }

        /// <summary>
        /// OggettoRTC::GetEditor
        /// </summary>
        public virtual WebForm GetEditor()
        {
    
            try {
                // The request is handed up the chain of OggettoRTC parents. When the parent is not
                // an OggettoRTC, this implementation returns null, so only an override can end the
                // chain with a form.
                if  (IsMyInstance(Parent()))
                {
                    OggettoRTC Editor = (OggettoRTC)Parent();
                    return Editor.GetEditor();
                }
                return null;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "GetEditor", e);
                return null;
            }
        }

        /// <summary>
        /// OggettoRTC::ApplyRoles
        /// </summary>
        public virtual int ApplyRoles(IDArray RoleList)
        {
    
            try {
                // The UI is marked modified first, so redraws pick up the new rights. That
                // includes the case where RoleList is null and the rights tag is cleared.
                SetUIModified();
                // Imposta i diritti dell'oggetto corrente
                if  (RoleList == null)
                {
                    SetObjTag(new IDVariant("RoleItemList"), null);
                }
                else
                {
                    IDArray RoleItemList = new IDArray();
                    IDVariant idxGuid = new IDVariant(GetPropertyIndex(new IDVariant("RTC_Guid").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                    if  (idxGuid.compareTo(new IDVariant(0), true) > 0)
                    {
                        IDVariant idGuid = GetPropByIndex(idxGuid.intValue());
                        IDVariant liRole = new IDVariant(0, 1);
                        // The role list is walked with indices 0 to Size-1. Each role contributes
                        // at most its first item whose OBJECT equals this object's GUID. If
                        // RTC_Guid is missing, the existing tag is left as it was.
                        for (; liRole.compareTo(new IDVariant(RoleList.Size()), true) < 0; liRole = IDL.Add(liRole, new IDVariant(1)))
                        {
                            Role Ruolo = (Role)RoleList.get_Object(liRole);
                            if  (!Ruolo.ROLEITEMS.Loaded())
                                Ruolo.LoadCollectionDirect(Ruolo.ROLEITEMS);
                            foreach (RoleItem Diritto in Ruolo.ROLEITEMS.GetLoopCollection())
                            {
                                if  (Diritto.getOBJECT().equals(idGuid, true))
                                {
                                    RoleItemList.add_Object(Diritto);
                                    break;
                                }
                            }
                        }
                        SetObjTag(new IDVariant("RoleItemList"), RoleItemList);
                    }
                }
                // Ripete per i figli della collection delle configurazioni
                DOMDObj md = GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant((long)md.GetNumColl()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    IDCollection Coll = GetCollByIndex(liRow.intValue());
                        // The same RoleList is pushed down through every visible collection, so
                        // the whole visible subtree gets its rights from one call.
                        if (Coll.Visible()) {
                            foreach (OggettoRTC Doc in Coll.GetLoopCollection ()) {
                            Doc.ApplyRoles(RoleList);
                        }
                    }
                }
                return 0;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "ApplyRoles", e);
                return -1;
            }
        }

        /// <summary>
        /// OggettoRTC::OnExpand
        /// </summary>
        public override void OnExpand ()
        {

            try {
                // Carica i figli transient
                DOMDObj md = GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                for (liRow = new IDVariant(1); liRow.compareTo(new IDVariant((long)md.GetNumColl()), true) <= 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    DOMDColl Coll = md.GetColl(liRow.intValue());
                    IDCollection Col = GetCollByIndex(liRow.intValue());
                    // Only visible, transient collections that are not yet loaded are loaded.
                    // Hidden or persistent collections keep their own loading.
                    if  (Coll.Visible && Coll.Transient && !Col.Loaded())
                        LoadCollectionDirect(Col, new IDVariant(0).intValue());
                }
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "OnExpand", e);
            }
        }

        /// <summary>
        /// OggettoRTC::ClearConfiguration
        /// </summary>
        public virtual int ClearConfiguration()
        {
            try {
                        // Ottiene l'indice delle proprietà rilevanti
                IDVariant RTCULanguage = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Language").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUGroup = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_Group").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDVariant RTCUUser = new IDVariant(RTCUOBJEORIG.GetPropertyIndex(new IDVariant("RTC_User").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue()));
                IDCollection RTCUCol = GetRTCUCollection(new IDVariant(""));
                // Only rows whose key equals the last applied triple are deleted. Rows for other
                // languages, groups or users are kept. This method uses RTCUOBJEORIG, so
                // ConfigureDocForParameters must have run first.
                foreach (IDDocument Rtcu in RTCUCol.GetLoopCollection())
                {
                    IDVariant RTCULang = Rtcu.GetPropByIndex(RTCULanguage.intValue());
                    IDVariant RTCUGrou = Rtcu.GetPropByIndex(RTCUGroup.intValue());
                    IDVariant RTCUUse = Rtcu.GetPropByIndex(RTCUUser.intValue());
                    if  (RTCULang.equals(LANGUAGE, true) && RTCUGrou.equals(GROUP, true) && RTCUUse.equals(USER, true))
                    {
                        Rtcu.Deleted = new IDVariant(-1).booleanValue();
                    }
                }
                RTCUCol.SaveToDB();
                // Aggiorna parametri di refresh
                IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(-1));
                // ConfigureChild is 0 here, so only this document is reconfigured; its children
                // are not touched.
                ConfigureDocForParameters(new IDVariant(0));
                SetOriginal();
                IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(0));
                return 0;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "ClearConfiguration", e);
                return -1;
            }
        }

        /// <summary>
        /// OggettoRTC::CreateObjectByType
        /// </summary>
        public static OggettoRTC CreateObjectByType(IDVariant ObjectType, MyWebEntryPoint MainFrm, IMDBObj IMDB)
        {
    
            try {
                IDVariant className = ObjectType.equals(new IDVariant("Applications"))
                    ? new IDVariant("Application")
                : ObjectType.equals(new IDVariant("CmdSets"))
                    ? new IDVariant("Command Set")
                : ObjectType.equals(new IDVariant("Commands"))
                    ? new IDVariant("Command")
                : ObjectType.equals(new IDVariant("Indicators"))
                    ? new IDVariant("Indicator")
                : ObjectType.equals(new IDVariant("VStyles"))
                    ? new IDVariant("Visual Style")
                : ObjectType.equals(new IDVariant("Timers"))
                    ? new IDVariant("Timer")
                : ObjectType.equals(new IDVariant("Enums"))
                    ? new IDVariant("Enum")
                : ObjectType.equals(new IDVariant("Constants"))
                    ? new IDVariant("Constant")
                : ObjectType.equals(new IDVariant("ErrorMessages"))
                    ? new IDVariant("Error Message")
                : ObjectType.equals(new IDVariant("Forms"))
                    ? new IDVariant("Form")
                : ObjectType.equals(new IDVariant("Panels"))
                    ? new IDVariant("Panel")
                : ObjectType.equals(new IDVariant("PanelFields"))
                    ? new IDVariant("Panel Field")
                : ObjectType.equals(new IDVariant("PanelGroups"))
                    ? new IDVariant("Panel Group")
                : ObjectType.equals(new IDVariant("Books"))
                    ? new IDVariant("Book")
                : ObjectType.equals(new IDVariant("TemplatePages"))
                    ? new IDVariant("Master Page")
                : ObjectType.equals(new IDVariant("Reports"))
                    ? new IDVariant("Report")
                : ObjectType.equals(new IDVariant("Sections"))
                    ? new IDVariant("Section")
                : ObjectType.equals(new IDVariant("RptBoxes"))
                    ? new IDVariant("Box")
                : ObjectType.equals(new IDVariant("RptSpans"))
                    ? new IDVariant("Span")
                : ObjectType.equals(new IDVariant("Tabbeds"))
                    ? new IDVariant("Tabbed View")
                : ObjectType.equals(new IDVariant("Graphs"))
                    ? new IDVariant("Graph")
                : ObjectType.equals(new IDVariant("ButtonBars"))
                    ? new IDVariant("Button Bar")
                : ObjectType.equals(new IDVariant("Trees"))
                    ? new IDVariant("Tree")
                : ObjectType.equals(new IDVariant("TreeItems"))
                    ? new IDVariant("Tree Item")
                : ObjectType.equals(new IDVariant("SubForm"))
                    ? new IDVariant("Subform")
                : new IDVariant();
                // The display name minus its spaces is the class name, for example "CmdSets" gives
                // "Command Set", which gives "CommandSet". Unknown types return null. The
                // temporary instance exists only to reach the factory with this MainFrm and IMDB.
                if  (className.compareTo(new IDVariant(), true) != 0)
                {
                    OggettoRTC obj = new OggettoRTC(MainFrm, IMDB);
                    return (OggettoRTC)obj.CreateDocument(IDL.Replace(className, new IDVariant(" "), new IDVariant("")).stringValue());
                }
                return null;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "CreateObjectByType", e);
                return null;
            }
        }

        /// <summary>
        /// OggettoRTC::GetParent
        /// </summary>
        public virtual OggettoRTC GetParent()
        {
    
            try
            {
                if  (Parent() != null)
                    return (OggettoRTC)Parent();
                // Application and ErrorMessage objects have no parent, so no query is made for
                // them.
                if  (this is Application || this is ErrorMessage)
                    return null;

                // Costruisce la SELECT per estrarre i parent possibili
                IDVariant SQL = new IDVariant(0, 5);
                IDMap aDictionary = null;
                // This table must stay in step with the mapping in CreateObjectByType. Its keys
                // are the RTC_ table suffixes that GetParent searches, and its values are the
                // class names that CreateObjectByType builds.
                aDictionary = IDMap.FromEnum(new IDVariant[]{new IDVariant("Applications"), new IDVariant("CmdSets"), new IDVariant("Commands"), new IDVariant("Indicators"), new IDVariant("VStyles"), new IDVariant("Timers"), new IDVariant("Enums"), new IDVariant("Constants"), new IDVariant("ErrorMessages"), new IDVariant("Forms"), new IDVariant("Panels"), new IDVariant("PanelFields"), new IDVariant("PanelGroups"), new IDVariant("Books"), new IDVariant("TemplatePages"), new IDVariant("Reports"), new IDVariant("Sections"), new IDVariant("RptBoxes"), new IDVariant("RptSpans"), new IDVariant("Tabbeds"), new IDVariant("Graphs"), new IDVariant("ButtonBars"), new IDVariant("Trees"), new IDVariant("TreeItems"), new IDVariant("SubForm")}, new IDVariant[]{new IDVariant("Application"), new IDVariant("Command Set"), new IDVariant("Command"), new IDVariant("Indicator"), new IDVariant("Visual Style"), new IDVariant("Timer"), new IDVariant("Enum"), new IDVariant("Constant"), new IDVariant("Error Message"), new IDVariant("Form"), new IDVariant("Panel"), new IDVariant("Panel Field"), new IDVariant("Panel Group"), new IDVariant("Book"), new IDVariant("Master Page"), new IDVariant("Report"), new IDVariant("Section"), new IDVariant("Box"), new IDVariant("Span"), new IDVariant("Tabbed View"), new IDVariant("Graph"), new IDVariant("Button Bar"), new IDVariant("Tree"), new IDVariant("Tree Item"), new IDVariant("Subform")});
                IDArray aClasses = aDictionary.GetKeys();
                // The document is reloaded so that RTC_Parent holds the stored value before it is
                // read.
                LoadFromDB(new IDVariant(0).intValue());
                IDVariant guid = new IDVariant();
                guid = GetPropByIndex(new IDVariant(GetPropertyIndex(new IDVariant("RTC_Parent").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue())).intValue());
                IDVariant safeGuid = IDL.Replace(guid, new IDVariant("'"), new IDVariant("''"));
                IDVariant liRow = new IDVariant(0, 1);
                for (; liRow.compareTo(new IDVariant(aClasses.Size()), true) < 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    if  (liRow.compareTo(new IDVariant(0), true) > 0)
                        SQL = IDL.Add(SQL, new IDVariant(" UNION "));
                    // This builds one SELECT per type, joined by UNION, for example "SELECT
                    // 'Forms' FROM RTC_Forms WHERE RTC_Guid='g' UNION SELECT 'Panels' FROM
                    // RTC_Panels ...". Each query returns the type key of the table that holds the
                    // parent GUID, and single quotes in the GUID were doubled above so it stays
                    // inside the literal.
                    SQL = IDL.Add(SQL, IDL.FormatMessage(new IDVariant("SELECT '|1' FROM RTC_|1 WHERE RTC_Guid='|2'"), aClasses.get_Value(liRow), safeGuid));
                }
                IDCachedRowSet RTCRowSet = MainFrm.RTCDBObject.DBO().OpenRS(SQL.stringValue());
                // UNION removes duplicate rows, so several matches in the same table count as one.
                // A parent is returned only when exactly one table matches; no match or an
                // ambiguous match gives null.
                if  (new IDVariant(RTCRowSet.RecordCount()).equals(new IDVariant(1), true))
                {
                    RTCRowSet.MoveFirst();
                    OggettoRTC aObj = null;
                    // The returned object has only its GUID set and is not loaded from the
                    // database.
                    aObj = CreateObjectByType(RTCRowSet.Get(new IDVariant(1).intValue()), MainFrm, IMDB);
                    aObj.SetPropByIndex(new IDVariant(aObj.GetPropertyIndex(new IDVariant("RTC_Guid").stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(0).booleanValue())).intValue(), guid);
                    return aObj;
                }
                return null;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "GetParent", e);
                return null;
            }
        }

        /// <summary>
        /// OggettoRTC::FindChild
        /// </summary>
        public virtual OggettoRTC FindChild(OggettoRTC child)
        {
    
            try
            {
                // Expanding first loads the visible transient collections, so children that have
                // not been loaded yet can still be found.
                OnExpand();
                DOMDObj md = GetMD();
                IDVariant liRow = new IDVariant(0, 1);
                // The counter runs from 0 and is shifted by one because collections are 1-based.
                // The first collection that holds exactly one match wins; several matches in a
                // collection are treated as not found there.
                for (liRow = new IDVariant(0); liRow.compareTo(new IDVariant((long)md.GetNumColl()), true) < 0; liRow = IDL.Add(liRow, new IDVariant(1)))
                {
                    IDCollection col = GetCollByIndex(IDL.Add(liRow, new IDVariant(1)).intValue());
                    IDCollection res = col.FindDocs(child);
                    if  (new IDVariant(res.Count()).equals(new IDVariant(1), true))
                    {
                        return (OggettoRTC)res.GetDirect(new IDVariant(1).intValue());
                    }
                }
                return null;
            }
            catch(Exception e) {
                MainFrm.ErrObj.ProcError("OggettoRTC", "FindChild", e);
                return null;
            }
        }



        #endregion

    }
}
