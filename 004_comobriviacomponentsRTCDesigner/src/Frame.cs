/*
 * Frame is a document type that declares no properties or collections of its own and builds on the
 * OggettoRTC metadata. An instance is bound to a MyWebEntryPoint and an IMDBObj through
 * SetMainFrm. The getters for the doc helper, modified list and schema cache read from that entry
 * point, and they return null while the instance is unbound. Metadata is built once, cached in a
 * static field and guarded by LockClass. CreateFrame either builds a Frame directly or, after
 * SetClassName has been called, asks the application to create the named document class instead.
 * Most of the remaining overrides simply delegate to the base class.
 */
using System;
using com.obrivia.doc;
using System.Collections;
using System.Text;
using System.Data.OleDb;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
  [Serializable]
  public class Frame : OggettoRTC
  {

    #region Costanti di inizializzazione

    /// <summary>
    /// Sizes the property array and the metadata property count; the base property and collection
    /// counts below are also zero, so Frame adds no variables of its own.
    /// </summary>
    public const int MAX_VARS = 0;
    public const int BASE_VARS = 0;
    public const int BASE_COLLS = 0;

    #endregion  // Costanti di inizializzazione

    #region Variabili

    #region Variabili di connessione

    /// <summary>
    /// Both fields are NonSerialized, so after deserialization SetMainFrm must be called again
    /// before anything that reads MainFrm or IMDB.
    /// </summary>
    [NonSerialized] private MyWebEntryPoint MainFrm = null;
    [NonSerialized] private IMDBObj IMDB = null;

    #endregion  // Variabili di connessione

    private static DOMDObj MDOFrame;

    #endregion  // Variabili

    #region Funzioni membro

    #region Funzioni protected

    #region Inizializzazione

    #region Inizializzazione statica

    public static void ImdbInit(IMDBObj IMDB) { }




    #endregion

    #region Inizializzazione dinamica (Oggetto)

    #region Costruttori
    public Frame()
    { }

    public Frame(MyWebEntryPoint w, IMDBObj imdb)
    {
      if (w != null)
        SetMainFrm(w, imdb);
    }
    #endregion  // Costruttori


    /// <summary>
    /// Rebinds only on the first call, or when a non-null database is offered that is new or larger
    /// by DBSize. For example, with a current DBSize of 10, an offer of 12 rebinds but an offer of
    /// 8 is ignored. MainFrm is set only once and is never replaced. On the first bind, IMDB is
    /// taken even when it is null.
    /// </summary>
    public override void SetMainFrm(object mainfrm, object imdb)
    {
      bool bIMDBupdated = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
      if ((MainFrm == null) || bIMDBupdated)
      {
        if (MainFrm == null)
          MainFrm = (MyWebEntryPoint)mainfrm;

        IMDB = (IMDBObj)imdb;

        int i;

        // Allocates the property array and runs the generated initializer only the first time, so
        // a rebind does not reset property values.
        if (aVars == null)
        {
          aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);

        }

        DOMDObj MD = GetMD();
        IDCollection Coll;
        // Collections are indexed from 1 up to the metadata count. Each one is pointed at the same
        // entry point and database before the base class propagates the binding.
        for (i = 1; i <= MD.GetNumColl(); i++)
        {
          Coll = GetCollByIndex(i);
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

    public override IDDocHelper GetDocHelper()
    {
      return MainFrm == null ? null : MainFrm.DocHelper;
    }

    public override System.Object GetIMDB()
    {
      return (System.Object)IMDB;
    }

    #endregion  /* Inizializzazione dinamica (Oggetto) */

    #endregion

    #region Settaggio/Ridisegno

    public override void RefreshUI()
    {
      if (MainFrm != null)
        MainFrm.RefreshUI = true;
    }

    #endregion /* Settaggio/Ridisegno */

    #region Gestione del salvataggio/segnalazione dei cambiamenti


    public override ArrayList GetModifiedList()
    {
      return MainFrm != null ? MainFrm.DOModifiedList : null;
    }
    #endregion  /* Gestione del salvataggio/segnalazione dei cambiamenti */

    #region Gestione del database (OK)

    public override Hashtable GetSchemaCache()
    {
      return MainFrm != null ? MainFrm.SchemaCache : null;
    }

    public override IDConnection GetDBObj(bool Open)
    {
      return base.GetDBObj(Open);
    }
    #endregion  /* Gestione del database */

    #region tipi e funzioni di creazione e di classe
    /// <summary>
    /// Builds the shared metadata lazily under LockClass, so concurrent first calls create a single
    /// instance. Every later call returns that cached object.
    /// </summary>
    public static DOMDObj GetDOMD_Frame()
    {
      lock (LockClass)
      {
        if (MDOFrame != null)
          return MDOFrame;
        MDOFrame = new DOMDObj();

        MDOFrame.ObjTag = "Frame";
        MDOFrame.ObjGUID = "37E5750C-1006-4E73-B234-5A66B22E1278";
        MDOFrame.UIName = "Frame";
        MDOFrame.Services = 0;
        MDOFrame.BaseProps = BASE_VARS;
        MDOFrame.BaseColls = BASE_COLLS;
        // Links to the OggettoRTC metadata, so base properties and collections come from that
        // class.
        MDOFrame.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
        MDOFrame.SetNumProp(MAX_VARS);
        MDOFrame.SetNumColl(0);
      }
      return MDOFrame;
    }

    /// <summary>
    /// Each call passes the cached metadata to IOTConnector.InitMetadata together with the current
    /// entry point before returning it.
    /// </summary>
    public override DOMDObj GetMD()
    {
      DOMDObj MDO = GetDOMD_Frame();
      IOTConnector.InitMetadata(GetMainFrm(), MDO);
      return MDO;
    }

    /// <summary>
    /// Any lookup failure is written to the error stream and turned into a null return instead of
    /// being rethrown.
    /// </summary>
    public override DOMDObj GetMD(String ClassName)
    {
      DOMDObj MDO;
      try
      {
        MDO = MyMDOInit.GetMetaData(ClassName);
      }
      catch (Exception e)
      {
        Console.Error.WriteLine("[Frame.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
        return null;
      }
      return MDO;
    }

    /// <summary>
    /// The class factory in MyMDOInit is tried first, and the bound entry point is used as a
    /// fallback. If both yield null, the SetMainFrm call throws, and the catch block logs the error
    /// and returns null. A created document inherits this frame's binding.
    /// </summary>
    public override IDDocument CreateDocument(String ClassName)
    {
      IDDocument Doc;
      try
      {
        Doc = MyMDOInit.CreateDocument(ClassName);
        if (Doc == null && MainFrm != null)
          Doc = MainFrm.CreateDocument(ClassName);

        Doc.SetMainFrm(MainFrm, IMDB);
      }
      catch (Exception e)
      {
        Console.Error.WriteLine("[Frame.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
        return null;
      }
      return Doc;
    }

    public override void InitDefaults()
    {
      base.InitDefaults();
    }

    /// <summary>
    /// Defaults are applied before the generated initializer runs, so that initializer sees the
    /// default values.
    /// </summary>
    public override void Init()
    {
      InitDefaults();
      MDOInit.Init(this);
    }
    #endregion // tipi e funzioni di creazione e di classe

    #region Accesso a variabili/oggetti
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
      base.SetPropByIndex(Idx, NewValue);
    }

    public override IDCollection GetCollByIndex(int Idx)
    {
      return base.GetCollByIndex(Idx);
    }
    #endregion	// Accesso a variabili/oggetti

    #region Gestione del database di sistema

    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
      base.GetMasterQuery(SqlText, MasterTableAlias, ColAssignment);
    }


    /// <summary>
    /// Concatenates up to six SQL clauses in order. After the clause at index 2, the document's
    /// OnSQLQuery hook with code 2 may supply an extra condition. That condition is joined with "
    /// where " when the clause is empty and with " and " otherwise. When the first clause is null,
    /// the base class builds the statement instead.
    /// </summary>
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
      string[] SQLClauses = new string[6];

      if (SQLClauses[0] == null)
      {
        base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
        return;
      }

      StringBuilder SQLString = new StringBuilder();
      for (int i = 0; i < 6; i++)
      {
        if (SQLClauses[i] != null)
        {
          SQLString.Append(SQLClauses[i]);
          if (i == 2)
          {
            IDVariant OrderClause = new IDVariant();
            DummyDoc.OnSQLQuery(new IDVariant(SQLString.ToString()), new IDVariant(2L), OrderClause);

            if (!OrderClause.stringValue().Equals(""))
            {
            if (SQLClauses[i].Length == 0)
              SQLString.Append(" where ");
            else
              SQLString.Append(" and ");
            SQLString.Append(OrderClause);
          }
        }
      }
      }

      SQLStmt.set(new IDVariant(SQLString.ToString()));
    }


    public override void InternalValidate(int Reason, IDVariant bError)
    {
      MDOInit.InternalValidate(this, Reason, bError);
    }
    #endregion  // Gestione del database di sistema

    #region Gestione del salvataggio/segnalazione dei cambiamenti

    public override string GetDBExpr(int PropIdx)
    {
      return base.GetDBExpr(PropIdx);
    }
    #endregion  // Gestione del salvataggio/segnalazione dei cambiamenti

    #endregion  // Funzioni protected

    #region Funzioni pubbliche

    #region tipi e funzioni di creazione e di classe

    #region Gestione oggetti

    /// <summary>
    /// When this stays null, CreateFrame builds a plain Frame. Otherwise it is the document class
    /// name the factory asks the application to create.
    /// </summary>
    static String ClassName = null; // name used in the class factory

    public static Frame CreateFrame()
    {
      return CreateFrame(null, null);
    }
    public static Frame CreateFrame(object mainfrm, object imdb)
    {
      return CreateFrame(mainfrm, imdb, null);
    }
    /// <summary>
    /// mainfrmCF is only a fallback entry point for the redirected path. If neither entry point is
    /// given, the redirected path returns null. For a dotted name such as "A.B.Frame2", the
    /// component is looked up by "A.B" and asked for "Frame2". A missing component is reported to
    /// the DTT message object, and the method returns null.
    /// </summary>
    public static Frame CreateFrame(object mainfrm, object imdb, object mainfrmCF)
    {
      Frame temp = null;
      lock (LockClass)
      {
        if (ClassName == null)
          temp = new Frame((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        else
        {
          if (mainfrm == null)
            mainfrm = mainfrmCF;
          if (mainfrm != null)
          {
            IWebEntryPoint wep = ((IWebEntryPoint)mainfrm).GetApplication();
            // JAVA will not implement these types of namespaces
            // and full.class.names so we have to use mdo files
            if (ClassName.LastIndexOf('.') == -1)
              temp = (Frame)wep.CreateDocument(ClassName);
            else
            {
              //full.class.name; use CF deelopement studio component to access this DOM
              String NameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
              WebEntryPoint NameSpaceWEP = wep.GetCompFromNameSpace(NameSpace);
              if (NameSpaceWEP != null)
                temp = (Frame)NameSpaceWEP.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              else
              {
                wep.getDTTObj().AddMsg(1, "", 191, "CreateFrame", "Can't find component " + NameSpace + " while handling Frame class factory");
                wep.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return temp;
    }

    public static void SetClassName(String cn)
    {
      lock (LockClass)
      {
        ClassName = cn;
      }
    }

    /// <summary>
    /// Guards the class-name redirection and the lazy metadata build. Static initializers run in
    /// textual order, so this field is set before any static method can use it.
    /// </summary>
    private static Object LockClass = new Object();

    #endregion // Gestione oggetti

    #region Gestione concetti

    /// <summary>
    /// Writes the concept into the shared metadata, so it affects every Frame instance. The lock is
    /// taken on the property object itself.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
      DOMDObj DOMD = GetDOMD_Frame();
      DOMDProp Prop = DOMD.GetProp(PropIdx.intValue());
      lock (Prop)
      {
        Prop.Concept = Concept.stringValue();
      }
    }
    #endregion // Gestione concetti

    #endregion  // tipi e funzioni di creazione e di classe

    #region Accesso a variabili/oggetti



    /// <summary>
    /// OnShow may rewrite the form name taken from the metadata. An empty result opens nothing and
    /// returns null; otherwise a form is created for this document with the current entry point and
    /// database.
    /// </summary>
    public override WebForm Show(int OpenAs)
    {
      DOMDObj MDO = GetMD();
      IDVariant Form = new IDVariant(MDO.FormName);
      OnShow(Form);
      if (Form.stringValue().Length > 0)
        return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Form.stringValue(), OpenAs, this);
      return null;
    }


    public static bool IsMyInstance(Object obj)
    {
      return (obj is Frame);
    }
    public static String GetClassName(bool FullName)
    {
      return FullName ? typeof(Frame).FullName : typeof(Frame).Name;
    }


    #endregion  // Accesso a variabili/oggetti

    #region Funzioni di visualizzazione/form

    #endregion   // Funzioni di visualizzazione/form

    #region Gestione del salvataggio/segnalazione dei cambiamenti

    #endregion  // Gestione del salvataggio/segnalazione dei cambiamenti

    #region Gestione del database (OK)


    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
    {
      base.BeforeLoadCollection(Parent, Collection, Skip);
    }

    #endregion

    #endregion  // Funzioni pubbliche

    #endregion  // Funzioni Membro
  }
}
