/*
 * Defines a document type with two properties, a date and a message, along with its metadata and
 * its class factory. All instances share one lazily built metadata object. A static lock guards
 * that object, the class factory and changes to the class name. A document must be bound to an
 * entry point and an in-memory database through SetMainFrm (the two-argument constructor does
 * this) before the helper, modified-list and schema-cache accessors return non-null values. An XML
 * load hook maps ERROR elements to this type, and the init and save events are forwarded to the
 * entry point's document helper.
 */
using System;
using System.Collections;
using System.Text;

using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

/*
 * Document class for TrcError document type
 */
    
[Serializable]
public class TrcError : IDDocument {

    /// <summary>
    /// Property indices start at 1 and must match the slots registered in GetDOMD_TrcError and the
    /// cases in SetPropByIndex.
    /// </summary>
    public const int TraceError_Date    = 1;
    public const int TraceError_Message = 2;

    /// <summary>
    /// MAX_VARS sizes both the aVars array and the metadata property count, so adding a property
    /// means raising it.
    /// </summary>
    public const int MAX_VARS           = 2;
    public const int BASE_VARS          = 0;

    public const int BASE_COLLS         = 0;



    /// <summary>
    /// Assigned only while still null, so once SetMainFrm has stored an entry point, later calls
    /// never replace it; OnInit and BeforeSave dereference it without a null check.
    /// </summary>
    private MyWebEntryPoint MainFrm     = null;
    private IMDBObj IMDB                = null;

    /// <summary>
    /// When null, the factory constructs TrcError directly; otherwise the factory resolves this
    /// name through the application instead.
    /// </summary>
    private static string ClassName     = null;

    /// <summary>
    /// One lock object serializes metadata construction, the factory and writes to ClassName.
    /// </summary>
    private static Object LockClass     = new Object();

    /* Metadata */
    private static DOMDObj MDOTrcError  = null;


    /*
     * Property getter method
     */
    public IDVariant getDate() {

        return GetPropDirect (TraceError_Date);
    }


    /*
     * Property setter method
     */
    public void setDate (IDVariant NewValue) {

        ChangePropDirect (TraceError_Date, NewValue, false);
    }

    /*
     * Property getter method
     */
    public IDVariant getMessage() {

        return GetPropDirect (TraceError_Message);
    }


    /*
     * Property setter method
     */
    public void setMessage (IDVariant NewValue) {

        ChangePropDirect (TraceError_Message, NewValue, false);
    }


#region Constructors

    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    public TrcError()
    {
    }

    public TrcError(MyWebEntryPoint w, IMDBObj imdb) {

        if (w != null) {

            SetMainFrm(w, imdb);
        }
    }

#endregion

    /*
     * Method to inizialize MainFrm, IMDB and to initialize data structure to store data of document
     */
    public override void SetMainFrm (Object mainfrm, Object imdb) {

        // Rebinding happens when no entry point is set yet, or when a non-null database is passed
        // and the current one is null or smaller. For example, if the current DBSize is 3, a
        // database of size 5 replaces it, while one of size 2 is ignored.
        if (MainFrm == null || (imdb != null &&
                                (IMDB == null ||   ((IMDBObj)imdb).DBSize() > IMDB.DBSize()))) {
            if (MainFrm == null)
                MainFrm = (MyWebEntryPoint)mainfrm;

            IMDB     = (IMDBObj) imdb;

            // The value array is allocated and MDOInit.Initialize runs only on the first binding,
            // so rebinding to a larger database keeps existing property values.
            if (aVars == null) {
                aVars = new IDVariant [MAX_VARS];

                MDOInit.Initialize (this);
            }
                
            DOMDObj MD = GetMD();

            // Collections are numbered from 1 up to GetNumColl, and each one is pointed at this
            // document's entry point and the database passed in.
            for (int i = 1; i <= MD.GetNumColl(); i++) {

                IDCollection coll = GetCollByIndex (i);

                coll.MainFrm = (Object)MainFrm;
                coll.imdb    = imdb;
            }
            
            // The base class is updated only after the local fields and collections are set, and
            // only when the rebinding condition held.
            base.SetMainFrm (mainfrm, imdb);
        }
    }

    public override Object GetMainFrm() {
        return MainFrm;
    }

    /*
     * Method to retrieve DocHelper from MainFrm
     */
    public override IDDocHelper GetDocHelper() {
        
        if (MainFrm != null)
            return MainFrm.DocHelper;
            
        return null;
    }

    public override Object GetIMDB() {

        return IMDB;
    }

    /*
     * Method to call main doc method to refresh UI/Forms
     */
    public override void RefreshUI() {

        if (MainFrm != null)
            MainFrm.RefreshUI = true;
    }

    public override ArrayList GetModifiedList() {

        if (MainFrm != null)
            return MainFrm.DOModifiedList;
            
        return null;
    }
    
    public override Hashtable GetSchemaCache() {

        if (MainFrm != null)
            return MainFrm.SchemaCache;
            
        return null;
    }

    public override IDConnection GetDBObj (bool Open) {
        return base.GetDBObj(Open);
    }

    /*
     * Method to return the MetaData instance, computing if necessary
     */
    public static DOMDObj GetDOMD_TrcError() {

        // The whole check-and-build runs under the lock, so concurrent first callers build the
        // metadata once and then all receive the same cached instance.
        lock (LockClass) {

          if (MDOTrcError != null)
              return MDOTrcError;

          MDOTrcError = new DOMDObj();

          MDOTrcError.ObjTag       = "TrcError";
          MDOTrcError.ObjGUID      = "E973242E-CC7B-4C12-83FD-F946FA74184D";
          MDOTrcError.UIName       = "Trc Error";
          MDOTrcError.Services     = 0;
          MDOTrcError.BaseProps    = BASE_VARS;
          MDOTrcError.BaseColls    = BASE_COLLS;

          /* Variable Metadata */
          MDOTrcError.SetNumProp (MAX_VARS);

          DOMDProp descr;

          descr = new DOMDProp();
          // Each descriptor is registered under its property index, and its Index field repeats
          // that same value.
          MDOTrcError.SetProp (TraceError_Date, descr);

          descr.Index          = TraceError_Date;
          descr.ObjTag         = "Date";
          descr.Name           = "Date";
          descr.UIName         = "Date";
          descr.GUID           = "668EC8C6-2B7E-41A9-B591-62F9F635BB3F";
          descr.Visible        = true;
          descr.DataType       = 8;
          descr.MaxLength      = 19;
          descr.vScale         = 0;
            
          descr = new DOMDProp();
          MDOTrcError.SetProp (TraceError_Message, descr);

          descr.Index      = TraceError_Message;
          descr.ObjTag     = "Message";
          descr.Name       = "Message";
          descr.UIName     = "Message";
          descr.GUID       = "28D214D7-3113-4906-A0FD-6C84A7235A40";
          descr.Visible    = true;
          descr.DataType   = 5;
          descr.MaxLength  = 16384;
          descr.vScale     = 0;

          /* Collection Metadata */
          MDOTrcError.SetNumColl (BASE_COLLS);

          return MDOTrcError;
        }
    }

    /*
     * Method to return the MetaData: CodeMeta overrides
     */
    public override DOMDObj GetMD() {

        /* Get props from CodeMeta */
        DOMDObj MD = GetDOMD_TrcError();

        /* Mix user props from MetaData or Model */
        IOTConnector.InitMetadata (GetMainFrm(), MD);

        // The returned object is the shared cached instance from GetDOMD_TrcError, not a
        // per-document copy.
        return MD;
    }

    /*
     * Method to return the MetaData: MyMDOInit overrides
     */
    public override DOMDObj GetMD (String ClassName) {

        // Any exception is written to standard error and reported to the caller as null.
        try {

            return MyMDOInit.GetMetaData (ClassName);
        }
        catch (Exception e) {

            Console.Error.WriteLine ("[TrcError.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);

            return null;
        }
    }

    /*
     * Method to return a new instance of a document of a correct Class
     */
    public override IDDocument CreateDocument (String ClassName) {

        try {

            // The class-specific initializer is tried first, and the entry point is consulted only
            // when that yields null. The result is then bound to this document's entry point and
            // database.
            IDDocument newDoc = MyMDOInit.CreateDocument (ClassName);

            if (newDoc == null && MainFrm != null)
                newDoc = MainFrm.CreateDocument (ClassName);


            newDoc.SetMainFrm (MainFrm, IMDB);

            return newDoc;
        }
        catch (Exception e) {

            Console.Error.WriteLine ("[TrcError.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);

            return null;
        }
    }

    /*
     * Method to reset data structures of document to their default values
     */
    public override void InitDefaults() {
        base.InitDefaults();
    }

    /*
     * Method to be called when a document is created
     */
    public override void Init() {

        // Defaults are reset before MDOInit.Init runs, so the init step starts from default
        // values.
        InitDefaults();

        MDOInit.Init (this);
    }

    /*
     * Method used internally by collections to update Attribute values coming from joined tables.
     */
    public override void SetPropByIndex (int Idx, IDVariant NewValue) {

            // Indices other than the two declared here are passed on to the base class.
            switch (Idx) {
    
                case TraceError_Date:         setDate(NewValue); break;
                case TraceError_Message:      setMessage(NewValue); break;
                default: base.SetPropByIndex(Idx, NewValue); break;
        }
    }

    /*
     * Method to return a collection by its index
     */
    public override IDCollection GetCollByIndex (int Idx) {

        return base.GetCollByIndex(Idx);
    }

    public override void GetMasterQuery (String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {
    }

    public override void GetValueSource (IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {

        // Source holds six SQL fragments that are appended in order. When the first fragment is
        // null, the base class builds the statement instead.
        String[]      Source = new String[6];

    /* If no sql, do not override base method */
    if (Source[0] == null) {

        base.GetValueSource (SQLStmt, ColAssignment, Coll, DummyDoc);

        return;
    }

        StringBuilder SQL    = new StringBuilder();

        for (int i = 0; i < 6; i++) {

            if (Source[i] != null) {

                SQL.Append (Source[i]);

                // After the third fragment is appended, OnSQLQuery may return an extra condition
                // in SourceDyn. It is joined with " where " when that fragment is empty and with "
                // and " otherwise; for example, the fragment " where a=1" plus "b=2" gives " where
                // a=1 and b=2".
                if (i == 2) {

                    IDVariant SourceDyn = new IDVariant();

                    DummyDoc.OnSQLQuery (new IDVariant (SQL.ToString()), new IDVariant (2L), SourceDyn);

                    if (SourceDyn.stringValue().Length > 0) {

                        if (Source[i].Length == 0)
                            SQL.Append (" where ");
                        else
                            SQL.Append (" and ");

                        SQL.Append (SourceDyn);
                    }
                }
            }
        }

        SQLStmt.set (new IDVariant (SQL.ToString()));
    }

    /*
     * Method that contains the calls to internal validation methods
     */
    public override void InternalValidate (int Reason, IDVariant bError) {

        MDOInit.InternalValidate (this, Reason, bError);
    }

    public override String GetDBExpr (int PropIdx)
    {
      // An empty string is returned for every property index.
      return "";
    }

    /*
     * Class factory
     */
    public static TrcError CreateTrcError() {

        return CreateTrcError(null, null);
    }
    public static TrcError CreateTrcError(Object mainfrm, Object imdb) {

        return CreateTrcError (mainfrm, imdb, null);
    }

    public static TrcError CreateTrcError (Object mainfrm, Object imdb, Object mainfrmCF) {

        TrcError doc = null;

        lock (LockClass) {

            // With no class name set, a plain TrcError is built and bound through the two-argument
            // constructor, even when mainfrm is null.
            if (ClassName == null) {

                doc = new TrcError ((MyWebEntryPoint) mainfrm, (IMDBObj)imdb);
            }
            else {

                // mainfrmCF is used only as a fallback entry point. If both are null while a class
                // name is set, the factory returns null.
                if (mainfrm == null) mainfrm = mainfrmCF;

                if (mainfrm != null) {

                    IWebEntryPoint wep = ((IWebEntryPoint) mainfrm).GetApplication();

                    // A name without a dot is created by the application itself. A dotted name
                    // such as "Pkg.Sub.MyErr" looks up the component for "Pkg.Sub" and asks it to
                    // create "MyErr".
                    if (ClassName.LastIndexOf ('.') == -1)
                        doc = (TrcError)wep.CreateDocument (ClassName);
                    else {

                        String nsname = ClassName.Substring (0, ClassName.LastIndexOf ('.'));

                        WebEntryPoint comp = wep.GetCompFromNameSpace (nsname);

                        if (comp != null)
                            doc = (TrcError)comp.CreateDocument (ClassName.Substring (ClassName.LastIndexOf ('.')+1));
                        else {

                            // When no component matches the namespace, a message and the class
                            // name are recorded on the application's message object and the
                            // factory returns null.
                            wep.getDTTObj().AddMsg (1, "", 191, "CreateTrcError", "Can't find component " + nsname + " while handling TrcError class factory");
                            wep.getDTTObj().AddParameter ("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }

        return doc;
    }

    /*
     * Method to set the class name used by the class factory
     */
    public static void SetClassName (String cn) {

        lock (LockClass) {

            ClassName = cn;
        }
    }

    public static void SetPropertyConcept (IDVariant PropIdx, IDVariant Concept) {

        DOMDObj MD = GetDOMD_TrcError();

        /* Get C# original */
        DOMDProp descr = MD.GetProp (PropIdx.intValue());

        // The concept is written into the shared metadata descriptor, so it applies to every
        // instance; locking the descriptor serializes concurrent writers.
        lock (descr) {

                descr.Concept = Concept.stringValue();
        }
    }

    /*
     * Method to instantiate form and show to user
     */
    public override WebForm Show (int OpenAs) {

        DOMDObj MD = GetMD();

        IDVariant newForm = new IDVariant (MD.FormName);

        // OnShow may replace the form name taken from the metadata. If the name is empty
        // afterwards, no form is created and null is returned.
        OnShow (newForm);

        if (newForm.stringValue().Length > 0) {

            return (WebForm.NewInstance ((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), newForm.stringValue(), OpenAs, this));
        }

        return null;
    }

    /*
     * Method for object identification
     */
    public static bool IsMyInstance (object obj) {
        
        return (obj is TrcError);
    }

    public static string GetClassName (bool FullName) {
        
        if (FullName)
            return typeof(TrcError).FullName;
        else
            return typeof(TrcError).Name;
    }

#region  TriggeredEvents

    public override void OnInit() {

        if (MainFrm.DocHelper != null) {

            MainFrm.DocHelper.OnInit (this);
        }
    }


    public override void BeforeSave (IDVariant Skip, IDVariant Cancel, IDVariant Phase) {

        if (MainFrm.DocHelper != null) {

            MainFrm.DocHelper.BeforeSave (this, Skip, Cancel, Phase);
        }
    }

#endregion

#region Xml Triggeres

    /*
     * Method to implement doctype on xmlload event
     */
    public override void OnLoadXMLObj (IDVariant NomeInterno, IDVariant TagEsterno, IDVariant Cancel) {

        try 
        {
        
            // Only an external tag equal to "ERROR" is mapped; the internal name is set from
            // GetClassName, with the flag given by a variant built from 0.
            if(TagEsterno.equals(new IDVariant("ERROR"),true))
            {
                NomeInterno.set(new IDVariant(GetClassName(new IDVariant(0L).booleanValue())));
            }
        }
        catch (Exception e) {

            // Exceptions are passed to the entry point's error object rather than rethrown.
            MainFrm.ErrObj.ProcError("TrcError", "OnLoadXMLEntity", e);
        }
    }

    #endregion
}
