/*
 * Defines the Job document, which records one update job for an application and can run it. Its
 * properties are stored by index, and the same indexes drive the shared metadata that GetDOMD_Job
 * builds once under a lock. SetMainFrm must bind a job to an entry point and an in-memory database
 * before the event handlers or Execute run, because they dereference MainFrm. Execute reads the
 * job's XML parameters and stops the target application, waiting until its sessions end or a
 * timeout passes. It then installs the package, extracts it, or restores a database, restarts the
 * application, saves state, result and remaining wait time to the database, and e-mails the
 * outcome.
 */
#region Using directives

using System;
using System.Text;

using System.IO;

using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

#endregion

#region Derivazione di ClassName2
[Serializable()]
#endregion
public class Job : IDDocument
    {
      #region Const
      #region Indici delle Properties
      /// <summary>
      /// Property indexes start at 1 and run to MAX_VARS, which equals the highest index.
      /// SetPropByIndex, the get/set pairs and the metadata built in GetDOMD_Job all use these same
      /// numbers, so a new property needs a new index, a higher MAX_VARS and a matching entry in
      /// each of those places.
      /// </summary>
      public const int JOB_ID = 1;
      public const int JOB_NUMBER = 2;
      public const int JOB_EXECUTIOTIME = 3;
      public const int JOB_IDAPPLICATIO = 4;
      public const int JOB_LOGFILE = 5;
      public const int JOB_STATE = 6;
      public const int JOB_PARAMETERS = 7;
      public const int JOB_RESULT = 8;
      public const int JOB_WAITTIMELEFT = 9;
      public const int MAX_VARS = 9;
      #endregion

      #region Indici delle Collections
      /// <summary>
      /// Both offsets are copied into the metadata as BaseProps and BaseColls. BASE_COLLS is also
      /// passed to SetNumColl, so this class declares zero collections of its own.
      /// </summary>
      public const int BASE_VARS = 0;
      public const int BASE_COLLS = 0;
      #endregion
      #endregion

      #region Segment attr
      #region attr
      /// <summary>
      /// Set only by the first SetMainFrm call that finds it null. Later calls may swap the
      /// database but keep this entry point.
      /// </summary>
      private MyWebEntryPoint MainFrm;

      /// <summary>
      /// Replaced whenever SetMainFrm is given a database whose DBSize is larger than the current
      /// one.
      /// </summary>
      private IMDBObj IMDB;

      /// <summary>
      /// Metadata shared by every Job instance. GetDOMD_Job fills it lazily and then returns the
      /// same object.
      /// </summary>
      private static DOMDObj MDOJob;
      #endregion
      #endregion

      #region Segment Prop
      #region Prop
      /// <summary>
      /// Each getter and setter reads or writes its slot directly by index, and every setter passes
      /// false as the third argument of ChangePropDirect. SetPropByIndex routes generic writes
      /// through these setters.
      /// </summary>
      public IDVariant getID()
        {
        return (GetPropDirect(JOB_ID));
        }

      public void setID(IDVariant NewValue)
        {
        ChangePropDirect(JOB_ID, NewValue, false);
        }

      public IDVariant getNUMBER()
        {
        return (GetPropDirect(JOB_NUMBER));
        }

      public void setNUMBER(IDVariant NewValue)
        {
        ChangePropDirect(JOB_NUMBER, NewValue, false);
        }

      public IDVariant getEXECUTIOTIME()
        {
        return (GetPropDirect(JOB_EXECUTIOTIME));
        }

      public void setEXECUTIOTIME(IDVariant NewValue)
        {
        ChangePropDirect(JOB_EXECUTIOTIME, NewValue, false);
        }

      public IDVariant getIDAPPLICATIO()
        {
        return (GetPropDirect(JOB_IDAPPLICATIO));
        }

      public void setIDAPPLICATIO(IDVariant NewValue)
        {
        ChangePropDirect(JOB_IDAPPLICATIO, NewValue, false);
        }

      public IDVariant getLOGFILE()
        {
        return (GetPropDirect(JOB_LOGFILE));
        }

      public void setLOGFILE(IDVariant NewValue)
        {
        ChangePropDirect(JOB_LOGFILE, NewValue, false);
        }

      public IDVariant getSTATE()
        {
        return (GetPropDirect(JOB_STATE));
        }

      public void setSTATE(IDVariant NewValue)
        {
        ChangePropDirect(JOB_STATE, NewValue, false);
        }

      public IDVariant getPARAMETERS()
        {
        return (GetPropDirect(JOB_PARAMETERS));
        }

      public void setPARAMETERS(IDVariant NewValue)
        {
        ChangePropDirect(JOB_PARAMETERS, NewValue, false);
        }

      public IDVariant getRESULT()
        {
        return (GetPropDirect(JOB_RESULT));
        }

      public void setRESULT(IDVariant NewValue)
        {
        ChangePropDirect(JOB_RESULT, NewValue, false);
        }

      public IDVariant getWAITTIMELEFT()
        {
        return (GetPropDirect(JOB_WAITTIMELEFT));
        }

      public void setWAITTIMELEFT(IDVariant NewValue)
        {
        ChangePropDirect(JOB_WAITTIMELEFT, NewValue, false);
        }
      #endregion
      #endregion

      #region Segment constructor
      #region constructor
      public static void ImdbInit(IMDBObj IMDB)
      	{
      	}

      //--- Codice di inizializzazione ---//
      public Job()
         { 
         }

      /// <summary>
      /// With a null entry point the job stays unbound and has no property array. SetMainFrm must
      /// be called before the job's properties are used.
      /// </summary>
      public Job(MyWebEntryPoint w, IMDBObj imdb)
        {
        if (w != null)
          {
          SetMainFrm((object)w, imdb);
          }
      }

      #endregion
      #endregion

      #region Segment Document_methods
      #region Document_methods
      /// <summary>
      /// Binds the job to an entry point and database, allocates the property array on the first
      /// call, and pushes the same binding into each collection before the base class runs. Nothing
      /// is done when an entry point is already set and the new database is not larger.
      /// </summary>
      public override void SetMainFrm(object mainfrm, object imdb)
        {
          // Example: with a current IMDB of DBSize 3, a new IMDB of DBSize 5 gives true, one of
          // size 3 gives false, and a null imdb always gives false.
          bool NewIMDB = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));

          if (MainFrm == null || NewIMDB)
            {
            if (MainFrm == null)
              MainFrm = (MyWebEntryPoint)mainfrm;
            IMDB = (IMDBObj)imdb;
            // The array and MDOInit.Initialize run once per instance. Later rebinds keep the
            // values already stored.
            if (aVars == null)
              {
              aVars = new IDVariant[MAX_VARS];
              MDOInit.Initialize(this);
              }

            DOMDObj MD = GetMD();
            int NumColl = MD.GetNumColl();
          	// Collection indexes are 1-based. With the metadata here declaring BASE_COLLS (0)
          	// collections, the loop body does not run unless GetMD's IOTConnector step changes
          	// that count.
          	for (int i = 1; i <= NumColl; i++)
              {
              IDCollection c = GetCollByIndex(i);
                  c.MainFrm = (object)MainFrm;
                  c.imdb = (object)imdb;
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
          // This accessor and the ones that follow return null when no entry point is bound,
          // instead of throwing.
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
          return MainFrm != null ? MainFrm.DOModifiedList : null;
        }

      public override System.Collections.Hashtable GetSchemaCache()
        {
          return MainFrm != null ? MainFrm.SchemaCache : null;
        }

      public override IDConnection GetDBObj(bool Open)
        {
          return base.GetDBObj(Open);
        }

      //-- Codice relativo alla gestione dei Metadata --//
      public static DOMDObj GetDOMD_Job()
        {
          DOMDProp MDP;
          // LockClass serialises the first build, so concurrent callers cannot create two metadata
          // objects. Every caller after the first gets the cached MDOJob.
          lock(LockClass)
            {
            if (MDOJob != null)
              return MDOJob;

            MDOJob = new DOMDObj();
            MDOJob.ObjTag = "Job";
            MDOJob.ObjGUID = "5681708C-7EE5-452F-A6B5-9DFA523EAE96";
            MDOJob.UIName = "Job";
            MDOJob.Services = 0;

            MDOJob.BaseProps = BASE_VARS;
            MDOJob.BaseColls = BASE_COLLS;
            // Sized to MAX_VARS, so SetProp can place each property at its 1-based index below.
            MDOJob.SetNumProp(MAX_VARS);

        MDP = new DOMDProp();
        // The property object is registered first and filled afterwards. This works because
        // SetProp is given the same reference that the following lines modify.
        MDOJob.SetProp(JOB_ID, MDP);
        MDP.Index = JOB_ID;
        MDP.ObjTag = "ID";
        MDP.Name = "ID";
        MDP.UIName = "ID";
        MDP.GUID = "34E568DB-16B7-4D5E-B590-43475DF9BE59";
        MDP.Concept = "DO_ID";
        MDP.Nullable = false;
        MDP.DataType = 12;
        MDP.MaxLength = 20;
        MDP.vScale = 0;
        MDP.Nullable = false;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_NUMBER, MDP);
        MDP.Index = JOB_NUMBER;
        MDP.ObjTag = "NUMBER";
        MDP.Name = "Number";
        MDP.UIName = "Number";
        MDP.GUID = "A342956F-3CB9-4524-A9C7-269194BDD025";
        MDP.Visible = true;
        MDP.DataType = 1;
        MDP.MaxLength = 9;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_EXECUTIOTIME, MDP);
        MDP.Index = JOB_EXECUTIOTIME;
        MDP.ObjTag = "EXECUTIOTIME";
        MDP.Name = "ExecutionTime";
        MDP.UIName = "Execution Time";
        MDP.GUID = "1B57A91C-9BED-4904-AEE6-D2176B387491";
        MDP.Visible = true;
        MDP.DataType = 8;
        MDP.MaxLength = 19;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_IDAPPLICATIO, MDP);
        MDP.Index = JOB_IDAPPLICATIO;
        MDP.ObjTag = "IDAPPLICATIO";
        MDP.Name = "IDApplication";
        MDP.UIName = "ID Application";
        MDP.GUID = "85C39554-E64E-4DC1-A625-A3DC54EE359A";
        MDP.Concept = "DO_ID";
        MDP.Nullable = false;
        MDP.DataType = 12;
        MDP.MaxLength = 20;
        MDP.vScale = 0;
        MDP.Nullable = false;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_LOGFILE, MDP);
        MDP.Index = JOB_LOGFILE;
        MDP.ObjTag = "LOGFILE";
        MDP.Name = "LogFile";
        MDP.UIName = "Log File";
        MDP.GUID = "6D630DE3-E0E8-41AF-A9DD-7041637DA0BB";
        MDP.Visible = true;
        MDP.DataType = 5;
        MDP.MaxLength = 2048;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_STATE, MDP);
        MDP.Index = JOB_STATE;
        MDP.ObjTag = "STATE";
        MDP.Name = "State";
        MDP.UIName = "State";
        MDP.GUID = "32F6EFBB-8AA8-411C-BDF6-996A20498540";
        MDP.Visible = true;
        // Each label is paired with the value stored for it. Execute writes 1 when the job starts
        // and 2 when it finishes.
        MDP.Domain = "\"Programmato\",\"0\",\"In esecuzione\",\"1\",\"Eseguito\",\"2\"";
        MDP.DataType = 1;
        MDP.MaxLength = 9;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_PARAMETERS, MDP);
        MDP.Index = JOB_PARAMETERS;
        MDP.ObjTag = "PARAMETERS";
        MDP.Name = "Parameters";
        MDP.UIName = "Parameters";
        MDP.GUID = "A960DCFF-86FB-4F49-BC48-9D6AB41A4EAB";
        MDP.Visible = true;
        MDP.DataType = 5;
        MDP.MaxLength = 4096;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_RESULT, MDP);
        MDP.Index = JOB_RESULT;
        MDP.ObjTag = "RESULT";
        MDP.Name = "Result";
        MDP.UIName = "Result";
        MDP.GUID = "8C139F28-8A5A-4D85-947E-9E12DF80D905";
        MDP.Visible = true;
        // Execute stores 1 on success and 0 on failure. SendOutcomeEmail turns those two values
        // back into these labels for the mail.
        MDP.Domain = "\"FALLITO\",\"0\",\"OK\",\"1\"";
        MDP.DataType = 1;
        MDP.MaxLength = 9;
        MDP.vScale = 0;


        MDP = new DOMDProp();
        MDOJob.SetProp(JOB_WAITTIMELEFT, MDP);
        MDP.Index = JOB_WAITTIMELEFT;
        MDP.ObjTag = "WAITTIMELEFT";
        MDP.Name = "WaitTimeLeft";
        MDP.UIName = "Wait Time Left";
        MDP.GUID = "9F08E274-FC19-4B61-BF17-8CFC87598138";
        MDP.Visible = true;
        MDP.DataType = 1;
        MDP.MaxLength = 9;
        MDP.vScale = 0;
      // Matches BASE_COLLS, so no collection metadata is added.
      MDOJob.SetNumColl(BASE_COLLS);


            return MDOJob;
            }
          }

      /// <summary>
      /// Returns the shared metadata and hands it, together with the current entry point, to
      /// IOTConnector.InitMetadata on each call.
      /// </summary>
      public override DOMDObj GetMD()
          {
            DOMDObj MD = GetDOMD_Job();
            IOTConnector.InitMetadata(GetMainFrm(), MD);
            return MD;
          }
      /// <summary>
      /// Metadata for other classes comes from MyMDOInit. Any failure is written to standard error
      /// and yields null, so callers must check the result.
      /// </summary>
      public override DOMDObj GetMD(string ClassName)
          {
          try
            {
            return MyMDOInit.GetMetaData(ClassName);
            }
          catch (Exception e)
            {
            Console.Error.WriteLine("[Job.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
            }
          }
      /// <summary>
      /// Tries the local factory first and falls back to the entry point's factory. The new
      /// document is bound to this job's entry point and database. Any exception, including a null
      /// document from both factories, is logged and returns null.
      /// </summary>
      public override IDDocument CreateDocument(string ClassName)
          {
          try
            {
            IDDocument doc = MyMDOInit.CreateDocument(ClassName);
            if (doc == null && MainFrm != null)
              doc = MainFrm.CreateDocument(ClassName);
            doc.SetMainFrm((object)MainFrm, (object)IMDB);
            return doc;
            }
          catch (Exception e)
            {
            Console.Error.WriteLine("[Job.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
            }
          }

      //--- Ridefinizione della procedura di Initialize di default dell'oggetto ---//
      public override void InitDefaults()
          {
          base.InitDefaults();
          }

      /// <summary>
      /// Defaults are applied before MDOInit.Init, so that step sees and may override the default
      /// values.
      /// </summary>
      public override void Init()
          {
            InitDefaults();
            MDOInit.Init(this);
          }

      //--- Gestione degli Indici ---//
      public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            // Indexes outside 1..MAX_VARS go to the base class.
            switch (Idx)
            {
              case JOB_ID : setID(NewValue); break;
              case JOB_NUMBER : setNUMBER(NewValue); break;
              case JOB_EXECUTIOTIME : setEXECUTIOTIME(NewValue); break;
              case JOB_IDAPPLICATIO : setIDAPPLICATIO(NewValue); break;
              case JOB_LOGFILE : setLOGFILE(NewValue); break;
              case JOB_STATE : setSTATE(NewValue); break;
              case JOB_PARAMETERS : setPARAMETERS(NewValue); break;
              case JOB_RESULT : setRESULT(NewValue); break;
              case JOB_WAITTIMELEFT : setWAITTIMELEFT(NewValue); break;
              default: base.SetPropByIndex(Idx, NewValue); break;
            }
        }

      public override IDCollection GetCollByIndex(int Idx)
        {
            return (base.GetCollByIndex(Idx));
        }


      //--- Ridefinizione della MasterQuery ---//
      public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
  		{
  		}

      //--- Ridefinizione della ValueSource ---//
      public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
  		{System.Text.StringBuilder sb;
  			String[] SqlText = new String[6];
  			if (SqlText[0] == null)
  			{
  				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
  			}
  			else
  			{
  				String WhereStr;
  				sb = new System.Text.StringBuilder();
  				for (int i = 0; i < 6; i++)
  				{
  					if (SqlText[i] != null)
  					{
  						sb.Append(SqlText[i]);
  						if (i == 2) {
                IDVariant dummyVar = new IDVariant();
                DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2), dummyVar);
                WhereStr = dummyVar.stringValue();
                if (WhereStr.Length > 0)
  							{
                  if (SqlText[i].Length == 0) {
                    sb.Append(" where ");
                  } else {
                    sb.Append(" and ");
                  }
                  sb.Append(WhereStr);
                }
  						}
  					}
  				}
          SQLStmt.set(new IDVariant(sb.ToString()));
  			}
  		}

      //--- Ridefinizione delle Validazioni ---//
      public override void InternalValidate(int Reason, IDVariant bError)
        {
            // All validation is delegated to MDOInit with the same reason code and error flag.
            MDOInit.InternalValidate(this, Reason, bError);
        }
      public override string GetDBExpr(int PropIdx)
        {
            // Gives an empty expression for every property index.
            return ("");
        }
      #endregion
      #endregion

      #region Segment others
      #region others
        /// <summary>
        /// Null means CreateJob constructs Job directly. A value set by SetClassName makes
        /// CreateJob use the named document class instead.
        /// </summary>
        private static string ClassName = null;

        /// <summary>
        /// Guards ClassName and the one-time metadata build.
        /// </summary>
        private static object LockClass = new object();

      public static Job CreateJob()
      	{
      	return(CreateJob(null, null));
      	}

      public static Job CreateJob(object mainfrm, object imdb)
      	{
      	return(CreateJob(mainfrm, imdb, null));
      	}

      /// <summary>
      /// Class factory. With no ClassName set it returns a new Job bound to mainfrm and imdb.
      /// Otherwise it asks the application, or the component owning the class's namespace, to
      /// create the document, using mainfrmCF when mainfrm is null. The result is null when neither
      /// entry point is given.
      /// </summary>
      public static Job CreateJob(object mainfrm, object imdb, object mainfrmCF)
      	{
        Job obj = null;

      	lock(LockClass)
        {
      	if (ClassName == null)
        	obj = new Job((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
	      else
        	{
        	if (mainfrm == null)
        		mainfrm = mainfrmCF;
	        if (mainfrm != null)
	        	{
	        	IWebEntryPoint app=((IWebEntryPoint)mainfrm).GetApplication();
	        	// Example: for ClassName "Pkg.Sub.MyJob", CompName is "Pkg.Sub" and the component
	        	// is asked for "MyJob". A name with no dot is created by the application itself.
	        	if (ClassName.LastIndexOf('.') == -1)
              obj = (Job)app.CreateDocument(ClassName);
	        	else
	        		{
	        		String CompName = ClassName.Substring(0,ClassName.LastIndexOf('.'));
	        		WebEntryPoint comp=app.GetCompFromNameSpace(CompName);
	        		if (comp != null)
                  obj = (Job)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
	        		else
		            	{
		            	// The missing component is reported through the application's message
		            	// object, and obj stays null.
		            	app.getDTTObj().AddMsg(1,"", 191,"CreateJob","Can't find component " + CompName + " while handling Job class factory");
		           		app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
		            	}
	        		}
	        	}
	      }
	      }

        return(obj);
      	}

        /// <summary>
        /// Taken under LockClass, so it never interleaves with a CreateJob that is reading
        /// ClassName.
        /// </summary>
        public static void SetClassName(String cn)
      	{
          lock(LockClass)
            {
      		ClassName = cn;
            }
      	}

      /// <summary>
      /// Changes the shared metadata, so the new concept applies to every Job. The property object
      /// is locked while its concept is written. PropIdx must be a valid property index.
      /// </summary>
      public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
      	{
      	DOMDObj MD = GetDOMD_Job();
      	DOMDProp p = MD.GetProp(PropIdx.intValue());
        lock(p)
        {
      	    p.Concept = Concept.stringValue();
        }
      	}

      //--- Codice relativo alla apertura logica con after di default ---//
      public override WebForm Show(int OpenAs)
  		{
      	// OnShow may rewrite FormName. A form opens only when the final name is non-empty;
      	// otherwise the result is null.
      	DOMDObj MD = GetMD();
      	IDVariant FormName = new IDVariant(MD.FormName);
  			OnShow(FormName);
  			if (FormName.stringValue().Length > 0)
  			{
          return(WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this));
  			}
  			return null;
  		}

      public static bool IsMyInstance(object obj)
        {
            return (obj is Job);
        }


      /// <summary>
      /// The type is declared with no namespace in this file, so both branches name it by its bare
      /// type name.
      /// </summary>
      public static string GetClassName(bool FullName)
        {
            if (FullName == false)
                return (typeof(Job).Name);
            else
                return (typeof(Job).FullName);
        }
      #endregion
      #endregion

      #region Segment Events
      #region Events
      /// <summary>
      /// Dereferences MainFrm, so the job must be bound before initialisation events fire.
      /// </summary>
      public override void OnInit()
      	{
        if (MainFrm.DocHelper != null)
          {
		      MainFrm.DocHelper.OnInit(this);
          }
      	}

      /// <summary>
      /// Lets the helper run first. When a deleted job has a log file value, the file is removed if
      /// it exists, and a failure to delete is swallowed so the save can go on. Any other exception
      /// is rethrown with a "BeforeSave - " prefix.
      /// </summary>
      public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
      	{
        	try
        	{
            if (MainFrm.DocHelper != null)
            {
		          MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);
            }
            if (Deleted && getLOGFILE().compareTo(new IDVariant(""), true) != 0)
            {
              if(VBFiles.FileExists(getLOGFILE())) {
                try {
                  VBFiles.Kill(getLOGFILE());
                  } catch (System.Exception) {}
                }
            }
      	}
        catch (Exception e)
          {
          throw new Exception("BeforeSave - " + e.Message, e);
          }
        }
      #endregion
      #endregion

      #region Execute Procedures
      /// <summary>
      /// Runs the job and returns the last error message, or the initial MessaggioErrore value when
      /// nothing failed. The state goes to 1 and the root is saved before any work starts, and goes
      /// to 2 after the work whatever the outcome. Exceptions from the setup before the inner try,
      /// such as a missing application or parameter node, are logged and skip the restart step.
      /// Exceptions outside every inner handler go to ErrObj and return an empty IDVariant.
      /// </summary>
      public virtual IDVariant Execute()
        {
        try
            {
            // Binds the log manager to this job. It is released with Init(null) before a normal
            // return.
            MainFrm.LOGMANAGER.Init(this);

            IDVariant MessaggioErrore = new IDVariant(0, 5);

            setSTATE(MainFrm.RTCObj.GetConst("0691583B-2D8E-462F-8368-9DB0DFBC0B8E", new IDVariant(1)));
            MainFrm.SaveROOT();

            try
                {

                Application ORAPP = null;
                ORAPP = new Application(MainFrm, IMDB);
                ORAPP.setID(new IDVariant(getIDAPPLICATIO()));
                // Finds the application whose ID matches IDAPPLICATIO by searching the root's
                // application collection with a probe document that carries only that ID.
                ORAPP = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(ORAPP)).intValue());

                XMLDoc xdoc = null;
                xdoc = new XMLDoc();
                xdoc.LoadFromString(getPARAMETERS().stringValue(), new IDVariant(-1).intValue());

                XMLNode node = null;

                XMLNode aNode;
                // Takes the first node of type 1 from the parameters XML. If there is none, node
                // stays null and the attribute reads below throw into the outer handler.
                while(node == null && xdoc.HasNextNode())
                    {
                    aNode = null;
                    aNode = xdoc.GetNextNode();
                    if(new IDVariant(aNode.Type()).equals(new IDVariant(1), true))
                        node = aNode;
                    }

                IDVariant FILEZIP = null;
                FILEZIP = new IDVariant(node.GetAttribute(new IDVariant("FILEZIP").stringValue()));

                IDVariant timeout = null;
                timeout = IDL.ToInteger(new IDVariant(node.GetAttribute(new IDVariant("WAITSESS").stringValue())));

                IDVariant WaitSessionTimeout = null;
                // Converts the WAITSESS value from minutes to a fraction of a day and adds it to
                // now. Example: 30 gives 30/60/24 ≈ 0.0208, about half an hour later. This
                // deadline is sent with SHUT and bounds the wait loop.
                WaitSessionTimeout = IDL.Add(IDL.Now(), IDL.Div(IDL.Div(IDL.ToFloat(timeout), new IDVariant(60)), new IDVariant(24)));

                IDVariant r = null;
                r = ORAPP.SendCommand(IDL.Add(new IDVariant("SHUT"), IDL.Format(WaitSessionTimeout, new IDVariant("ddmmyyyy hhnnss"), MainFrm)), new IDVariant(""));
                MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("431DE940-0B27-4D85-8409-AD250607F37E", new IDVariant("Stop applicazione")), r.compareTo(new IDVariant(""), true) != 0 ? IDL.Add(IDL.Add(MainFrm.RTCObj.GetConst("61C64824-F787-4BBD-B7D2-1848B19FB3CE", new IDVariant(" (Reply = ")), r), new IDVariant(")")) : new IDVariant("")));

                // From here on, the finally block sends SHUTUNDO, so the application is restarted
                // even when the installation fails.
                try
                {

                if(timeout.compareTo(new IDVariant(0), true) > 0)
                    {
                    MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("CEA9213B-D249-433A-8E49-4F8728910988", new IDVariant("WaitSessionTimeout = |1: verifico che non ci siano sessioni attive")), timeout));

                    r = ORAPP.SendCommand(new IDVariant("NUMSES"), new IDVariant(""));
                    // Polls every 5 seconds while the reply is numeric and non-zero and the
                    // deadline has not passed. A non-numeric reply ends the wait at once.
                    while(IDL.IsNumber(r) && IDL.ToInteger(r).compareTo(new IDVariant(0), true) != 0 && IDL.Now().compareTo(WaitSessionTimeout, true) < 0)
                        {
                        MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("2D5D93F1-84B7-4B78-A717-36A10CE95195", new IDVariant("Ci sono |1 sessioni attive. Attendo...")), IDL.ToInteger(r)));
                        IDL.Sleep(new IDVariant(5).intValue() * 1000);
                        r = ORAPP.SendCommand(new IDVariant("NUMSES"), new IDVariant(""));
                        // Stores the remaining minutes, rounded up, and saves them so the wait can
                        // be followed while the loop runs. Example: 0.00868 days left × 24 × 60 =
                        // 12.5, stored as 13.
                        setWAITTIMELEFT(IDL.Ceil(IDL.Mul(IDL.Mul(IDL.Sub(WaitSessionTimeout, IDL.Now()), new IDVariant(24)), new IDVariant(60))));
                        SaveToDB();
                        }
                    if(IDL.ToInteger(r).compareTo(new IDVariant(0), true) != 0)
                        MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("E1B9E59B-A511-454B-8838-513A6C9C9DF3", new IDVariant("Ci sono ancora |1 sessioni attive ma il timeout è terminato. Termino tutte le sessioni")), IDL.ToInteger(r)));
                    else
                        MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("1046D47A-4FD3-4332-85FF-B36BA9DAFAC9", new IDVariant("Non ci sono più sessioni attive. Proseguo con l'installazione")));
                    }
                else
                    MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("C10F0A3A-4D58-44D3-AC73-12624034602C", new IDVariant("WaitSessionTimeout=0. Termino subito tutte le sessioni attive")));
                // The wait is over, so the remaining time is cleared and saved before every
                // session is abandoned. The 5-second pause that follows comes before any file is
                // touched.
                setWAITTIMELEFT(new IDVariant(0));
                SaveToDB();
                r = ORAPP.SendCommand(new IDVariant("ABANDON"), new IDVariant(""));
                IDL.Sleep(new IDVariant(5).intValue() * 1000);

                try
                    {
                    // The file and database work runs under the web server user. The inner catch
                    // means DeImpersonateUser is reached on both success and failure.
                    IDManagerLib.ImpersonateUser(MainFrm.ROOTSYSTEM.getWEBSERVEUSER().stringValue(), MainFrm.ROOTSYSTEM.GetWebPassword().stringValue());
                    // EXTRACT equal to "1" selects plain extraction to NEWVER. Otherwise a
                    // non-empty DBID selects a database restore. In any other case the ZIP is
                    // installed.
                    if(new IDVariant(node.GetAttribute(new IDVariant("EXTRACT").stringValue())).equals(new IDVariant("1"), true))
                        {
                        ORAPP.ExtractZIPFile(FILEZIP, new IDVariant(node.GetAttribute(new IDVariant("NEWVER").stringValue())));
                        }
                    else
                    if(new IDVariant(node.GetAttribute(new IDVariant("DBID").stringValue())).compareTo(new IDVariant(""), true) != 0)
                        {
                        Database DBObj = null;
                        DBObj = new Database(MainFrm, IMDB);
                        // DBID is converted from a GUID to a document ID, and the matching
                        // database is found in the application's DATABASE collection in the same
                        // way as the application above.
                        DBObj.setID(new IDVariant(GUID.GUID2DocID(new IDVariant(node.GetAttribute(new IDVariant("DBID").stringValue())).stringValue())));
                        DBObj = (Database)ORAPP.DATABASE.GetDirect(new IDVariant(ORAPP.DATABASE.FindDoc(DBObj)).intValue());

                        // Unzips into the temp folder under RealPath, with the application's
                        // install password unless the root is an instant-cloud system, in which
                        // case the password argument is empty. A failed unzip sets ERRORNUMBER
                        // 5837 and throws, which marks the result as failed.
                        if(!IDManagerLib.Unzip(FILEZIP.stringValue(), IDL.Add(new IDVariant(MainFrm.RealPath), new IDVariant("/temp/")).stringValue(), (!MainFrm.ROOTSYSTEM.IsInstantCloud() ? ORAPP.getINSTPASS() : new IDVariant("")).stringValue()))
                            {
                            MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("9D02AB8C-2E56-49BC-9EC2-B66C9F562415", new IDVariant("Errore durante l'estrazione dello ZIP")));
                            MainFrm.ERRORNUMBER = new IDVariant(5837);
                            throw new Exception(new IDVariant(1).stringValue() + " - ");
                            }

                        // Replaces the last four characters of the ZIP path with ".bak" to name
                        // the backup inside the package. Example: "pkg.zip" becomes "pkg.bak".
                        // That file is restored and then deleted.
                        FILEZIP = IDL.Add(IDL.Left(FILEZIP, IDL.Sub(IDL.Length(FILEZIP), new IDVariant(4))), new IDVariant(".bak"));
                        DBObj.Restore(FILEZIP);

                        VBFiles.Kill(FILEZIP);
                        }
                    else
                        {
                        ORAPP.InstallZIPFile(FILEZIP);
                        }
                    // Reached only when the chosen install step did not throw.
                    setRESULT(MainFrm.RTCObj.GetConst("2CF4225F-5B90-4C89-8E23-CE2B04BC65D9", new IDVariant(1)));
                    MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("CB79190F-8D7D-4E66-AA96-3F6E88378E5D", new IDVariant("Esecuzione JOB terminata correttamente")));

                    // When tracing is active and has a positive polling time, the trace file's
                    // last-update time is reset to 1900/01/01, which moves it earlier than any
                    // real update. Failures here are only logged and do not change the OK result.
                    if(ORAPP.getTRACETYPE().compareTo(MainFrm.RTCObj.GetConst("F993557C-D076-4DC2-A5C2-65FF81203DBF", new IDVariant(0)), true) != 0 && ORAPP.getTRACPOLLTIME().compareTo(new IDVariant(0), true) > 0)
                        {
                        MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("00B48881-42C3-4C57-B78F-341AA98C6D6B", new IDVariant("Trace attivo: forzo aggiornamento lettura dati")));
                        TrcManager trcobj = null;
                        trcobj = new TrcManager(MainFrm, IMDB);

                        trcobj.setIDAPPLICATIO(ORAPP.getID());
                        if(trcobj.Load())
                            {
                            trcobj.setLASTUPDATIME(new IDVariant("1900/01/01 00:00:00", 3));
                            if(!trcobj.Save())
                                MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("18A575B6-B2AB-47A5-ABDF-817E8041307F", new IDVariant("Impossibile salvare il file TRACE.XML")));
                            }
                        else
                            MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("F282BE8C-041A-44B1-9886-18238B17047C", new IDVariant("Impossibile caricare il file TRACE.XML")));
                        }
                    }
                catch(Exception e)
                    {
                    // Any failure in the install steps marks the result as failed and keeps the
                    // message for the return value, but the restart and the final state update
                    // still run.
                    setRESULT(MainFrm.RTCObj.GetConst("7E2580C6-8791-4C7C-BB79-2F2C34C810B6", new IDVariant(0)));
                    MessaggioErrore = new IDVariant(e.Message);
                    MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("0B312A09-E979-4250-A485-0DC9877982BB", new IDVariant("Errore durante l'esecuzione del JOB: |1")), new IDVariant(e.Message)));
                    }

                IDManagerLib.DeImpersonateUser();
                }
                finally
                {
                // Always sent once SHUT has been sent, and its reply is logged.
                r = ORAPP.SendCommand(new IDVariant("SHUTUNDO"), new IDVariant(""));
                MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("1FC27F95-DD63-4B2E-AEC1-DEDCFB492651", new IDVariant("Applicazione riavviata")), r.compareTo(new IDVariant(""), true) != 0 ? IDL.Add(IDL.Add(MainFrm.RTCObj.GetConst("61C64824-F787-4BBD-B7D2-1848B19FB3CE", new IDVariant(" (Reply = ")), r), new IDVariant(")")) : new IDVariant("")));
                }
                }
            catch(Exception e)
                {
                MessaggioErrore = new IDVariant(e.Message);
                MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("0B312A09-E979-4250-A485-0DC9877982BB", new IDVariant("Errore durante l'esecuzione del JOB: |1")), new IDVariant(e.Message)));
                }

            // Written even after an error, so a finished job is never left in the running state.
            setSTATE(MainFrm.RTCObj.GetConst("BB1F8EEC-7C35-4A28-813D-8028D050DA63", new IDVariant(2)));
            SaveToDB();

            try
                {
                // A mail failure is logged only when a session name is present and does not change
                // the result.
                SendOutcomeEmail();
                }
            catch(Exception e)
                {
                if(new IDVariant(MainFrm.SessionName).compareTo(new IDVariant(""), true) != 0)
                    MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("4A3ADD17-D82F-4A0E-89FC-6500DF40E8BC", new IDVariant("Impossibile inviare la e-mail a fine job\n  Testo errore = ")), new IDVariant(e.Message)));
                }

            MainFrm.LOGMANAGER.Init(null);

            return MessaggioErrore;
            }
        catch(Exception e)
            {
            // ErrObj handles the exception, and the caller gets an empty IDVariant instead of a
            // message.
            MainFrm.ErrObj.ProcError("Job", "Execute", e);
            return new IDVariant();
            }
        }

      /// <summary>
      /// Mails the outcome to the addresses listed in the application's TRACEEMAIL, but only when
      /// SENDMAILJOB is true and TRACEEMAIL is not equal to a default IDVariant. It returns 0 both
      /// when it sends and when it skips. Errors are rethrown with a "SendOutcomeEmail - " prefix.
      /// </summary>
      public virtual int SendOutcomeEmail()
          {
          try
              {
                Application appl = null;
                appl = MainFrm.ROOTSYSTEM.GetApplicationById(getIDAPPLICATIO());

    			if (!appl.getSENDMAILJOB().booleanValue() || appl.getTRACEEMAIL().equals(new IDVariant(), true))
    				return 0;

                IDMailer mailer = null;
                mailer = MainFrm.InitMailer();

                // The subject reads as application name, job number and the label for RESULT: 0
                // maps to the failed label, 1 to the OK label, and any other value to an empty
                // variant.
                mailer.Subject = IDL.FormatMessage(new IDVariant("|1: Job |2 |3"), appl.getNAME(), getNUMBER(), getRESULT().equals(new IDVariant(0)) ? MainFrm.RTCObj.GetConstName("7E2580C6-8791-4C7C-BB79-2F2C34C810B6", new IDVariant("FALLITO")) : getRESULT().equals(new IDVariant(1)) ? MainFrm.RTCObj.GetConstName("2CF4225F-5B90-4C89-8E23-CE2B04BC65D9", new IDVariant("OK")) : new IDVariant()).stringValue();

                StringTokenizer stk = null;
                stk = new StringTokenizer();
                // TRACEEMAIL is split on commas, and each piece is added as a separate recipient.
                stk.setString(appl.getTRACEEMAIL(), new IDVariant(","));
                while(stk.hasNext())
                    mailer.AddToAddress(stk.next().stringValue());

                mailer.HTMLBody = IDL.FormatMessage(MainFrm.RTCObj.GetConst("58CBC9CC-6DDF-4A02-9E3C-C4664D6ACC58", new IDVariant("Il job |1 di aggiornamento dell'applicazione \"|2\" è stato eseguito con esito |3.<br/><br/>Per maggiori dettagli consultare il ")), getNUMBER(), appl.getNAME(), getRESULT().equals(new IDVariant(0)) ? MainFrm.RTCObj.GetConstName("7E2580C6-8791-4C7C-BB79-2F2C34C810B6", new IDVariant("FALLITO")) : getRESULT().equals(new IDVariant(1)) ? MainFrm.RTCObj.GetConstName("2CF4225F-5B90-4C89-8E23-CE2B04BC65D9", new IDVariant("OK")) : new IDVariant()).stringValue();

                // When SessionName equals a default IDVariant, the body ends with a link to the
                // log. Otherwise it points the reader to the job detail screen.
                if(new IDVariant(MainFrm.SessionName).equals(new IDVariant(), true))
                    {
                    IDVariant url = null;
                    // The link joins the application URL with LOGFILE taken from position
                    // length(RealPath)+2. Example: with a RealPath of 10 characters, the log path
                    // is read from position 12.
                    url = IDL.Add(new IDVariant(MainFrm.GetAppUrl(new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue())), IDL.SubStr(getLOGFILE(), IDL.Add(IDL.Length(new IDVariant(MainFrm.RealPath)), new IDVariant(2))));
                    mailer.HTMLBody = IDL.Add(new IDVariant(mailer.HTMLBody), IDL.FormatMessage(new IDVariant("<a href=\"|1\">log</a>."), url)).stringValue();
                    }
                else
                    {
                    mailer.HTMLBody = IDL.Add(new IDVariant(mailer.HTMLBody), MainFrm.RTCObj.GetConst("41CE798C-FC69-45A0-8BE8-274B26D7CA94", new IDVariant("log dalla videata di dettaglio del job."))).stringValue();
                    }

                mailer.SendMail();

                return 0;
                }
            catch(Exception e)
                {
                throw new Exception("SendOutcomeEmail - " + e.Message, e);
                }
          }
      #endregion

    }
