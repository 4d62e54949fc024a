/*
 * Defines a persistable section object with 25 indexed properties and two child collections,
 * stored in the RTC_Sections table. Its metadata is built once, lazily and under a lock, into a
 * static object that all instances share. GetMD returns that object after
 * IOTConnector.InitMetadata has run on it. SetMainFrm binds an instance to an application entry
 * point and an in-memory database, allocates the property slots and hands both to every
 * collection; most service overrides delegate to that entry point. The static CreateSection
 * factory either constructs a Section directly or resolves a configured class name through the
 * application's components, and AfterLoad loads any collection not yet loaded.
 */
using System;
using System.Text;
using System.Collections;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{

    /// <summary>
    /// Property values live in the inherited aVars array, addressed by the SECTION_* property
    /// constants 1 to 25. Collections use a separate 1-based index space, read through
    /// GetCollByIndex.
    /// </summary>
    [Serializable()]
public class Section : OggettoRTC
{
	/// <summary>
	/// While null, CreateSection constructs a plain Section; SetClassName can point the factory at
	/// another document class name, resolved through the application at creation time. Read and
	/// written only under LockClass.
	/// </summary>
	private static string ClassName = null;
	/// <summary>
	/// Guards ClassName and the one-time build of DOMD_Section, so concurrent first calls to
	/// GetDOMD_Section still produce a single metadata object.
	/// </summary>
	private static object LockClass = new object();

	/// <summary>
	/// Set by the first SetMainFrm and never replaced afterwards. It supplies the doc helper,
	/// modified list, schema cache, database object and error object, and the overrides that use it
	/// return null or do nothing while it is unset.
	/// </summary>
	private MyWebEntryPoint MainFrm;
	/// <summary>
	/// Replaced by SetMainFrm only by a non-null database reporting a larger DBSize than the one
	/// held.
	/// </summary>
	private IMDBObj IMDB;

////** Properties **/
	public const int SECTION_GUID = 1;
	/// <summary>
	/// These property indexes, starting with SECTION_GUID = 1, must agree with the Index values set
	/// in GetDOMD_Section and with the cases in SetPropByIndex. Adding a property needs a new
	/// constant, an accessor pair, a metadata block, a switch case and a larger MAX_VARS.
	/// </summary>
	public const int SECTION_APPLICATION = 2;
	public const int SECTION_FORM = 3;
	public const int SECTION_BOOK = 4;
	public const int SECTION_PARENT = 5;
	public const int SECTION_DERIVED = 6;
	public const int SECTION_SEQUENCE = 7;
	public const int SECTION_TYPE = 8;
	public const int SECTION_NAME = 9;
	public const int SECTION_DESCRIPTION = 10;
	public const int SECTION_VISUALSTYLE = 11;
	public const int SECTION_COLUMNNUMBER = 12;
	public const int SECTION_COLUMNSPACE = 13;
	public const int SECTION_HEIGHT = 14;
	public const int SECTION_VISIBLE = 15;
	public const int SECTION_NEWPAGEAFTER = 16;
	public const int SECTION_NEWPAGEBEFOR = 17;
	public const int SECTION_KEEPTOGETHER = 18;
	public const int SECTION_KEEPWITHNEXT = 19;
	public const int SECTION_HIDEIFEMPTY = 20;
	public const int SECTION_VERTICCOLUMN = 21;
	public const int SECTION_SHOWCHILDREN = 22;
	public const int SECTION_OVERLAY = 23;
	public const int SECTION_SHOWONNEWPAG = 24;
	public const int SECTION_SHOWATBOXBOT = 25;

	/// <summary>
	/// The number of slots allocated for aVars in SetMainFrm and the count given to SetNumProp in
	/// the metadata.
	/// </summary>
	public const int MAX_VARS = 25;
	/// <summary>
	/// Both are zero, as are BaseProps and BaseColls in the metadata, so Section's own property and
	/// collection indexes start at 1 with no offset.
	/// </summary>
	public const int BASE_VARS = 0;
	public const int BASE_COLLS = 0;

	/// <summary>
	/// Each get/set pair reads or writes one slot by its SECTION_* index through the base class's
	/// direct accessors. Every setter passes false as the third argument.
	/// </summary>
	public IDVariant getGUID()
	{
		return this.GetPropDirect( SECTION_GUID);
	}
	public void setGUID(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_GUID, NewValue, false);
	}
	public IDVariant getAPPLICATION()
	{
		return this.GetPropDirect( SECTION_APPLICATION);
	}
	public void setAPPLICATION(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_APPLICATION, NewValue, false);
	}
	public IDVariant getFORM()
	{
		return this.GetPropDirect( SECTION_FORM);
	}
	public void setFORM(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_FORM, NewValue, false);
	}
	public IDVariant getBOOK()
	{
		return this.GetPropDirect( SECTION_BOOK);
	}
	public void setBOOK(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_BOOK, NewValue, false);
	}
	public IDVariant getPARENT()
	{
		return this.GetPropDirect( SECTION_PARENT);
	}
	public void setPARENT(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_PARENT, NewValue, false);
	}
	public IDVariant getDERIVED()
	{
		return this.GetPropDirect( SECTION_DERIVED);
	}
	public void setDERIVED(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_DERIVED, NewValue, false);
	}
	public IDVariant getSEQUENCE()
	{
		return this.GetPropDirect( SECTION_SEQUENCE);
	}
	public void setSEQUENCE(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_SEQUENCE, NewValue, false);
	}
	public IDVariant getTYPE()
	{
		return this.GetPropDirect( SECTION_TYPE);
	}
	public void setTYPE(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_TYPE, NewValue, false);
	}
	public IDVariant getNAME()
	{
		return this.GetPropDirect( SECTION_NAME);
	}
	public void setNAME(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_NAME, NewValue, false);
	}
	public IDVariant getDESCRIPTION()
	{
		return this.GetPropDirect( SECTION_DESCRIPTION);
	}
	public void setDESCRIPTION(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_DESCRIPTION, NewValue, false);
	}
	public IDVariant getVISUALSTYLE()
	{
		return this.GetPropDirect( SECTION_VISUALSTYLE);
	}
	public void setVISUALSTYLE(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_VISUALSTYLE, NewValue, false);
	}
	public IDVariant getCOLUMNNUMBER()
	{
		return this.GetPropDirect( SECTION_COLUMNNUMBER);
	}
	public void setCOLUMNNUMBER(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_COLUMNNUMBER, NewValue, false);
	}
	public IDVariant getCOLUMNSPACE()
	{
		return this.GetPropDirect( SECTION_COLUMNSPACE);
	}
	public void setCOLUMNSPACE(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_COLUMNSPACE, NewValue, false);
	}
	public IDVariant getHEIGHT()
	{
		return this.GetPropDirect( SECTION_HEIGHT);
	}
	public void setHEIGHT(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_HEIGHT, NewValue, false);
	}
	public IDVariant getVISIBLE()
	{
		return this.GetPropDirect( SECTION_VISIBLE);
	}
	public void setVISIBLE(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_VISIBLE, NewValue, false);
	}
	public IDVariant getNEWPAGEAFTER()
	{
		return this.GetPropDirect( SECTION_NEWPAGEAFTER);
	}
	public void setNEWPAGEAFTER(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_NEWPAGEAFTER, NewValue, false);
	}
	public IDVariant getNEWPAGEBEFOR()
	{
		return this.GetPropDirect( SECTION_NEWPAGEBEFOR);
	}
	public void setNEWPAGEBEFOR(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_NEWPAGEBEFOR, NewValue, false);
	}
	public IDVariant getKEEPTOGETHER()
	{
		return this.GetPropDirect( SECTION_KEEPTOGETHER);
	}
	public void setKEEPTOGETHER(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_KEEPTOGETHER, NewValue, false);
	}
	public IDVariant getKEEPWITHNEXT()
	{
		return this.GetPropDirect( SECTION_KEEPWITHNEXT);
	}
	public void setKEEPWITHNEXT(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_KEEPWITHNEXT, NewValue, false);
	}
	public IDVariant getHIDEIFEMPTY()
	{
		return this.GetPropDirect( SECTION_HIDEIFEMPTY);
	}
	public void setHIDEIFEMPTY(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_HIDEIFEMPTY, NewValue, false);
	}
	public IDVariant getVERTICCOLUMN()
	{
		return this.GetPropDirect( SECTION_VERTICCOLUMN);
	}
	public void setVERTICCOLUMN(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_VERTICCOLUMN, NewValue, false);
	}
	public IDVariant getSHOWCHILDREN()
	{
		return this.GetPropDirect( SECTION_SHOWCHILDREN);
	}
	public void setSHOWCHILDREN(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_SHOWCHILDREN, NewValue, false);
	}
	public IDVariant getOVERLAY()
	{
		return this.GetPropDirect( SECTION_OVERLAY);
	}
	public void setOVERLAY(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_OVERLAY, NewValue, false);
	}
	public IDVariant getSHOWONNEWPAG()
	{
		return this.GetPropDirect( SECTION_SHOWONNEWPAG);
	}
	public void setSHOWONNEWPAG(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_SHOWONNEWPAG, NewValue, false);
	}
	public IDVariant getSHOWATBOXBOT()
	{
		return this.GetPropDirect( SECTION_SHOWATBOXBOT);
	}
	public void setSHOWATBOXBOT(IDVariant NewValue)
	{
		ChangePropDirect( SECTION_SHOWATBOXBOT, NewValue, false);
	}

////** Collections */
	public const int SECTION_BOXES = 1;

	/// <summary>
	/// Backs collection index 1, named "Boxes" with children named "Box", and is what
	/// GetCollByIndex(1) returns.
	/// </summary>
	public IDCollection BOXES = new IDCollection();
	/// <summary>
	/// SECTION_BOXES and SECTION_RTCUSECTIONS reuse the values 1 and 2 of SECTION_GUID and
	/// SECTION_APPLICATION, but they index collections, not properties.
	/// </summary>
	public const int SECTION_RTCUSECTIONS = 2;

	/// <summary>
	/// Backs collection index 2. Its metadata marks it transient and, unlike Boxes, does not set it
	/// visible.
	/// </summary>
	public IDCollection RTCUSECTIONS = new IDCollection();


	/// <summary>
	/// Leaves MainFrm, IMDB and aVars unset; the property slots exist only after a call to
	/// SetMainFrm.
	/// </summary>
	public Section()
	{
	}

	/// <summary>
	/// A null entry point skips SetMainFrm entirely, so imdb is ignored and the object stays
	/// unbound, exactly as with the parameterless constructor.
	/// </summary>
	public Section(MyWebEntryPoint w, IMDBObj imdb)
	{
		if (w != null)
			SetMainFrm(w, imdb);
	}

	/// <summary>
	/// The body runs when the object is unbound, or when a non-null imdb arrives and either no IMDB
	/// is held or the new one reports a larger DBSize. Example: held DBSize 3 and new DBSize 5
	/// replaces IMDB and keeps MainFrm. New 5 against held 5, or a null imdb on a bound object,
	/// changes nothing.
	/// </summary>
	public override void SetMainFrm(Object mainfrm, Object imdb)
	{
		if( MainFrm == null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())) )
		{
			// MainFrm comes from the first binding only; later passing calls swap IMDB alone.
			if( MainFrm == null)
				MainFrm = (MyWebEntryPoint)mainfrm;
				
			// On a first call with a null imdb this stores null, which lets a later non-null imdb
			// pass the check above.
			IMDB = (IMDBObj)imdb;
			
			// Slots and initial values are created only once, so re-binding to a larger IMDB keeps
			// the current property values.
			if (aVars == null) {
				aVars = new IDVariant[MAX_VARS];
				MDOInit.Initialize(this);
			}
			
			//Sets the MainFrm for each collection
			DOMDObj RTCDocMD = GetMD();
			for(int i=1; i <= RTCDocMD.GetNumColl(); i++)
			{
				IDCollection  aColl = GetCollByIndex(i);
				aColl.MainFrm = MainFrm;
			    aColl.imdb = imdb;
			}
			
			// The base class is notified only after every collection shares this entry point and
			// database.
			base.SetMainFrm(mainfrm, imdb);
		}
	}

	public override Object GetMainFrm()
	{
		return MainFrm;
	}

	/// <summary>
	/// This accessor and the ones that follow return null, or in RefreshUI's case do nothing, while
	/// MainFrm is unset rather than dereferencing it.
	/// </summary>
	public override IDDocHelper GetDocHelper()
	{
		return (MainFrm != null ? MainFrm.DocHelper : null);
	}

	public override Object GetIMDB()
	{
		return IMDB;
	}

	/// <summary>
	/// Only raises the entry point's RefreshUI flag; no redraw happens here.
	/// </summary>
	public override void RefreshUI()
	{
		if( MainFrm != null)
			MainFrm.RefreshUI = true;
	}

	public override ArrayList GetModifiedList()
	{
		return (MainFrm != null ? MainFrm.DOModifiedList : null);
	}

	public override Hashtable GetSchemaCache()
	{
		return (MainFrm != null ? MainFrm.SchemaCache : null);
	}

	/// <summary>
	/// When Open is true the connection comes from RTCDBObject.DBO(), otherwise from GetDB(). Any
	/// exception, including the NullReferenceException from an unbound MainFrm, is swallowed, and
	/// the base implementation's connection is returned instead.
	/// </summary>
	public override IDConnection GetDBObj(bool Open)
	{
		try
		{
			return (Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB());
		}
		catch( Exception)
		{
		}
		return base.GetDBObj(Open);
	}

	/// <summary>
	/// Shared by every Section instance; built on the first request and never rebuilt.
	/// </summary>
	static private DOMDObj DOMD_Section = null;

	/// <summary>
	/// The first caller builds and fills DOMD_Section; later callers get the same object. The whole
	/// build runs inside the lock, so no other caller of this method can receive a half-filled
	/// object.
	/// </summary>
	static public DOMDObj GetDOMD_Section()
	{
		lock( LockClass )
		{

		if (DOMD_Section != null){
			return DOMD_Section;
		}
		
		DOMD_Section = new DOMDObj();

		// Tag, icon, UI name, table RTC_Sections and sequence code describe how instances are
		// shown and persisted.
		DOMD_Section.ObjTag = "Section";
		DOMD_Section.ObjGUID = "15D1D369-4469-45E1-8E98-4B4427511BE8";
		DOMD_Section.ObjIcon = "Section.jpg";
		DOMD_Section.UIName = "Section";
		DOMD_Section.Services = 0;  // 0x0
		DOMD_Section.BaseProps = 0;  // 0x0
		DOMD_Section.BaseColls = 0;  // 0x0
		// Inherited metadata is looked up by the name of the base class, OggettoRTC.
		DOMD_Section.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
		DOMD_Section.DBCode = "RTC_Sections";
		DOMD_Section.DBSchema = "";
		DOMD_Section.SequenceCode = "RTC_Sections_$F";
		DOMD_Section.DBType = 65536;  // 0x0010000

		// Registers a query named RTCSections_PK that selects rows of RTC_Sections by RTC_Guid,
		// with ~~-delimited tokens standing in place of values.
		DOMD_Section.AddQuery("AC3928AC-DA8D-44D5-BBF0-8503C2DAE8C3", "RTCSections_PK", "select 1 from RTC_Sections where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);

		// The property count is MAX_VARS. Each SetProp below uses the matching SECTION_* constant,
		// and aProp.Index repeats that same value.
		DOMD_Section.SetNumProp(MAX_VARS);
		

		//Index, 1
		DOMDProp aProp = new DOMDProp();
		// Guid is the only property set as primary key and as not nullable; the others leave both
		// flags untouched. It is stored in RTC_Guid with a maximum length of 36.
		DOMD_Section.SetProp(SECTION_GUID, aProp);
		
		aProp.Index = SECTION_GUID;
		aProp.ObjTag = "GUID";
		aProp.Name = "Guid";
		aProp.UIName = "Guid";
		aProp.GUID = "01C0D1A7-C9CF-42CA-B9D8-E3B937D4EA1F";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Guid";
		aProp.PK = true;
		aProp.Nullable = false;

		//Index, 2
		aProp = new DOMDProp();
		// Application, Form, Book, Parent and Derived share Guid's data type and 36-character
		// length, each in its own column.
		DOMD_Section.SetProp(SECTION_APPLICATION, aProp);
		
		aProp.Index = SECTION_APPLICATION;
		aProp.ObjTag = "APPLICATION";
		aProp.Name = "Application";
		aProp.UIName = "Application";
		aProp.GUID = "0E752D51-82A6-46D2-9C99-B7BF00064B7E";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Application";

		//Index, 3
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_FORM, aProp);
		
		aProp.Index = SECTION_FORM;
		aProp.ObjTag = "FORM";
		aProp.Name = "Form";
		aProp.UIName = "Form";
		aProp.GUID = "F260713F-E1D1-4D89-BC31-FD2765408C42";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Form";

		//Index, 4
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_BOOK, aProp);
		
		aProp.Index = SECTION_BOOK;
		aProp.ObjTag = "BOOK";
		aProp.Name = "Book";
		aProp.UIName = "Book";
		aProp.GUID = "A7F7EB1D-DF4A-495B-A1F2-6234E0E92B7E";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		// Book is stored in column RTC_Frame, not RTC_Book, so SQL against the table must use that
		// name.
		aProp.DBCode = "RTC_Frame";

		//Index, 5
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_PARENT, aProp);
		
		aProp.Index = SECTION_PARENT;
		aProp.ObjTag = "PARENT";
		aProp.Name = "Parent";
		aProp.UIName = "Parent";
		aProp.GUID = "1E23B96B-FB06-4D04-8BA6-B35330F16970";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Parent";

		//Index, 6
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_DERIVED, aProp);
		
		aProp.Index = SECTION_DERIVED;
		aProp.ObjTag = "DERIVED";
		aProp.Name = "Derived";
		aProp.UIName = "Derived";
		aProp.GUID = "6AEF97D8-F33D-4332-AB49-2C142EC66490";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Derived";

		//Index, 7
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_SEQUENCE, aProp);
		
		aProp.Index = SECTION_SEQUENCE;
		aProp.ObjTag = "SEQUENCE";
		aProp.Name = "Sequence";
		aProp.UIName = "Sequence";
		aProp.GUID = "011A0824-8AE4-4450-A4CD-510203BA297E";
		// Sequence carries the DO_SEQUENCE concept and has the same data type and MaxLength 10 as
		// ColumnNumber, ColumnSpace and Height.
		aProp.Concept = "DO_SEQUENCE";
		aProp.DataType = 1;  // 0x0001
		aProp.MaxLength = 10;  // 0x000A
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Sequence";

		//Index, 8
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_TYPE, aProp);
		
		aProp.Index = SECTION_TYPE;
		aProp.ObjTag = "TYPE";
		aProp.Name = "Type";
		aProp.UIName = "Type";
		aProp.GUID = "81102BFB-1CD0-41BC-8257-A531ECA14F6E";
		aProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Type";

		//Index, 9
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_NAME, aProp);
		
		aProp.Index = SECTION_NAME;
		aProp.ObjTag = "NAME";
		aProp.Name = "Name";
		aProp.UIName = "Nome";
		aProp.GUID = "EACEF922-95F7-4629-BC93-8D33FABB79A3";
		// Name and Description are the first properties marked Visible, both in group "Generale"
		// with MaxLength 2000. Only Name sets DescribeRow.
		aProp.Visible = true;
		aProp.Group = "Generale";
		aProp.DataType = 9;  // 0x0009
		aProp.MaxLength = 2000;  // 0x07D0
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Name";
		aProp.DescribeRow = true;

		//Index, 10
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_DESCRIPTION, aProp);
		
		aProp.Index = SECTION_DESCRIPTION;
		aProp.ObjTag = "DESCRIPTION";
		aProp.Name = "Description";
		aProp.UIName = "Descrizione";
		aProp.GUID = "19E10C10-ECF1-4949-9B40-F08D17AE1133";
		aProp.Visible = true;
		aProp.Group = "Generale";
		aProp.DataType = 9;  // 0x0009
		aProp.MaxLength = 2000;  // 0x07D0
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Description";

		//Index, 11
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_VISUALSTYLE, aProp);
		
		aProp.Index = SECTION_VISUALSTYLE;
		aProp.ObjTag = "VISUALSTYLE";
		aProp.Name = "VisualStyle";
		aProp.UIName = "Stile visuale";
		aProp.GUID = "F8EA4509-A897-4CD5-9102-B9F6831C314F";
		aProp.Visible = true;
		// VisualStyle is a 36-character value with the DO_VISSTYLE concept. It and every later
		// property sit in group "Proprietà Sezione".
		aProp.Concept = "DO_VISSTYLE";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 5;  // 0x0005
		aProp.MaxLength = 36;  // 0x0024
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_VisualStyle";

		//Index, 12
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_COLUMNNUMBER, aProp);
		
		aProp.Index = SECTION_COLUMNNUMBER;
		aProp.ObjTag = "COLUMNNUMBER";
		aProp.Name = "ColumnNumber";
		aProp.UIName = "Numero Colonne";
		aProp.GUID = "AC37F10A-27FF-4115-BAE1-2749E8C4445E";
		aProp.Visible = true;
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 1;  // 0x0001
		aProp.MaxLength = 10;  // 0x000A
		aProp.vScale = 0;  // 0x0
		// Column names are shortened here, with ColumnNumber in RTC_NumCol and ColumnSpace in
		// RTC_ColSpace.
		aProp.DBCode = "RTC_NumCol";

		//Index, 13
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_COLUMNSPACE, aProp);
		
		aProp.Index = SECTION_COLUMNSPACE;
		aProp.ObjTag = "COLUMNSPACE";
		aProp.Name = "ColumnSpace";
		aProp.UIName = "Spaziatura Colonne";
		aProp.GUID = "10F76DA4-7699-443F-8EA7-43F048DFA801";
		aProp.Visible = true;
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 1;  // 0x0001
		aProp.MaxLength = 10;  // 0x000A
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_ColSpace";

		//Index, 14
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_HEIGHT, aProp);
		
		aProp.Index = SECTION_HEIGHT;
		aProp.ObjTag = "HEIGHT";
		aProp.Name = "Height";
		aProp.UIName = "Altezza";
		aProp.GUID = "4F5C7A3E-EC96-4543-BD1E-BB3239F60F4F";
		aProp.Visible = true;
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 1;  // 0x0001
		aProp.MaxLength = 10;  // 0x000A
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Height";

		//Index, 15
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_VISIBLE, aProp);
		
		aProp.Index = SECTION_VISIBLE;
		aProp.ObjTag = "VISIBLE";
		aProp.Name = "Visible";
		aProp.UIName = "Visibile";
		aProp.GUID = "0D80C4BB-84D8-497A-8907-1EC0BCD26ABB";
		aProp.Visible = true;
		// Visible and each following flag through ShowAtBoxBottom use the domain Yes as Y and No
		// as N, with MaxLength 1.
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Visible";

		//Index, 16
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_NEWPAGEAFTER, aProp);
		
		aProp.Index = SECTION_NEWPAGEAFTER;
		aProp.ObjTag = "NEWPAGEAFTER";
		aProp.Name = "NewPageAfter";
		aProp.UIName = "Nuova pag. dop";
		aProp.GUID = "CB303DD1-AE3F-422E-914B-9B7942B0B5BF";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_NewPageAfter";

		//Index, 17
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_NEWPAGEBEFOR, aProp);
		
		aProp.Index = SECTION_NEWPAGEBEFOR;
		aProp.ObjTag = "NEWPAGEBEFOR";
		// The constant and ObjTag keep the short spelling NEWPAGEBEFOR while Name is
		// NewPageBefore. VERTICCOLUMN, SHOWONNEWPAG and SHOWATBOXBOT are shortened in the same
		// way.
		aProp.Name = "NewPageBefore";
		aProp.UIName = "Nuova pag. prima";
		aProp.GUID = "177A586C-C40C-44A3-96FC-1D85D9E767D5";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_NewPageBefore";

		//Index, 18
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_KEEPTOGETHER, aProp);
		
		aProp.Index = SECTION_KEEPTOGETHER;
		aProp.ObjTag = "KEEPTOGETHER";
		aProp.Name = "KeepTogether";
		aProp.UIName = "Mantieni insieme";
		aProp.GUID = "A7B6CA4B-FD02-4752-ABEE-294DDE12865C";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_KeepTogether";

		//Index, 19
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_KEEPWITHNEXT, aProp);
		
		aProp.Index = SECTION_KEEPWITHNEXT;
		aProp.ObjTag = "KEEPWITHNEXT";
		aProp.Name = "KeepWithNext";
		aProp.UIName = "Mantieni con pross.";
		aProp.GUID = "1F2E2816-F70D-4B15-AF02-7C613E6738DB";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_KeepWithNext";

		//Index, 20
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_HIDEIFEMPTY, aProp);
		
		aProp.Index = SECTION_HIDEIFEMPTY;
		aProp.ObjTag = "HIDEIFEMPTY";
		aProp.Name = "HideIfEmpty";
		aProp.UIName = "Nascondi se vuota";
		aProp.GUID = "0EC2DFD1-8631-43CF-B88D-932C6B95AD50";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_HideIfEmpty";

		//Index, 21
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_VERTICCOLUMN, aProp);
		
		aProp.Index = SECTION_VERTICCOLUMN;
		aProp.ObjTag = "VERTICCOLUMN";
		aProp.Name = "VerticalColumns";
		aProp.UIName = "Colonne verticali";
		aProp.GUID = "D15B4D4D-6730-472A-8F7A-A36DE7D87518";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_VerticalColumns";

		//Index, 22
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_SHOWCHILDREN, aProp);
		
		aProp.Index = SECTION_SHOWCHILDREN;
		aProp.ObjTag = "SHOWCHILDREN";
		aProp.Name = "ShowChildren";
		aProp.UIName = "Mostra figli";
		aProp.GUID = "9B25AE03-B8E1-4128-ABAB-45DE8F152146";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_ShowChildren";

		//Index, 23
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_OVERLAY, aProp);
		
		aProp.Index = SECTION_OVERLAY;
		aProp.ObjTag = "OVERLAY";
		aProp.Name = "Overlay";
		aProp.UIName = "Sovrapposte";
		aProp.GUID = "A26CA2D3-DBEC-4C95-BEAE-6D8778DB9A8E";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_Overlay";

		//Index, 24
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_SHOWONNEWPAG, aProp);
		
		aProp.Index = SECTION_SHOWONNEWPAG;
		aProp.ObjTag = "SHOWONNEWPAG";
		aProp.Name = "ShowOnNewPage";
		aProp.UIName = "Ristampa al cambio pag.";
		aProp.GUID = "0C804F2B-6860-4C89-9822-78320527A82D";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_ShowOnNewPage";

		//Index, 25
		aProp = new DOMDProp();
		DOMD_Section.SetProp(SECTION_SHOWATBOXBOT, aProp);
		
		aProp.Index = SECTION_SHOWATBOXBOT;
		aProp.ObjTag = "SHOWATBOXBOT";
		aProp.Name = "ShowAtBoxBottom";
		aProp.UIName = "In fondo a box";
		aProp.GUID = "D331B4E9-958C-49AC-9247-7C128D23FB53";
		aProp.Visible = true;
		aProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
		aProp.Group = "Proprietà Sezione";
		aProp.DataType = 12;  // 0x000C
		aProp.MaxLength = 1;  // 0x0001
		aProp.vScale = 0;  // 0x0
		aProp.DBCode = "RTC_ShowAtBoxBottom";

		// Two collections, both transient. Their indexes 1 and 2 must match the cases in
		// GetCollByIndex.
		DOMD_Section.SetNumColl(2);
		

		//Index, 1
		DOMDColl aColl = new DOMDColl();
		DOMD_Section.SetColl(1, aColl);
		
		aColl.Index = 1;
		aColl.Name = "Boxes";
		aColl.ChildrenName = "Box";
		aColl.Transient = true;
		aColl.Visible = true;

		//Index, 2
		aColl = new DOMDColl();
		DOMD_Section.SetColl(2, aColl);
		
		aColl.Index = 2;
		aColl.Name = "RTCUSections";
		aColl.ChildrenName = "RTCUSection";
		// No Visible flag is set here, unlike Boxes.
		aColl.Transient = true;

		return DOMD_Section;

		} //Lock end
	}

	/// <summary>
	/// Every call re-runs IOTConnector.InitMetadata on the shared object with this instance's
	/// MainFrm before returning it.
	/// </summary>
	public override DOMDObj GetMD()
	{
		DOMDObj aMD = GetDOMD_Section();
		IOTConnector.InitMetadata(GetMainFrm(), aMD);
		return aMD;
	}

	/// <summary>
	/// The ClassName parameter hides the static field of the same name. The lookup goes to
	/// MyMDOInit, and any failure is written to standard error and yields null.
	/// </summary>
	public override DOMDObj GetMD(String ClassName)
	{
		try
		{
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch( Exception e)
		{
			System.Console.Error.WriteLine("[Section.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
		}
		return null;
	}

	/// <summary>
	/// Tries MyMDOInit first and, when that yields null and MainFrm is set, falls back to the entry
	/// point. The new document is bound to this Section's MainFrm and IMDB, and any exception is
	/// logged to standard error and turned into null.
	/// </summary>
	public override IDDocument CreateDocument(String ClassName)
	{
		try
		{
			IDDocument aDoc = MyMDOInit.CreateDocument(ClassName);
			
			if (aDoc == null && MainFrm != null)
				aDoc = MainFrm.CreateDocument(ClassName);
			
			aDoc.SetMainFrm(MainFrm, IMDB);
			return aDoc;
		}
		catch( Exception e)
		{
			System.Console.Error.WriteLine("[Section.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
		}
		return null;
	}

	public override void InitDefaults()
	{
		base.InitDefaults();
	}

	/// <summary>
	/// Defaults are applied before MDOInit.Init, so the latter sees them.
	/// </summary>
	public override void Init()
	{
		InitDefaults();
		MDOInit.Init(this);
	}

	static public void ImdbInit(IMDBObj IMDB)
	{}

	/// <summary>
	/// Routes an index to its typed setter. Any index outside 1 to 25, such as 0 or 26, goes to the
	/// base class.
	/// </summary>
	public override void SetPropByIndex(int Idx, IDVariant NewValue)
	{
		switch( Idx)
		{
		    case SECTION_GUID:
				setGUID(NewValue);
				break;
		    case SECTION_APPLICATION:
				setAPPLICATION(NewValue);
				break;
		    case SECTION_FORM:
				setFORM(NewValue);
				break;
		    case SECTION_BOOK:
				setBOOK(NewValue);
				break;
		    case SECTION_PARENT:
				setPARENT(NewValue);
				break;
		    case SECTION_DERIVED:
				setDERIVED(NewValue);
				break;
		    case SECTION_SEQUENCE:
				setSEQUENCE(NewValue);
				break;
		    case SECTION_TYPE:
				setTYPE(NewValue);
				break;
		    case SECTION_NAME:
				setNAME(NewValue);
				break;
		    case SECTION_DESCRIPTION:
				setDESCRIPTION(NewValue);
				break;
		    case SECTION_VISUALSTYLE:
				setVISUALSTYLE(NewValue);
				break;
		    case SECTION_COLUMNNUMBER:
				setCOLUMNNUMBER(NewValue);
				break;
		    case SECTION_COLUMNSPACE:
				setCOLUMNSPACE(NewValue);
				break;
		    case SECTION_HEIGHT:
				setHEIGHT(NewValue);
				break;
		    case SECTION_VISIBLE:
				setVISIBLE(NewValue);
				break;
		    case SECTION_NEWPAGEAFTER:
				setNEWPAGEAFTER(NewValue);
				break;
		    case SECTION_NEWPAGEBEFOR:
				setNEWPAGEBEFOR(NewValue);
				break;
		    case SECTION_KEEPTOGETHER:
				setKEEPTOGETHER(NewValue);
				break;
		    case SECTION_KEEPWITHNEXT:
				setKEEPWITHNEXT(NewValue);
				break;
		    case SECTION_HIDEIFEMPTY:
				setHIDEIFEMPTY(NewValue);
				break;
		    case SECTION_VERTICCOLUMN:
				setVERTICCOLUMN(NewValue);
				break;
		    case SECTION_SHOWCHILDREN:
				setSHOWCHILDREN(NewValue);
				break;
		    case SECTION_OVERLAY:
				setOVERLAY(NewValue);
				break;
		    case SECTION_SHOWONNEWPAG:
				setSHOWONNEWPAG(NewValue);
				break;
		    case SECTION_SHOWATBOXBOT:
				setSHOWATBOXBOT(NewValue);
				break;
		    default:
				base.SetPropByIndex(Idx, NewValue);
				break;
		}
	}

	/// <summary>
	/// The literals 1 and 2 match SECTION_BOXES and SECTION_RTCUSECTIONS; any other index falls
	/// through to the base class.
	/// </summary>
	public override IDCollection GetCollByIndex(int Idx)
	{
		switch( Idx)
		{
		    case 1:  // 0x00000001
				return BOXES;
		    case 2:  // 0x00000002
				return RTCUSECTIONS;
		}
		return base.GetCollByIndex(Idx);
	}

	public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
	{
	}

	public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
	{
		StringBuilder sbcat;
		String[] aSourceExpr = new String[6];
		if (aSourceExpr[0] == null)
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
		else
		{
			// Get source
			sbcat = new StringBuilder();
			for (int i = 0; i < 6; i++)
			{
				if (aSourceExpr[i] != null){
		
					sbcat.Append(aSourceExpr[i]);
		
					// After the table name, check if we have a where condition.
					// If we did not include one in previous expression, include it now
					if (i == 2){
						
						IDVariant  AdditionalCriteria = new IDVariant();
						
						DummyDoc.OnSQLQuery(new IDVariant(sbcat.ToString()), new IDVariant(2L), AdditionalCriteria);
		
						if (AdditionalCriteria.stringValue().Length>0){
							if (aSourceExpr[i].Length == 0 ){
								sbcat.Append(" where ");
							}else{
								sbcat.Append(" and ");
							}
							sbcat.Append((object)AdditionalCriteria);
						}
					}
				}
			}
			
			SQLStmt.set(new IDVariant(sbcat.ToString()));
			
		}
	}

	/// <summary>
	/// Delegates to MDOInit, passing the reason code and the error variant as received.
	/// </summary>
	public override void InternalValidate(int Reason, IDVariant bError)
	{
		MDOInit.InternalValidate(this, Reason, bError);
	}

	/// <summary>
	/// Returns an empty string for every property index.
	/// </summary>
	public override String GetDBExpr(int PropIdx)
	{
		return "";
	}

	/// <summary>
	/// Both shorter overloads pass nulls down to the three-argument factory.
	/// </summary>
	static public Section CreateSection()
	{
		return CreateSection(null, null);
	}

	static public Section CreateSection(Object mainfrm, Object imdb)
	{
		return CreateSection(mainfrm, imdb, null);
	}

	/// <summary>
	/// The whole decision runs under LockClass, so ClassName cannot change midway. Without a
	/// ClassName a Section is constructed directly, unbound if mainfrm is null; otherwise mainfrm,
	/// or mainfrmCF when mainfrm is null, supplies the application.
	/// </summary>
	static public Section CreateSection(Object mainfrm, Object imdb, Object mainfrmCF)
	{
		Section retval = null;
		
		lock( LockClass )
		{
		
		if (ClassName == null)
			retval = new Section((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
		else
		{
			if (mainfrm == null) {
				mainfrm = mainfrmCF;
			}
			// With a ClassName set and both mainfrm and mainfrmCF null, nothing is created and
			// null is returned.
			if (mainfrm != null) {
				// Creation goes through the application-level entry point returned by
				// GetApplication, not through mainfrm itself.
				IWebEntryPoint mainfrmWEP = ((IWebEntryPoint)mainfrm).GetApplication();
				// A name with no dot is created as a document of the application itself.
				if (ClassName.LastIndexOf('.')==-1)
					retval = (Section)mainfrmWEP.CreateDocument(ClassName);
				else
				{
					// A dotted name is split at its last dot, so "Pkg.Sub.MySection" gives
					// namespace "Pkg.Sub" and document name "MySection". The cast throws
					// InvalidCastException if the created document is not a Section.
					String OTName = ClassName.Substring(0,ClassName.LastIndexOf('.'));
					com.obrivia.ids.WebEntryPoint Comp = mainfrmWEP.GetCompFromNameSpace(OTName);
					
					if (Comp!=null){
						retval = (Section)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
					}else{
						// A missing component is reported as a message with the class name
						// attached as a parameter, and retval stays null.
						mainfrmWEP.getDTTObj().AddMsg(1, "", 191, "CreateSection", "Can't find component " + OTName + " while handling Section class factory");
						mainfrmWEP.getDTTObj().AddParameter("", "", "ClassName", ClassName);
					}
					
				}
			}
		}

		}

		return retval;
	}

	/// <summary>
	/// Affects every later CreateSection call in the process; passing null restores direct
	/// construction.
	/// </summary>
	static public void SetClassName(String cn)
	{
		lock( LockClass )
		{
		
		ClassName = cn;
		
		}
	}

	/// <summary>
	/// Edits the shared static metadata, so the new concept applies to every Section. For example,
	/// PropIdx 11 changes VisualStyle. The lock is on the property object, not on LockClass.
	/// </summary>
	static public void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
	{
		DOMDObj aDOMD = GetDOMD_Section();
		DOMDProp aProp = aDOMD.GetProp(PropIdx.intValue());
		lock( aProp )
		{
		aProp.Concept = Concept.stringValue();
		}
	}

	/// <summary>
	/// OnShow may replace the form name held in S. If it is empty afterwards, no form opens and
	/// null is returned; otherwise the form is opened with this Section as its document.
	/// </summary>
	public override com.obrivia.ids.WebForm Show(int OpenAs)
	{
		DOMDObj MD = GetMD();
		IDVariant S = new IDVariant(MD.FormName);
		OnShow(S);
		if (S.stringValue().Length != 0)
			return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), S.stringValue(), OpenAs, this);
		return null;
	}

	/// <summary>
	/// False for null; true for Section and any subclass.
	/// </summary>
	public static bool IsMyInstance(Object obj)
	{
		return obj is Section;
	}

	/// <summary>
	/// False gives "Section"; true gives "com.obrivia.components.RTCDesigner.Section".
	/// </summary>
	static public String GetClassName(bool FullName)
	{
		return (!FullName ? typeof(Section).Name : typeof(Section).FullName);
	}

	public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
	{
		base.BeforeLoadCollection(Parent, Collection, Skip);
	}

	/// <summary>
	/// Loads each collection whose Loaded() equals 0 before the base AfterLoad runs; collections
	/// already loaded are left as they are. Any exception is passed to MainFrm's error object with
	/// the class and method names.
	/// </summary>
	public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections)
	{
		try
		{
			if (new IDVariant(BOXES.Loaded()).equals(new IDVariant(0L), true))
				LoadCollectionDirect(BOXES);
			if (new IDVariant(RTCUSECTIONS.Loaded()).equals(new IDVariant(0L), true))
				LoadCollectionDirect(RTCUSECTIONS);
		
		
		base.AfterLoad(AlreadyLoaded, LoadedCollections);
		}
		catch( Exception e){
			MainFrm.ErrObj.ProcError("Section", "AfterLoad", e);			
		}
	}


}
}
