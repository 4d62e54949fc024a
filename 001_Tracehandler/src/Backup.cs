/*
 * Backup is a document with six properties (ID, number, label, date, zip path, version), each read
 * and written by index through GetPropDirect and ChangePropDirect. One metadata object, built
 * lazily, is shared by all instances and handed out by GetMD. SetMainFrm attaches an instance to
 * its web entry point and in-memory database, and the members that use MainFrm need it to have run
 * first. A static factory can send creation to another registered class name. Restore checks that
 * the zip file exists, then builds and saves a restore job whose XML parameters depend on whether
 * the parent is an application or a database.
 */
using System;
using System.IO;
using System.Collections;
using System.Data.OleDb;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using com.obrivia;
using com.obrivia.doc;

[Serializable]
public class Backup :IDDocument
 {
  /// <summary>
  /// Property indexes 1 to 6 are the keys shared by the accessors, SetPropByIndex and the metadata
  /// built in GetDOMD_Backup. A new property needs a new constant, a larger MAX_VARS and matching
  /// entries in all three places.
  /// </summary>
  public const int BACKUP_ID=1;
  public const int BACKUP_NUMBER=2;
  public const int BACKUP_LABEL=3;
  public const int BACKUP_DATE=4;
  public const int BACKUP_ZIPPATH=5;
  public const int BACKUP_VERSION=6;
  
  /// <summary>
  /// Sizes both the variant array allocated in SetMainFrm and the property table of the shared
  /// metadata.
  /// </summary>
  public const int MAX_VARS=6;  
  
  public const int BASE_VARS=0;
  /// <summary>
  /// The metadata is given this many collections, and the loop in SetMainFrm walks the collections
  /// it reports.
  /// </summary>
  public const int BASE_COLLS=0;  
  
  private MyWebEntryPoint MainFrm;
  private com.obrivia.IMDBObj IMDB;  
  /// <summary>
  /// Optional replacement class name for CreateBackup. While it is null, a plain Backup is
  /// constructed. It is read and written only under LockClass.
  /// </summary>
  private static string ClassName=null;
  private static System.Object LockClass=new System.Object();  
  /// <summary>
  /// Shared by every instance. It is built once under LockClass by GetDOMD_Backup and returned as
  /// the same object afterwards.
  /// </summary>
  private static com.obrivia.doc.DOMDObj MDOBackup;
  
  /// <summary>
  /// Each getter and setter pair forwards to the base class by property index. Every setter passes
  /// false as the last argument of ChangePropDirect.
  /// </summary>
  public IDVariant getID()
   {
   return GetPropDirect(BACKUP_ID);
   }
 
  public void setID(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_ID,NewValue,false);
   } 
  public IDVariant getNUMBER()
   {
   return GetPropDirect(BACKUP_NUMBER);
   }
 
  public void setNUMBER(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_NUMBER,NewValue,false);
   } 
  public IDVariant getLABEL()
   {
   return GetPropDirect(BACKUP_LABEL);
   }
 
  public void setLABEL(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_LABEL,NewValue,false);
   } 
  public IDVariant getDATE()
   {
   return GetPropDirect(BACKUP_DATE);
   }
 
  public void setDATE(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_DATE,NewValue,false);
   } 
  public IDVariant getZIPPATH()
   {
   return GetPropDirect(BACKUP_ZIPPATH);
   }
 
  public void setZIPPATH(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_ZIPPATH,NewValue,false);
   } 
  public IDVariant getVERSION()
   {
   return GetPropDirect(BACKUP_VERSION);
   }
 
  public void setVERSION(IDVariant NewValue)
   {
   ChangePropDirect(BACKUP_VERSION,NewValue,false);
   }
  
  public static void ImdbInit(com.obrivia.IMDBObj IMDB)
   {
   }
    
 
  public Backup()
   {
   }

  /// <summary>
  /// A null entry point leaves the document unattached, just like the parameterless constructor, so
  /// SetMainFrm can be called later.
  /// </summary>
  public Backup(MyWebEntryPoint w,com.obrivia.IMDBObj imdb)
   {
   if (w!=null)
    {
    SetMainFrm(w,imdb);
    }
   }
 
  public override void SetMainFrm(Object mainfrm,Object imdb)
   {
   // The database counts as changed when a non-null one is offered and either none is held yet or
   // the new one reports a larger DBSize. For example, a held size of 10 with 12 offered
   // re-attaches, while 10 offered does not.
   bool imdbchanged=(imdb!=null&&(IMDB==null||((com.obrivia.IMDBObj)imdb).DBSize()>IMDB.DBSize()));   
   if (MainFrm==null||imdbchanged)
    {  
    // An existing MainFrm is kept, so later calls replace only the database.
    if (MainFrm==null) MainFrm=(MyWebEntryPoint) mainfrm;
    IMDB=(com.obrivia.IMDBObj) imdb;

    // The variant array is allocated and initialised only the first time, so repeated calls keep
    // the current property values.
    if (aVars==null)
     {
     aVars=new IDVariant[MAX_VARS];
     com.obrivia.doc.MDOInit.Initialize(this);
     }
    com.obrivia.doc.DOMDObj MD=GetMD();
    // Collections are numbered from 1 to GetNumColl, and each receives the current entry point and
    // database.
    for (int i=1;i<=MD.GetNumColl();i++)
     {
     IDCollection coll=GetCollByIndex(i);
     coll.MainFrm=MainFrm;
     coll.imdb=imdb;
     }
     base.SetMainFrm(mainfrm,imdb);
    }
   }

  public override Object GetMainFrm()
   {
   return MainFrm;
   }  
   /// <summary>
   /// Like the accessors below it, this returns null while MainFrm is unset instead of throwing.
   /// </summary>
   public override com.obrivia.doc.IDDocHelper GetDocHelper()
   {
   if (MainFrm!=null)
    {
    return MainFrm.DocHelper;
    }
   else
    return null;
   }
  public override Object GetIMDB()
   {
   return IMDB;
   }  
  public override void RefreshUI()
   {
   if (MainFrm!=null)
    MainFrm.RefreshUI=true;   
   }  
  public override ArrayList GetModifiedList()
   {
   if (MainFrm!=null)
    return MainFrm.DOModifiedList;   
   else
    return null;
   } 
  public override Hashtable GetSchemaCache()
   {
   if (MainFrm!=null)
    return MainFrm.SchemaCache;   
   else
    return null;
   } 
  
  public override com.obrivia.IDConnection GetDBObj(bool Open)
   {
   return base.GetDBObj(Open);
   }
  
  public static com.obrivia.doc.DOMDObj GetDOMD_Backup()
   {
   // The whole build runs inside the lock, so concurrent first callers all receive one fully
   // populated object.
   lock(LockClass)
    {
    if (MDOBackup!=null)
     {
      return MDOBackup;
     }
    MDOBackup=new com.obrivia.doc.DOMDObj();
    MDOBackup.ObjTag="Backup";
    MDOBackup.ObjGUID="8D74323F-669A-4F0C-ADAF-8B94AEC61DFA";
    MDOBackup.UIName="Backup";
    MDOBackup.Services=0;
    MDOBackup.BaseProps=BASE_VARS;
    MDOBackup.BaseColls=BASE_COLLS;
    MDOBackup.FormName="DettagliBackup";
    MDOBackup.SetNumProp(MAX_VARS);
    com.obrivia.doc.DOMDProp Prop;
    // Each property is registered with SetProp before its fields are filled. The fields are then
    // set on that registered object.
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_ID,Prop);
    Prop.Index=BACKUP_ID;
    Prop.ObjTag="ID";
    Prop.Name="ID";
    Prop.UIName="ID";
    Prop.GUID="D82219E8-0B5E-456B-9820-8F5598E43CC8";
    Prop.Concept="DO_ID";
    Prop.Nullable=false;
    Prop.DataType=12;
    Prop.MaxLength=20;
    Prop.vScale=0;
    Prop.Nullable=false;
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_NUMBER,Prop);
    Prop.Index=BACKUP_NUMBER;
    Prop.ObjTag="NUMBER";
    Prop.Name="Number";
    Prop.UIName="Number";
    Prop.GUID="DAE0B924-7746-486A-BD1A-7725B5A1FB63";
    Prop.Visible=true;
    Prop.DataType=1;
    Prop.MaxLength=9;
    Prop.vScale=0;
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_LABEL,Prop);
    Prop.Index=BACKUP_LABEL;
    Prop.ObjTag="LABEL";
    Prop.Name="Label";
    Prop.UIName="Label";
    Prop.GUID="3B68DDFC-EAEB-40C4-8C36-052BC74CCF25";
    Prop.Visible=true;
    Prop.DataType=5;
    Prop.MaxLength=2000;
    Prop.vScale=0;
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_DATE,Prop);
    Prop.Index=BACKUP_DATE;
    Prop.ObjTag="DATE";
    Prop.Name="Date";
    Prop.UIName="Date";
    Prop.GUID="3A5F9FD4-D04C-4E3E-ABE1-5FD0AB405146";
    Prop.Visible=true;
    Prop.DataType=8;
    Prop.MaxLength=19;
    Prop.vScale=0;
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_ZIPPATH,Prop);
    Prop.Index=BACKUP_ZIPPATH;
    Prop.ObjTag="ZIPPATH";
    Prop.Name="ZipPath";
    Prop.UIName="Zip Path";
    Prop.GUID="E40F541C-A246-4E7A-B4D0-0EC0C45B6DC9";
    Prop.Visible=true;
    Prop.DataType=5;
    Prop.MaxLength=512;
    Prop.vScale=0;
    Prop=new com.obrivia.doc.DOMDProp();
    MDOBackup.SetProp(BACKUP_VERSION,Prop);
    Prop.Index=BACKUP_VERSION;
    Prop.ObjTag="VERSION";
    Prop.Name="Version";
    Prop.UIName="Version";
    Prop.GUID="ED22D3B0-A71A-4011-87DE-DCE8B433F0DE";
    Prop.Visible=true;
    Prop.DataType=5;
    Prop.MaxLength=30;
    Prop.vScale=0;
    MDOBackup.SetNumColl(BASE_COLLS);
    
    return MDOBackup;    
    }
   }

  public override com.obrivia.doc.DOMDObj GetMD()
   {
   // Any change InitMetadata makes to the shared metadata is seen by all Backup instances.
   com.obrivia.doc.DOMDObj md=GetDOMD_Backup();
   com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(),md);
   return md;
   }

  public override com.obrivia.doc.DOMDObj GetMD(string ClassName)
   {
   // Failures are written to standard error and turned into a null result, so callers must handle
   // null.
   try
    {
    return MyMDOInit.GetMetaData(ClassName);
    }
   catch (Exception ex)
    {
    Console.Error.WriteLine("[Backup.GetMD] Exception while computing MetaData: "+ex.Source+":"+ex.Message);
    return null;
    }
   }
  public override com.obrivia.doc.IDDocument CreateDocument(string ClassName)
   {
   try
    {
    // The local initialiser is tried first and the entry point is the fallback. If both give null,
    // the SetMainFrm call throws and the catch returns null.
    com.obrivia.doc.IDDocument doc=MyMDOInit.CreateDocument(ClassName);
    if (doc==null&&MainFrm!=null)
     {
     doc=MainFrm.CreateDocument(ClassName);
     }              
    doc.SetMainFrm(MainFrm,IMDB);
    return doc;
    }
   catch (Exception ex)
    {
    Console.Error.WriteLine("[Backup.CreateDocument] Exception while creating document: "+ex.Source+":"+ex.Message);
    return null; 
    }
   }
  
  public override void InitDefaults()
   {
   base.InitDefaults();
   }
  public override void Init()
   {
   // Defaults are applied first, and then MDOInit.Init runs on this document.
   InitDefaults();
   com.obrivia.doc.MDOInit.Init(this);
   }

  public override void SetPropByIndex(int Idx,com.obrivia.IDVariant NewValue)
   {
   switch (Idx)
    {
    case BACKUP_ID: setID(NewValue); return;
    case BACKUP_NUMBER: setNUMBER(NewValue); return;
    case BACKUP_LABEL: setLABEL(NewValue); return;
    case BACKUP_DATE: setDATE(NewValue); return;
    case BACKUP_ZIPPATH: setZIPPATH(NewValue); return;
    case BACKUP_VERSION: setVERSION(NewValue); return;
    }
    // Indexes outside 1 to 6 fall through to the base implementation.
    base.SetPropByIndex(Idx,NewValue);
   }

  public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
   {
   return base.GetCollByIndex(Idx);
   }

  public override void GetMasterQuery(string[] SqlText,com.obrivia.IDVariant MasterTableAlias,System.Collections.ArrayList ColAssignment)
   {
   }
  public override void GetValueSource(com.obrivia.IDVariant SQLStmt,System.Collections.ArrayList ColAssignment,com.obrivia.doc.IDCollection Coll,com.obrivia.doc.IDDocument DummyDoc)
   {
   string[] ArrayQuery=new string[6];
   if (ArrayQuery[0]==null)
    {
    base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
    return;
    }
   
   StringBuilder SQL=new StringBuilder();
   for (int i=0;i<6;i++)
    {
    if (ArrayQuery[i]!=null)
     {
     SQL.Append(ArrayQuery[i]);
     // Segment 2 is where extra filter text from OnSQLQuery is added. It is joined with " where "
     // if that segment is empty, otherwise with " and ".
     if (i==2)
      {
      com.obrivia.IDVariant sqlExtra=new com.obrivia.IDVariant();      
      DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(SQL.ToString()),new com.obrivia.IDVariant(2L),sqlExtra);
      if (sqlExtra.stringValue().Length>0)
       {
       if (ArrayQuery[i].Length==0)
        SQL.Append(" where ");
       else
        SQL.Append(" and ");
       SQL.Append(sqlExtra);       
       }
      }
     }
    }
   SQLStmt.set(new com.obrivia.IDVariant(SQL.ToString()));
   }

  public override void InternalValidate(int Reason,com.obrivia.IDVariant bError)
   {
   com.obrivia.doc.MDOInit.InternalValidate(this,Reason,bError);
   }
   
  public override string GetDBExpr(int PropIdx)
   {
   // The same empty expression is returned for every property index.
   return "";
   }
  public static Backup CreateBackup()
   {
   return CreateBackup(null,null,null);
   }

  public static Backup CreateBackup(Object mainfrm,Object imdb)
   {
   return CreateBackup(mainfrm,imdb,null);
   }

  /// <summary>
  /// With no class name registered, a plain Backup is built. Otherwise the name is resolved through
  /// the application entry point, and a dotted name is split at the last dot into component and
  /// class. For example, Comp.MyBackup looks up component Comp and creates MyBackup there. A
  /// missing component is logged and null is returned.
  /// </summary>
  public static Backup CreateBackup(Object mainfrm,Object imdb,Object mainfrmCF)
   {
   Backup doc=null;   

   lock (LockClass)
    {
    if (ClassName==null)
     {
     doc=new Backup((MyWebEntryPoint)mainfrm,(com.obrivia.IMDBObj)imdb);
     }
    else
     {
     // mainfrmCF is used only when mainfrm is null. With neither set, nothing is created and null
     // is returned.
     if (mainfrm==null) mainfrm=mainfrmCF;
     if (mainfrm!=null)
      {
      com.obrivia.IWebEntryPoint WEP=((com.obrivia.IWebEntryPoint)mainfrm).GetApplication();
      if (ClassName.LastIndexOf('.')==-1)
       {
       doc=(Backup) WEP.CreateDocument(ClassName);
       }
      else
       {  
       string CompName=ClassName.Substring(0,ClassName.LastIndexOf('.'));
       com.obrivia.ids.WebEntryPoint MyWEP=WEP.GetCompFromNameSpace(CompName);
       if (MyWEP!=null)
        {
        doc=(Backup) MyWEP.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
        }
       else
        {
        WEP.getDTTObj().AddMsg(1,"",191,"CreateBackup","Can't find component "+CompName+" while handling Backup class factory");
        WEP.getDTTObj().AddParameter("","","ClassName",ClassName);
        }
       }
      }
     }
   }
   return doc;
   }

  public static void SetClassName(string cn)
   {
   lock (LockClass)
    {
     ClassName=cn;
    }
   }

  public static void SetPropertyConcept(com.obrivia.IDVariant PropIdx,com.obrivia.IDVariant Concept)
   {
   com.obrivia.doc.DOMDObj MD=GetDOMD_Backup();
   com.obrivia.doc.DOMDProp Prop=MD.GetProp(PropIdx.intValue());
   // The lock is on the single shared property, so the new concept applies to every Backup
   // instance.
   lock (Prop)
    {
    Prop.Concept= Concept.stringValue();
    }
   }
  public override com.obrivia.ids.WebForm Show(int OpenAs)
   {
   com.obrivia.doc.DOMDObj MD=GetMD();
   com.obrivia.IDVariant FormName=new IDVariant(MD.FormName);
   // OnShow may change the form name. An empty name means no form is opened and null is returned.
   OnShow(FormName);
   if (FormName.stringValue().Length>0)
    {
    return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(),(com.obrivia.IMDBObj)GetIMDB(),FormName.stringValue(),OpenAs,this);
    }
   return null;
   }
  
  public static bool IsMyInstance(Object obj)
   {
   return (obj is Backup);
   }
  
  public static string GetClassName(bool FullName)
   {
   if (!FullName)
    return typeof(Backup).Name;
   else
    return typeof(Backup).FullName;
   }

  public  override void OnInit()
   {
    // Assumes SetMainFrm has already set MainFrm.
    if (MainFrm.DocHelper!=null)
     {
      MainFrm.DocHelper.OnInit(this);
     } 
   }

  public override void BeforeSave(IDVariant Skip,IDVariant Cancel,IDVariant Phase)
   {
   try
    {
    if (MainFrm.DocHelper!=null)
     {
      MainFrm.DocHelper.BeforeSave(this,Skip,Cancel,Phase);
     } 
    // When the record is deleted and its zip path is non-empty and exists on disk, the archive is
    // removed. A failure to delete is ignored so the save continues.
    if (Deleted && getZIPPATH().compareTo(new IDVariant(""),true)!=0 && com.obrivia.VBFiles.FileExists(getZIPPATH()))
     {
     try {com.obrivia.VBFiles.Kill(getZIPPATH());} catch (Exception) {}
     }
   }
  catch (Exception ex)
   {
   // Any failure is rethrown with the method name prefixed, keeping the original exception as
   // inner.
   throw new Exception("BeforeSave - "+ex.Message,ex);
   }
   }
   
  public virtual int Restore()
   {
   try
    {
    IDVariant copy = new IDVariant(0,1);
    IDVariant fileToRestore=null;   
    fileToRestore=new IDVariant(getZIPPATH());    
    // A missing zip stops the restore. In the instant-cloud case this throws; otherwise an alert
    // message is set for the user and 0 is returned.
    if (!(com.obrivia.VBFiles.FileExists(fileToRestore)))    
     {
     if (MainFrm.ROOTSYSTEM.IsInstantCloud())
      throw new Exception(new IDVariant(1L).stringValue()+" - "+com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("AD09295B-915B-407A-BEE4-73E5A1F06577",new IDVariant("Il file |1 non esiste più. Impossibile proseguire con il ripristino del backup")),fileToRestore));
    	MainFrm.AlertMessage=com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("AD09295B-915B-407A-BEE4-73E5A1F06577",new IDVariant("Il file |1 non esiste più. Impossibile proseguire con il ripristino del backup")),fileToRestore);
    	return 0;
     }
    Application currentApp=null;
    // The owning application is the parent itself or, when the parent is a database, that
    // database's parent.
    currentApp=null;   if ((Parent() is Application))    
     {
      currentApp=(Application) Parent();
     }    else      if ((Parent() is Database))      
     {
       Database currentDb=null;
       currentDb=(Database) Parent();
       currentApp=(Application) currentDb.Parent();
     }    Job restoreJob=null;
   restoreJob=new Job(MainFrm,IMDB);   restoreJob.Init();    com.obrivia.IDVariant maxNumber=new IDVariant(0,1);    System.Collections.IEnumerator iter = MainFrm.ROOTSYSTEM.JOB.GetLoopCollection().GetEnumerator();
   // The new job's number is one more than the highest number among existing jobs. For example,
   // jobs numbered 3, 7 and 5 give 8.
   while (iter.MoveNext())    {
     Job job=(Job) iter.Current;	
     if (job.getNUMBER().compareTo(maxNumber,true)>0 )
      {
       maxNumber=job.getNUMBER();
      }	
    }     restoreJob.setNUMBER(com.obrivia.IDL.Add(maxNumber,new IDVariant(1L)));    restoreJob.setIDAPPLICATIO(currentApp.getID());    restoreJob.setSTATE(MainFrm.ROOTSYSTEM.IsInstantCloud()? MainFrm.RTCObj.GetConst("BB1F8EEC-7C35-4A28-813D-8028D050DA63",new IDVariant(2L)): MainFrm.RTCObj.GetConst("059F1F29-8CEC-446E-970F-0DB5DB20D85A",new IDVariant(0L)));    com.obrivia.XMLDoc doc=null;
   doc=new com.obrivia.XMLDoc();    com.obrivia.XMLNode rootNode=null;
   // The parameters are an XML document with a single Root element. FILEZIP is always set; EXTRACT
   // and NEWVER are added for an application parent, and DBID, the database ID converted to a
   // GUID, for a database parent.
   rootNode=doc.AddNewElement(new IDVariant("Root").stringValue());    rootNode.SetAttribute(new IDVariant("FILEZIP").stringValue(),fileToRestore.stringValue());    if ((Parent() is Application))    
     {
      rootNode.SetAttribute(new IDVariant("EXTRACT").stringValue(),new IDVariant("1").stringValue());
      rootNode.SetAttribute(new IDVariant("NEWVER").stringValue(),getVERSION().stringValue());
     }    else      if ((Parent() is Database))      
     {
       Database currentDb=null;
       currentDb=(Database) Parent();
       rootNode.SetAttribute(new IDVariant("DBID").stringValue(),new IDVariant(com.obrivia.GUID.DocID2GUID(currentDb.getID().stringValue())).stringValue());
     }
   // WAITSESS is set to 0, the execution time to now, and the serialised XML becomes the job's
   // parameters before the job joins the job collection.
   rootNode.SetAttribute(new IDVariant("WAITSESS").stringValue(),new IDVariant("0").stringValue());    restoreJob.setEXECUTIOTIME(com.obrivia.IDL.Now());    restoreJob.setPARAMETERS(new IDVariant(doc.SaveToString(new IDVariant(0L).intValue())));    MainFrm.ROOTSYSTEM.JOB.Add(restoreJob);
   // The job is saved first. It runs immediately only when the instant-cloud flag, as a variant,
   // equals -1, and a non-empty result string is raised as an exception.
   restoreJob.SaveToDB();    if (new IDVariant(MainFrm.ROOTSYSTEM.IsInstantCloud()).equals(new IDVariant(-1L),true))    
     {
     com.obrivia.IDVariant resultString=null;
     resultString=restoreJob.Execute();      if (copy.booleanValue())        com.obrivia.VBFiles.Kill(fileToRestore);      if (resultString.compareTo(new IDVariant(""),true)!=0)        throw new Exception(new IDVariant(1L).stringValue()+" - "+resultString);    }
   
   return 0;
   }
   catch (Exception ex)
    {
    // Wraps any failure with the method name, keeping the original as inner exception.
    throw new Exception("Restore - "+ex.Message,ex);
    }
   }
   }
