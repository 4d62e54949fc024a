using System;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner {
  /// <summary>
  /// Document that translates texts using the Google Cloud Translation service.
  /// </summary>
  [Serializable()]
  public class GoogleTranslator : IDDocument {
    #region Constants for Properties, BaseProperties and so on
    
    /// <summary>
    /// All zero: the document has no properties or collections of its own, which matches
    /// SetNumProp(MAX_VARS) and SetNumColl(0).
    /// </summary>
    public const int MAX_VARS = 0;
    
    public const int BASE_VARS = 0;
    
    public const int BASE_COLLS = 0;
    #endregion
    
    #region Instance Variables
    
    private MyWebEntryPoint MainFrm;
    
    private IMDBObj IMDB;
    
    /// <summary>Metadata information for GoogleTranslator</summary>
    private static DOMDObj MDOGoogleTranslator;
    
    /// <summary>Holds name of class to instantiate with class factory call</summary>
    private static string ClassName = null;
    
    /// <summary>Lock used to guard the static state of the class</summary>
    private static object LockClass = new object();
    #endregion
    
    public static void ImdbInit(IMDBObj IMDB) {
    }
    

    #region Constructors, Factories and Initializers
    /// <summary>Default constructor</summary>
    public GoogleTranslator() {
    }
    /// <summary>Constructor with parent</summary>
    public GoogleTranslator(MyWebEntryPoint w, IMDBObj imdb) {
      if (w != null) { this.SetMainFrm(w, imdb); }
    }
    /// <summary>Sets the reference to mainFrm (and other elements in the runtime context) </summary>
    public override void SetMainFrm(Object mainfrm, Object imdb)
    {
      // Rebinds only when a new IMDB is supplied and none is set yet or it reports a larger
      // DBSize. A smaller or null IMDB leaves the current context untouched once one is bound.
      bool bSetMainFrm = (imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
      if ((MainFrm == null) || bSetMainFrm) {
        // The first main frame is kept for the life of the instance. Later calls can only swap the
        // IMDB.
        if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
        this.IMDB  = (IMDBObj)imdb;
        // Metadata initialization runs once per instance, guarded by aVars. The array is empty
        // because the class declares no properties.
        if (this.aVars == null) { 
          this.aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);
        }
        DOMDObj MD = this.GetMD();
        // Collection indexes are 1-based and inclusive. With SetNumColl(0) this loop currently
        // never runs.
        for (int i = 1; i <= MD.GetNumColl(); i++) {
          IDCollection Coll = this.GetCollByIndex(i);
          Coll.MainFrm = this.MainFrm;
          Coll.imdb    = imdb;
        }
        // The base call comes last, so collections already point at the new context when the base
        // class sees it.
        base.SetMainFrm(mainfrm, imdb);
      }
    }
    /// <summary>See base class IDDocument</summary>
    public override Object GetMainFrm() { return this.MainFrm; }
    /// <summary>See base class IDDocument</summary>
    public override IDDocHelper GetDocHelper() { return MainFrm != null ? MainFrm.DocHelper : null; }
    /// <summary>See base class IDDocument</summary>
    public override object GetIMDB() { return this.IMDB;  }
    /// <summary>See base class IDDocument</summary>
    public override void RefreshUI() { if (this.MainFrm != null) { MainFrm.RefreshUI = true; } }
    /// <summary>See base class IDDocument</summary>
    public override System.Collections.ArrayList GetModifiedList() { return MainFrm != null ? MainFrm.DOModifiedList : null; }
    /// <summary>See base class IDDocument</summary>
    public override System.Collections.Hashtable GetSchemaCache() { return MainFrm != null ? MainFrm.SchemaCache : null; }
    /// <summary>See base class IDDocument</summary>
    public override IDConnection GetDBObj(bool Open) { return base.GetDBObj(Open);  }
    /// <summary>Returns metadata information for this object</summary>
    public static DOMDObj GetDOMD_GoogleTranslator() {
      // The lock makes the metadata object get built once and shared by all instances and threads.
      lock (LockClass) {
        if (MDOGoogleTranslator != null) return MDOGoogleTranslator;
        MDOGoogleTranslator = new DOMDObj();
        MDOGoogleTranslator.ObjTag = "GoogleTranslator";
        MDOGoogleTranslator.ObjGUID = "C84B8C62-5210-4618-96B1-9CD823751D0F";
        MDOGoogleTranslator.UIName = "Google Translator";
        MDOGoogleTranslator.Services = 0;
        MDOGoogleTranslator.BaseProps = BASE_VARS;
        MDOGoogleTranslator.BaseColls = BASE_COLLS;
        MDOGoogleTranslator.SetNumProp(MAX_VARS);
        MDOGoogleTranslator.SetNumColl(0);
        return MDOGoogleTranslator;
      }
    }
    /// <summary>See base class IDDocument</summary>
    public override DOMDObj GetMD() {
      DOMDObj DOMD = GetDOMD_GoogleTranslator();
      // Runs on every call, even when the cached metadata object is returned.
      IOTConnector.InitMetadata(this.GetMainFrm(), DOMD);
      return DOMD;
    }
    /// <summary>See base class IDDocument</summary>
    public override DOMDObj GetMD(string ClassName)
    {
      try {
        return MyMDOInit.GetMetaData(ClassName);
      } catch (Exception Ex) {
        // Failures are written to standard error and reported as a null result.
        Console.Error.WriteLine("[GoogleTranslator.GetMD] Exception while computing MetaData: " + Ex.Source + ":" + Ex.Message); return null;
      }
    }
    /// <summary>See base class IDDocument</summary>
    public override IDDocument CreateDocument(string ClassName) {
      try {
        IDDocument Doc = MyMDOInit.CreateDocument(ClassName); // try own classes
        // If neither source knows the class, Doc stays null, the next line throws, and the catch
        // returns null.
        if (Doc == null && MainFrm != null) { Doc = this.MainFrm.CreateDocument(ClassName); } // try framework
        Doc.SetMainFrm(this.MainFrm, this.IMDB);
        return Doc;
      } catch (Exception Ex) {
        Console.Error.WriteLine("[GoogleTranslator.CreateDocument] Exception while creating document: " + Ex.Source + ":" + Ex.Message); return null;
      }
    }
    /// <summary>See base class IDDocument</summary>
    public override void InitDefaults() { base.InitDefaults();  }
    /// <summary>See base class IDDocument</summary>
    public override void Init() {
      this.InitDefaults();
      MDOInit.Init(this);
    }
    /// <summary>See base class IDDocument</summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue) {
      base.SetPropByIndex(Idx, NewValue);
    }
    /// <summary>See base class IDDocument</summary>
    public override IDCollection GetCollByIndex(int Idx) {
      return base.GetCollByIndex(Idx);
    }
    /// <summary>See base class IDDocument</summary>
    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment) {      
    }
    /// <summary>See base class IDDocument</summary>
    public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
      base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
    }
    /// <summary>See base class IDDocument</summary>
    public override void InternalValidate(int Reason, IDVariant bError) {
      MDOInit.InternalValidate(this, Reason, bError);
    }
    /// <summary>See base class IDDocument</summary>
    public override string GetDBExpr(int PropIdx) {
      return "";
    }
    /// <summary>Creates an instance of class GoogleTranslator using default values for the creation environment</summary>
    public static GoogleTranslator CreateGoogleTranslator() { return CreateGoogleTranslator(null, null); }
    /// <summary>Creates an instance of class GoogleTranslator using the provided arguments for the creation environment</summary>
    public static GoogleTranslator CreateGoogleTranslator(Object mainfrm, Object imdb) { return CreateGoogleTranslator(mainfrm, imdb, null); }
    /// <summary>Creates an instance of class GoogleTranslator using the provided arguments for the creation environment
    /// <p />Will create instance using mainFrmCF when one isn't already available</summary>
    /// <remarks>This static method will create new GoogleTranslator objects if ClassName property is not set.<br />
    /// If ClassName is set users can use this method to create intances of classes that derive from GoogleTranslator.</remarks>
    /// <param name="mainfrm">Execution environment.</param>
    /// <param name="imdb">IMDB engine. May be NULL.</param>
    /// <param name="mainfrmCF">Optional MainFrm that will be used instead of mainfrm when mainfrm is null.</param>
    public static GoogleTranslator CreateGoogleTranslator(Object mainfrm, Object imdb, Object mainfrmCF)
    {
      GoogleTranslator __CreateGoogleTranslator = null;
      
      lock (LockClass) {
        // Without a registered class name the plain constructor is used and mainfrmCF is ignored.
        if (ClassName == null) {
        // default constructor
          __CreateGoogleTranslator = new GoogleTranslator((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        } else {
          if (mainfrm == null) { mainfrm = mainfrmCF; } // if no main context use the fallback one
          // With neither mainfrm nor mainfrmCF available, a custom class cannot be resolved and
          // null is returned.
          if (mainfrm != null) {
            IWebEntryPoint webEP = ((IWebEntryPoint)mainfrm).GetApplication();
            // A name without a dot is resolved by the application. A dotted name splits at the
            // last dot, so "a.b.Cls" looks up component "a.b" and creates "Cls" there.
            if (ClassName.LastIndexOf('.') == -1) {
              __CreateGoogleTranslator = (GoogleTranslator)webEP.CreateDocument(ClassName);
            } else {
              string nsName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
              com.obrivia.ids.WebEntryPoint wec = webEP.GetCompFromNameSpace(nsName);
              if (wec != null) {
                __CreateGoogleTranslator = (GoogleTranslator)wec.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              } else {
                // When the component is missing the failure is only logged, and the factory
                // returns null.
                webEP.getDTTObj().AddMsg(1, "", 191, "CreateGoogleTranslator", "Can't find component " + nsName + " while handling GoogleTranslator class factory");
                webEP.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return __CreateGoogleTranslator;
    }
    /// <summary>Sets the name of the class instantiated by the class factory.</summary>
    public static void SetClassName(string cn) { lock (LockClass) { ClassName = cn; } }
    /// <summary>Sets the concept of the property with the given index.</summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) { DOMDProp Prop = GetDOMD_GoogleTranslator().GetProp(PropIdx.intValue()); lock (Prop) { Prop.Concept = Concept.stringValue(); } }
    /// <summary>Uses the current application's NewInstance method to show the form associated with Document.</summary>
    /// <param name="OpenAs">How the form should be opened.</param>
    public override WebForm Show(int OpenAs) {
      DOMDObj MD = this.GetMD();
      IDVariant FormName=new IDVariant(MD.FormName);
      this.OnShow(FormName);
      // OnShow may change FormName. An empty name after that opens no form and returns null.
      return (FormName.stringValue().Length > 0) ? WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)this.GetMainFrm(), (IMDBObj)this.GetIMDB(), FormName.stringValue(), OpenAs, this) : null; 
    }
    /// <summary>Tests if an object is an instance of this class</summary>
    public static bool IsMyInstance(object obj) {
      return obj is GoogleTranslator;
    }

    /// <summary>Determine class name with package or full, based on argument</summary>
    public static string GetClassName(bool FullName) {
      return FullName ? typeof(GoogleTranslator).FullName : typeof(GoogleTranslator).Name;  
    }
    /// <summary>See base class IDDocument</summary>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
      if (MainFrm.DocHelper != null) MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
    }
    #endregion
    
    /// <summary>
    /// The service's address: web.config appSetting RTCDesigner.GoogleTranslateUrl (e.g. the local
    /// stand-in of stubs/Translator), else Google's own.
    /// </summary>
    public static string ServiceUrl = MyWebEntryPoint.Setting("RTCDesigner.GoogleTranslateUrl", "https://translation.googleapis.com/language/translate/v2");

    /// <summary>
    /// Sends one POST whose JSON body holds source, target and a one-element q array. The API key
    /// goes in the "key" option. Any exception is rethrown with a "Translate - " prefix and the
    /// original as inner exception.
    /// </summary>
    public static IDVariant Translate(IDVariant TextToTranslate, IDVariant SourceLanguage, IDVariant TargetLanguage, MyWebEntryPoint MainFrm, IMDBObj IMDB) {
      try {
        IDVariant URL = new IDVariant(ServiceUrl);
        IDMap Options = new IDMap();
       Options.set_Value(new IDVariant(@"ID_TYPE"),new IDVariant(@"POST"));
       Options.set_Value(new IDVariant(@"ID_RESPONSETYPE"),new IDVariant(@"TEXT"));
       Options.set_Value(new IDVariant(@"ID_BODYTYPE"),new IDVariant(@"application/json"));
       Options.set_Value(new IDVariant(@"key"),MainFrm.MainFrm.GOOGLEAPIKEY);
        IDMap BodyMap = new IDMap();
       BodyMap.set_Value(new IDVariant(@"source"),SourceLanguage);
       BodyMap.set_Value(new IDVariant(@"target"),TargetLanguage);
        IDArray q = new IDArray();
       // Only one text is sent per request.
       q.add_Value(TextToTranslate);
       BodyMap.set_Object(new IDVariant(@"q"),q);
       // The body is serialized only after source, target and q are all set. Later changes to
       // BodyMap would not be sent.
       Options.set_Value(new IDVariant(@"ID_BODY"),new IDVariant(IDL.JSON_Stringify(BodyMap)));
        IDVariant ResponseText = IDL.HttpRequest(MainFrm,URL,Options);
        return ExtractTranslation(ResponseText,MainFrm,IMDB);
      
      } catch (Exception ex) { throw new Exception("Translate - " + ex.Message, ex); }
    }
    
    /// <summary>
    /// Expects data.translations[0].translatedText. A parse failure, a missing level or a wrong
    /// type is reported through ErrObj and yields an empty IDVariant, so callers get no exception
    /// for malformed responses.
    /// </summary>
    private static IDVariant ExtractTranslation(IDVariant ResponseText, MyWebEntryPoint MainFrm, IMDBObj IMDB) {
      try {
        IDMap ParsedResponse = (IDMap)IDL.JSON_Parse(ResponseText.stringValue());
        IDMap Data = (IDMap)ParsedResponse.get_Object(new IDVariant(@"data"));
        IDArray Translations = (IDArray)Data.get_Object(new IDVariant(@"translations"));
        IDMap Translation=null;
        // Index 0 matches the single entry sent in q.
        Translation = (IDMap)Translations.get_Object(new IDVariant(0L));
        return Translation.get_Value(new IDVariant(@"translatedText"));
      
      } catch (Exception ex) { MainFrm.ErrObj.ProcError("GoogleTranslator","ExtractTranslation",ex); return new IDVariant(); }
    }

}

}
