/*
 * Defines the Application document of the RTC designer: sixteen indexed properties and eight child
 * collections, all described by one lazily built, shared metadata object. Properties live in the
 * base class's variant array and are read and written by index through GetPropDirect and
 * ChangePropDirect. SetMainFrm must run before the object is usable, because it allocates that
 * array, runs MDOInit.Initialize and gives every collection the frame and in-memory database.
 * CreateApplication is the factory: it builds the class directly or, once SetClassName is set, a
 * subclass that another component resolves. The event handlers build the display name, create a
 * parameters folder when the node is expanded, apply a name filter to child lists and order the
 * roles to apply.
 */
using System;
using System.Collections;
using System.Text;

using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
[Serializable]
public class Application : OggettoRTC
{

	// ********* Meta Object public constants *********
	public const int APPLICATION_GUID=1;
	public const int APPLICATION_APPLICATION=2;
	public const int APPLICATION_FORM=3;
	public const int APPLICATION_FRAME=4;
	public const int APPLICATION_PARENT=5;
	public const int APPLICATION_DERIVED=6;
	public const int APPLICATION_TYPE=7;
	public const int APPLICATION_SEQUENCE=8;
	public const int APPLICATION_NAME=9;
	public const int APPLICATION_DESCRIPTION=10;
	public const int APPLICATION_ICON=11;
	public const int APPLICATION_HELPFILE=12;
	public const int APPLICATION_MENUTYPE=13;
	public const int APPLICATION_CMDSETENABLE=14;
	public const int APPLICATION_CMDLINENABLE=15;
	public const int APPLICATION_COMMANENABLE=16;
	/// <summary>
	/// Collection indices 1 to 8 must match both the SetColl order in the metadata and the cases in
	/// GetCollByIndex.
	/// </summary>
	public const int APPLICATION_COMMANDSETS=1;
	public const int APPLICATION_INDICATORS=2;
	public const int APPLICATION_TIMERS=3;
	public const int APPLICATION_FORMS=4;
	public const int APPLICATION_ROLES=5;
	public const int APPLICATION_PARAMETERS=6;
	public const int APPLICATION_FOLDERS=7;
	public const int APPLICATION_RTCUAPPLICAT=8;

	/// <summary>
	/// Sizes the aVars array allocated in SetMainFrm and the property table set with SetNumProp, so
	/// it must equal the highest property index, 16.
	/// </summary>
	public const int MAX_VARS=16;
	/// <summary>
	/// Both zero, matching BaseProps and BaseColls in the metadata: none of the indices above are
	/// offset by inherited slots.
	/// </summary>
	public const int BASE_VARS=0;
	public const int BASE_COLLS=0;
	// Reference to local frame
	private MyWebEntryPoint MainFrm=null;
	private IMDBObj IMDB=null;
	// Meta data of this class
	private static DOMDObj MDOApplication;
	// Class name to construct.
	private static string ClassName=null;
	// Lock for static data
	private static object LockClass=new object();

	// ---------------- Property Get/Let ---------
	public IDVariant getGUID()
	{
		return GetPropDirect(APPLICATION_GUID);
	}
	/// <summary>
	/// Every setter except the three command-enable ones passes false as the last argument; those
	/// three, marked Transient in the metadata, pass true.
	/// </summary>
	public void  setGUID(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_GUID,NewValue,false);
	}
	public IDVariant getAPPLICATION()
	{
		return GetPropDirect(APPLICATION_APPLICATION);
	}
	public void  setAPPLICATION(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_APPLICATION,NewValue,false);
	}
	public IDVariant getFORM()
	{
		return GetPropDirect(APPLICATION_FORM);
	}
	public void  setFORM(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_FORM,NewValue,false);
	}
	public IDVariant getFRAME()
	{
		return GetPropDirect(APPLICATION_FRAME);
	}
	public void  setFRAME(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_FRAME,NewValue,false);
	}
	public IDVariant getPARENT()
	{
		return GetPropDirect(APPLICATION_PARENT);
	}
	public void  setPARENT(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_PARENT,NewValue,false);
	}
	public IDVariant getDERIVED()
	{
		return GetPropDirect(APPLICATION_DERIVED);
	}
	public void  setDERIVED(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_DERIVED,NewValue,false);
	}
	public IDVariant getTYPE()
	{
		return GetPropDirect(APPLICATION_TYPE);
	}
	public void  setTYPE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_TYPE,NewValue,false);
	}
	public IDVariant getSEQUENCE()
	{
		return GetPropDirect(APPLICATION_SEQUENCE);
	}
	public void  setSEQUENCE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_SEQUENCE,NewValue,false);
	}
	public IDVariant getNAME()
	{
		return GetPropDirect(APPLICATION_NAME);
	}
	public void  setNAME(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_NAME,NewValue,false);
	}
	public IDVariant getDESCRIPTION()
	{
		return GetPropDirect(APPLICATION_DESCRIPTION);
	}
	public void  setDESCRIPTION(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_DESCRIPTION,NewValue,false);
	}
	public IDVariant getICON()
	{
		return GetPropDirect(APPLICATION_ICON);
	}
	public void  setICON(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_ICON,NewValue,false);
	}
	public IDVariant getHELPFILE()
	{
		return GetPropDirect(APPLICATION_HELPFILE);
	}
	public void  setHELPFILE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_HELPFILE,NewValue,false);
	}
	public IDVariant getMENUTYPE()
	{
		return GetPropDirect(APPLICATION_MENUTYPE);
	}
	public void  setMENUTYPE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_MENUTYPE,NewValue,false);
	}
	public IDVariant getCMDSETENABLE()
	{
		return GetPropDirect(APPLICATION_CMDSETENABLE);
	}
	public void  setCMDSETENABLE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_CMDSETENABLE,NewValue,true);
	}
	public IDVariant getCMDLINENABLE()
	{
		return GetPropDirect(APPLICATION_CMDLINENABLE);
	}
	public void  setCMDLINENABLE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_CMDLINENABLE,NewValue,true);
	}
	public IDVariant getCOMMANENABLE()
	{
		return GetPropDirect(APPLICATION_COMMANENABLE);
	}
	public void  setCOMMANENABLE(IDVariant NewValue)
	{
		ChangePropDirect(APPLICATION_COMMANENABLE,NewValue,true);
	}

	public static void ImdbInit(IMDBObj IMDB)
	{
	}

	// Instances of sub-objects collections
	public IDCollection COMMANDSETS = new IDCollection();
	public IDCollection INDICATORS = new IDCollection();
	public IDCollection TIMERS = new IDCollection();
	public IDCollection FORMS = new IDCollection();
	public IDCollection ROLES = new IDCollection();
	public IDCollection PARAMETERS = new IDCollection();
	public IDCollection FOLDERS = new IDCollection();
	/// <summary>
	/// Holds Role objects, as OnGetName and RoleListToApply cast them; it is not one of the indexed
	/// collections, so the SetMainFrm loop never touches it.
	/// </summary>
	public IDArray RUOLIAPPLICA = new IDArray();
	/// <summary>
	/// Filter text saved by FilterChild while FORMS is not yet loaded; AfterLoad applies it on a
	/// later load and then resets it to an empty string.
	/// </summary>
	private IDVariant FILTRDAAPPLI = new IDVariant(0,IDVariant.VT_STRING);
	public IDCollection RTCUAPPLICAT = new IDCollection();

	// ---------------- Construction ---------------
	public Application()
	{
	}

	/// <summary>
	/// With a null frame, SetMainFrm is not called and aVars stays unallocated until someone calls
	/// SetMainFrm later.
	/// </summary>
	public Application(MyWebEntryPoint w,IMDBObj imdb)
	{
		if (w!=null)
			SetMainFrm(w,imdb);
	}

	// Called to send the application main frame.
	public override void SetMainFrm(System.Object mainfrm,System.Object imdb)
	{
		//if the imdb available is richer that the used one, overwrite it
		bool overwriteImdb = (imdb!=null && (IMDB==null || ((IMDBObj)imdb).DBSize()>IMDB.DBSize()));
		// The frame is set only once, but the database can be replaced several times: for example,
		// a current IMDB of DBSize 10 is replaced by one of size 20, while one of size 5 is
		// ignored.
		if (this.MainFrm==null || overwriteImdb)
		{
			if (this.MainFrm==null)
				this.MainFrm=(MyWebEntryPoint)mainfrm;
			this.IMDB=(IMDBObj)imdb ;
			// Allocation and MDOInit.Initialize run once per instance, on the first call that gets
			// past the guard.
			if (aVars==null)
			{
				aVars=new IDVariant[MAX_VARS];
				MDOInit.Initialize(this);
			}
			DOMDObj _md=GetMD();
			// Walks collection indices 1 to GetNumColl (8) and pushes the frame and the passed
			// imdb into each, so children created through them share this context.
			for (int i=1;i<=_md.GetNumColl();i++)
			{
				IDCollection _coll=GetCollByIndex(i);
				_coll.MainFrm=MainFrm;
				_coll.imdb=imdb;
			}
			base.SetMainFrm(mainfrm,imdb);
		}
	}

	public override object GetMainFrm()
	{
		return MainFrm;
	}

	public override IDDocHelper GetDocHelper()
	{
		// With no frame, this method and the accessors below return null or do nothing instead of
		// failing.
		return (MainFrm!=null) ? MainFrm.DocHelper : null;
	}

	public override object GetIMDB()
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
		return MainFrm!=null ? MainFrm.DOModifiedList : null;
	}

	public override Hashtable GetSchemaCache()
	{
		return MainFrm!=null ? MainFrm.SchemaCache : null;
	}

	// --------------------- Generic object interface ----------------
	// Overloaded method to handle DB for Application object

	public override IDConnection GetDBObj(bool Open)
	{
		// Open chooses between DBO() and GetDB(); any exception, including a null MainFrm, falls
		// through to the base implementation.
		try
		{
			return (Open) ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
		}
		catch (Exception)
		{
		}
		return base.GetDBObj(Open);
	}
	// Get META INFORMATION...

	public static DOMDObj GetDOMD_Application()
	{
		// Builds the metadata once under LockClass; every later call, from any instance or thread,
		// returns the same shared object.
		lock(LockClass)
		{
			if (MDOApplication!=null)
				return MDOApplication;
			MDOApplication = new DOMDObj();
			MDOApplication.ObjTag="Application";
			MDOApplication.ObjGUID="D0E60E78-8CED-4760-9A47-9902CCB4F948";
			MDOApplication.ObjIcon="Application.jpg";
			MDOApplication.UIName="Application";
			MDOApplication.Services=0;
			MDOApplication.BaseProps=0;
			MDOApplication.BaseColls=0;
			MDOApplication.BaseMD=MyMDOInit.GetMetaData("OggettoRTC");
			MDOApplication.DBCode="RTC_Applications";
			MDOApplication.DBSchema="";
			MDOApplication.SequenceCode="RTC_Applications_$F";
			MDOApplication.DBType=65536;
			// Primary-key query on RTC_Guid; the ~~Guid~~ markers are placeholders substituted
			// with the property value.
			MDOApplication.AddQuery("C6D1F60E-774F-4975-8F77-AAA1BD9BC048","RTCApplications_PK","select 1 from RTC_Applications where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);
			MDOApplication.SetNumProp(MAX_VARS);
			DOMDProp p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_GUID,p);
			p.Index=APPLICATION_GUID;
			p.ObjTag="GUID";
			p.Name="Guid";
			p.UIName="Guid";
			p.GUID="B8BFF996-6F8B-44F2-AD29-751670DDD4C1";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Guid";
			// The GUID is the only primary-key property, is not nullable, and holds 36 characters.
			p.PK=true;
			p.Nullable=false;

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_APPLICATION,p);
			p.Index=APPLICATION_APPLICATION;
			p.ObjTag="APPLICATION";
			p.Name="Application";
			p.UIName="Application";
			p.GUID="FFB5B313-752E-4AFE-B73B-A3C1C63EAE37";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Application";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_FORM,p);
			p.Index=APPLICATION_FORM;
			p.ObjTag="FORM";
			p.Name="Form";
			p.UIName="Form";
			p.GUID="466A71B3-DE6A-4A22-B1EE-7D24E546CAEB";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Form";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_FRAME,p);
			p.Index=APPLICATION_FRAME;
			p.ObjTag="FRAME";
			p.Name="Frame";
			p.UIName="Frame";
			p.GUID="3A87C701-FB30-427B-A274-9268990A2590";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Frame";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_PARENT,p);
			p.Index=APPLICATION_PARENT;
			p.ObjTag="PARENT";
			p.Name="Parent";
			p.UIName="Parent";
			p.GUID="41883AA1-7A78-42D8-B58A-E9D4164FD1BF";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Parent";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_DERIVED,p);
			p.Index=APPLICATION_DERIVED;
			p.ObjTag="DERIVED";
			p.Name="Derived";
			p.UIName="Derived";
			p.GUID="ED45AC31-B5F2-4C7D-99EC-F44A63C75E8C";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=36;
			p.vScale=0;
			p.DBCode="RTC_Derived";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_TYPE,p);
			p.Index=APPLICATION_TYPE;
			p.ObjTag="TYPE";
			p.Name="Type";
			p.UIName="Type";
			p.GUID="E9A462E2-F3E3-4296-BAE4-BB9E15FAF0CE";
			p.Domain="\"Internal\",\"I\",\"User\",\"U\"";
			p.DataType=IDVariant.VT_STRING;
			p.MaxLength=1;
			p.vScale=0;
			p.DBCode="RTC_Type";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_SEQUENCE,p);
			p.Index=APPLICATION_SEQUENCE;
			p.ObjTag="SEQUENCE";
			p.Name="Sequence";
			p.UIName="Sequence";
			p.GUID="A4A20107-5EB5-4233-9995-BDB5BD6CF854";
			p.Concept="DO_SEQUENCE";
			p.DataType=IDVariant.VT_LONG;
			p.MaxLength=10;
			p.vScale=0;
			p.DBCode="RTC_Sequence";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_NAME,p);
			p.Index=APPLICATION_NAME;
			p.ObjTag="NAME";
			p.Name="Name";
			p.UIName="Nome";
			p.GUID="643F2182-9388-4E20-A333-8B7EBC7AC7B8";
			p.Visible=true;
			p.Group="Generale";
			p.DataType=IDVariant.VT_WSTRING;
			p.MaxLength=2000;
			p.vScale=0;
			p.DBCode="RTC_Name";
			p.DescribeRow=true;

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_DESCRIPTION,p);
			p.Index=APPLICATION_DESCRIPTION;
			p.ObjTag="DESCRIPTION";
			p.Name="Description";
			p.UIName="Descrizione";
			p.GUID="4D10D20C-BA94-4959-A05C-0F51863D6D71";
			p.Visible=true;
			p.Group="Generale";
			p.DataType=IDVariant.VT_WSTRING;
			p.MaxLength=2000;
			p.vScale=0;
			p.DBCode="RTC_Description";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_ICON,p);
			p.Index=APPLICATION_ICON;
			p.ObjTag="ICON";
			p.Name="Icon";
			p.UIName="Icona";
			p.GUID="A48207FE-1603-409C-8C11-85B748982253";
			p.Visible=true;
			p.Group="Proprietà Applicazione";
			p.DataType=IDVariant.VT_WSTRING;
			p.MaxLength=2000;
			p.vScale=0;
			p.DBCode="RTC_Icon";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_HELPFILE,p);
			p.Index=APPLICATION_HELPFILE;
			p.ObjTag="HELPFILE";
			p.Name="HelpFile";
			p.UIName="Help File";
			p.GUID="B80EB930-9BE7-4A68-9E4C-7C63D6F9CEF6";
			p.Visible=true;
			p.Group="Proprietà Applicazione";
			p.DataType=IDVariant.VT_WSTRING;
			p.MaxLength=2000;
			p.vScale=0;
			p.DBCode="RTC_HelpFile";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_MENUTYPE,p);
			p.Index=APPLICATION_MENUTYPE;
			p.ObjTag="MENUTYPE";
			p.Name="MenuType";
			p.UIName="Menu Type";
			p.GUID="D9F7293E-A299-438A-9C29-57C89C4489A4";
			p.Visible=true;
			// Menu type is a long drawn from the values 1 to 4 listed in this domain.
			p.Domain="\"Sinistra\",\"1\",\"Destra\",\"2\",\"Tendina\",\"3\",\"Barra Attività\",\"4\"";
			p.Group="Proprietà Applicazione";
			p.DataType=IDVariant.VT_LONG;
			p.MaxLength=10;
			p.vScale=0;
			p.DBCode="RTC_MenuType";

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_CMDSETENABLE,p);
			p.Index=APPLICATION_CMDSETENABLE;
			p.ObjTag="CMDSETENABLE";
			p.Name="CmdsetEnabled";
			p.UIName="Cmdset Enabled";
			p.GUID="ED4BD13C-7E23-4C24-AF89-E5E54C25B7FD";
			// The three command-enable flags are transient and have no DBCode, so they are not
			// mapped to a column; AfterLoad sets them to Y.
			p.Transient=true;
			p.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
			p.Group="Stato Iniziale Comandi";
			p.DataType=12;
			p.MaxLength=1;
			p.vScale=0;

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_CMDLINENABLE,p);
			p.Index=APPLICATION_CMDLINENABLE;
			p.ObjTag="CMDLINENABLE";
			p.Name="CmdlinEnabled";
			p.UIName="Cmdlin Enabled";
			p.GUID="1D379385-43C3-402B-8295-1D6EB0DB0110";
			p.Transient=true;
			p.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
			p.Group="Stato Iniziale Comandi";
			p.DataType=12;
			p.MaxLength=1;
			p.vScale=0;

			p=new DOMDProp();
			MDOApplication.SetProp(APPLICATION_COMMANENABLE,p);
			p.Index=APPLICATION_COMMANENABLE;
			p.ObjTag="COMMANENABLE";
			p.Name="CommandEnabled";
			p.UIName="Command Enabled";
			p.GUID="80595BCC-9AF2-4935-A3BF-07C121391F09";
			p.Transient=true;
			p.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
			p.Group="Stato Iniziale Comandi";
			p.DataType=12;
			p.MaxLength=1;
			p.vScale=0;

			// Eight collections; Roles, Parameters and RTCUApplications are the only ones not
			// marked Visible.
			MDOApplication.SetNumColl(8);
			DOMDColl c=new DOMDColl();
			MDOApplication.SetColl(1,c);
			c.Index=1;
			c.Name="CommandSets";
			c.ChildrenName="CommandSet";
			c.Transient=true;
			c.Visible=true;
			c=new DOMDColl();
			MDOApplication.SetColl(2,c);
			c.Index=2;
			c.Name="Indicators";
			c.ChildrenName="Indicator";
			c.Transient=true;
			c.Visible=true;
			c=new DOMDColl();
			MDOApplication.SetColl(3,c);
			c.Index=3;
			c.Name="Timers";
			c.ChildrenName="Timer";
			c.Transient=true;
			c.Visible=true;
			c=new DOMDColl();
			MDOApplication.SetColl(4,c);
			c.Index=4;
			c.Name="Forms";
			c.ChildrenName="Form";
			c.Transient=true;
			c.Visible=true;
			c=new DOMDColl();
			MDOApplication.SetColl(5,c);
			c.Index=5;
			c.Name="Roles";
			c.ChildrenName="Role";
			c.Transient=true;
			c=new DOMDColl();
			MDOApplication.SetColl(6,c);
			c.Index=6;
			c.Name="Parameters";
			c.ChildrenName="Constant";
			c.Transient=true;
			c=new DOMDColl();
			MDOApplication.SetColl(7,c);
			c.Index=7;
			c.Name="Folders";
			c.ChildrenName="Folder";
			c.Transient=true;
			c.Visible=true;
			c=new DOMDColl();
			MDOApplication.SetColl(8,c);
			c.Index=8;
			c.Name="RTCUApplications";
			c.ChildrenName="RTCUApplications";
			c.Transient=true;

			return MDOApplication;
		}
	}
	// This object meta data could depend on context (list of roles for user)
	public override DOMDObj GetMD()
	{
		// The shared metadata is re-initialized against the current frame on every call, so
		// context such as user roles can change it between calls.
		DOMDObj _md=GetDOMD_Application();
		IOTConnector.InitMetadata(GetMainFrm(),_md);
		return _md;
	}

	// Get a different meta data
	public override DOMDObj GetMD(string ClassName)
	{
		// Any failure is written to standard error and turns into a null result.
		try	{return MyMDOInit.GetMetaData(ClassName);}
		catch (Exception e)
		{
			System.Console.Error.WriteLine("[Application.GetMD] Exception while computing MetaData: " +e.Source+":"+e.Message);
			return null;
		}
	}
	// Create another kind of document given the name
	public override IDDocument CreateDocument(string ClassName)
	{
		try	
		{ 
			// MyMDOInit is tried first and the frame second; if both give null, the SetMainFrm
			// call throws and the catch logs it and returns null.
			IDDocument newDoc =MyMDOInit.CreateDocument(ClassName);
			if(newDoc==null) if(MainFrm!=null) newDoc = MainFrm.CreateDocument(ClassName);
			newDoc.SetMainFrm(MainFrm,IMDB);
			return newDoc;
		}
		catch (Exception e)
		{
			System.Console.Error.WriteLine("[Application.CreateDocument] Exception while creating document: " +e.Source+":"+e.Message);
			return null;
		}
	}

	// Initialize defaults before first Load
	public override	 void InitDefaults()
	{
		base.InitDefaults();
	}

	// Completely (re)init document
	public override void Init()
	{
		// Defaults must be in place before MDOInit.Init runs on this instance.
		InitDefaults();
		MDOInit.Init(this);
	}
	// Access direct prop by index
	public override void SetPropByIndex(int Idx,IDVariant NewValue)
	{
		// Routing through the setters keeps each property's own ChangePropDirect flag; indices
		// outside 1 to 16 go to the base class.
		switch(Idx) 
		{
			case APPLICATION_GUID:
				setGUID(NewValue);
				break;
			case APPLICATION_APPLICATION:
				setAPPLICATION(NewValue);
				break;
			case APPLICATION_FORM:
				setFORM(NewValue);
				break;
			case APPLICATION_FRAME:
				setFRAME(NewValue);
				break;
			case APPLICATION_PARENT:
				setPARENT(NewValue);
				break;
			case APPLICATION_DERIVED:
				setDERIVED(NewValue);
				break;
			case APPLICATION_TYPE:
				setTYPE(NewValue);
				break;
			case APPLICATION_SEQUENCE:
				setSEQUENCE(NewValue);
				break;
			case APPLICATION_NAME:
				setNAME(NewValue);
				break;
			case APPLICATION_DESCRIPTION:
				setDESCRIPTION(NewValue);
				break;
			case APPLICATION_ICON:
				setICON(NewValue);
				break;
			case APPLICATION_HELPFILE:
				setHELPFILE(NewValue);
				break;
			case APPLICATION_MENUTYPE:
				setMENUTYPE(NewValue);
				break;
			case APPLICATION_CMDSETENABLE:
				setCMDSETENABLE(NewValue);
				break;
			case APPLICATION_CMDLINENABLE:
				setCMDLINENABLE(NewValue);
				break;
			case APPLICATION_COMMANENABLE:
				setCOMMANENABLE(NewValue);
				break;
			default:
				base.SetPropByIndex(Idx,NewValue);
				break;
		}
	}
	// Access doc collection by index
	public override IDCollection GetCollByIndex(int Idx)
	{
		// This order must match the SetColl indices in the metadata, because SetMainFrm looks
		// collections up by those numbers.
		switch(Idx) 
		{
			case 1 :
				return COMMANDSETS;
			case 2 :
				return INDICATORS;
			case 3 :
				return TIMERS;
			case 4 :
				return FORMS;
			case 5 :
				return ROLES;
			case 6 :
				return PARAMETERS;
			case 7 :
				return FOLDERS;
			case 8 :
				return RTCUAPPLICAT;
			default:
				return base.GetCollByIndex(Idx);
		}

	}
	// Can't be used, load managed with special queries
	public override void GetMasterQuery(string[] SqlText,IDVariant MasterTableAlias,ArrayList ColAssignment)
	{
		// No original query to override
	}
	// Get query for collection member
	public override void GetValueSource(IDVariant SQLStmt,ArrayList ColAssignment,IDCollection Coll,IDDocument DummyDoc)
	{
		// Get used or create topmost parent, SQLGet will use MainFrm of dummy
		String[] SqlText = new String[6];
		if(SqlText[0]==null) {base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);return;}
		StringBuilder sb = new StringBuilder();
		for(int i=0;i<6;i++)
		{
			if(SqlText[i]!=null)
			{
				sb.Append(SqlText[i]);
				if(i==2)	// Insert SQL Filter on 3th part of SELECT
				{
					IDVariant ext = new IDVariant();
					DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()) ,new IDVariant(2),ext);
					if(ext.stringValue().Length>0)
					{
						if(SqlText[i].Length==0) sb.Append(" where "); else sb.Append(" and ");
						sb.Append(ext);
					}
				}
			}
		}
		SQLStmt.set(new IDVariant(sb.ToString()));

	}
	public override void InternalValidate(int Reason,IDVariant bError)
	{
		// Validation is delegated to MDOInit with the same reason code and error flag.
		MDOInit.InternalValidate(this,Reason,bError);
	}
	// Return expression referring to this object property, used by SQLUpdater
	public override string GetDBExpr(int PropIdx)
	{
		return "";
	}
	// Create an instance of this document
	public static Application CreateApplication()
	{
		return CreateApplication(null, null);
	}
	
	public static Application CreateApplication(object mainfrm,object imdb)
	{
		// The third overload takes mainfrmCF, used only when a custom class name is set and
		// mainfrm is null.
		return CreateApplication(mainfrm, imdb, null);
	}
	
	public static Application CreateApplication(object mainfrm,object imdb, object mainfrmCF)
	{
		Application retVal=null;
		lock(LockClass)
		{
			// With no class name registered, the object is created directly and the frame
			// arguments are cast to their concrete types.
			if (ClassName==null)
				retVal= new Application((MyWebEntryPoint)mainfrm,(IMDBObj)imdb);
			else
			{		
				if (mainfrm==null)
					mainfrm=mainfrmCF;

				if (mainfrm!=null)
				{
					// Custom classes are built by the frame's application object, so with no frame
					// and no fallback frame the result stays null.
					IWebEntryPoint application = ((IWebEntryPoint)mainfrm).GetApplication();
					if (ClassName.LastIndexOf('.')==-1)
						retVal=(Application)application.CreateDocument(ClassName);
					else
					{
						// For a dotted name such as a.b.MyApp, the namespace a.b selects the
						// component and MyApp is the document it creates.
						string ns=ClassName.Substring(0,ClassName.LastIndexOf('.'));
						WebEntryPoint comp=application.GetCompFromNameSpace(ns);
						if (comp!=null)
							retVal=(Application)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
						else
						{
							// When no component matches the namespace, a message with the class
							// name is recorded and null is returned.
							application.getDTTObj().AddMsg(1,"",191,"CreateApplication","Can't find component "+ns+ " while handling Application class factory");
							application.getDTTObj().AddParameter("","","ClassName",ClassName);
						}
					}
				}
			}
		}
		return retVal;
	}

	public static void SetClassName(string cn)
	{
		// Taken under the same lock as CreateApplication, so a factory call sees either the old
		// name or the new one in full.
		lock(LockClass)
		{
			ClassName=cn;
		}
	}

	public static void SetPropertyConcept(IDVariant PropIdx,IDVariant Concept)
	{
		// Changes the concept on the shared static metadata, so it affects every Application
		// instance, not only one.
		DOMDObj md=GetDOMD_Application();
		DOMDProp pp=md.GetProp(PropIdx.intValue());
		lock(pp)
		{
			pp.Concept=Concept.stringValue();
		}
	}

	// Utility method to call Show with MDO Constraints
	// This method just call MD CommandBar constraints (if any)
	// and next pass constrained form name to OnShow to have
	// a chance to sub-class method and redeines form/frame holding Object Editor.
		public override WebForm Show(int OpenAs)
		{
			// OnShow receives the metadata form name in a variant and may replace it; an empty
			// name means nothing is opened and null is returned.
			DOMDObj _md=GetMD();
			IDVariant _fn=new IDVariant(_md.FormName);
			OnShow(_fn);
			if (_fn.stringValue().Length>0)
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(),(IMDBObj)GetIMDB(),_fn.stringValue(),OpenAs,this);
			else
				return null;
		}
	// --------------------- Generic static services ----------------
	// True if object implement this document class. Permit check to the class.
	public static bool IsMyInstance(Object obj)
	{
		// Subclasses created by the factory also count as instances.
		return (obj is Application);
	}

	public static string GetClassName(bool FullName)
	{
		return FullName ? typeof(Application).FullName : typeof(Application).Name;
	}

	// --------------------- Event Handling Services ----------------
	public override void BeforeLoadCollection(IDDocument Parent,IDCollection Collection,IDVariant Skip)
	{
		base.BeforeLoadCollection(Parent,Collection,Skip);
	}
	public override void OnGetName(IDVariant Name,IDVariant NameType,IDCollection CallerCollection,IDVariant CallerForm,IDVariant CallerFrame)
	{
		try
		{// Statement Section
			// Builds the name from NAME plus the role names: with NAME Sales and roles Admin and
			// User, the result is Sales (Admin, User).
			Name.set(new IDVariant(getNAME()));
			if (new IDVariant(RUOLIAPPLICA.Size()).compareTo(new IDVariant(0),true)>0)
			{
				Name.set(IDL.Add(Name,new IDVariant(" (")));
				{// Begin FOR(1)
				long istop2=RUOLIAPPLICA.Size();
				for (IDVariant i=new IDVariant(0,IDVariant.VT_LONG);i.compareTo(new IDVariant(istop2),true)<0;i=IDL.Add(i,new IDVariant(1)))
				{// Variables Section
					Role Ruolo=null;
					// Statement Section
					Ruolo=((Role)RUOLIAPPLICA.get_Object(i));
					// A comma separator is added only before the second and later roles.
					Name.set(IDL.Add(IDL.Add(Name,i.compareTo(new IDVariant(0),true)>0 ? new IDVariant(", ") : new IDVariant("")),Ruolo.getNAME()));
				}
				}
				Name.set(IDL.Add(Name,new IDVariant(")")));
			}
		} 
		catch (Exception MTR_EH)
		{MainFrm.ErrObj.ProcError("Application","OnGetName",MTR_EH);}
	}
	public override void AfterLoad(IDVariant AlreadyLoaded,IDArray LoadedCollections)
	{
		try
		{// Statement Section
			// On the first load, all three command-enable flags start at Y.
			if (!AlreadyLoaded.booleanValue())
			{
				setCMDSETENABLE(new IDVariant("Y"));
				setCMDLINENABLE(new IDVariant("Y"));
				setCOMMANENABLE(new IDVariant("Y"));
			}
			// A filter saved by FilterChild is applied only on a later load, once FORMS is loaded,
			// and is then cleared so it runs once.
			if (AlreadyLoaded.booleanValue() && FILTRDAAPPLI.compareTo(new IDVariant(""),true)!=0 && FORMS.Loaded())
			{
				FilterChild(FILTRDAAPPLI);
				FILTRDAAPPLI=new IDVariant("");
			}
			base.AfterLoad(AlreadyLoaded,LoadedCollections);
		} 
		catch (Exception MTR_EH)
		{MainFrm.ErrObj.ProcError("Application","AfterLoad",MTR_EH);}
	}
	public override void OnExpand()
	{
		try
		{// Statement Section
			// The loaded state of PARAMETERS guards the setup, so the Parametri folder is created
			// only on the first expansion.
			if (!PARAMETERS.Loaded())
			{
				LoadCollectionDirect(PARAMETERS);
				Folder PARAMETRI=new Folder(MainFrm,IMDB);;
				PARAMETRI.setNAME(new IDVariant("Parametri"));
				PARAMETRI.setDESCRIPTION(new IDVariant("Parametri di compilazione"));
				// FOLDERS is marked loaded before the folder is added, presumably so the synthetic
				// folder is not replaced by a database load.
				FOLDERS.SetLoaded((new IDVariant(true)).booleanValue());
				FOLDERS.Add(PARAMETRI);
				// Copies the loaded parameters into the folder's objects, marks that list loaded
				// and calls SetOriginal so the folder's setup state counts as its original state.
				PARAMETRI.OGGETTIRTC.AddAll(PARAMETERS,(new IDVariant(false)).booleanValue());
				PARAMETRI.OGGETTIRTC.SetLoaded((new IDVariant(true)).booleanValue());
				PARAMETRI.SetOriginal();
			}
			base.OnExpand();
		} 
		catch (Exception MTR_EH)
		{MainFrm.ErrObj.ProcError("Application","OnExpand",MTR_EH);}
	}
	/// <summary>
	/// Returns the ancestor roles first, then the selected roles, both reversed: if RUOLIAPPLICA
	/// holds R, whose parent is P, whose parent is G, and G has no Role parent, the result is G, P,
	/// R.
	/// </summary>
	public virtual IDArray RoleListToApply()
	{
		try
		{// Statement Section
			IDVariant Counter = new IDVariant(0,IDVariant.VT_LONG);
			IDArray Ruoli=new IDArray();
			{// Begin FOR(1)
			long istop2=RUOLIAPPLICA.Size();
			for (IDVariant i=new IDVariant(0,IDVariant.VT_LONG);i.compareTo(new IDVariant(istop2),true)<0;i=IDL.Add(i,new IDVariant(1)))
			{// Variables Section
				Role Ruolo=null;
				// Statement Section
				Ruolo=((Role)RUOLIAPPLICA.get_Object(i));
				// Only roles whose parent is also a Role have ancestors to collect; the walk goes
				// up until it reaches a parent that is not a Role.
				if (Role.IsMyInstance(Ruolo.Parent()))
				{
					Ruolo=(Role)Ruolo.Parent();
					while (Ruolo!=null)
					{
						// -1 marks an ancestor not yet found; it becomes 0 when the ancestor is
						// already in RUOLIAPPLICA or already collected, and only an ancestor still
						// at -1 is added.
						IDVariant found=new IDVariant(-1);
						Counter=new IDVariant(0);
						while (Counter.compareTo(new IDVariant(RUOLIAPPLICA.Size()),true)<0)
						{
							if (RUOLIAPPLICA.get_Object(Counter)==Ruolo)
							{
								found=new IDVariant(0);
								break;
							}
							Counter=IDL.Add(Counter,new IDVariant(1));
						}
						if (found.booleanValue())
						{
							Counter=new IDVariant(0);
							while (Counter.compareTo(new IDVariant(Ruoli.Size()),true)<0)
							{
								if (Ruoli.get_Object(Counter)==Ruolo)
								{
									found=new IDVariant(0);
									break;
								}
								Counter=IDL.Add(Counter,new IDVariant(1));
							}
						}
						if (found.booleanValue())
						{
							Ruoli.add_Object(Ruolo);
						}
						// The walk goes on above a match too, so ancestors of an already-selected
						// role are still collected.
						if (!Role.IsMyInstance(Ruolo.Parent()))
						{
							break;
						}
						Ruolo=(Role)Ruolo.Parent();
					}
				}
			}
			}
			IDArray RuoliDaApplicare=new IDArray();
			{// Begin FOR(1)
			// Ruoli holds ancestors in walk-up order, nearest first; walking it backwards puts the
			// highest ancestors first.
			Counter=IDL.Sub(new IDVariant(Ruoli.Size()),new IDVariant(1));
			for(;Counter.compareTo(new IDVariant(-1),true)>0;Counter=IDL.Sub(Counter,new IDVariant(1)))
			{
				RuoliDaApplicare.add_Object(Ruoli.get_Object(Counter));
			}
			}
			{// Begin FOR(1)
			// The selected roles follow, also in reverse order of RUOLIAPPLICA.
			Counter=IDL.Sub(new IDVariant(RUOLIAPPLICA.Size()),new IDVariant(1));
			for(;Counter.compareTo(new IDVariant(-1),true)>0;Counter=IDL.Sub(Counter,new IDVariant(1)))
			{
				RuoliDaApplicare.add_Object(RUOLIAPPLICA.get_Object(Counter));
			}
			}
			return RuoliDaApplicare;
		} 
		catch (Exception MTR_EH)
		{
			MainFrm.ErrObj.ProcError("Application","RoleListToApply",MTR_EH);
			return null;
		}
	}
	public virtual int FilterChild(IDVariant Filtro)
	{
		try
		{// Statement Section
			// Filters only when FORMS is loaded, and checks FORMS alone before walking the other
			// three collections.
			if (FORMS.Loaded())
			{
				{// Begin FOR EACH
				System.Collections.IEnumerator MTR_Enum_2=COMMANDSETS.GetLoopCollection().GetEnumerator();
				CommandSet Set;
				while(MTR_Enum_2.MoveNext())
				{
					Set=(CommandSet)MTR_Enum_2.Current;
					// An item is hidden only when the filter is not empty and Find on the
					// lowercased strings returns 0: with filter Ord, a name Orders stays visible
					// and Customers is hidden; an empty filter shows everything.
					Set.Hidden=IDL.Find(IDL.Lower(Set.getNAME()),IDL.Lower(Filtro)).equals(new IDVariant(0),true) && Filtro.compareTo(new IDVariant(""),true)!=0;
				}
				}
				{// Begin FOR EACH
				System.Collections.IEnumerator MTR_Enum_3=INDICATORS.GetLoopCollection().GetEnumerator();
				Indicator Indicatore;
				while(MTR_Enum_3.MoveNext())
				{
					Indicatore=(Indicator)MTR_Enum_3.Current;
					Indicatore.Hidden=IDL.Find(IDL.Lower(Indicatore.getNAME()),IDL.Lower(Filtro)).equals(new IDVariant(0),true) && Filtro.compareTo(new IDVariant(""),true)!=0;
				}
				}
				{// Begin FOR EACH
				System.Collections.IEnumerator MTR_Enum_4=TIMERS.GetLoopCollection().GetEnumerator();
				Timer Timer;
				while(MTR_Enum_4.MoveNext())
				{
					Timer=(Timer)MTR_Enum_4.Current;
					Timer.Hidden=IDL.Find(IDL.Lower(Timer.getNAME()),IDL.Lower(Filtro)).equals(new IDVariant(0),true) && Filtro.compareTo(new IDVariant(""),true)!=0;
				}
				}
				{// Begin FOR EACH
				System.Collections.IEnumerator MTR_Enum_5=FORMS.GetLoopCollection().GetEnumerator();
				while(MTR_Enum_5.MoveNext())
				{
					Form Form=(Form)MTR_Enum_5.Current;
					Form.Hidden=IDL.Find(IDL.Lower(Form.getNAME()),IDL.Lower(Filtro)).equals(new IDVariant(0),true) && Filtro.compareTo(new IDVariant(""),true)!=0;
				}
				}
			}
			else
			{
				// Until FORMS is loaded, the filter is kept in FILTRDAAPPLI for AfterLoad to
				// apply.
				FILTRDAAPPLI=new IDVariant(Filtro);
			}
			// Returns 0 both when the filter is applied and when it is deferred, and -1 after an
			// error has been reported.
			return 0;
		} 
		catch (Exception MTR_EH)
		{
			MainFrm.ErrObj.ProcError("Application","FilterChild",MTR_EH);
			return -1;
		}
	}

}
}
