/*
 * Holds the configuration of one installed web application as a metadata-driven document: 22
 * indexed properties stored through the base class, plus two transient child collections of
 * Database and Backup documents, with the shared metadata built once under a lock. On top of that
 * it builds an XML status report of the application's files and databases. It installs update
 * packages by reading a manifest, checking its prerequisites against current file and database
 * hashes, then applying file and DDL operations inside transactions, with a limbo directory used
 * for rollback. It also restores a full ZIP, zips backups, posts commands to the running
 * application and schedules update jobs. Almost every business method reads MainFrm for logging,
 * file access and the root system, so SetMainFrm must have run first. Failures store a numeric
 * code in MainFrm.ERRORNUMBER and then throw, and each method's outer catch rethrows with its own
 * name in front of the message.
 */
using System;
using System.Collections;
using System.Web;
using System.Text;
using System.IO;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;

/// <summary>
/// Property values live in the base class's aVars array, which SetMainFrm allocates with MAX_VARS
/// slots. This class adds typed accessors, the metadata describing each slot, and the installation
/// logic below.
/// </summary>
[Serializable()]
public class Application: IDDocument
{
		//Attrs
	public const int APPLICATION_ID=1;
	/// <summary>
	/// Property indices run without gaps from 1 to 22. Each one must equal the Index set for the
	/// same property in GetDOMD_Application and must have its own branch in SetPropByIndex.
	/// </summary>
	public const int APPLICATION_INDEID=2;
	public const int APPLICATION_INSTTYPE=3;
	public const int APPLICATION_NAME=4;
	public const int APPLICATION_URL=5;
	public const int APPLICATION_NOTE=6;
	public const int APPLICATION_INSTPASS=7;
	public const int APPLICATION_PATH=8;
	public const int APPLICATION_VERSION=9;
	public const int APPLICATION_COMPASS=10;
	public const int APPLICATION_INSTALLTIME=11;
	public const int APPLICATION_INSTALLDAY=12;
	public const int APPLICATION_PREBATCH=13;
	public const int APPLICATION_POSTBATCH=14;
	public const int APPLICATION_TRACETYPE=15;
	public const int APPLICATION_TRACPOLLTIME=16;
	public const int APPLICATION_TRACEEMAIL=17;
	public const int APPLICATION_TRACEAPPDOWN=18;
	public const int APPLICATION_TRACESESSION=19;
	public const int APPLICATION_SENDMAILJOB=20;
	public const int APPLICATION_DOTNETVER=21;
	public const int APPLICATION_IS64BIT=22;

		//Collections
	public const int APPLICATION_DATABASE=1;
	/// <summary>
	/// Collection indices are numbered separately from property indices. GetCollByIndex maps 1 and
	/// 2 to DATABASE and BACKUP, and SetMainFrm reaches both by looping from 1 to GetNumColl().
	/// </summary>
	public const int APPLICATION_BACKUP=2;
	/// <summary>
	/// Equals the highest property index and sizes both aVars and the metadata property table, so
	/// adding a property means raising it together with a new index constant.
	/// </summary>
	public const int MAX_VARS=22;
	/// <summary>
	/// Copied into the metadata as BaseProps and BaseColls.
	/// </summary>
	public const int BASE_VARS=0;
	public const int BASE_COLLS=0;

	/// <summary>
	/// Child Database documents. GetStatus, CheckPrerequisite, ExecuteOperations and
	/// ExecuteDBOperations all iterate this collection, matching entries by INDEID and filtering on
	/// the DONTUPDATE flag.
	/// </summary>
	public com.obrivia.doc.IDCollection DATABASE=new com.obrivia.doc.IDCollection();
	/// <summary>
	/// Child Backup documents. CreateBackup numbers each new one as Count()+1, so with three
	/// entries the next backup gets NUMBER 4.
	/// </summary>
	public com.obrivia.doc.IDCollection BACKUP=new com.obrivia.doc.IDCollection();

	/// <summary>
	/// When null, CreateApplication constructs this class directly. Otherwise it names the class to
	/// create, either as a plain name or as 'namespace.Class', which is resolved through a
	/// component.
	/// </summary>
	private static string ClassName=null;
	/// <summary>
	/// Guards ClassName and the lazy build of MDOApplication, both of which are static and shared
	/// by all instances.
	/// </summary>
	private static object LockClass=new object();
	/// <summary>
	/// Set once by SetMainFrm and never replaced afterwards. Nearly every method below dereferences
	/// it, so a document without it cannot run them.
	/// </summary>
	private MyWebEntryPoint MainFrm=null;
	/// <summary>
	/// Replaced by SetMainFrm whenever it receives a store whose DBSize() is larger than the
	/// current one.
	/// </summary>
	private com.obrivia.IMDBObj IMDB=null;
	/// <summary>
	/// Single metadata object for the class, built on the first call of GetDOMD_Application and
	/// then returned to every instance. SetPropertyConcept changes it in place.
	/// </summary>
	private static com.obrivia.doc.DOMDObj MDOApplication=null;

		//Accessors
	public IDVariant getID(){ return GetPropDirect(APPLICATION_ID); }
	public void setID(IDVariant NewValue){ ChangePropDirect(APPLICATION_ID,NewValue,false); }

	public IDVariant getINDEID(){ return GetPropDirect(APPLICATION_INDEID); }
	public void setINDEID(IDVariant NewValue){ ChangePropDirect(APPLICATION_INDEID,NewValue,false); }

	public IDVariant getINSTTYPE(){ return GetPropDirect(APPLICATION_INSTTYPE); }
	public void setINSTTYPE(IDVariant NewValue){ ChangePropDirect(APPLICATION_INSTTYPE,NewValue,false); }

	public IDVariant getNAME(){ return GetPropDirect(APPLICATION_NAME); }
	public void setNAME(IDVariant NewValue){ ChangePropDirect(APPLICATION_NAME,NewValue,false); }

	public IDVariant getURL(){ return GetPropDirect(APPLICATION_URL); }
	public void setURL(IDVariant NewValue){ ChangePropDirect(APPLICATION_URL,NewValue,false); }

	public IDVariant getNOTE(){ return GetPropDirect(APPLICATION_NOTE); }
	public void setNOTE(IDVariant NewValue){ ChangePropDirect(APPLICATION_NOTE,NewValue,false); }

	public IDVariant getINSTPASS(){ return GetPropDirect(APPLICATION_INSTPASS); }
	public void setINSTPASS(IDVariant NewValue){ ChangePropDirect(APPLICATION_INSTPASS,NewValue,false); }

	public IDVariant getPATH(){ return GetPropDirect(APPLICATION_PATH); }
	public void setPATH(IDVariant NewValue){ ChangePropDirect(APPLICATION_PATH,NewValue,false); }

	public IDVariant getVERSION(){ return GetPropDirect(APPLICATION_VERSION); }
	public void setVERSION(IDVariant NewValue){ ChangePropDirect(APPLICATION_VERSION,NewValue,false); }

	public IDVariant getCOMPASS(){ return GetPropDirect(APPLICATION_COMPASS); }
	public void setCOMPASS(IDVariant NewValue){ ChangePropDirect(APPLICATION_COMPASS,NewValue,false); }

	public IDVariant getINSTALLTIME(){ return GetPropDirect(APPLICATION_INSTALLTIME); }
	public void setINSTALLTIME(IDVariant NewValue){ ChangePropDirect(APPLICATION_INSTALLTIME,NewValue,false); }

	public IDVariant getINSTALLDAY(){ return GetPropDirect(APPLICATION_INSTALLDAY); }
	public void setINSTALLDAY(IDVariant NewValue){ ChangePropDirect(APPLICATION_INSTALLDAY,NewValue,false); }

	public IDVariant getPREBATCH(){ return GetPropDirect(APPLICATION_PREBATCH); }
	public void setPREBATCH(IDVariant NewValue){ ChangePropDirect(APPLICATION_PREBATCH,NewValue,false); }

	public IDVariant getPOSTBATCH(){ return GetPropDirect(APPLICATION_POSTBATCH); }
	public void setPOSTBATCH(IDVariant NewValue){ ChangePropDirect(APPLICATION_POSTBATCH,NewValue,false); }

	public IDVariant getTRACETYPE(){ return GetPropDirect(APPLICATION_TRACETYPE); }
	public void setTRACETYPE(IDVariant NewValue){ ChangePropDirect(APPLICATION_TRACETYPE,NewValue,false); }

	public IDVariant getTRACPOLLTIME(){ return GetPropDirect(APPLICATION_TRACPOLLTIME); }
	public void setTRACPOLLTIME(IDVariant NewValue){ ChangePropDirect(APPLICATION_TRACPOLLTIME,NewValue,false); }

	public IDVariant getTRACEEMAIL(){ return GetPropDirect(APPLICATION_TRACEEMAIL); }
	public void setTRACEEMAIL(IDVariant NewValue){ ChangePropDirect(APPLICATION_TRACEEMAIL,NewValue,false); }

	public IDVariant getTRACEAPPDOWN(){ return GetPropDirect(APPLICATION_TRACEAPPDOWN); }
	public void setTRACEAPPDOWN(IDVariant NewValue){ ChangePropDirect(APPLICATION_TRACEAPPDOWN,NewValue,false); }

	public IDVariant getTRACESESSION(){ return GetPropDirect(APPLICATION_TRACESESSION); }
	public void setTRACESESSION(IDVariant NewValue){ ChangePropDirect(APPLICATION_TRACESESSION,NewValue,false); }

	public IDVariant getSENDMAILJOB(){ return GetPropDirect(APPLICATION_SENDMAILJOB); }
	public void setSENDMAILJOB(IDVariant NewValue){ ChangePropDirect(APPLICATION_SENDMAILJOB,NewValue,false); }

	public IDVariant getDOTNETVER(){ return GetPropDirect(APPLICATION_DOTNETVER); }
	public void setDOTNETVER(IDVariant NewValue){ ChangePropDirect(APPLICATION_DOTNETVER,NewValue,false); }

	public IDVariant getIS64BIT(){ return GetPropDirect(APPLICATION_IS64BIT); }
	public void setIS64BIT(IDVariant NewValue){ ChangePropDirect(APPLICATION_IS64BIT,NewValue,false); }

	public static void ImdbInit(com.obrivia.IMDBObj IMDB)
	{
	}

	public Application()
	{}

	/// <summary>
	/// With a null entry point nothing is bound, and aVars stays unallocated until a later
	/// SetMainFrm call.
	/// </summary>
	public Application(MyWebEntryPoint w, com.obrivia.IMDBObj imdb)
	{
		if ((w!=null))
		{
			SetMainFrm(w,imdb);
		}
	}

	public override void SetMainFrm(object mainfrm,object imdb)
	{
		// True only when a store is supplied and either none is held yet or the new one is larger.
		// For example, when the held store has DBSize 3, a store of size 5 qualifies and one of
		// size 2 does not.
		bool BoolTmpA=imdb!=null && ((IMDB==null) || ((com.obrivia.IMDBObj)imdb).DBSize()>IMDB.DBSize());
		// The block runs on the first binding or when a larger store arrives. In the second case
		// MainFrm keeps its first value, and only IMDB and the collections' store change.
		if ((MainFrm==null) || BoolTmpA)
		{
			if ((MainFrm==null))
			{
				MainFrm=(MyWebEntryPoint)mainfrm;
			}
			IMDB=(com.obrivia.IMDBObj)imdb;
			// Allocation and MDOInit.Initialize happen only the first time, so rebinding to a
			// larger store keeps the property values already set.
			if ((aVars==null))
			{
				aVars=new IDVariant[MAX_VARS];
				com.obrivia.doc.MDOInit.Initialize(this);
			}
			com.obrivia.doc.DOMDObj MD=GetMD();
			// Pushes the entry point and the store into each child collection (here indices 1 and
			// 2), so DATABASE and BACKUP carry the same context as this document.
			for(int i=1;i<=MD.GetNumColl();i++)
			{
				com.obrivia.doc.IDCollection C=GetCollByIndex(i);
				C.MainFrm=MainFrm;
				C.imdb=imdb;
			}
			// Runs last, after this class has stored its own fields and updated the collections.
			base.SetMainFrm(mainfrm,imdb);
		}
	}

	public override object GetMainFrm(){ return MainFrm; }

	/// <summary>
	/// This accessor and the ones that follow return null, or in the case of RefreshUI do nothing,
	/// while MainFrm is unset, so callers must handle a null result.
	/// </summary>
	public override com.obrivia.doc.IDDocHelper GetDocHelper(){ if ((MainFrm!=null)) { return MainFrm.DocHelper; } return null; }

	public override object GetIMDB(){ return IMDB; }

	public override void RefreshUI(){ if ((MainFrm!=null)) { MainFrm.RefreshUI=true; } }

	public override System.Collections.ArrayList GetModifiedList(){ if ((MainFrm!=null)) { return MainFrm.DOModifiedList; } return null; }

	public override System.Collections.Hashtable GetSchemaCache(){ if ((MainFrm!=null)) { return MainFrm.SchemaCache; } return null; }

	public override IDConnection GetDBObj(bool Open)
	{
		return base.GetDBObj(Open);
	}

	/// <summary>
	/// Builds the property and collection metadata on the first call and returns the cached object
	/// afterwards. The whole check-and-build runs under LockClass, so concurrent first callers
	/// cannot build two copies.
	/// </summary>
	public static com.obrivia.doc.DOMDObj GetDOMD_Application()
	{
		lock (LockClass)
		{
			if ((MDOApplication!=null)) { return MDOApplication; }
			MDOApplication=new com.obrivia.doc.DOMDObj();
			MDOApplication.ObjTag="Application";
			MDOApplication.ObjGUID="2C56B910-5FD4-450B-9E96-550C79CC3A6F";
			MDOApplication.UIName="Application";
			MDOApplication.Services=0;
			MDOApplication.BaseProps=BASE_VARS;
			MDOApplication.BaseColls=BASE_COLLS;
			com.obrivia.doc.DOMDProp Prop=null;
			// The property table is sized before SetProp fills slots 1 to 22. Each block below
			// creates one DOMDProp, registers it, then fills its Index, names, GUID, type, length
			// and scale.
			MDOApplication.SetNumProp(MAX_VARS);
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(1,Prop);
			Prop.Index=1;
			Prop.ObjTag="ID";
			Prop.Name="ID";
			Prop.UIName="ID";
			Prop.GUID="DBCEC2E1-1B27-4261-A3A5-C25D091B043F";
			// ID and INDEID are the only properties given a Concept, both share 'DO_ID', and they
			// are the only ones never marked Visible.
			Prop.Concept="DO_ID";
			Prop.Nullable=false;
			Prop.DataType=12;
			Prop.MaxLength=20;
			Prop.vScale=0;
			Prop.Nullable=false;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(2,Prop);
			Prop.Index=2;
			Prop.ObjTag="INDEID";
			Prop.Name="INDEID";
			Prop.UIName="INDE ID";
			Prop.GUID="98B9D8C7-3BDC-4C94-85D6-283D81A71AF8";
			Prop.Concept="DO_ID";
			Prop.Nullable=false;
			Prop.DataType=12;
			Prop.MaxLength=20;
			Prop.vScale=0;
			Prop.Nullable=false;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(3,Prop);
			Prop.Index=3;
			Prop.ObjTag="INSTTYPE";
			Prop.Name="InstTYPE";
			Prop.UIName="Tipo Installazione";
			Prop.GUID="81BCC0D3-CD22-4FFA-8468-B64D29DDC664";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=50;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(4,Prop);
			Prop.Index=4;
			Prop.ObjTag="NAME";
			Prop.Name="Name";
			Prop.UIName="Name";
			Prop.GUID="6FAFC7A8-6123-41F5-95E9-88A3F147E4C0";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=50;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(5,Prop);
			Prop.Index=5;
			Prop.ObjTag="URL";
			Prop.Name="Url";
			Prop.UIName="Url";
			Prop.GUID="3865F71E-CB41-4703-9F00-FA1180CFD2C2";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=100;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(6,Prop);
			Prop.Index=6;
			Prop.ObjTag="NOTE";
			Prop.Name="Note";
			Prop.UIName="Note";
			Prop.GUID="A6AF725A-55D6-43DA-9460-852DFD31BB0E";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=250;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(7,Prop);
			Prop.Index=7;
			Prop.ObjTag="INSTPASS";
			Prop.Name="InstPass";
			Prop.UIName="Inst Pass";
			Prop.GUID="5D8C5EA5-C9F9-49FF-A8CC-96CF6547AE82";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=100;
			Prop.vScale=0;
			Prop.Nullable=false;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(8,Prop);
			Prop.Index=8;
			Prop.ObjTag="PATH";
			Prop.Name="Path";
			Prop.UIName="Path";
			Prop.GUID="AF55E003-B09C-4B2D-9647-97D45620C087";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=2048;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(9,Prop);
			Prop.Index=9;
			Prop.ObjTag="VERSION";
			Prop.Name="Version";
			Prop.UIName="Version";
			Prop.GUID="73B5FB26-787B-4723-A523-0F9128CB5610";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=30;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(10,Prop);
			Prop.Index=10;
			Prop.ObjTag="COMPASS";
			Prop.Name="ComPass";
			Prop.UIName="Com Pass";
			Prop.GUID="69E3691F-A69B-4C02-AFAE-7F045892D7F9";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=100;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(11,Prop);
			Prop.Index=11;
			Prop.ObjTag="INSTALLTIME";
			Prop.Name="InstallTime";
			Prop.UIName="Install Time";
			Prop.GUID="2884E716-5937-4028-BB2B-668F616D70D0";
			Prop.Visible=true;
			Prop.DataType=7;
			Prop.MaxLength=8;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(12,Prop);
			Prop.Index=12;
			Prop.ObjTag="INSTALLDAY";
			Prop.Name="InstallDay";
			Prop.UIName="Install Day";
			Prop.GUID="C46BAE56-7862-4AAC-A2C9-D6FDC4BABA6D";
			Prop.Visible=true;
			// Stored values run from 0 to 6, with Sunday as 0. UpdateApp adds 1 to this value
			// before comparing it with IDL.WeekDay of today.
			Prop.Domain="\"Domenica\",\"0\",\"Lunedì\",\"1\",\"Martedì\",\"2\",\"Mercoledì\",\"3\",\"Giovedì\",\"4\",\"Venerdì\",\"5\",\"Sabato\",\"6\"";
			Prop.DataType=1;
			Prop.MaxLength=1;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(13,Prop);
			Prop.Index=13;
			Prop.ObjTag="PREBATCH";
			Prop.Name="PreBatch";
			Prop.UIName="Pre Batch";
			Prop.GUID="9AD18DC2-27A2-4DCE-906B-80C9BA5F4C70";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=16384;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(14,Prop);
			Prop.Index=14;
			Prop.ObjTag="POSTBATCH";
			Prop.Name="PostBatch";
			Prop.UIName="Post Batch";
			Prop.GUID="1E9E55CD-8931-4F16-987F-B990CBA842F9";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=16384;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(15,Prop);
			Prop.Index=15;
			Prop.ObjTag="TRACETYPE";
			Prop.Name="TraceType";
			Prop.UIName="Tipo Trace";
			Prop.GUID="3F5251AC-C009-479C-9D04-F09E9DB65AB3";
			Prop.Visible=true;
			// Three trace levels, stored as 0, 1 and 2.
			Prop.Domain="\"No\",\"0\",\"Errori\",\"1\",\"Completo\",\"2\"";
			Prop.DataType=1;
			Prop.MaxLength=4;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(16,Prop);
			Prop.Index=16;
			Prop.ObjTag="TRACPOLLTIME";
			Prop.Name="TracePollingTime";
			Prop.UIName="Trace Polling Time";
			Prop.GUID="B676166D-09BE-447C-903A-2E325D1E7753";
			Prop.Visible=true;
			Prop.DataType=1;
			Prop.MaxLength=5;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(17,Prop);
			Prop.Index=17;
			Prop.ObjTag="TRACEEMAIL";
			Prop.Name="TraceEMail";
			Prop.UIName="E-mail trace";
			Prop.GUID="8D5C9B39-45E3-4CC0-8558-48049411F472";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=2048;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(18,Prop);
			Prop.Index=18;
			Prop.ObjTag="TRACEAPPDOWN";
			Prop.Name="TraceAppDown";
			Prop.UIName="Trace App Down";
			Prop.GUID="E38DAC9A-F3F7-4DD6-B877-3EB832BB7877";
			Prop.Visible=true;
			Prop.DataType=1;
			Prop.MaxLength=3;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(19,Prop);
			Prop.Index=19;
			Prop.ObjTag="TRACESESSION";
			Prop.Name="TraceSessions";
			Prop.UIName="Debug sessioni";
			Prop.GUID="87622880-A8BB-4BC7-B581-0F4F5BA04F4E";
			Prop.Visible=true;
			Prop.DataType=5;
			Prop.MaxLength=2048;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(20,Prop);
			Prop.Index=20;
			Prop.ObjTag="SENDMAILJOB";
			Prop.Name="SendMailJob";
			Prop.UIName="Send Mail Job";
			Prop.GUID="5CBDA4D7-DCF2-48F9-90FD-85AB41C5E668";
			Prop.Visible=true;
			// True is stored as -1 and false as 0, matching the -1 truth value the code tests
			// elsewhere, for example on DONTUPDATE, CREATENEW and HOSTRTC.
			Prop.Domain="\"true\",\"-1\",\"false\",\"0\"";
			Prop.DataType=11;
			Prop.MaxLength=9;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(21,Prop);
			Prop.Index=21;
			Prop.ObjTag="DOTNETVER";
			Prop.Name="DotNetVersion";
			Prop.UIName="Dot Net Version";
			Prop.GUID="73E497C2-A592-4729-8F6A-D442E72C9F44";
			Prop.Visible=true;
			// Stored as 2, 4 or 6. ExecuteOperations creates an application pool only when this
			// value is 6 or more, and passes the value to CreateAppPool.
			Prop.Domain="\"Framework 2.0\",\"2\",\"Framework 4.0\",\"4\",\"Core 6.0\",\"6\"";
			Prop.DataType=1;
			Prop.MaxLength=9;
			Prop.vScale=0;
			Prop=new com.obrivia.doc.DOMDProp();
			MDOApplication.SetProp(22,Prop);
			Prop.Index=22;
			Prop.ObjTag="IS64BIT";
			Prop.Name="PlatformTarget";
			Prop.UIName="Platform Target";
			Prop.GUID="E5FBE884-C586-4E91-AD47-17529DB2624E";
			Prop.Visible=true;
			// x64 is stored as -1, and ExecuteOperations passes whether this value equals -1 as
			// the boolean argument to CreateAppPool.
			Prop.Domain="\"x86\",\"0\",\"x64\",\"-1\"";
			Prop.DataType=1;
			Prop.MaxLength=9;
			Prop.vScale=0;
			com.obrivia.doc.DOMDColl Coll=null;
			// Both collections are marked Transient and Visible, and their order must match
			// APPLICATION_DATABASE and APPLICATION_BACKUP.
			MDOApplication.SetNumColl(2);
			Coll=new com.obrivia.doc.DOMDColl();
			MDOApplication.SetColl(1,Coll);
			Coll.Index=1;
			Coll.Name="Database";
			Coll.ChildrenName="Database";
			Coll.Transient=true;
			Coll.Visible=true;
			Coll=new com.obrivia.doc.DOMDColl();
			MDOApplication.SetColl(2,Coll);
			Coll.Index=2;
			Coll.Name="Backup";
			Coll.ChildrenName="Backup";
			Coll.Transient=true;
			Coll.Visible=true;
			return MDOApplication;
		}
	}

	/// <summary>
	/// Returns the shared metadata after calling IOTConnector.InitMetadata with this document's
	/// entry point, which it does on every call.
	/// </summary>
	public override com.obrivia.doc.DOMDObj GetMD()
	{
		com.obrivia.doc.DOMDObj M=GetDOMD_Application();
		com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(),M);
		return M;
	}

	/// <summary>
	/// Looks up another class's metadata through MyMDOInit. Any exception is written to standard
	/// error with its source and message, and null is returned.
	/// </summary>
	public override com.obrivia.doc.DOMDObj GetMD(string ClassName)
	{
		try
		{
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch(Exception e)
		{
			Console.Error.WriteLine("[Application.GetMD] Exception while computing MetaData: "+e.Source+":"+e.Message);
		}
		return null;
	}

	/// <summary>
	/// Tries MyMDOInit first and falls back to the entry point's factory when that returns null,
	/// then binds the new document to this document's MainFrm and IMDB. Any exception, including
	/// both factories returning null, is written to standard error and null is returned.
	/// </summary>
	public override com.obrivia.doc.IDDocument CreateDocument(string ClassName)
	{
		try
		{
			com.obrivia.doc.IDDocument D=MyMDOInit.CreateDocument(ClassName);
			if ((D==null) && (MainFrm!=null))
			{
				D=MainFrm.CreateDocument(ClassName);
			}
			D.SetMainFrm(MainFrm,IMDB);
			return D;
		}
		catch(Exception e)
		{
			Console.Error.WriteLine("[Application.CreateDocument] Exception while creating document: "+e.Source+":"+e.Message);
		}
		return null;
	}

	public override void InitDefaults()
	{
		base.InitDefaults();
	}

	public override void Init()
	{
		this.InitDefaults();
		com.obrivia.doc.MDOInit.Init(this);
	}

	/// <summary>
	/// Routes indices 1 to 22 to the typed setters. Any other index goes to the base class, so a
	/// property added without a branch here would be handled there instead.
	/// </summary>
	public override void SetPropByIndex(int Idx,IDVariant NewValue)
	{
		if ((Idx==APPLICATION_ID))
		{
			setID(NewValue);
		}
		else if ((Idx==APPLICATION_INDEID))
		{
			setINDEID(NewValue);
		}
		else if ((Idx==APPLICATION_INSTTYPE))
		{
			setINSTTYPE(NewValue);
		}
		else if ((Idx==APPLICATION_NAME))
		{
			setNAME(NewValue);
		}
		else if ((Idx==APPLICATION_URL))
		{
			setURL(NewValue);
		}
		else if ((Idx==APPLICATION_NOTE))
		{
			setNOTE(NewValue);
		}
		else if ((Idx==APPLICATION_INSTPASS))
		{
			setINSTPASS(NewValue);
		}
		else if ((Idx==APPLICATION_PATH))
		{
			setPATH(NewValue);
		}
		else if ((Idx==APPLICATION_VERSION))
		{
			setVERSION(NewValue);
		}
		else if ((Idx==APPLICATION_COMPASS))
		{
			setCOMPASS(NewValue);
		}
		else if ((Idx==APPLICATION_INSTALLTIME))
		{
			setINSTALLTIME(NewValue);
		}
		else if ((Idx==APPLICATION_INSTALLDAY))
		{
			setINSTALLDAY(NewValue);
		}
		else if ((Idx==APPLICATION_PREBATCH))
		{
			setPREBATCH(NewValue);
		}
		else if ((Idx==APPLICATION_POSTBATCH))
		{
			setPOSTBATCH(NewValue);
		}
		else if ((Idx==APPLICATION_TRACETYPE))
		{
			setTRACETYPE(NewValue);
		}
		else if ((Idx==APPLICATION_TRACPOLLTIME))
		{
			setTRACPOLLTIME(NewValue);
		}
		else if ((Idx==APPLICATION_TRACEEMAIL))
		{
			setTRACEEMAIL(NewValue);
		}
		else if ((Idx==APPLICATION_TRACEAPPDOWN))
		{
			setTRACEAPPDOWN(NewValue);
		}
		else if ((Idx==APPLICATION_TRACESESSION))
		{
			setTRACESESSION(NewValue);
		}
		else if ((Idx==APPLICATION_SENDMAILJOB))
		{
			setSENDMAILJOB(NewValue);
		}
		else if ((Idx==APPLICATION_DOTNETVER))
		{
			setDOTNETVER(NewValue);
		}
		else if ((Idx==APPLICATION_IS64BIT))
		{
			setIS64BIT(NewValue);
		}
		else
		{
			base.SetPropByIndex(Idx,NewValue);
		}
	}

	/// <summary>
	/// Only indices 1 and 2 are answered here; any other index is passed to the base class.
	/// </summary>
	public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
	{
		if ((Idx==APPLICATION_DATABASE))
		{
			return DATABASE;
		}
		else if ((Idx==APPLICATION_BACKUP))
		{
			return BACKUP;
		}
		else
		{
			return base.GetCollByIndex(Idx);
		}
	}

	public override void GetMasterQuery(string[] SqlText,IDVariant MasterTableAlias,ArrayList ColAssignment)
	{
	}

	public override void GetValueSource(IDVariant SQLStmt,ArrayList ColAssignment,com.obrivia.doc.IDCollection Coll,com.obrivia.doc.IDDocument DummyDoc)
	{
		string[] sTmp=new string[6];
		if ((sTmp[0]==null))
		{
			base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
			return;
		}
		StringBuilder sb=new StringBuilder();
		for(int i=0;i<=5;i++)
		{
			if ((sTmp[i]!=null))
			{
				sb.Append(sTmp[i]);
				if (i==2)
				{
					IDVariant Filter=new IDVariant();
					DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()),new IDVariant(2),Filter);
					if (Filter.stringValue().Length>0)
					{
						if ((sTmp[i].Length==0))
						{
							sb.Append(" where ");
						}
						else
						{
							sb.Append(" and ");
						}
						sb.Append(Filter);
					}
				}
			}
		}
		SQLStmt.set(new IDVariant(sb.ToString()));
	}

	public override void InternalValidate(int Reason,IDVariant bError)
	{
		com.obrivia.doc.MDOInit.InternalValidate(this,Reason,bError);
	}

	public override string GetDBExpr(int PropIdx)
	{
		return "";
	}

	public static Application CreateApplication()
	{
		return CreateApplication(null,null,null);
	}

	public static Application CreateApplication(object mainfrm,object imdb)
	{
		return CreateApplication(mainfrm,imdb,null);
	}

	/// <summary>
	/// Runs entirely under LockClass. With no ClassName set it constructs Application directly by
	/// casting the arguments, so a non-null mainfrm of another type throws InvalidCastException.
	/// With a ClassName it uses mainfrm, or mainfrmCF when mainfrm is null, and asks that frame's
	/// application entry point to create the document. If neither frame is supplied it returns
	/// null.
	/// </summary>
	public static Application CreateApplication(object mainfrm,object imdb,object mainfrmCF)
	{
		Application D=null;
		lock (LockClass)
		{
			if ((ClassName==null))
			{
				D=new Application((MyWebEntryPoint)mainfrm,(com.obrivia.IMDBObj)imdb);
			}
			else
			{
				if ((mainfrm==null))
				{
					mainfrm=mainfrmCF;
				}
				if ((mainfrm!=null))
				{
					com.obrivia.IWebEntryPoint MyMainFrm=((com.obrivia.IWebEntryPoint)mainfrm).GetApplication();
					// A name without a dot is created by the application itself. Otherwise the
					// name is split at the last dot, so 'Comp.Sub.App' looks up component
					// 'Comp.Sub' and asks it to create 'App'.
					if (ClassName.LastIndexOf('.')==-1)
					{
						D=(Application)MyMainFrm.CreateDocument(ClassName);
					}
					else
					{
						string CompNS=ClassName.Substring(0,ClassName.LastIndexOf('.'));
						com.obrivia.ids.WebEntryPoint Comp=MyMainFrm.GetCompFromNameSpace(CompNS);
						if (Comp!=null)
						{
							D=(Application)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
						}
						else
						{
							// A missing component is reported through the DTT object with the
							// class name as a parameter, and null is returned.
							MyMainFrm.getDTTObj().AddMsg(1,"",191,"CreateApplication","Can't find component "+CompNS+" while handling Application class factory");
							MyMainFrm.getDTTObj().AddParameter("","","ClassName",ClassName);
						}
					}
				}
			}
		}
		return D;
	}

	/// <summary>
	/// Changes the factory target for every later CreateApplication call in the process.
	/// </summary>
	public static void SetClassName(string cn)
	{
		lock (LockClass)
		{
			ClassName=cn;
		}
	}

	/// <summary>
	/// PropIdx is a property index, as in the APPLICATION_* constants. Because the metadata is
	/// shared, the new Concept applies to every Application document, and the property object
	/// itself is used as the lock.
	/// </summary>
	public static void SetPropertyConcept(IDVariant PropIdx,IDVariant Concept)
	{
		com.obrivia.doc.DOMDObj MD=GetDOMD_Application();
		com.obrivia.doc.DOMDProp DOMDPropTmpA=MD.GetProp(PropIdx.intValue());
		lock (DOMDPropTmpA) {{ DOMDPropTmpA.Concept=Concept.stringValue(); }};
	}

	/// <summary>
	/// OnShow may change FormName. If it ends up empty, no form is opened and null is returned;
	/// otherwise a WebForm is created for this document with the given OpenAs mode.
	/// </summary>
	public override WebForm Show(int OpenAs)
	{
		com.obrivia.doc.DOMDObj MD=GetMD();
		IDVariant FormName=new IDVariant(MD.FormName);
		OnShow(FormName);
		if ((FormName.stringValue().Length>0))
		{
			return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(),(com.obrivia.IMDBObj)GetIMDB(),FormName.stringValue(),OpenAs,this);
		}
		return null;
	}

	public static bool IsMyInstance(object obj)
	{
		return (obj is Application);
	}

	public static string GetClassName(bool FullName)
	{
		if ((!FullName)) { return typeof(Application).Name; }
		return typeof(Application).FullName;
	}

		//Methods
	public override void OnInit()
	{
		// Forwards to DocHelper when one is set; MainFrm itself must be non-null here.
		if ((MainFrm.DocHelper!=null)) { MainFrm.DocHelper.OnInit(this); }
	}

	public override void OnGetNamedPropertyDefinition(IDVariant PropertyName,com.obrivia.doc.DOMDProp PropertyDefinition)
	{
		//Application_OnGetNamedPropertyDefinition : body
		//#UC START# *4475F36F0278_4475F38A0090_802*

		try
		{
			// Declares the two computed properties: INDEGUID gets DataType 5, the type used for
			// text properties such as NAME, and CANMANAGE gets DataType 1, the type used for
			// INSTALLDAY and TRACETYPE. Any exception is passed to MainFrm.ErrObj rather than
			// thrown.
			if ((PropertyName.equals(new IDVariant("INDEGUID"),true)))
			{
				PropertyDefinition.DataType=5;
			}
			if ((PropertyName.equals(new IDVariant("CANMANAGE"),true)))
			{
				PropertyDefinition.DataType=1;
			}
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "OnGetNamedPropertyDefinition",_e_) ;
		}

		//#UC END# *4475F36F0278_4475F38A0090_802*
	}

	public override void OnGetNamedPropertyValue(IDVariant PropertyName,IDVariant PropertyValue)
	{
		//Application_OnGetNamedPropertyValue : body
		//#UC START# *4475F395020A_4475F38A0090_802*

		try
		{
			// INDEGUID is derived from INDEID through DocID2GUID, and only when INDEID differs
			// from an empty IDVariant; otherwise PropertyValue is left as it came. CANMANAGE
			// reports the document's Selected() state.
			if ((PropertyName.equals(new IDVariant("INDEGUID"),true) && (getINDEID().compareTo(new IDVariant(),true)!=0)))
			{
				PropertyValue.set(new IDVariant(com.obrivia.GUID.DocID2GUID(getINDEID().stringValue())));
			}
			if ((PropertyName.equals(new IDVariant("CANMANAGE"),true)))
			{
				PropertyValue.set(new IDVariant(Selected()));
			}
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "OnGetNamedPropertyValue",_e_) ;
		}

		//#UC END# *4475F395020A_4475F38A0090_802*
	}

	public override void OnSetNamedPropertyValue(IDVariant PropertyName,IDVariant PropertyValue)
	{
		//Application_OnSetNamedPropertyValue : body
		//#UC START# *4475F3940320_4475F38A0090_802*

		try
		{
			if ((PropertyName.equals(new IDVariant("INDEGUID"),true)))
			{
				// Only a 36-character value (the length of a GUID written with hyphens) is
				// converted back with GUID2DocID. A conversion error, or any other length, clears
				// INDEID instead of keeping the old value.
				if (((IDL.Length(PropertyValue).equals(new IDVariant(36),true))))
				{
					try
					{
						setINDEID(new IDVariant(com.obrivia.GUID.GUID2DocID(PropertyValue.stringValue())));
					}
					catch(Exception _e_) { setINDEID(new IDVariant());
						}
				}
				else
				{
					setINDEID(new IDVariant());
				}
			}
			if ((PropertyName.equals(new IDVariant("CANMANAGE"),true)))
			{
				// The document becomes selected only when the value converts to the integer -1;
				// any other value, including 1, deselects it.
				this.SetSelected(IDL.ToInteger(PropertyValue).equals(new IDVariant(-1),true));
			}
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "OnSetNamedPropertyValue",_e_) ;
		}

		//#UC END# *4475F3940320_4475F38A0090_802*
	}

	public override void OnChangingProperty(IDVariant PropertyIndex,IDVariant Cancel)
	{
		//Application_OnChangingProperty : body
		//#UC START# *4476015402BE_4475F38A0090_802*

		try
		{
			// When PATH changes it is normalised to forward slashes, and a trailing slash is added
			// if missing, so 'C:\apps\x' becomes 'C:/apps/x/'; an empty path stays empty. Later
			// code relies on the trailing slash: RecursiveFileOperation appends '*.*' and
			// ExecuteFileOperations appends relative names directly to PATH.
			if ((PropertyIndex.equals(new IDVariant(Application.APPLICATION_PATH),true)))
			{
				setPATH(IDL.Replace(getPATH(),new IDVariant("\\"),new IDVariant("/")));
				if (((IDL.Length(getPATH()).compareTo(new IDVariant(0),true)>0 && (IDL.Right(getPATH(),new IDVariant(1)).compareTo(new IDVariant("/"),true)!=0))))
				{
					setPATH(IDL.Add(getPATH(),new IDVariant("/")));
				}
			}
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "OnChangingProperty",_e_) ;
		}

		//#UC END# *4476015402BE_4475F38A0090_802*
	}

	public override void BeforeSave(IDVariant Skip,IDVariant Cancel,IDVariant Phase)
	{
		//Application_BeforeSave : body
		//#UC START# *447602340122_4475F38A0090_802*

		try
		{
			// The DocHelper hook runs first, in every phase. Only in phase 0, and only when this
			// document is marked deleted, the cascade below also marks every Job whose
			// IDAPPLICATIO equals this ID, and every user's ApplicationUser row whose IDAPPLICAZIO
			// equals it, as deleted.
			if ((MainFrm.DocHelper!=null)) { MainFrm.DocHelper.BeforeSave(this,Skip,Cancel,Phase); }
			if ((Phase.equals(new IDVariant(0),true)))
			{
				if ((Deleted))
				{
					foreach (Job DocTmpA in MainFrm.ROOTSYSTEM.JOB.GetLoopCollection())
					{
						if ((DocTmpA.getIDAPPLICATIO().equals(getID(),true)))
						{
							DocTmpA.Deleted = new IDVariant(true).booleanValue();
						}
					}
					foreach (User DocTmpB in MainFrm.ROOTSYSTEM.USERS.GetLoopCollection())
					{
						foreach (ApplicationUser DocTmpC in DocTmpB.APPLICAUSERS.GetLoopCollection())
						{
							if ((DocTmpC.getIDAPPLICAZIO().equals(getID(),true)))
							{
								DocTmpC.Deleted = new IDVariant(true).booleanValue();
							}
						}
					}
				}
			}
		}
		catch (Exception _e_)
		{
			{
				// Unlike most handlers in this class, errors here are rethrown with a 'BeforeSave
				// - ' prefix instead of going to ErrObj.
				throw new Exception(("BeforeSave - "+_e_.Message),_e_);
			}
		}

		//#UC END# *447602340122_4475F38A0090_802*
	}

	/// <summary>
	/// Builds an XML report whose AppStatus root carries the version, the manager version, the
	/// session count, one Dir or File element per local item, and one DB element per distinct
	/// database. The result is the XML text; every exception is rethrown with 'GetStatus - ' in
	/// front.
	/// </summary>
	public virtual IDVariant GetStatus(IDVariant PathToSkip)
	{
		//#UC START# *4498A40103B0_4475F38A0090_802*

		try
		{
			foreach (Job DocTmpD in MainFrm.ROOTSYSTEM.JOB.GetLoopCollection())
			{
				// Any job of this application whose STATE differs from the constant read through
				// RTCObj.GetConst stops the report with ERRORNUMBER 5842 before anything is built.
				if ((DocTmpD.getIDAPPLICATIO().equals(getID(),true) && (DocTmpD.getSTATE().compareTo(MainFrm.RTCObj.GetConst("BB1F8EEC-7C35-4A28-813D-8028D050DA63",new IDVariant(2)),true)!=0)))
				{
					MainFrm.ERRORNUMBER=new IDVariant(5842);
					throw new Exception((new IDVariant(1).stringValue()+" - "));
				}
			}
			com.obrivia.XMLDoc XML=null;
			XML=new com.obrivia.XMLDoc();
			com.obrivia.XMLNode Node=null;
			Node=XML.AddNewElement(new IDVariant("AppStatus").stringValue());
			Node.SetAttribute(new IDVariant("VER").stringValue(),getVERSION().stringValue());
			Node.SetAttribute(new IDVariant("IDMANVER").stringValue(),IDL.ToString(new IDVariant(MainFrm.MyParamsObj().IDManagerVersion)).stringValue());
			// NUMUSERS is whatever text SendCommand returns, which is empty when the HTTP request
			// fails.
			Node.SetAttribute(new IDVariant("NUMUSERS").stringValue(),SendCommand(new IDVariant("NUMSES"),new IDVariant("")).stringValue());
			// When the application directory is missing, the file list is replaced by a single
			// constant HASH attribute on the root.
			if ((VBFiles.DirectoryExists(getPATH())))
			{
				com.obrivia.IDArray ToExclude=null;
				ToExclude=new com.obrivia.IDArray();
				// PathToSkip is a semicolon-separated list of directory names: 'data;upload' gives
				// two entries, and an empty string gives none.
				if ((PathToSkip.compareTo(new IDVariant(""),true)!=0))
				{
					com.obrivia.StringTokenizer St=null;
					St=new com.obrivia.StringTokenizer();
					St.setString(PathToSkip,new IDVariant(";"));
					while((St.hasNext()))
					{
						IDVariant v=null;
						v=St.next();
						ToExclude.add_Value(v);
					}
				}
				CalcLocalFilesHash(Node,getPATH(),ToExclude);
			}
			else
			{
				Node.SetAttribute(new IDVariant("HASH").stringValue(),new IDVariant("00000000-0000-0000-0000-000000000000").stringValue());
			}
			com.obrivia.doc.IDMap Map=null;
			Map=new com.obrivia.doc.IDMap();
			foreach (Database DocTmpE in DATABASE.GetLoopCollection())
			{
				// The map keeps the first Database seen for each INDEID, so duplicates in DATABASE
				// produce only one DB element.
				if ((Map.ContainsKey(DocTmpE.getINDEID())==false))
				{
					Map.set_Object(DocTmpE.getINDEID(),DocTmpE);
				}
			}
			com.obrivia.IDArray DBsKeys=null;
			DBsKeys=Map.GetKeys();
			for(IDVariant i=new IDVariant(0,1);i.compareTo(new IDVariant(DBsKeys.Size()),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{
				Database DB=null;
				DB=(Database)Map.get_Object(DBsKeys.get_Value(i));
				com.obrivia.XMLNode DBNode=null;
				DBNode=Node.AddNewElement(new IDVariant("DB").stringValue());
				com.obrivia.IDCachedRowSet RS=null;
				DBNode.SetAttribute(new IDVariant("ID").stringValue(),DB.getINDEID().stringValue());
				DBNode.SetAttribute(new IDVariant("NAME").stringValue(),DB.getNAME().stringValue());
				DBNode.SetAttribute(new IDVariant("TYPE").stringValue(),DB.getTYPE().stringValue());
				// The connection string, the user name and the value from GetDBPassword are all
				// written as plain attributes of the DB element.
				DBNode.SetAttribute(new IDVariant("CONNSTR").stringValue(),DB.getCONNECSTRING().stringValue());
				DBNode.SetAttribute(new IDVariant("USERNAME").stringValue(),DB.getUSERNAME().stringValue());
				DBNode.SetAttribute(new IDVariant("PASSWORD").stringValue(),DB.GetDBPassword().stringValue());
				// The connection test runs only for databases that are not flagged DONTUPDATE = -1
				// and not waiting to be created. ERRORNUMBER is reset to 0 first, so a code left
				// from earlier work does not count. An error message or exception from
				// OpenConnection sets 5841 and puts the message in ERRORMESSAG1.
				if (DB.getDONTUPDATE().compareTo(new IDVariant(-1),true)!=0 && DB.getCREATENEW().booleanValue()==false)
				{
					DB.InitDBInstance();
					MainFrm.ERRORNUMBER=new IDVariant(0);
					try
					{
						DB.DBINSTANCE.OpenConnection(new IDVariant("").stringValue(),new IDVariant("").stringValue(),new IDVariant("").stringValue());
						if ((new IDVariant(DB.DBINSTANCE.ErrorMessage()).compareTo(new IDVariant(""),true)!=0))
						{
							MainFrm.ERRORNUMBER=new IDVariant(5841);
							MainFrm.ERRORMESSAG1=new IDVariant(DB.DBINSTANCE.ErrorMessage());
							// When the application directory does not exist and the database's
							// ClassDB is 1 or 65536, the connection error is cleared and the
							// report goes on.
							if (VBFiles.DirectoryExists(getPATH())==false)
							{
								if (MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(1),true) || MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(65536),true))
								{
									MainFrm.ERRORNUMBER=new IDVariant(0);
									MainFrm.ERRORMESSAG1=new IDVariant("");
								}
							}
						}
					}
					catch(Exception e) { MainFrm.ERRORNUMBER=new IDVariant(5841);
						MainFrm.ERRORMESSAG1=new IDVariant(e.Message);
						}
					// The object list is read only after a successful connection. A failing query
					// is logged to DTTObj and RS stays null, which later selects the constant HASH
					// branch.
					if ((MainFrm.ERRORNUMBER.equals(new IDVariant(0),true)==true))
					{
						try
						{
							RS=DB.DBINSTANCE.DBO().OpenRS(new IDVariant("select * from ZZ_OBJECTS where TYPE<>'H' order by 1").stringValue());
						}
						catch(Exception e) { MainFrm.DTTObj.Add(new IDVariant(e.Message).stringValue(),new IDVariant(999).intValue(),new IDVariant(2).intValue());
							}
						// For databases with HOSTRTC = -1, the GUID and hash of every row in
						// RTC_Forms and then RTC_Applications are joined into one RTCHASH string,
						// tagged 'f' or 'a'. For example, rows (G1,H1) in forms and (G2,H2) in
						// applications give 'G1|fH1,G2|aH2'; no comma is added while the string is
						// still empty. Any error leaves RTCHASH unset.
						if ((DB.getHOSTRTC().equals(new IDVariant(-1),true)))
						{
							try
							{
								IDVariant rtchashes=new IDVariant(0,5);
								for(IDVariant j=new IDVariant(0,1);j.compareTo(new IDVariant(2),true)<0;j=IDL.Add(j,new IDVariant(1)))
								{
									com.obrivia.IDCachedRowSet rtcs=null;
									rtcs=DB.DBINSTANCE.DBO().OpenRS((j.equals(new IDVariant(0),true)?new IDVariant("select RTC_Guid, RTC_Hash from RTC_Forms"):new IDVariant("select RTC_Guid, RTC_Hash from RTC_Applications")).stringValue());
									rtcs.MoveFirst();
									while((rtcs.EOF()==false))
									{
										rtchashes=IDL.Add(IDL.Add(IDL.Add(IDL.Add(IDL.Add(rtchashes,(rtchashes.equals(new IDVariant(""),true)?new IDVariant(""):new IDVariant(","))),rtcs.Get(new IDVariant(1).intValue())),new IDVariant("|")),(j.equals(new IDVariant(0),true)?new IDVariant("f"):new IDVariant("a"))),rtcs.Get(new IDVariant(2).intValue()));
										rtcs.MoveNext();
									}
								}
								DBNode.SetAttribute(new IDVariant("RTCHASH").stringValue(),rtchashes.stringValue());
							}
							catch(Exception e2) { }
							// RTCTABLES records whether RTC_Applications can be queried at all: 1
							// when the select succeeds, 0 when it throws.
							try
							{
								DB.DBINSTANCE.DBO().OpenRS(new IDVariant("select * from RTC_Applications").stringValue());
								DBNode.SetAttribute(new IDVariant("RTCTABLES").stringValue(),new IDVariant("1").stringValue());
							}
							catch(Exception e2) { DBNode.SetAttribute(new IDVariant("RTCTABLES").stringValue(),new IDVariant("0").stringValue());
								}
						}
					}
					// The instance is released before a remaining error code aborts the whole
					// report. ERRORNUMBER and ERRORMESSAG1 stay set in MainFrm for the caller.
					DB.DeInitDBInstance();
					if ((MainFrm.ERRORNUMBER.compareTo(new IDVariant(0),true)!=0))
					{
						throw new Exception((new IDVariant(1).stringValue()+" - "));
					}
				}
				// When object rows are available, HASH is the HashRS of those rows and RS is their
				// XML, and four ClassDB values also get DDLTRANS = 0. Databases flagged DONTUPDATE
				// = -1, or whose object query failed, get the constant HASH and an empty RS.
				if ((DB.getDONTUPDATE().compareTo(new IDVariant(-1),true)!=0) && (RS!=null))
				{
					DBNode.SetAttribute(new IDVariant("HASH").stringValue(),new IDVariant(IDManagerLib.HashRS(RS)).stringValue());
					DBNode.SetAttribute(new IDVariant("RS").stringValue(),new IDVariant(RS.SaveToXML()).stringValue());
					if (MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(32768),true) || MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(2),true) || MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(1),true) || MainFrm.RTCDesignerObject.ClassDB(DB.getTYPE()).equals(new IDVariant(65536),true))
					{
						DBNode.SetAttribute(new IDVariant("DDLTRANS").stringValue(),new IDVariant("0").stringValue());
					}
				}
				else
				{
					DBNode.SetAttribute(new IDVariant("HASH").stringValue(),new IDVariant("00000000-0000-0000-0000-000000000000").stringValue());
					DBNode.SetAttribute(new IDVariant("RS").stringValue(),new IDVariant("").stringValue());
				}
			}
			return new IDVariant(XML.SaveToString(new IDVariant(0).intValue()));
		}
		catch (Exception _e_)
		{
			throw new Exception(("GetStatus - "+_e_.Message),_e_);
		}
		//#UC END# *4498A40103B0_4475F38A0090_802*
	}

	/// <summary>
	/// Appends one flat list of Dir and File elements under Node for everything below PathToScan,
	/// recursing into subdirectories; nested directories do not produce nested XML. Files carry
	/// HashFile and the modification time as 'ddmmyyyyhhnnss'. Subdirectories named TEMP or LOGS in
	/// any letter case, or equal to an entry in PathToExclude (ignoring case), are skipped along
	/// with their whole tree, at any depth.
	/// </summary>
	private int CalcLocalFilesHash(com.obrivia.XMLNode Node,IDVariant PathToScan,com.obrivia.IDArray PathToExclude)
	{
		//#UC START# *4499830B0371_4475F38A0090_802*

		try
		{
			com.obrivia.IDArray Subdirs=null;
			Subdirs=new com.obrivia.IDArray();
			com.obrivia.XMLNode xNode=null;
			IDVariant v=null;
			// The parameterless Dir() call at the end of the loop continues this listing, so
			// subdirectories are collected and scanned only after the listing has finished, not
			// while it is still in progress.
			v=MainFrm.VBFile.Dir(IDL.Add(PathToScan,new IDVariant("/*.*")),new IDVariant(16 | 2));
			while((v.compareTo(new IDVariant(""),true)!=0))
			{
				IDVariant FullPath=null;
				FullPath=IDL.Add(IDL.Add(PathToScan,new IDVariant("/")),v);
				// Entries whose attribute value has bit 16 set are handled as directories; all
				// other entries are handled as files.
				if (new IDVariant(VBFiles.GetAttr(FullPath).intValue() & 16).equals(new IDVariant(16),true))
				{
					IDVariant NoAdd=null;
					NoAdd=new IDVariant(((IDL.Upper(v).equals(new IDVariant("TEMP"),true)==true) || (IDL.Upper(v).equals(new IDVariant("LOGS"),true)==true)));
					if ((NoAdd.booleanValue()==false))
					{
						if (((new IDVariant(PathToExclude.Size()).compareTo(new IDVariant(0),true)>0)))
						{
							// Stops scanning the exclusion list at the first match. The comparison
							// uses the leaf name only, so 'data' excludes every directory called
							// data, not just the top-level one.
							for(IDVariant i=new IDVariant(0,1);((i.compareTo(new IDVariant(PathToExclude.Size()),true)<0) && (NoAdd.booleanValue()==false));i=IDL.Add(i,new IDVariant(1)))
							{
								if ((IDL.Upper(v).equals(IDL.Upper(PathToExclude.get_Value(i)),true)))
								{
									NoAdd=new IDVariant(true);
								}
							}
						}
					}
					if ((NoAdd.booleanValue()==false))
					{
						xNode=null;
						xNode=Node.AddNewElement(new IDVariant("Dir").stringValue());
						// The stored name is taken from FullPath plus a trailing '/', starting at
						// offset Length(PATH)+2, past the stored path and the extra slash added by
						// the join above.
						xNode.SetAttribute(new IDVariant("NAME").stringValue(),IDL.SubStr(IDL.Add(FullPath,new IDVariant("/")),IDL.Add(IDL.Length(getPATH()),new IDVariant(2))).stringValue());
						xNode.SetAttribute(new IDVariant("DATETIME").stringValue(),IDL.Format(VBFiles.FileDateTime(FullPath),new IDVariant("ddmmyyyyhhnnss"),MainFrm).stringValue());
						Subdirs.add_Value(FullPath);
					}
				}
				else
				{
					xNode=null;
					xNode=Node.AddNewElement(new IDVariant("File").stringValue());
					xNode.SetAttribute(new IDVariant("NAME").stringValue(),IDL.SubStr(FullPath,IDL.Add(IDL.Length(getPATH()),new IDVariant(2))).stringValue());
					xNode.SetAttribute(new IDVariant("HASH").stringValue(),new IDVariant(IDManagerLib.HashFile(FullPath.stringValue())).stringValue());
					xNode.SetAttribute(new IDVariant("DATETIME").stringValue(),IDL.Format(VBFiles.FileDateTime(FullPath),new IDVariant("ddmmyyyyhhnnss"),MainFrm).stringValue());
				}
				v=MainFrm.VBFile.Dir();
			}
			// Recursion happens only after the listing, as explained above, and the return value
			// is always 0.
			for(IDVariant i=new IDVariant(0,1);i.compareTo(new IDVariant(Subdirs.Size()),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{
				CalcLocalFilesHash(Node,Subdirs.get_Value(i),PathToExclude);
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("CalcLocalFilesHash - "+_e_.Message),_e_);
		}
		//#UC END# *4499830B0371_4475F38A0090_802*
	}

	/// <summary>
	/// Produces one hash for a whole directory tree. The outermost call, marked by a null
	/// FileHASHArr, gathers HashFile of every file below PathToScan (skipping TEMP and LOGS trees,
	/// with no other exclusions), writes the hashes one per line to RealPath/temp/TmpFileHash.TMP,
	/// hashes that file and deletes it. Recursive calls only add to the shared array and return an
	/// empty value. CheckPrerequisite compares the result with a manifest HASH.
	/// </summary>
	private IDVariant GetDirectoryHash(IDVariant PathToScan,com.obrivia.IDArray FileHASHArr)
	{
		//#UC START# *44A490110085_4475F38A0090_802*

		try
		{
			// Root stays false for recursive calls; only the call that created the array sets it
			// and finishes the hash.
			IDVariant Root=new IDVariant(0,1);
			if (((FileHASHArr==null)==true))
			{
				Root=new IDVariant(-1);
				FileHASHArr=new com.obrivia.IDArray();
			}
			com.obrivia.IDArray Subdirs=null;
			Subdirs=new com.obrivia.IDArray();
			IDVariant v=null;
			v=MainFrm.VBFile.Dir(IDL.Add(PathToScan,new IDVariant("/*.*")),new IDVariant(16 | 2));
			while((v.compareTo(new IDVariant(""),true)!=0))
			{
				IDVariant FullPath=null;
				FullPath=IDL.Add(IDL.Add(PathToScan,new IDVariant("/")),v);
				if (new IDVariant(VBFiles.GetAttr(FullPath).intValue() & 16).equals(new IDVariant(16),true))
				{
					if ((IDL.Upper(v).compareTo(new IDVariant("TEMP"),true)!=0) && (IDL.Upper(v).compareTo(new IDVariant("LOGS"),true)!=0))
					{
						Subdirs.add_Value(FullPath);
					}
				}
				else
				{
					FileHASHArr.add_Value(new IDVariant(IDManagerLib.HashFile(FullPath.stringValue())));
				}
				v=MainFrm.VBFile.Dir();
			}
			for(IDVariant i=new IDVariant(0,1);i.compareTo(new IDVariant(Subdirs.Size()),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{
				GetDirectoryHash(Subdirs.get_Value(i),FileHASHArr);
			}
			if ((Root.booleanValue()==false))
			{
				return new IDVariant("");
			}
			// Sorting makes the result depend only on the set of file hashes, not on file names or
			// listing order, so the same contents stored under different names give the same hash.
			FileHASHArr.Sort();
			IDVariant fNum=null;
			fNum=MainFrm.VBFile.FreeFile();
			MainFrm.VBFile.OpenForOutput(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/temp/TmpFileHash.TMP")),fNum,false);
			for(IDVariant i=new IDVariant(0);i.compareTo(new IDVariant(FileHASHArr.Size()),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{
				MainFrm.VBFile.WriteLine(fNum,FileHASHArr.get_Value(i));
			}
			MainFrm.VBFile.Close(fNum);
			IDVariant FileHash=null;
			FileHash=new IDVariant(IDManagerLib.HashFile(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/temp/TmpFileHash.TMP")).stringValue()));
			VBFiles.Kill(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/temp/TmpFileHash.TMP")));
			return FileHash;
		}
		catch (Exception _e_)
		{
			throw new Exception(("GetDirectoryHash - "+_e_.Message),_e_);
		}
		//#UC END# *44A490110085_4475F38A0090_802*
	}

	/// <summary>
	/// Installs an update package. The ZIP must open with INSTPASS, otherwise ERRORNUMBER is set to
	/// 5828. It is unpacked into a work directory under the system temp path, named after the GUID
	/// of INDEID and wiped first if it already exists. Manifest.xml in that directory supplies a
	/// Prereq section, checked by CheckPrerequisite, and an Operations section, applied by
	/// ExecuteOperations.
	/// </summary>
	public virtual int InstallZIPFile(IDVariant ZipFile)
	{
		//#UC START# *44A4C50902C4_4475F38A0090_802*

		try
		{
			if ((IDManagerLib.TestZipPassword(ZipFile.stringValue(),getINSTPASS().stringValue())==false))
			{
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("BAB10709-E08C-4ACF-B938-10A8EC494789",new IDVariant("La password dell'installatore non corrisponde")));
				MainFrm.ERRORNUMBER=new IDVariant(5828);
				throw new Exception((new IDVariant(1).stringValue()+" - "));
			}
			IDVariant WorkDir=null;
			WorkDir=IDL.Add(IDL.Add(new IDVariant(System.IO.Path.GetTempPath()),new IDVariant(com.obrivia.GUID.DocID2GUID(getINDEID().stringValue()))),new IDVariant("/"));
			MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("1B1ED77E-A960-440F-B613-A47026F763E6",new IDVariant("Directory di lavoro: ")),WorkDir));
			MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("2B956ECB-D79D-4B09-B3DF-73F541DA96B7",new IDVariant("Web Server Username: ")),MainFrm.ROOTSYSTEM.getWEBSERVEUSER()));
			if (VBFiles.DirectoryExists(WorkDir)==true)
			{
				IDManagerLib.RemoveDirEx(WorkDir.stringValue());
			}
			VBFiles.MkDir(WorkDir);
			// Remembers whether this call created the application directory, so that a failed
			// install removes it again; a directory that already existed is never removed here.
			IDVariant RemoveDir=new IDVariant(0,1);
			if ((VBFiles.DirectoryExists(getPATH())==false))
			{
				RemoveDir=new IDVariant(-1);
				MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("AD2E7748-018C-4141-B814-B128E5531C01",new IDVariant("Creazione directory applicazione: ")),getPATH()));
				VBFiles.MkDir(getPATH());
			}
			IDVariant ErrorInst=new IDVariant(0,5);
			try
			{
				if (IDManagerLib.Unzip(ZipFile.stringValue(),WorkDir.stringValue(),getINSTPASS().stringValue())==false)
				{
					MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("9D02AB8C-2E56-49BC-9EC2-B66C9F562415",new IDVariant("Errore durante l'estrazione dello ZIP")));
					MainFrm.ERRORNUMBER=new IDVariant(5837);
					throw new Exception((new IDVariant(1).stringValue()+" - "));
				}
				com.obrivia.XMLDoc M=null;
				M=new com.obrivia.XMLDoc();
				// Manifest.xml is read from the root of the unpacked package.
				M.Load(IDL.Add(WorkDir,new IDVariant("Manifest.xml")).stringValue(),new IDVariant(0).intValue());
				com.obrivia.XMLNode node=null;
				node=null;
				// The first element node of the manifest is taken as its root, skipping any
				// non-element nodes before it.
				while((M.HasNextNode() && (node==null)))
				{
					com.obrivia.XMLNode nFirst=null;
					nFirst=M.GetNextNode();
					if ((nFirst.IsElement()==true))
					{
						node=nFirst;
					}
				}
				com.obrivia.XMLNode Prereq=null;
				com.obrivia.XMLNode Operations=null;
				com.obrivia.XMLNode nTmp=null;
				// Stops once both sections are found. A manifest lacking either section leaves
				// that variable null, the next call using it throws, and the catch below records
				// the error.
				while((node.HasNextNode() && (Prereq==null || Operations==null)))
				{
					nTmp=null;
					nTmp=node.GetNextNode();
					if ((new IDVariant(nTmp.Name()).equals(new IDVariant("Prereq"),true)))
					{
						Prereq=nTmp;
					}
					else if ((new IDVariant(nTmp.Name()).equals(new IDVariant("Operations"),true)))
					{
						Operations=nTmp;
					}
				}
				IDVariant NewVers=new IDVariant(0,5);
				IDVariant NewCPass=new IDVariant(0,5);
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("84D90768-07EF-416B-AC1D-52B20C58F027",new IDVariant("Controllo prerequisiti")));
				// NewVers and NewCPass are filled from the manifest's Application prerequisite and
				// are applied only after ExecuteOperations succeeds.
				CheckPrerequisite(Prereq,NewVers,NewCPass);
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("1B6121F6-0687-46E8-B0CA-E3E20FF250E8",new IDVariant("Esecuzione operazioni")));
				ExecuteOperations(Operations,WorkDir);
				setVERSION(new IDVariant(NewVers));
				if ((NewCPass.compareTo(new IDVariant(""),true)!=0))
				{
					setCOMPASS(new IDVariant(NewCPass));
				}
				// VERSION, COMPASS (only when a new value was given) and the deletion of the
				// package file are reached only after every step has succeeded.
				VBFiles.Kill(ZipFile);
			}
			catch(Exception e)
			{
				// The error text is kept so that the work directory can be cleaned up before the
				// exception is rethrown.
				ErrorInst=new IDVariant(e.Message);
				if (RemoveDir.booleanValue()==true)
				{
					MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("635F6E71-1C1B-488B-B584-274489B1ECB0",new IDVariant("Annullo creazione directory applicazione")));
					IDManagerLib.RemoveDirEx(getPATH().stringValue());
				}
			}
			// Removal of the work directory is attempted whether or not the install failed, and
			// any errors from it are ignored.
			try
			{
				IDManagerLib.RemoveDirEx(WorkDir.stringValue());
			}
			catch(Exception e) { }
			if ((ErrorInst.compareTo(new IDVariant(""),true)!=0))
			{
				throw new Exception((new IDVariant(1).stringValue()+" - ")+ErrorInst);
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("InstallZIPFile - "+_e_.Message),_e_);
		}
		//#UC END# *44A4C50902C4_4475F38A0090_802*
	}

	/// <summary>
	/// Replaces the whole application directory with the contents of a ZIP and sets VERSION to
	/// NewVersion. The password is INSTPASS, or empty when the root system is an Instant Cloud
	/// installation. Current files are first copied to the work directory and then deleted from
	/// PATH. If unzipping or any later step fails, PATH is emptied again and refilled from the work
	/// copy. TEMP and LOGS trees are never copied, deleted or restored.
	/// </summary>
	public virtual int ExtractZIPFile(IDVariant ZipFile,IDVariant NewVersion)
	{
		//#UC START# *44C622530208_4475F38A0090_802*

		try
		{
			if ((IDManagerLib.TestZipPassword(ZipFile.stringValue(),(MainFrm.ROOTSYSTEM.IsInstantCloud()==false?getINSTPASS():new IDVariant("")).stringValue())==false))
			{
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("BAB10709-E08C-4ACF-B938-10A8EC494789",new IDVariant("La password dell'installatore non corrisponde")));
				MainFrm.ERRORNUMBER=new IDVariant(5828);
				throw new Exception((new IDVariant(1).stringValue()+" - "));
			}
			IDVariant WorkDir=null;
			WorkDir=IDL.Add(IDL.Add(new IDVariant(System.IO.Path.GetTempPath()),new IDVariant(com.obrivia.GUID.DocID2GUID(getINDEID().stringValue()))),new IDVariant("/"));
			MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("1B1ED77E-A960-440F-B613-A47026F763E6",new IDVariant("Directory di lavoro: ")),WorkDir));
			MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("2B956ECB-D79D-4B09-B3DF-73F541DA96B7",new IDVariant("Web Server Username: ")),MainFrm.ROOTSYSTEM.getWEBSERVEUSER()));
			if (VBFiles.DirectoryExists(WorkDir)==true)
			{
				IDManagerLib.RemoveDirEx(WorkDir.stringValue());
			}
			VBFiles.MkDir(WorkDir);
			// Unlike InstallZIPFile, this method creates the application directory unconditionally
			// and never removes it on failure.
			VBFiles.MkDir(getPATH());
			IDVariant ErrorInst=new IDVariant(0,5);
			try
			{
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("64E92E28-E744-420D-A8A0-69EB4E79F627",new IDVariant("Copia dei file dell'applicazione nella directory di lavoro"))));
				// Both calls rely on PATH ending with '/', which OnChangingProperty adds whenever
				// PATH is changed. An empty destination means the files are deleted rather than
				// copied.
				RecursiveFileOperation(getPATH(),WorkDir);
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("855DE745-E2E1-441A-80C2-13FCEEEAF3C1",new IDVariant("Cancellazione file dell'applicazione"))));
				RecursiveFileOperation(getPATH(),new IDVariant(""));
				if (IDManagerLib.Unzip(ZipFile.stringValue(),getPATH().stringValue(),(MainFrm.ROOTSYSTEM.IsInstantCloud()==false?getINSTPASS():new IDVariant("")).stringValue())==false)
				{
					MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("9D02AB8C-2E56-49BC-9EC2-B66C9F562415",new IDVariant("Errore durante l'estrazione dello ZIP")));
					MainFrm.ERRORNUMBER=new IDVariant(5837);
					throw new Exception((new IDVariant(1).stringValue()+" - "));
				}
				setVERSION(new IDVariant(NewVersion));
				VBFiles.Kill(ZipFile);
			}
			catch(Exception e)
			{
				ErrorInst=new IDVariant(e.Message);
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("5765A3D2-9579-4AC6-9406-F734FE0CC87A",new IDVariant("Errore durante il ripristino del backup (Err = |1)")),new IDVariant(e.Message)));
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("2E3A074E-D2BE-4E3E-9CEA-E6061B23ABD1",new IDVariant("Cancellazione dei file dell'applicazione")));
				RecursiveFileOperation(getPATH(),new IDVariant(""));
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("D30F705C-FF72-4DDD-96A1-2386659BB56A",new IDVariant("Ripristino dei file dell'applicazione dalla directory di lavoro")));
				RecursiveFileOperation(WorkDir,getPATH());
			}
			try
			{
				IDManagerLib.RemoveDirEx(WorkDir.stringValue());
			}
			catch(Exception e) { }
			if ((ErrorInst.compareTo(new IDVariant(""),true)!=0))
			{
				throw new Exception((new IDVariant(1).stringValue()+" - ")+ErrorInst);
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("ExtractZIPFile - "+_e_.Message),_e_);
		}
		//#UC END# *44C622530208_4475F38A0090_802*
	}

	/// <summary>
	/// Checks a manifest's Prereq section against the current state. Every database first gets an
	/// open instance and DONTUPDATE = -1; only databases named by a DB prerequisite are switched
	/// back to 0, so databases not named are left untouched by later DB operations. Unrecognised
	/// node names fail with 5835. On any failure, all instances are released and every DONTUPDATE
	/// is reset to an empty value before rethrowing.
	/// </summary>
	private int CheckPrerequisite(com.obrivia.XMLNode Prereq,IDVariant NewVers,IDVariant NewComPassword)
	{
		//#UC START# *44A4C52202E9_4475F38A0090_802*

		try
		{
			foreach (Database DocTmpF in DATABASE.GetLoopCollection())
			{
				DocTmpF.InitDBInstance();
				DocTmpF.setDONTUPDATE(new IDVariant(-1));
			}
			IDVariant ErrorPre=new IDVariant(0,5);
			try
			{
				while((Prereq.HasNextNode()))
				{
					com.obrivia.XMLNode P=null;
					P=Prereq.GetNextNode();
					if ((new IDVariant(P.Name()).equals(new IDVariant("Application"))))
					{
						IDVariant INDEID=new IDVariant(),OldVers=new IDVariant();
						// NEWVER and NEWCOMPASS are copied to the caller's variables before the
						// checks run, even if a check then fails. An INDEID other than this
						// document's fails with 5829.
						INDEID=new IDVariant(P.GetAttribute(new IDVariant("INDEID").stringValue()));
						OldVers=new IDVariant(P.GetAttribute(new IDVariant("OLDVER").stringValue()));
						NewVers.set(new IDVariant(P.GetAttribute(new IDVariant("NEWVER").stringValue())));
						NewComPassword.set(new IDVariant(P.GetAttribute(new IDVariant("NEWCOMPASS").stringValue())));
						if ((INDEID.compareTo(getINDEID(),true)!=0))
						{
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("615C8FC9-1A22-47A2-8501-E45A18D674F9",new IDVariant("L'applicazione da installare non sono io!")));
							MainFrm.ERRORNUMBER=new IDVariant(5829);
							throw new Exception((new IDVariant(1).stringValue()+" - "));
						}
						// An empty OLDVER skips the version check. Otherwise VERSION must equal it
						// exactly, or the check fails with 5830 and both versions are put in
						// ERRORMESSAG1.
						if ((OldVers.compareTo(new IDVariant(""),true)!=0))
						{
							if ((getVERSION().compareTo(OldVers,true)!=0))
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("9E8DDBE4-5762-43D4-8EE8-4A5A574AF2CA",new IDVariant("La versione attuale non è quella richiesta (MyVer=|1, ReqVer=|2)")),getVERSION(),OldVers));
								MainFrm.ERRORNUMBER=new IDVariant(5830);
								MainFrm.ERRORMESSAG1=IDL.FormatMessage(new IDVariant("ZIPAppVersion=|1, CurrAppVersion=|2"),getVERSION(),OldVers);
								throw new Exception((new IDVariant(1).stringValue()+" - "));
							}
						}
					}
					else if ((new IDVariant(P.Name()).equals(new IDVariant("Files"))))
					{
						IDVariant DirHash=new IDVariant(),CurrHash=new IDVariant();
						DirHash=new IDVariant(P.GetAttribute(new IDVariant("HASH").stringValue()));
						// An empty HASH skips the file check. Otherwise the directory hash from
						// GetDirectoryHash must match it, or the check fails with 5831.
						if ((DirHash.compareTo(new IDVariant(""),true)!=0))
						{
							CurrHash=GetDirectoryHash(getPATH(),null);
							if ((DirHash.compareTo(CurrHash,true)!=0))
							{
								MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("5689593D-ED35-404D-BFC7-E74F5D0B8DDB",new IDVariant("La directory non si trova nello stato in cui dovrebbe essere")));
								MainFrm.ERRORNUMBER=new IDVariant(5831);
								throw new Exception((new IDVariant(1).stringValue()+" - "));
							}
						}
					}
					else if ((new IDVariant(P.Name()).equals(new IDVariant("DB"))))
					{
						IDVariant CDBHash=new IDVariant();
						CDBHash=new IDVariant(P.GetAttribute(new IDVariant("HASH").stringValue()));
						IDVariant Found=new IDVariant(0,1);
						foreach (Database DocTmpG in DATABASE.GetLoopCollection())
						{
							if ((DocTmpG.getINDEID().compareTo(new IDVariant(P.GetAttribute(new IDVariant("INDEID").stringValue())),true)==0))
							{
								Found=new IDVariant(-1);
								DocTmpG.setDONTUPDATE(new IDVariant(0));
								// With an expected HASH, the current ZZ_OBJECTS rows (TYPE not
								// 'H') are hashed with HashRS and compared. A mismatch is accepted
								// only when exactly one TYPE 'H' row records the expected hash;
								// that database is then flagged DONTUPDATE = -1 so no DDL runs on
								// it. Zero such rows, or several, fail with 5833.
								if ((CDBHash.compareTo(new IDVariant(""),true)!=0))
								{
									com.obrivia.IDCachedRowSet RS=null;
									RS=DocTmpG.DBINSTANCE.DBO().OpenRS(new IDVariant("select * from ZZ_OBJECTS where TYPE<>'H' order by 1").stringValue());
									IDVariant VHash=null;
									VHash=new IDVariant(IDManagerLib.HashRS(RS));
									MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("D051DF26-E5E4-46B3-98D8-F763207765DC",new IDVariant("Hash attuale del database |1: |2")),DocTmpG.getNAME(),VHash));
									MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("EFEE31CD-A0CD-42DE-A779-5ECA8A73279E",new IDVariant("Hash previsto del database |1: |2")),DocTmpG.getNAME(),CDBHash));
									if ((CDBHash.compareTo(VHash,true)!=0))
									{
										MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("FB9D358F-5883-4B11-9C59-5FD60ECC3340",new IDVariant("Il database |1 sembra già aggiornato. Controllo...")),DocTmpG.getNAME()));
										// Single quotes in the hash are doubled for the SQL
										// literal, so ab'c is sent as 'ab''c'.
										RS=DocTmpG.DBINSTANCE.DBO().OpenRS(IDL.Add(IDL.Add(new IDVariant("select * from ZZ_OBJECTS where TYPE='H' and R_OBJECT='"),IDL.Replace(CDBHash,new IDVariant("'"),new IDVariant("''"))),new IDVariant("'")).stringValue());
										if ((new IDVariant(RS.RecordCount()).compareTo(new IDVariant(1),true)!=0))
										{
											MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("0B2156DE-923C-4602-B608-2279FAE458C3",new IDVariant("Il database |1 non si trova nello stato in cui dovrebbe essere")),DocTmpG.getNAME()));
											MainFrm.ERRORNUMBER=new IDVariant(5833);
											throw new Exception((new IDVariant(1).stringValue()+" - "));
										}
										else
										{
											MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("893FE676-9462-4B7D-92E7-4DC35BF410AA",new IDVariant("Il database |1 è già stato modificato in precedenza e si trova già nello stato corretto")),DocTmpG.getNAME()));
											DocTmpG.setDONTUPDATE(new IDVariant(-1));
										}
									}
									else
									{
										MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("240C385C-C432-44C1-A4CE-072392A93D71",new IDVariant("Il database |1 è nello stato previsto e sarà aggiornato")),DocTmpG.getNAME()));
									}
								}
							}
						}
						// A DB prerequisite whose INDEID matches no entry in DATABASE fails with
						// 5832.
						if ((Found.booleanValue()==false))
						{
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("7D12E608-1E62-492A-8171-03EEEF246BAA",new IDVariant("Impossibile trovare il database durante la verifica dello stato")));
							MainFrm.ERRORNUMBER=new IDVariant(5832);
							throw new Exception((new IDVariant(1).stringValue()+" - "));
						}
					}
					else
					{
						MainFrm.LOGMANAGER.AddToLog(IDL.Add(MainFrm.RTCObj.GetConst("6AE79A46-FBC1-468E-AE2D-C25E1763BF41",new IDVariant("Prerequisito non riconosciuto: ")),new IDVariant(P.Name())));
						MainFrm.ERRORNUMBER=new IDVariant(5835);
						MainFrm.ERRORMESSAG1=IDL.Add(MainFrm.RTCObj.GetConst("6AE79A46-FBC1-468E-AE2D-C25E1763BF41",new IDVariant("Prerequisito non riconosciuto: ")),new IDVariant(P.Name()));
						throw new Exception((new IDVariant(1).stringValue()+" - "));
					}
				}
			}
			catch(Exception e) { ErrorPre=new IDVariant(e.Message);
				}
			// The instances opened at the start are released here in every case.
			foreach (Database DocTmpH in DATABASE.GetLoopCollection())
			{
				DocTmpH.DeInitDBInstance();
				if ((ErrorPre.compareTo(new IDVariant(""),true)!=0))
				{
					DocTmpH.setDONTUPDATE(new IDVariant());
				}
			}
			if ((ErrorPre.compareTo(new IDVariant(""),true)!=0))
			{
				throw new Exception((new IDVariant(1).stringValue()+" - ")+ErrorPre);
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("CheckPrerequisite - "+_e_.Message),_e_);
		}
		//#UC END# *44A4C52202E9_4475F38A0090_802*
	}

	/// <summary>
	/// Applies the Operations section in this order: stop the running application unless NEWAPP is
	/// '1', run PREBATCH, mark databases removed by DEL operations, and open a transaction on each
	/// remaining database. It then applies the file operations, creates the pool and virtual
	/// directory for a new application, runs the DDL and commits. A failure in that last group
	/// rolls back the transactions, restores files from the limbo directory and removes a newly
	/// created virtual directory. Afterwards the application is restarted if it was stopped.
	/// </summary>
	private int ExecuteOperations(com.obrivia.XMLNode Operations,IDVariant WorkDir)
	{
		//#UC START# *44A4E05F001F_4475F38A0090_802*

		try
		{
			IDVariant NewApp=new IDVariant();
			NewApp=new IDVariant(new IDVariant(Operations.GetAttribute(new IDVariant("NEWAPP").stringValue())).equals(new IDVariant("1"),true));
			IDVariant WaitUntilEnd=new IDVariant(0,1);
			if ((NewApp.booleanValue()==false))
			{
				try
				{
					MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("761C947B-3F92-4C82-B43E-C29411CC7253",new IDVariant("Arresto dell'applicazione")));
					// The result of stopping decides later whether the application is started
					// again. A failed stop is only logged to DTTObj, and the install continues.
					WaitUntilEnd=new IDVariant(IDManagerLib.StartStopApp(getPATH().stringValue(),false));
				}
				catch(Exception e) { MainFrm.DTTObj.Add(IDL.FormatMessage(IDL.Add(MainFrm.RTCObj.GetConst("B7F589B8-DDEE-41EA-B5FE-0C900CCD7C01",new IDVariant("Errore arrestando l'applicazione: ")),new IDVariant(e.Message))).stringValue(),new IDVariant(999).intValue(),new IDVariant(2).intValue());
					}
			}
			// PREBATCH runs in the work directory before any database or file change, and a
			// non-zero exit code aborts the install at this point.
			if ((getPREBATCH().compareTo(new IDVariant(""),true)!=0))
			{
				IDVariant ExCode=new IDVariant();
				ExCode=new IDVariant(0,1);
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("A26F983C-628A-437F-BCA9-BFDDBF43BB3B",new IDVariant("Eseguo comando PRE: |1")),getPREBATCH()));
				IDManagerLib.ExecuteBatch(getPREBATCH().stringValue(),WorkDir.stringValue(),ExCode);
				if ((ExCode.compareTo(new IDVariant(0),true)!=0))
				{
					MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("D4DB8085-0F14-4475-A49C-C90FC46BEFC7",new IDVariant("Errore durante l'esecuzione del comando PRE: exitCode=|1")),ExCode));
					throw new Exception((new IDVariant(1).stringValue()+" - "));
				}
			}
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("7EA1E41E-6AF2-48D0-A38B-030C3CBDB039",new IDVariant("Eliminazione DB obsoleti")));
			// The -1 flag restricts this pass to DEL operations, which only mark matching
			// databases as Deleted; the transaction loop below then skips those databases.
			ExecuteDBOperations(Operations,WorkDir,new IDVariant(-1));
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("ECC486D4-9661-4CA6-A994-BAE57058A24B",new IDVariant("Apertura transazioni database")));
			IDVariant TransError=new IDVariant(0,5);
			foreach (Database DocTmpI in DATABASE.GetLoopCollection())
			{
				if ((DocTmpI.Deleted==false))
				{
					// A database flagged CREATENEW = -1 is created, and the flag is cleared,
					// before its instance is opened.
					if ((DocTmpI.getCREATENEW().equals(new IDVariant(-1),true)))
					{
						DocTmpI.CreateNew();
						DocTmpI.setCREATENEW(new IDVariant(0));
					}
					DocTmpI.InitDBInstance();
					if ((DocTmpI.getDONTUPDATE().equals(new IDVariant(-1),true)==false))
					{
						try
						{
							DocTmpI.DBINSTANCE.BeginTrans();
						}
						catch(Exception e)
						{
							// A failed BeginTrans is tolerated only when installing a new
							// application on a database whose ClassDB is 1 or 65536. Otherwise the
							// error is kept, the loop stops, and the block below throws it before
							// any file is touched.
							if (((NewApp.booleanValue()==false) || ((MainFrm.RTCDesignerObject.ClassDB(DocTmpI.getTYPE()).compareTo(new IDVariant(1),true)!=0) && (MainFrm.RTCDesignerObject.ClassDB(DocTmpI.getTYPE()).compareTo(new IDVariant(65536),true)!=0))))
							{
								TransError=new IDVariant(e.Message);
								break;
							}
						}
					}
				}
			}
			com.obrivia.IDArray Done=null;
			Done=new com.obrivia.IDArray();
			IDVariant LimboDir=null;
			LimboDir=IDL.Add(WorkDir,new IDVariant("__LimboDir__/"));
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("D5360A3E-6DD4-4F5D-AE6F-A93CF84A4B6A",new IDVariant("Creazione directory \"Limbo\" ")));
			VBFiles.MkDir(LimboDir);
			// On Instant Cloud, an existing application is treated as new when no virtual
			// directory exists under NAME with its spaces removed. The directory is then created
			// below and removed again on failure.
			if (((NewApp.booleanValue()==false) && (MainFrm.ROOTSYSTEM.IsInstantCloud()==true)))
			{
				NewApp=new IDVariant((IDManagerLib.ExistsVirtDir(IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant("")).stringValue())==false));
			}
			IDVariant Error=new IDVariant(0,5);
			try
			{
				if ((TransError.compareTo(new IDVariant(""),true)!=0))
				{
					throw new Exception(TransError.stringValue());
				}
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("C9A2BF3F-14C3-4970-96DD-F7233C8FA889",new IDVariant("Esecuzione operazioni sui file")));
				ExecuteFileOperations(Operations,WorkDir,LimboDir,Done);
				if ((NewApp.booleanValue()==true))
				{
					// An application pool is created only when DOTNETVER is 6 or more; it is named
					// like the virtual directory, and CreateAppPool is told whether IS64BIT equals
					// -1. The virtual directory itself is created in every new-application case.
					if ((getDOTNETVER().compareTo(new IDVariant(6),true)>=0))
					{
						MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("EAB7ED02-B945-450E-B457-FDF94E08B9C0",new IDVariant("Creazione nuovo application pool:\n  Nome = |1")),IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant(""))));
						IDManagerLib.CreateAppPool(IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant("")).stringValue(),getDOTNETVER().intValue(),getIS64BIT().equals(new IDVariant(-1),true));
					}
					MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("E1556A87-AEBF-442D-8700-29D10C407D94",new IDVariant("Creazione nuova directory virtuale:\n  Nome = |1\n  Path = |2")),IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant("")),getPATH()));
					IDManagerLib.CreateVirtDir(IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant("")).stringValue(),getPATH().stringValue());
				}
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("3ADA3BEC-FB8F-4301-A09D-7C2CE4BB88CD",new IDVariant("Esecuzione operazioni sui database")));
				ExecuteDBOperations(Operations,WorkDir,new IDVariant(0));
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("3EBAF07E-BC32-469E-B6DC-FA657EC6C41F",new IDVariant("Commit di tutte le transazioni dei database")));
				// Commits every database that is neither deleted nor flagged DONTUPDATE = -1. A
				// commit error is ignored under the same new-application rule as BeginTrans;
				// otherwise it aborts and triggers the rollback below.
				foreach (Database DocTmpJ in DATABASE.GetLoopCollection())
				{
					if ((DocTmpJ.Deleted==false && (DocTmpJ.getDONTUPDATE().equals(new IDVariant(-1),true)==false)))
					{
						try
						{
							DocTmpJ.DBINSTANCE.CommitTrans();
						}
						catch(Exception e)
						{
							if (((NewApp.booleanValue()==false) || ((MainFrm.RTCDesignerObject.ClassDB(DocTmpJ.getTYPE()).compareTo(new IDVariant(1),true)!=0) && (MainFrm.RTCDesignerObject.ClassDB(DocTmpJ.getTYPE()).compareTo(new IDVariant(65536),true)!=0))))
							{
								throw new Exception((new IDVariant(1).stringValue()+" - ")+new IDVariant(e.Message));
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				Error=new IDVariant(e.Message);
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("16C49691-EDC3-4D4A-904D-66D096081948",new IDVariant("Errore durante l'esecuzione delle operazioni: |1")),Error));
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("D512D96C-0622-4F6F-AC72-55F12E1D53AB",new IDVariant("Rollback delle transazioni sui database")));
				// ShowDeleted is on during this loop. Its first branch undeletes databases marked
				// Deleted, for example by DEL operations; the other databases are rolled back with
				// errors ignored, and the flag is switched off again afterwards.
				DATABASE.ShowDeleted=(new IDVariant(-1)).booleanValue();
				foreach (Database DocTmpK in DATABASE.GetLoopCollection())
				{
					if ((DocTmpK.Deleted==true))
					{
						DocTmpK.Deleted = new IDVariant(0).booleanValue();
					}
					else if ((DocTmpK.getDONTUPDATE().equals(new IDVariant(-1),true)==false))
					{
						try
						{
							DocTmpK.DBINSTANCE.RollbackTrans();
						}
						catch(Exception e2) { }
					}
				}
				DATABASE.ShowDeleted=(new IDVariant(0)).booleanValue();
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("43B2B9B9-8543-4105-A13C-79DC7BE1E507",new IDVariant("Ripristino file applicazione")));
				try
				{
					// Errors during file rollback are ignored so that the rest of the recovery
					// still runs.
					RollbackFileOperations(Done,LimboDir);
				}
				catch(Exception e2) { }
				if ((NewApp.booleanValue()==true))
				{
					MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("1AC05C4F-5673-4942-92FF-8B96BBBD7DB6",new IDVariant("Annullo creazione nuova directory virtuale")));
					IDManagerLib.DeleteVirtDir(IDL.Replace(getNAME(),new IDVariant(" "),new IDVariant("")).stringValue());
				}
			}
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("291A27A8-3BA7-41A7-AB2F-966D10FC06A1",new IDVariant("Riavvio dell'applicazione")));
			try
			{
				// Restarts only an existing application that was stopped above; a failed restart
				// is only logged.
				if ((NewApp.booleanValue()==false && (WaitUntilEnd.booleanValue()==true)))
				{
					IDManagerLib.StartStopApp(getPATH().stringValue(),true);
				}
			}
			catch(Exception e) { MainFrm.DTTObj.Add(IDL.FormatMessage(IDL.Add(MainFrm.RTCObj.GetConst("6BB143CA-7101-4E65-B5FA-066870244573",new IDVariant("Errore riavviando l'applicazione: ")),new IDVariant(e.Message))).stringValue(),new IDVariant(999).intValue(),new IDVariant(2).intValue());
				}
			// Releases instances and clears DONTUPDATE on every database not marked deleted,
			// whether or not the operations succeeded.
			foreach (Database DocTmpL in DATABASE.GetLoopCollection())
			{
				if ((DocTmpL.Deleted==false))
				{
					DocTmpL.DeInitDBInstance();
					DocTmpL.setDONTUPDATE(new IDVariant());
				}
			}
			// POSTBATCH runs only after success, in the work directory. A non-zero exit code is
			// logged but does not fail the install.
			if ((Error.equals(new IDVariant(""),true) && (getPOSTBATCH().compareTo(new IDVariant(""),true)!=0)))
			{
				IDVariant ExCode=new IDVariant();
				ExCode=new IDVariant(0,1);
				MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("76100F5E-5180-4421-A83F-FD870A10689C",new IDVariant("Eseguo comando POST: |1")),getPOSTBATCH()));
				IDManagerLib.ExecuteBatch(getPOSTBATCH().stringValue(),WorkDir.stringValue(),ExCode);
				if ((ExCode.compareTo(new IDVariant(0),true)!=0))
				{
					MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("133BB86C-AACE-4AB5-A729-28FF82DB1F47",new IDVariant("Errore durante l'esecuzione del comando POST: exitCode=|1")),ExCode));
				}
			}
			if ((Error.compareTo(new IDVariant(""),true)!=0))
			{
				throw new Exception((new IDVariant(1).stringValue()+" - ")+Error);
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("ExecuteOperations - "+_e_.Message),_e_);
		}
		//#UC END# *44A4E05F001F_4475F38A0090_802*
	}

	/// <summary>
	/// Applies the File and Dir nodes of Operations in three passes over the same node list: pass 1
	/// handles Dir ADD, pass 2 handles every File node, and pass 3 handles Dir DEL. This way
	/// directories exist before files go into them, and are removed only after their files have
	/// been handled. Dir nodes with other operations, and DB nodes, are never applied here. A
	/// backup is made first when BACKUP is '1' and NEWAPP is not.
	/// </summary>
	private int ExecuteFileOperations(com.obrivia.XMLNode Operations,IDVariant WorkDir,IDVariant LimboDir,com.obrivia.IDArray DoneFileOperations)
	{
		//#UC START# *44ABEB3802EE_4475F38A0090_802*

		try
		{
			MainFrm.DTTObj.LoggedLoops=new IDVariant(1000).intValue();
			if ((new IDVariant(Operations.GetAttribute(new IDVariant("BACKUP").stringValue())).equals(new IDVariant("1"),true) && (new IDVariant(Operations.GetAttribute(new IDVariant("NEWAPP").stringValue())).compareTo(new IDVariant("1"),true)!=0)))
			{
				CreateBackup(new IDVariant(""));
			}
			// New files come from the WebApp folder of the unpacked package. The change to WorkDir
			// is local to this method, and ExecuteDBOperations still reads DDL files from the
			// package root.
			WorkDir=IDL.Add(WorkDir,new IDVariant("WebApp/"));
			for(IDVariant i=new IDVariant(1);i.compareTo(new IDVariant(3),true)<=0;i=IDL.Add(i,new IDVariant(1)))
			{
				Operations.Reset();
				while((Operations.HasNextNode()))
				{
					com.obrivia.XMLNode n=null;
					n=Operations.GetNextNode();
					IDVariant Name=null;
					Name=new IDVariant(n.GetAttribute(new IDVariant("NAME").stringValue()));
					Name=IDL.Replace(Name,new IDVariant("\\"),new IDVariant("/"));
					IDVariant Op=null;
					Op=new IDVariant(n.GetAttribute(new IDVariant("OP").stringValue()));
					// Each line of the condition reads 'if this is pass N, the node must be of
					// that kind'. For pass 2 only the element name counts, so every File node
					// qualifies whatever its operation.
					if (((i.equals(new IDVariant(1),true)==false) || ((new IDVariant(n.Name()).compareTo(new IDVariant("Dir"),true)==0) && (Op.compareTo(new IDVariant("ADD"),true)==0))) && ((i.equals(new IDVariant(2),true)==false) || (new IDVariant(n.Name()).compareTo(new IDVariant("File"),true)==0)) && ((i.equals(new IDVariant(3),true)==false) || ((new IDVariant(n.Name()).compareTo(new IDVariant("Dir"),true)==0) && (Op.compareTo(new IDVariant("DEL"),true)==0))))
					{
						// Every name is checked before any change is made. A node that resolves
						// outside PATH aborts the pass with the name in the message, while the
						// nodes already applied stay in DoneFileOperations for rollback.
						if (IsInsideAppPath(Name)==false)
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.Add(new IDVariant("Percorso non valido: "),Name));
							throw new Exception((new IDVariant(1).stringValue()+" - ")+Name.stringValue());
						}
						if ((Op.equals(new IDVariant("UPD"))))
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("C5E0D0C7-3198-4A8A-8743-83327AD985A2",new IDVariant("(UPD) Aggiornamento file |1")),Name));
							// Glb.CopyFile takes the destination first. For UPD, the current file
							// is copied into the limbo tree, deleted, and replaced by the package
							// copy, with parent folders created as needed; rollback copies the
							// limbo file back.
							VBFiles.MkDir(IDL.Left(IDL.Add(LimboDir,Name),IDL.ReverseFind(IDL.Add(LimboDir,Name),new IDVariant("/"))));
							com.obrivia.ids.Glb.CopyFile(IDL.Add(LimboDir,Name).stringValue(),IDL.Add(getPATH(),Name).stringValue());
							VBFiles.Kill(IDL.Add(getPATH(),Name));
							VBFiles.MkDir(IDL.Left(IDL.Add(getPATH(),Name),IDL.ReverseFind(IDL.Add(getPATH(),Name),new IDVariant("/"))));
							com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(WorkDir,Name).stringValue());
						}
						else if ((Op.equals(new IDVariant("ADD"))))
						{
							if ((new IDVariant(n.Name()).equals(new IDVariant("File"),true)))
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("0A4C2D97-BB83-4B45-A2FB-BD64BC7B6255",new IDVariant("(ADD) Aggiunta del file |1")),Name));
								// An ADD over an existing file saves that file to the limbo tree
								// first. RollbackFileOperations uses the presence of that limbo
								// copy to tell a replaced file from a brand-new one.
								if ((VBFiles.FileExists(IDL.Add(getPATH(),Name))==true))
								{
									VBFiles.MkDir(IDL.Left(IDL.Add(LimboDir,Name),IDL.ReverseFind(IDL.Add(LimboDir,Name),new IDVariant("/"))));
									com.obrivia.ids.Glb.CopyFile(IDL.Add(LimboDir,Name).stringValue(),IDL.Add(getPATH(),Name).stringValue());
									VBFiles.Kill(IDL.Add(getPATH(),Name));
								}
								VBFiles.MkDir(IDL.Left(IDL.Add(getPATH(),Name),IDL.ReverseFind(IDL.Add(getPATH(),Name),new IDVariant("/"))));
								com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(WorkDir,Name).stringValue());
							}
							else
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("AAC13965-3C71-49DE-BBC9-1AB1F0A0EA0A",new IDVariant("(ADD) Aggiunta della directory |1")),Name));
								// A directory is created only when it is missing, and an empty
								// twin is then made in the limbo tree as a marker that rollback
								// may remove it. A directory that already existed gets no marker
								// and survives rollback.
								if ((VBFiles.FileExists(IDL.Add(getPATH(),Name))==false))
								{
									VBFiles.MkDir(IDL.Add(getPATH(),Name));
									VBFiles.MkDir(IDL.Add(LimboDir,Name));
								}
							}
						}
						else if ((Op.equals(new IDVariant("ADDNE"))))
						{
							// ADDNE copies a file only when it does not already exist, and then
							// also puts a copy in the limbo tree as a marker. The node is recorded
							// even when it was skipped, which is why rollback checks that marker
							// before deleting.
							if ((new IDVariant(n.Name()).equals(new IDVariant("File"),true) && (VBFiles.FileExists(IDL.Add(getPATH(),Name))==false)))
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("76203EAC-7F7D-41A2-BCEC-1AA25F34346C",new IDVariant("(ADDNE) Aggiunta (IfNotExists) del file |1")),Name));
								VBFiles.MkDir(IDL.Left(IDL.Add(getPATH(),Name),IDL.ReverseFind(IDL.Add(getPATH(),Name),new IDVariant("/"))));
								com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(WorkDir,Name).stringValue());
								VBFiles.MkDir(IDL.Left(IDL.Add(LimboDir,Name),IDL.ReverseFind(IDL.Add(LimboDir,Name),new IDVariant("/"))));
								com.obrivia.ids.Glb.CopyFile(IDL.Add(LimboDir,Name).stringValue(),IDL.Add(WorkDir,Name).stringValue());
							}
						}
						else if ((Op.equals(new IDVariant("DEL"))))
						{
							if ((new IDVariant(n.Name()).equals(new IDVariant("File"),true)))
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("DDFD7490-2D6A-49E3-8098-C2CB56D4E611",new IDVariant("(DEL) Cancellazione del file |1")),Name));
								// A deleted file is saved in the limbo tree first so that rollback
								// can copy it back.
								VBFiles.MkDir(IDL.Left(IDL.Add(LimboDir,Name),IDL.ReverseFind(IDL.Add(LimboDir,Name),new IDVariant("/"))));
								com.obrivia.ids.Glb.CopyFile(IDL.Add(LimboDir,Name).stringValue(),IDL.Add(getPATH(),Name).stringValue());
								VBFiles.Kill(IDL.Add(getPATH(),Name));
							}
							else
							{
								MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("1934F3C6-86A8-46D7-990E-7435A7FDF707",new IDVariant("(DEL) Cancellazione della directory |1")),Name));
								// A deleted directory is removed together with its contents, and
								// no limbo copy is made. Rollback only recreates it empty; files
								// inside it come back only through their own File DEL entries.
								if ((VBFiles.DirectoryExists(IDL.Add(getPATH(),Name))==true))
								{
									IDManagerLib.RemoveDirEx(IDL.Add(getPATH(),Name).stringValue());
								}
							}
						}
						// A node matches at most one pass, so each applied node is recorded once,
						// in the order it was applied.
						DoneFileOperations.add_Object(n);
					}
				}
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("ExecuteFileOperations - "+_e_.Message),_e_);
		}
		//#UC END# *44ABEB3802EE_4475F38A0090_802*
	}

	/// <summary>
	/// Resolves PATH (or the current directory when PATH is empty) and PATH followed by Name to
	/// absolute paths, adds a trailing separator to both, and accepts Name only when the second
	/// path starts with the first, ignoring case. With PATH 'C:/app/', 'bin/a.dll' is accepted,
	/// while '../x' resolves to C:\x\ and is refused. The trailing separator also stops
	/// '../application' from matching the root C:\app\. An empty Name resolves to the root itself
	/// and is accepted.
	/// </summary>
	private bool IsInsideAppPath(IDVariant Name)
	{
		string basePath=getPATH().stringValue();
		string root=System.IO.Path.GetFullPath(basePath.Length>0?basePath:".");
		if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
		{
			root+=System.IO.Path.DirectorySeparatorChar;
		}
		string full=System.IO.Path.GetFullPath(basePath+Name.stringValue());
		if (!full.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !full.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
		{
			full+=System.IO.Path.DirectorySeparatorChar;
		}
		return full.StartsWith(root,StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Runs the DB nodes of Operations against databases matched by INDEID, skipping any flagged
	/// DONTUPDATE = -1. With flOnlyDELETE true only DEL nodes are handled; with it false, every DB
	/// node except DEL is handled, so the two calls in ExecuteOperations split the work without
	/// overlap. UPD runs '&lt;GUID of INDEID&gt;.MOD.ddl' and ADD runs '&lt;GUID&gt;.NEW.ddl' from
	/// the package root; DEL only marks the database as Deleted.
	/// </summary>
	private int ExecuteDBOperations(com.obrivia.XMLNode Operations,IDVariant WorkDir,IDVariant flOnlyDELETE)
	{
		//#UC START# *44ABEE0E03E1_4475F38A0090_802*

		try
		{
			MainFrm.DTTObj.LoggedLoops=new IDVariant(1000).intValue();
			Operations.Reset();
			while((Operations.HasNextNode()))
			{
				com.obrivia.XMLNode n=null;
				n=Operations.GetNextNode();
				if ((new IDVariant(n.Name()).compareTo(new IDVariant("DB"),true)==0))
				{
					IDVariant Op=null;
					Op=new IDVariant(n.GetAttribute(new IDVariant("OP").stringValue()));
					if ((!(flOnlyDELETE.booleanValue()) || ((Op.compareTo(new IDVariant("DEL"),true)==0))))
					{
						if ((flOnlyDELETE.booleanValue() || (Op.equals(new IDVariant("DEL"),true)==false)))
						{
							foreach (Database DocTmpM in DATABASE.GetLoopCollection())
							{
								if (((DocTmpM.getINDEID().compareTo(new IDVariant(n.GetAttribute(new IDVariant("INDEID").stringValue())),true)==0) && (DocTmpM.getDONTUPDATE().equals(new IDVariant(-1),true)==false)))
								{
									if ((Op.equals(new IDVariant("UPD"))))
									{
										IDVariant DDLFile=null;
										DDLFile=IDL.Add(IDL.Add(WorkDir,new IDVariant(com.obrivia.GUID.DocID2GUID(DocTmpM.getINDEID().stringValue()))),new IDVariant(".MOD.ddl"));
										MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("301B25D5-F884-4FA9-925D-4AB6267CF852",new IDVariant("Aggiornamento del database |1: esecuzione DDL |2")),DocTmpM.getNAME(),DDLFile));
										DocTmpM.EseguiDDL(DDLFile);
									}
									else if ((Op.equals(new IDVariant("ADD"))))
									{
										IDVariant DDLFile=null;
										DDLFile=IDL.Add(IDL.Add(WorkDir,new IDVariant(com.obrivia.GUID.DocID2GUID(DocTmpM.getINDEID().stringValue()))),new IDVariant(".NEW.ddl"));
										MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("A40E1307-F3EA-422C-B5EC-719B5D8BE66C",new IDVariant("Creazione del database |1: esecuzione DDL |2")),DocTmpM.getNAME(),DDLFile));
										DocTmpM.EseguiDDL(DDLFile);
									}
									else if ((Op.equals(new IDVariant("DEL"))))
									{
										if (((DocTmpM!=null)==true))
										{
											MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("CA7B6007-859C-4BDD-BC12-4F402E73BE9D",new IDVariant("Cancellazione del database |1")),DocTmpM.getNAME()));
											DocTmpM.Deleted = new IDVariant(-1).booleanValue();
										}
									}
								}
							}
						}
					}
				}
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("ExecuteDBOperations - "+_e_.Message),_e_);
		}
		//#UC END# *44ABEE0E03E1_4475F38A0090_802*
	}

	/// <summary>
	/// Undoes the recorded file operations from last to first, so directory deletions from pass 3
	/// are reversed before deleted files from pass 2 are restored into them. An error on one entry
	/// is swallowed so the remaining entries are still tried. UPD and File DEL copy the limbo file
	/// back, while ADD and ADDNE remove what they added unless the limbo tree shows a file was
	/// replaced.
	/// </summary>
	private int RollbackFileOperations(com.obrivia.IDArray DoneFileOperations,IDVariant LimboDir)
	{
		//#UC START# *44B2AA61002E_4475F38A0090_802*

		try
		{
			for(IDVariant i=IDL.Sub(new IDVariant(DoneFileOperations.Size()),new IDVariant(1));i.compareTo(new IDVariant(0),true)>=0;i=IDL.Sub(i,new IDVariant(1)))
			{
				try
				{
					com.obrivia.XMLNode n=null;
					n=(com.obrivia.XMLNode)DoneFileOperations.get_Object(i);
					IDVariant Name=null;
					Name=new IDVariant(n.GetAttribute(new IDVariant("NAME").stringValue()));
					Name=IDL.Replace(Name,new IDVariant("\\"),new IDVariant("/"));
					IDVariant Op=null;
					Op=new IDVariant(n.GetAttribute(new IDVariant("OP").stringValue()));
					if ((Op.equals(new IDVariant("UPD"))))
					{
						MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("39620148-CFC1-4A70-8D95-320FE720102D",new IDVariant("(UPD) Annullo aggiornamento file |1 e ripristino l'originale")),Name));
						VBFiles.Kill(IDL.Add(getPATH(),Name));
						com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(LimboDir,Name).stringValue());
					}
					else if ((Op.equals(new IDVariant("ADD"))))
					{
						if ((new IDVariant(n.Name()).equals(new IDVariant("File"),true)))
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("F265F08E-AC78-451C-9104-24D724C06A4A",new IDVariant("(ADD) Annullo inserimento file |1")),Name));
							if ((VBFiles.FileExists(IDL.Add(LimboDir,Name))==true))
							{
								MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("318A4CF8-8617-4295-9345-AFE1DE07C827",new IDVariant("   Il file esisteva già ed è stato sovrascritto: ripristino il file originale")));
								VBFiles.MkDir(IDL.Left(IDL.Add(getPATH(),Name),IDL.ReverseFind(IDL.Add(getPATH(),Name),new IDVariant("/"))));
								com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(LimboDir,Name).stringValue());
							}
							else if ((VBFiles.FileExists(IDL.Add(getPATH(),Name))==true))
							{
								MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("704ADB19-408B-4994-B03E-68300F316C46",new IDVariant("Il file non esisteva già ma ora esiste: rimozione del file corrente")));
								VBFiles.Kill(IDL.Add(getPATH(),Name));
							}
						}
						else
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("7400870F-4408-47E7-A319-416E02F6E274",new IDVariant("(ADD) Annullo inserimento directory |1")),Name));
							// A directory is removed only when the limbo marker made during ADD
							// exists and the directory is still present.
							if (((VBFiles.FileExists(IDL.Add(LimboDir,Name))==true) && (VBFiles.FileExists(IDL.Add(getPATH(),Name))==true)))
							{
								MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("F20B24CA-DD52-46A9-9361-63C3BA2442DD",new IDVariant("   La directory non esisteva già ma ora esiste: rimozione della directory corrente")));
								IDManagerLib.RemoveDirEx(IDL.Add(getPATH(),Name).stringValue());
							}
						}
					}
					else if ((Op.equals(new IDVariant("ADDNE"))))
					{
						MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("50EF8E36-BBF3-447C-AF84-6210CE882607",new IDVariant("(ADDNE) Annullo inserimento (IfNotExists) file |1")),Name));
						if (((new IDVariant(n.Name()).equals(new IDVariant("File"),true) && (VBFiles.FileExists(IDL.Add(LimboDir,Name))==true))))
						{
							MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("0085B362-5BA1-460C-8309-F4058055350B",new IDVariant("   Il file non esisteva già ma ora esiste: rimozione del file corrente")));
							VBFiles.Kill(IDL.Add(getPATH(),Name));
						}
					}
					else if ((Op.equals(new IDVariant("DEL"))))
					{
						if ((new IDVariant(n.Name()).equals(new IDVariant("File"),true)))
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("8C8A5A16-DD79-4905-A196-A315BB70DB44",new IDVariant("(DEL) Annullo cancellazione file |1")),Name));
							VBFiles.MkDir(IDL.Left(IDL.Add(getPATH(),Name),IDL.ReverseFind(IDL.Add(getPATH(),Name),new IDVariant("/"))));
							com.obrivia.ids.Glb.CopyFile(IDL.Add(getPATH(),Name).stringValue(),IDL.Add(LimboDir,Name).stringValue());
						}
						else
						{
							MainFrm.LOGMANAGER.AddToLog(IDL.FormatMessage(MainFrm.RTCObj.GetConst("4ED3DCF8-50A8-4334-ADEF-926C6ED3620F",new IDVariant("(DEL) Annullo cancellazione directory |1")),Name));
							VBFiles.MkDir(IDL.Add(getPATH(),Name));
						}
					}
				}
				catch(Exception e) { }
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("RollbackFileOperations - "+_e_.Message),_e_);
		}
		//#UC END# *44B2AA61002E_4475F38A0090_802*
	}

	/// <summary>
	/// Zips the whole application directory into RealPath/BACKUP/ and records it as a new Backup
	/// entry. The file is FileName.zip when a name is given, otherwise the GUID of the backup's ID
	/// with '.bck', with backslashes turned into slashes. The password is INSTPASS, or empty on
	/// Instant Cloud. The entry is added to BACKUP before zipping but saved to the database only
	/// after the ZIP succeeds; a failed ZIP sets 5840 and throws.
	/// </summary>
	public virtual Backup CreateBackup(IDVariant FileName)
	{
		//#UC START# *44B64C8A0251_4475F38A0090_802*

		try
		{
			MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("DE62AADA-8ACE-44D8-A29D-9EC77C5B4FC9",new IDVariant("Creazione BACKUP applicazione")));
			VBFiles.MkDir(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/BACKUP/")));
			Backup B=null;
			B=new Backup(MainFrm,IMDB);
			B.Init();
			B.setNUMBER(IDL.Add(new IDVariant(BACKUP.Count()),new IDVariant(1)));
			B.setDATE(IDL.Now());
			B.setVERSION(new IDVariant(getVERSION()));
			if ((FileName.compareTo(new IDVariant(""),true)!=0))
			{
				B.setZIPPATH(IDL.Replace(IDL.Add(IDL.Add(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/BACKUP/")),FileName),new IDVariant(".zip")),new IDVariant("\\"),new IDVariant("/")));
			}
			else
			{
				B.setZIPPATH(IDL.Replace(IDL.Add(IDL.Add(IDL.Add(new IDVariant(MainFrm.RealPath),new IDVariant("/BACKUP/")),new IDVariant(com.obrivia.GUID.DocID2GUID(B.getID().stringValue()))),new IDVariant(".bck")),new IDVariant("\\"),new IDVariant("/")));
			}
			BACKUP.Add(B);
			if ((IDManagerLib.ZipDir(getPATH().stringValue(),B.getZIPPATH().stringValue(),(MainFrm.ROOTSYSTEM.IsInstantCloud()==false?getINSTPASS():new IDVariant("")).stringValue())==false))
			{
				MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("FCD92E61-6C69-48CC-811E-594B4750680C",new IDVariant("Errore durante la creazione del file di backup")));
				MainFrm.ERRORNUMBER=new IDVariant(5840);
				throw new Exception((new IDVariant(1).stringValue()+" - "));
			}
			B.SaveToDB();
			return B;
		}
		catch (Exception _e_)
		{
			throw new Exception(("CreateBackup - "+_e_.Message),_e_);
		}
		//#UC END# *44B64C8A0251_4475F38A0090_802*
	}

	/// <summary>
	/// Walks SrcDir, which must end with '/', and either copies each file to the matching path
	/// under DestDir (creating folders along the way) or, when DestDir is empty, deletes it.
	/// Directories themselves are never deleted, and TEMP and LOGS trees are skipped entirely.
	/// Subdirectory names are collected during the listing and visited afterwards, because the
	/// parameterless Dir() call continues the current listing.
	/// </summary>
	private int RecursiveFileOperation(IDVariant SrcDir,IDVariant DestDir)
	{
		//#UC START# *44B64CD70065_4475F38A0090_802*

		try
		{
			com.obrivia.IDArray Subdirs=null;
			Subdirs=new com.obrivia.IDArray();
			IDVariant v=null;
			v=MainFrm.VBFile.Dir(IDL.Add(SrcDir,new IDVariant("*.*")),new IDVariant(16 | 2));
			while((v.compareTo(new IDVariant(""),true)!=0))
			{
				IDVariant FullPath=null;
				FullPath=IDL.Add(SrcDir,v);
				if (new IDVariant(VBFiles.GetAttr(FullPath).intValue() & 16).equals(new IDVariant(16),true))
				{
					if ((IDL.Upper(v).compareTo(new IDVariant("TEMP"),true)!=0) && (IDL.Upper(v).compareTo(new IDVariant("LOGS"),true)!=0))
					{
						Subdirs.add_Value(v);
					}
				}
				else if ((DestDir.compareTo(new IDVariant(""),true)!=0))
				{
					IDVariant DestFile=null;
					DestFile=IDL.Add(DestDir,v);
					VBFiles.MkDir(DestDir);
					com.obrivia.ids.Glb.CopyFile(DestFile.stringValue(),FullPath.stringValue());
				}
				else
				{
					VBFiles.Kill(FullPath);
				}
				v=MainFrm.VBFile.Dir();
			}
			for(IDVariant i=new IDVariant(0,1);i.compareTo(new IDVariant(Subdirs.Size()),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{
				// An empty destination stays empty for the whole tree, keeping delete mode.
				// Otherwise the subdirectory name followed by '/' is appended to both the source
				// and the destination.
				RecursiveFileOperation(IDL.Add(IDL.Add(SrcDir,Subdirs.get_Value(i)),new IDVariant("/")),(DestDir.equals(new IDVariant(""),true)?new IDVariant(""):IDL.Add(IDL.Add(DestDir,Subdirs.get_Value(i)),new IDVariant("/"))));
			}
			return 0;
		}
		catch (Exception _e_)
		{
			throw new Exception(("RecursiveFileOperation - "+_e_.Message),_e_);
		}
		//#UC END# *44B64CD70065_4475F38A0090_802*
	}

	/// <summary>
	/// Posts a command to the running application and returns its text reply. When COMPASS is set,
	/// the command is encrypted with it through SimpleCrypter; the session ID is sent only when it
	/// is non-empty, and a TEXT response is requested. An HTTP failure is logged to DTTObj and
	/// returns an empty string, while any other error goes to ErrObj and returns an empty
	/// IDVariant.
	/// </summary>
	public virtual IDVariant SendCommand(IDVariant Command,IDVariant SessionID)
	{
		//#UC START# *44DB88090177_4475F38A0090_802*

		try
		{
			com.obrivia.doc.IDMap POST=null;
			POST=new com.obrivia.doc.IDMap();
			if ((getCOMPASS().compareTo(new IDVariant(""),true)!=0))
			{
				com.obrivia.SimpleCrypter scb=null;
				scb=new com.obrivia.SimpleCrypter();
				Command=new IDVariant(scb.Encrypt(getCOMPASS().stringValue(),Command.stringValue()));
			}
			POST.set_Value(new IDVariant("$$Message$$"),Command);
			if ((SessionID.compareTo(new IDVariant(""),true)!=0))
			{
				POST.set_Value(new IDVariant("$$SessID$$"),SessionID);
			}
			POST.set_Value(new IDVariant("ID_RESPONSETYPE"),new IDVariant("TEXT"));
			IDVariant vUrl=null;
			vUrl=new IDVariant(getURL());
			IDVariant LI=null;
			LI=IDL.ReverseFind(vUrl,new IDVariant("/"));
			if ((LI.compareTo(new IDVariant(0),true)>0))
			{
				vUrl=IDL.Add(IDL.Add(IDL.Left(vUrl,LI),new IDVariant("C_")),IDL.SubStr(vUrl,IDL.Add(LI,new IDVariant(1))));
			}
			try
			{
				IDVariant TxtResult=null;
				TxtResult=IDL.HttpRequest(MainFrm,vUrl,POST);
				return(TxtResult);
			}
			catch(Exception e) { MainFrm.DTTObj.Add(new IDVariant(e.Message).stringValue(),new IDVariant(999).intValue(),new IDVariant(2).intValue());
				return new IDVariant("");
				}
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "SendCommand",_e_) ;
		}

		return new IDVariant();
		//#UC END# *44DB88090177_4475F38A0090_802*
	}

	/// <summary>
	/// Creates and saves a Job that will install ZipPath for this application. The job is numbered
	/// one above the highest NUMBER among all existing jobs, and its initial STATE is read through
	/// RTCObj.GetConst. PARAMETERS holds XML with FILEZIP, ORIGZIP when that tag is set on this
	/// document, and WAITSESS for immediate jobs. Errors go to ErrObj, and null is returned.
	/// </summary>
	public virtual Job UpdateApp(IDVariant ZipPath,IDVariant Immediate,IDVariant WaitSess)
	{
		//#UC START# *44E840A70274_4475F38A0090_802*

		try
		{
			Job J=null;
			J=new Job(MainFrm,IMDB);
			J.Init();
			IDVariant LastNum=new IDVariant(0,1);
			foreach (Job DocTmpN in MainFrm.ROOTSYSTEM.JOB.GetLoopCollection())
			{
				if ((DocTmpN.getNUMBER().compareTo(LastNum,true)>0))
				{
					LastNum=DocTmpN.getNUMBER();
				}
			}
			J.setNUMBER(IDL.Add(LastNum,new IDVariant(1)));
			J.setIDAPPLICATIO(new IDVariant(getID()));
			J.setSTATE(MainFrm.RTCObj.GetConst("059F1F29-8CEC-446E-970F-0DB5DB20D85A",new IDVariant(0)));
			com.obrivia.XMLDoc xDoc=null;
			xDoc=new com.obrivia.XMLDoc();
			com.obrivia.XMLNode Root=null;
			Root=xDoc.AddNewElement(new IDVariant("Root").stringValue());
			Root.SetAttribute(new IDVariant("FILEZIP").stringValue(),ZipPath.stringValue());
			if (GetTag(new IDVariant("ORIGZIP")).compareTo(new IDVariant(),true)!=0)
			{
				Root.SetAttribute(new IDVariant("ORIGZIP").stringValue(),GetTag(new IDVariant("ORIGZIP")).stringValue());
			}
			// An immediate job runs now. Otherwise it starts from today and is moved to the
			// configured INSTALLDAY and INSTALLTIME when those are not null.
			if ((Immediate.booleanValue()==true))
			{
				J.setEXECUTIOTIME(IDL.Now());
				Root.SetAttribute(new IDVariant("WAITSESS").stringValue(),IDL.ToString(WaitSess).stringValue());
			}
			else
			{
				J.setEXECUTIOTIME(IDL.Today());
				if ((IDL.IsNull(getINSTALLDAY())==false))
				{
					IDVariant DayDiff=null;
					// DayDiff = INSTALLDAY + 1 - WeekDay(today), wrapped into the range 0 to 6 by
					// adding 7 when negative. With INSTALLDAY 1 and WeekDay 4 it is -2, which
					// becomes 5 days ahead; with INSTALLDAY 5 and WeekDay 4 it is 2; matching days
					// give 0, meaning today.
					DayDiff=IDL.Sub(IDL.Add(getINSTALLDAY(),new IDVariant(1)),IDL.WeekDay(IDL.Today()));
					if ((DayDiff.compareTo(new IDVariant(0),true)<0))
					{
						DayDiff=IDL.Add(DayDiff,new IDVariant(7));
					}
					J.setEXECUTIOTIME(IDL.Add(J.getEXECUTIOTIME(),DayDiff));
				}
				if ((IDL.IsNull(getINSTALLTIME())==false))
				{
					// INSTALLTIME is converted with ToFloat and added to the date value.
					J.setEXECUTIOTIME(IDL.Add(J.getEXECUTIOTIME(),IDL.ToFloat(getINSTALLTIME())));
				}
			}
			J.setPARAMETERS(new IDVariant(xDoc.SaveToString(new IDVariant(0).intValue())));
			MainFrm.ROOTSYSTEM.JOB.Add(J);
			J.SaveToDB();
			return J;
		}
		catch (Exception _e_)
		{
		    MainFrm.ErrObj.ProcError("Application", "UpdateApp",_e_) ;
		}

		return null;
		//#UC END# *44E840A70274_4475F38A0090_802*
	}

}
