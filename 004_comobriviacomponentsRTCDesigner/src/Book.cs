/*
 * Defines Book, a Frame subclass whose 30 indexed properties and three child collections are
 * described by one shared metadata object. That metadata maps the properties to columns of the
 * RTC_Books table. GetDOMD_Book builds the metadata lazily under a static lock. SetMainFrm
 * attaches an entry point and in-memory database to the book and pushes both into its collections.
 * Most other overrides read shared state from that entry point or fall back to the Frame base.
 * CreateBook either constructs a plain Book or, once SetClassName has stored a class name, asks
 * the application or a named component to create the document.
 */
using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	[Serializable]
	public class Book : Frame
	{

		// Class factory name used to create derived book documents
	    private static string ClassName = null;
	 	/// <summary>
	 	/// Shared lock serializing three things: writes to ClassName, the one-time build of
	 	/// MDOBook, and the factory choice in CreateBook. A thread calling SetClassName therefore
	 	/// never interleaves with a CreateBook in progress.
	 	/// </summary>
	 	private static object LockClass = new object();
		/// <summary>
		/// A non-null name switches CreateBook to the factory path on its next call. Passing null
		/// switches it back to constructing plain Book instances.
		/// </summary>
		public static void SetClassName( string cn ) {
            lock (LockClass) {
                ClassName = cn;
            }
		}

		//Define properties and collections
		public const int BOOK_GUID = 1;
		public const int BOOK_APPLICATION = 2;
		public const int BOOK_FORM = 3;
		public const int BOOK_FRAME = 4;
		public const int BOOK_PARENT = 5;
		public const int BOOK_DERIVED = 6;
		public const int BOOK_SEQUENCE = 7;
		public const int BOOK_TYPE = 8;
		public const int BOOK_NAME = 9;
		public const int BOOK_DESCRIPTION = 10;
		public const int BOOK_VISIBLE = 11;
		public const int BOOK_ENABLED = 12;
		public const int BOOK_PRECOUNPAGES = 13;
		public const int BOOK_RTCCANDRAG = 14;
		public const int BOOK_RTCCANDROP = 15;
		public const int BOOK_HIDDENBORDER = 16;
		public const int BOOK_MINIMUMWIDTH = 17;
		public const int BOOK_MINIMUHEIGHT = 18;
		public const int BOOK_MAXIMUMWIDTH = 19;
		public const int BOOK_MAXIMUHEIGHT = 20;
		public const int BOOK_FIXEDWIDTH = 21;
		public const int BOOK_FIXEDHEIGHT = 22;
		public const int BOOK_WIDTH = 23;
		public const int BOOK_HEIGHT = 24;
		public const int BOOK_COLLAPSED = 25;
		public const int BOOK_SHOWTOOLBAR = 26;
		public const int BOOK_SHOWSTATUSBA = 27;
		public const int BOOK_FRAMHIDDBORD = 28;
		public const int BOOK_RTCFRAMEBORD = 29;
		public const int BOOK_RTCUSESMALLI = 30;
		/// <summary>
		/// Collection indices form their own numbering, separate from the property indices.
		/// BOOK_MASTERPAGES and BOOK_GUID can both be 1 because collections are reached through
		/// GetCollByIndex and properties through SetPropByIndex or the accessors.
		/// </summary>
		public const int BOOK_MASTERPAGES = 1;
		public const int BOOK_REPORTS = 2;
		public const int BOOK_RTCUBOOKS = 3;
		/// <summary>
		/// Size of the aVars array allocated in SetMainFrm. It equals the highest property index,
		/// BOOK_RTCUSESMALLI = 30.
		/// </summary>
		public const int MAX_VARS = 30;
		/// <summary>
		/// Both values are copied into the metadata as BaseProps and BaseColls. At zero they leave
		/// Book's own indices starting at 1.
		/// </summary>
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// The three collection instances returned by GetCollByIndex. SetMainFrm gives each of them
		/// the same main frame and in-memory database as the book.
		/// </summary>
		public com.obrivia.doc.IDCollection MASTERPAGES = new com.obrivia.doc.IDCollection();
		public com.obrivia.doc.IDCollection REPORTS = new com.obrivia.doc.IDCollection();
		public com.obrivia.doc.IDCollection RTCUBOOKS = new com.obrivia.doc.IDCollection();
		/// <summary>
		/// Entry point assigned at most once, on the first SetMainFrm call. Many overrides below
		/// read shared UI and database state through it and return null when it is unset.
		/// </summary>
		MyWebEntryPoint MainFrm;
		/// <summary>
		/// Unlike MainFrm, this reference can be replaced later when SetMainFrm receives a database
		/// that reports a larger DBSize.
		/// </summary>
		IMDBObj IMDB;
		/// <summary>
		/// Static cache shared by every Book. It is built by the first GetDOMD_Book call and
		/// returned as-is afterwards.
		/// </summary>
		static DOMDObj MDOBook;


		// Property accessors
		public IDVariant getGUID() { return GetPropDirect(BOOK_GUID); }
		/// <summary>
		/// Each setter passes its index constant and the same false flag to ChangePropDirect.
		/// SetPropByIndex routes indexed writes to these methods.
		/// </summary>
		public void setGUID(IDVariant NewValue) { ChangePropDirect(BOOK_GUID, NewValue, false); }
		public IDVariant getAPPLICATION() { return GetPropDirect(BOOK_APPLICATION); }
		public void setAPPLICATION(IDVariant NewValue) { ChangePropDirect(BOOK_APPLICATION, NewValue, false); }
		public IDVariant getFORM() { return GetPropDirect(BOOK_FORM); }
		public void setFORM(IDVariant NewValue) { ChangePropDirect(BOOK_FORM, NewValue, false); }
		public IDVariant getFRAME() { return GetPropDirect(BOOK_FRAME); }
		public void setFRAME(IDVariant NewValue) { ChangePropDirect(BOOK_FRAME, NewValue, false); }
		public IDVariant getPARENT() { return GetPropDirect(BOOK_PARENT); }
		public void setPARENT(IDVariant NewValue) { ChangePropDirect(BOOK_PARENT, NewValue, false); }
		public IDVariant getDERIVED() { return GetPropDirect(BOOK_DERIVED); }
		public void setDERIVED(IDVariant NewValue) { ChangePropDirect(BOOK_DERIVED, NewValue, false); }
		public IDVariant getSEQUENCE() { return GetPropDirect(BOOK_SEQUENCE); }
		public void setSEQUENCE(IDVariant NewValue) { ChangePropDirect(BOOK_SEQUENCE, NewValue, false); }
		public IDVariant getTYPE() { return GetPropDirect(BOOK_TYPE); }
		public void setTYPE(IDVariant NewValue) { ChangePropDirect(BOOK_TYPE, NewValue, false); }
		public IDVariant getNAME() { return GetPropDirect(BOOK_NAME); }
		public void setNAME(IDVariant NewValue) { ChangePropDirect(BOOK_NAME, NewValue, false); }
		public IDVariant getDESCRIPTION() { return GetPropDirect(BOOK_DESCRIPTION); }
		public void setDESCRIPTION(IDVariant NewValue) { ChangePropDirect(BOOK_DESCRIPTION, NewValue, false); }
		public IDVariant getVISIBLE() { return GetPropDirect(BOOK_VISIBLE); }
		public void setVISIBLE(IDVariant NewValue) { ChangePropDirect(BOOK_VISIBLE, NewValue, false); }
		public IDVariant getENABLED() { return GetPropDirect(BOOK_ENABLED); }
		public void setENABLED(IDVariant NewValue) { ChangePropDirect(BOOK_ENABLED, NewValue, false); }
		public IDVariant getPRECOUNPAGES() { return GetPropDirect(BOOK_PRECOUNPAGES); }
		public void setPRECOUNPAGES(IDVariant NewValue) { ChangePropDirect(BOOK_PRECOUNPAGES, NewValue, false); }
		public IDVariant getRTCCANDRAG() { return GetPropDirect(BOOK_RTCCANDRAG); }
		public void setRTCCANDRAG(IDVariant NewValue) { ChangePropDirect(BOOK_RTCCANDRAG, NewValue, false); }
		public IDVariant getRTCCANDROP() { return GetPropDirect(BOOK_RTCCANDROP); }
		public void setRTCCANDROP(IDVariant NewValue) { ChangePropDirect(BOOK_RTCCANDROP, NewValue, false); }
		public IDVariant getHIDDENBORDER() { return GetPropDirect(BOOK_HIDDENBORDER); }
		public void setHIDDENBORDER(IDVariant NewValue) { ChangePropDirect(BOOK_HIDDENBORDER, NewValue, false); }
		public IDVariant getMINIMUMWIDTH() { return GetPropDirect(BOOK_MINIMUMWIDTH); }
		public void setMINIMUMWIDTH(IDVariant NewValue) { ChangePropDirect(BOOK_MINIMUMWIDTH, NewValue, false); }
		public IDVariant getMINIMUHEIGHT() { return GetPropDirect(BOOK_MINIMUHEIGHT); }
		public void setMINIMUHEIGHT(IDVariant NewValue) { ChangePropDirect(BOOK_MINIMUHEIGHT, NewValue, false); }
		public IDVariant getMAXIMUMWIDTH() { return GetPropDirect(BOOK_MAXIMUMWIDTH); }
		public void setMAXIMUMWIDTH(IDVariant NewValue) { ChangePropDirect(BOOK_MAXIMUMWIDTH, NewValue, false); }
		public IDVariant getMAXIMUHEIGHT() { return GetPropDirect(BOOK_MAXIMUHEIGHT); }
		public void setMAXIMUHEIGHT(IDVariant NewValue) { ChangePropDirect(BOOK_MAXIMUHEIGHT, NewValue, false); }
		public IDVariant getFIXEDWIDTH() { return GetPropDirect(BOOK_FIXEDWIDTH); }
		public void setFIXEDWIDTH(IDVariant NewValue) { ChangePropDirect(BOOK_FIXEDWIDTH, NewValue, false); }
		public IDVariant getFIXEDHEIGHT() { return GetPropDirect(BOOK_FIXEDHEIGHT); }
		public void setFIXEDHEIGHT(IDVariant NewValue) { ChangePropDirect(BOOK_FIXEDHEIGHT, NewValue, false); }
		public IDVariant getWIDTH() { return GetPropDirect(BOOK_WIDTH); }
		public void setWIDTH(IDVariant NewValue) { ChangePropDirect(BOOK_WIDTH, NewValue, false); }
		public IDVariant getHEIGHT() { return GetPropDirect(BOOK_HEIGHT); }
		public void setHEIGHT(IDVariant NewValue) { ChangePropDirect(BOOK_HEIGHT, NewValue, false); }
		public IDVariant getCOLLAPSED() { return GetPropDirect(BOOK_COLLAPSED); }
		public void setCOLLAPSED(IDVariant NewValue) { ChangePropDirect(BOOK_COLLAPSED, NewValue, false); }
		public IDVariant getSHOWTOOLBAR() { return GetPropDirect(BOOK_SHOWTOOLBAR); }
		public void setSHOWTOOLBAR(IDVariant NewValue) { ChangePropDirect(BOOK_SHOWTOOLBAR, NewValue, false); }
		public IDVariant getSHOWSTATUSBA() { return GetPropDirect(BOOK_SHOWSTATUSBA); }
		public void setSHOWSTATUSBA(IDVariant NewValue) { ChangePropDirect(BOOK_SHOWSTATUSBA, NewValue, false); }
		public IDVariant getFRAMHIDDBORD() { return GetPropDirect(BOOK_FRAMHIDDBORD); }
		public void setFRAMHIDDBORD(IDVariant NewValue) { ChangePropDirect(BOOK_FRAMHIDDBORD, NewValue, false); }
		public IDVariant getRTCFRAMEBORD() { return GetPropDirect(BOOK_RTCFRAMEBORD); }
		public void setRTCFRAMEBORD(IDVariant NewValue) { ChangePropDirect(BOOK_RTCFRAMEBORD, NewValue, false); }
		public IDVariant getRTCUSESMALLI() { return GetPropDirect(BOOK_RTCUSESMALLI); }
		public void setRTCUSESMALLI(IDVariant NewValue) { ChangePropDirect(BOOK_RTCUSESMALLI, NewValue, false); }

		#region METHODS

		public static void ImdbInit(IMDBObj IMDB) { }
		/// <summary>
		/// Leaves MainFrm and IMDB unset. SetMainFrm must run before the accessors that depend on
		/// the entry point return anything but null.
		/// </summary>
		public Book() { }
		/// <summary>
		/// A null entry point skips attachment entirely, even when imdb is non-null, so the book
		/// stays detached.
		/// </summary>
		public Book(MyWebEntryPoint w, IMDBObj imdb)
		{
        	if (w != null) {
        		SetMainFrm(w, imdb);
        	}
		}
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// Replace the database only with a larger one. For example, with a current DBSize of
			// 10, an incoming database of size 25 gives true, while one of size 5 gives false. A
			// null imdb always gives false.
			bool nImDB = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
			// A second call with the same or a smaller database does nothing, so repeated
			// attachment is cheap and keeps the first state.
			if (MainFrm == null || nImDB)
			{
				// The entry point is kept from the first call. A later call that only brings a
				// larger database keeps the original MainFrm and ignores the new one.
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint)mainfrm;
				IMDB = (IMDBObj)imdb;
				
				// Initialize object variables and reset metadata
				if (aVars == null)
				{
					// Property storage is allocated and initialized only once. A later call that
					// swaps in a larger database keeps existing values.
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				
				// Propagate the main form and in-memory database to the collections
				DOMDObj domd = GetMD();
				// MainFrm is assigned before GetMD runs, so IOTConnector.InitMetadata receives the
				// entry point. The loop covers collection indices 1 to 3 from the metadata, which
				// GetCollByIndex maps to the three fields.
				for (int ix = 1; ix <= domd.GetNumColl(); ++ix)
				{
					IDCollection coll = GetCollByIndex(ix);
					coll.MainFrm = MainFrm;
					coll.imdb = imdb;
				}
				
				// The base class is told last, after this class's fields and collections are
				// already consistent.
				base.SetMainFrm(mainfrm, imdb);
			}
		}

		public override Object GetMainFrm() { return MainFrm; }

		/// <summary>
		/// Returns the entry point's helper, or null while the book is detached.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
				return MainFrm.DocHelper;
			return null;
		}

		public override Object GetIMDB() { return IMDB; }

		public override void RefreshUI()
		{
			// Only raises a flag on the entry point for later handling. On a detached book the
			// call has no effect.
			if (MainFrm != null) MainFrm.RefreshUI = true;
		}

		/// <summary>
		/// The modified-document list and the schema cache below live on the entry point, so every
		/// document attached to it shares them. Both return null when detached.
		/// </summary>
		public override ArrayList GetModifiedList()
		{
			if (MainFrm != null) return MainFrm.DOModifiedList;
			return null;
		}

		public override Hashtable GetSchemaCache()
		{
			if (MainFrm != null) return MainFrm.SchemaCache;
			return null;
		}

		/// <summary>
		/// Any exception here, including one from a null MainFrm or RTCDBObject, is swallowed. The
		/// base class connection is used instead.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				// Open selects DBO(); otherwise GetDB() is used. What each returns is defined by
				// RTCDBObject.
				if (Open) return MainFrm.RTCDBObject.DBO();
				return MainFrm.RTCDBObject.GetDB();
			}
			catch (Exception) { }
			return base.GetDBObj(Open);
		}


		/// <summary>
		/// Double-checked access is not used: every call takes LockClass, so concurrent first
		/// callers build the metadata only once.
		/// </summary>
		static public DOMDObj GetDOMD_Book()
		{
		    lock (LockClass)
		    {

			// After the first build, the same instance is returned. Later changes such as
			// SetPropertyConcept therefore affect all books.
			if (MDOBook != null) return MDOBook;

			// Define new DOMD
			MDOBook = new DOMDObj();
			MDOBook.ObjTag = "Book";
			MDOBook.ObjGUID = "C283E56B-F147-42D9-A0F8-827D1BBC58C5";
			MDOBook.ObjIcon = "Book.jpg";
			MDOBook.UIName = "Book";
			MDOBook.Services = 0;
			MDOBook.BaseProps = BASE_VARS;
			MDOBook.BaseColls = BASE_COLLS;
			// Chains to the Frame metadata so that properties and collections of the base type are
			// described there.
			MDOBook.BaseMD = MyMDOInit.GetMetaData("Frame");
			
			// Set database info
			MDOBook.DBCode = "RTC_Books";
			MDOBook.DBSchema = "";
			MDOBook.SequenceCode = "RTC_Books_$F";
			// Binds the type to the RTC_Books table and names a sequence code. A query named
			// RTCBooks_PK then looks up a row by RTC_Guid.
			MDOBook.DBType = DOM_DB.DBT_BOTH;
			
			// Predefined query
			MDOBook.AddQuery("B961C74C-54E8-4CAD-A7DE-AB38E0EDDF3C","RTCBooks_PK","select 1 from RTC_Books where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);

			// Initialize properties
			int nProps = 30;
			// SetNumProp must run before SetProp fills slots 1 to 30. Each block creates a
			// DOMDProp, registers it at its index, and then fills its fields on the same
			// reference.
			MDOBook.SetNumProp(nProps);
			DOMDProp domdProp;
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_GUID, domdProp);
			domdProp.Index = BOOK_GUID;
			domdProp.ObjTag = "GUID";
			domdProp.Name = "Guid";
			domdProp.UIName = "Guid";
			domdProp.GUID = "F2F86390-A6A9-4D1B-9255-690BA29393F9";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Guid";
			// Guid is the only property marked as primary key and the only one declared
			// non-nullable. Its 36-character length matches the query that checks RTC_Guid.
			domdProp.PK = true;
			domdProp.Nullable = false;
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_APPLICATION, domdProp);
			domdProp.Index = BOOK_APPLICATION;
			domdProp.ObjTag = "APPLICATION";
			domdProp.Name = "Application";
			domdProp.UIName = "Application";
			domdProp.GUID = "C1E1D1F8-1F12-41B2-9B95-41615E864F7A";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Application";
			// Application, Form, Frame, Parent and Derived follow the same 36-character string
			// pattern as Guid but without key or nullability flags.
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_FORM, domdProp);
			domdProp.Index = BOOK_FORM;
			domdProp.ObjTag = "FORM";
			domdProp.Name = "Form";
			domdProp.UIName = "Form";
			domdProp.GUID = "5AE43B40-E808-4D9D-84CB-4F5EC20C8F32";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Form";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_FRAME, domdProp);
			domdProp.Index = BOOK_FRAME;
			domdProp.ObjTag = "FRAME";
			domdProp.Name = "Frame";
			domdProp.UIName = "Frame";
			domdProp.GUID = "0A9E19F2-73ED-4CB7-94AD-CB1EF3654188";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Frame";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_PARENT, domdProp);
			domdProp.Index = BOOK_PARENT;
			domdProp.ObjTag = "PARENT";
			domdProp.Name = "Parent";
			domdProp.UIName = "Parent";
			domdProp.GUID = "2E2ED76B-1606-4A91-A245-EB9A6490C19B";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Parent";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_DERIVED, domdProp);
			domdProp.Index = BOOK_DERIVED;
			domdProp.ObjTag = "DERIVED";
			domdProp.Name = "Derived";
			domdProp.UIName = "Derived";
			domdProp.GUID = "2D99F049-1AEB-4612-BE4F-8E46DBC95EEA";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 36;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Derived";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_SEQUENCE, domdProp);
			domdProp.Index = BOOK_SEQUENCE;
			domdProp.ObjTag = "SEQUENCE";
			domdProp.Name = "Sequence";
			domdProp.UIName = "Sequence";
			domdProp.GUID = "D3B169FC-5EF2-42C9-A5A9-C98FAFAF7136";
			// The only property given a Concept at build time. SetPropertyConcept can later
			// overwrite this or set concepts on other properties.
			domdProp.Concept = "DO_SEQUENCE";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Sequence";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_TYPE, domdProp);
			domdProp.Index = BOOK_TYPE;
			domdProp.ObjTag = "TYPE";
			domdProp.Name = "Type";
			domdProp.UIName = "Type";
			domdProp.GUID = "90CC9A64-DDFC-46D3-8A29-7063169C1622";
			// The domain lists pairs such as Internal/I and User/U. MaxLength 1 fits the
			// single-letter entries.
			domdProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
			domdProp.DataType = IDENUM.DATA_STRING;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Type";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_NAME, domdProp);
			domdProp.Index = BOOK_NAME;
			domdProp.ObjTag = "NAME";
			domdProp.Name = "Name";
			domdProp.UIName = "Nome";
			domdProp.GUID = "57C7FD17-3272-4C0C-9C02-9273BAB30E15";
			domdProp.Visible = true;
			domdProp.Group = "Generale";
			domdProp.DataType = IDENUM.DATA_EXPRESSION;
			domdProp.MaxLength = 2000;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Name";
			// Name is the only property flagged DescribeRow. Like Description, it holds
			// expressions of up to 2000 characters.
			domdProp.DescribeRow = true;
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_DESCRIPTION, domdProp);
			domdProp.Index = BOOK_DESCRIPTION;
			domdProp.ObjTag = "DESCRIPTION";
			domdProp.Name = "Description";
			domdProp.UIName = "Descrizione";
			domdProp.GUID = "1A073956-56FD-4B4E-97F1-3B0DDCEDDF11";
			domdProp.Visible = true;
			domdProp.Group = "Generale";
			domdProp.DataType = IDENUM.DATA_EXPRESSION;
			domdProp.MaxLength = 2000;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Description";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_VISIBLE, domdProp);
			domdProp.Index = BOOK_VISIBLE;
			domdProp.ObjTag = "VISIBLE";
			domdProp.Name = "Visible";
			domdProp.UIName = "Visibile";
			domdProp.GUID = "4D1BFB02-0DAC-40A0-A209-F322F5AB6ECC";
			domdProp.Visible = true;
			// The Yes/No flags all share this two-pair domain with MaxLength 1. They are split
			// between two UI groups, the book group and the frame group.
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			// DataType 12 is used for every Yes/No flag below.
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Visible";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_ENABLED, domdProp);
			domdProp.Index = BOOK_ENABLED;
			domdProp.ObjTag = "ENABLED";
			domdProp.Name = "Enabled";
			domdProp.UIName = "Abilitato";
			domdProp.GUID = "D50BE855-05FF-457C-83FF-9AE2A60CEFBB";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Enabled";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_PRECOUNPAGES, domdProp);
			domdProp.Index = BOOK_PRECOUNPAGES;
			domdProp.ObjTag = "PRECOUNPAGES";
			domdProp.Name = "PrecountPages";
			domdProp.UIName = "Conta Pagine";
			domdProp.GUID = "032FE4F8-F4F3-47DD-9703-FB2E0AE239B4";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_PrecountPages";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_RTCCANDRAG, domdProp);
			domdProp.Index = BOOK_RTCCANDRAG;
			domdProp.ObjTag = "RTCCANDRAG";
			domdProp.Name = "RTCCandrag";
			domdProp.UIName = "Attiva Drag";
			domdProp.GUID = "350FF3B7-F8E1-4762-BC5D-37693FF5A2C3";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_CanDrag";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_RTCCANDROP, domdProp);
			domdProp.Index = BOOK_RTCCANDROP;
			domdProp.ObjTag = "RTCCANDROP";
			domdProp.Name = "RTCCandrop";
			domdProp.UIName = "Attiva Drop";
			domdProp.GUID = "2EA502D6-7CF4-4FFD-9B5F-6C11D2061F01";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_CanDrop";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_HIDDENBORDER, domdProp);
			domdProp.Index = BOOK_HIDDENBORDER;
			domdProp.ObjTag = "HIDDENBORDER";
			domdProp.Name = "HiddenBorder";
			domdProp.UIName = "Nascondi Bordo";
			domdProp.GUID = "069111CA-7A4E-4B0C-B88E-065239158ACA";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Libro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_HiddenBorder";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_MINIMUMWIDTH, domdProp);
			domdProp.Index = BOOK_MINIMUMWIDTH;
			domdProp.ObjTag = "MINIMUMWIDTH";
			domdProp.Name = "MinimumWidth";
			domdProp.UIName = "Largh. Mimima";
			domdProp.GUID = "2A611FEA-DDA8-4AD1-A0C7-0D6B04CDE6EF";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			// The size properties are integers of up to 10 digits. Nothing in this metadata
			// relates minimum, maximum and fixed values to each other.
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_MinWidth";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_MINIMUHEIGHT, domdProp);
			domdProp.Index = BOOK_MINIMUHEIGHT;
			domdProp.ObjTag = "MINIMUHEIGHT";
			domdProp.Name = "MinimumHeight";
			domdProp.UIName = "Alt. Minima";
			domdProp.GUID = "9C01DEA1-E04D-4141-B9E5-A34CB04E73A0";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_MinHeight";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_MAXIMUMWIDTH, domdProp);
			domdProp.Index = BOOK_MAXIMUMWIDTH;
			domdProp.ObjTag = "MAXIMUMWIDTH";
			domdProp.Name = "MaximumWidth";
			domdProp.UIName = "Largh. Massima";
			domdProp.GUID = "C62E9E12-EEDD-410F-A8B3-2DAF8B5E1FB5";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_MaxWidth";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_MAXIMUHEIGHT, domdProp);
			domdProp.Index = BOOK_MAXIMUHEIGHT;
			domdProp.ObjTag = "MAXIMUHEIGHT";
			domdProp.Name = "MaximumHeight";
			domdProp.UIName = "Alt. Massima";
			domdProp.GUID = "0BE7D164-44C5-4779-B518-847FD651BCAC";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_MaxHeight";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_FIXEDWIDTH, domdProp);
			domdProp.Index = BOOK_FIXEDWIDTH;
			domdProp.ObjTag = "FIXEDWIDTH";
			domdProp.Name = "FixedWidth";
			domdProp.UIName = "Largh. Fissa";
			domdProp.GUID = "3B0AFDBC-FCF7-4E98-8053-5D95E40BF68A";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_FixedWidth";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_FIXEDHEIGHT, domdProp);
			domdProp.Index = BOOK_FIXEDHEIGHT;
			domdProp.ObjTag = "FIXEDHEIGHT";
			domdProp.Name = "FixedHeight";
			domdProp.UIName = "Alt. Fissa";
			domdProp.GUID = "F9DE36F1-9F82-406B-AC26-5CA7DA2A73CB";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_FixedHeight";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_WIDTH, domdProp);
			domdProp.Index = BOOK_WIDTH;
			domdProp.ObjTag = "WIDTH";
			domdProp.Name = "Width";
			domdProp.UIName = "Larghezza";
			domdProp.GUID = "BFE790D7-6858-4507-930E-85AD89B9E3DA";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Width";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_HEIGHT, domdProp);
			domdProp.Index = BOOK_HEIGHT;
			domdProp.ObjTag = "HEIGHT";
			domdProp.Name = "Height";
			domdProp.UIName = "Altezza";
			domdProp.GUID = "E10CDA48-F559-455E-A55C-E7E99FD9F10B";
			domdProp.Visible = true;
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = IDENUM.DATA_INTEGER;
			domdProp.MaxLength = 10;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Height";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_COLLAPSED, domdProp);
			domdProp.Index = BOOK_COLLAPSED;
			domdProp.ObjTag = "COLLAPSED";
			domdProp.Name = "Collapsed";
			domdProp.UIName = "Collassato";
			domdProp.GUID = "C8B7D531-995F-4F7F-B5E4-BCAF134B7328";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_Collapsed";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_SHOWTOOLBAR, domdProp);
			domdProp.Index = BOOK_SHOWTOOLBAR;
			domdProp.ObjTag = "SHOWTOOLBAR";
			domdProp.Name = "ShowToolbar";
			domdProp.UIName = "Mostra Toolbar";
			domdProp.GUID = "4F9D979C-512F-4A25-BE2D-B5931EDD4C1A";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_ShowToolBar";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_SHOWSTATUSBA, domdProp);
			domdProp.Index = BOOK_SHOWSTATUSBA;
			domdProp.ObjTag = "SHOWSTATUSBA";
			domdProp.Name = "ShowStatusbar";
			domdProp.UIName = "Mostra Statusbar";
			domdProp.GUID = "0932F789-C71E-47C5-AD37-E9F51C087012";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_ShowStatusBar";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_FRAMHIDDBORD, domdProp);
			domdProp.Index = BOOK_FRAMHIDDBORD;
			domdProp.ObjTag = "FRAMHIDDBORD";
			domdProp.Name = "FrameHiddenBorder";
			domdProp.UIName = "Nascondi Riquadro";
			domdProp.GUID = "28C3B96D-0183-4D0C-BF83-C60508D16FF2";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_FrameHiddenBorder";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_RTCFRAMEBORD, domdProp);
			domdProp.Index = BOOK_RTCFRAMEBORD;
			domdProp.ObjTag = "RTCFRAMEBORD";
			domdProp.Name = "RTCFrameborder";
			domdProp.UIName = "Mostra Bordo";
			domdProp.GUID = "D0D824B6-D2E1-4B24-96CE-4A69C125212D";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_FrameBorder";
			domdProp = new DOMDProp();
			MDOBook.SetProp(BOOK_RTCUSESMALLI, domdProp);
			domdProp.Index = BOOK_RTCUSESMALLI;
			domdProp.ObjTag = "RTCUSESMALLI";
			domdProp.Name = "RTCUsesmallicon";
			domdProp.UIName = "Icone Piccole";
			domdProp.GUID = "D256C2A2-4EB5-4B78-B7A4-1654BDEC2633";
			domdProp.Visible = true;
			domdProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			domdProp.Group = "Proprietà Riquadro";
			domdProp.DataType = 12;
			domdProp.MaxLength = 1;
			domdProp.vScale = 0;
			domdProp.DBCode = "RTC_UseSmallIcon";

			// Initialize collections
			MDOBook.SetNumColl(3);
			// SetNumColl(3) runs first, so indices 1 to 3 are valid here. SetMainFrm's loop reads
			// that count back through GetNumColl.
			DOMDColl domdColl;
			domdColl = new DOMDColl();
			MDOBook.SetColl(BOOK_MASTERPAGES, domdColl);
			domdColl.Index = BOOK_MASTERPAGES;
			domdColl.Name = "MasterPages";
			domdColl.ChildrenName = "MasterPage";
			// All three collections are Transient. MasterPages and Reports are also Visible.
			domdColl.Transient = true;
			domdColl.Visible = true;
			domdColl = new DOMDColl();
			MDOBook.SetColl(BOOK_REPORTS, domdColl);
			domdColl.Index = BOOK_REPORTS;
			domdColl.Name = "Reports";
			domdColl.ChildrenName = "Report";
			domdColl.Transient = true;
			domdColl.Visible = true;
			domdColl = new DOMDColl();
			MDOBook.SetColl(BOOK_RTCUBOOKS, domdColl);
			domdColl.Index = BOOK_RTCUBOOKS;
			domdColl.Name = "RTCUBooks";
			domdColl.ChildrenName = "RTCUBook";
			// RTCUBooks is the only collection whose Visible flag is not set here.
			domdColl.Transient = true;

			// Returned while still inside the lock, so no caller can see a partly filled MDOBook.
			return MDOBook;
		    }
		}

		/// <summary>
		/// Returns the shared metadata after letting IOTConnector adjust it for the current entry
		/// point. That entry point may be null on a detached book.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj dom = GetDOMD_Book();
			IOTConnector.InitMetadata(GetMainFrm(), dom);
			return dom;
		}
		/// <summary>
		/// Looks up another class's metadata by name. Any failure is written to standard error and
		/// null is returned.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try { return MyMDOInit.GetMetaData(ClassName); }
			catch (Exception e)
			{
				System.Console.Error.WriteLine("[Book.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
			}
			return null;
		}
		/// <summary>
		/// The global factory is tried first and the entry point second. The new document is
		/// attached to this book's MainFrm and IMDB.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument d = MyMDOInit.CreateDocument(ClassName);
				// The entry point is consulted only when the global factory returns null and the
				// book is attached.
				if (d == null && MainFrm != null)
					d = MainFrm.CreateDocument(ClassName);
				// Any exception on the way, including this call on a null result, is written to
				// standard error, and null is returned.
				d.SetMainFrm(MainFrm, IMDB);
				return d;
			}
			catch (Exception e)
			{
				System.Console.Error.WriteLine("[Book.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
			}
			return null;
		}
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		/// <summary>
		/// Defaults are applied before MDOInit.Init runs on this book.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}
		/// <summary>
		/// Indices 1 to 30 go to the matching setter. For example, Idx 23 calls setWIDTH.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			switch (Idx)
			{
			case BOOK_GUID: setGUID(NewValue); break;
			case BOOK_APPLICATION: setAPPLICATION(NewValue); break;
			case BOOK_FORM: setFORM(NewValue); break;
			case BOOK_FRAME: setFRAME(NewValue); break;
			case BOOK_PARENT: setPARENT(NewValue); break;
			case BOOK_DERIVED: setDERIVED(NewValue); break;
			case BOOK_SEQUENCE: setSEQUENCE(NewValue); break;
			case BOOK_TYPE: setTYPE(NewValue); break;
			case BOOK_NAME: setNAME(NewValue); break;
			case BOOK_DESCRIPTION: setDESCRIPTION(NewValue); break;
			case BOOK_VISIBLE: setVISIBLE(NewValue); break;
			case BOOK_ENABLED: setENABLED(NewValue); break;
			case BOOK_PRECOUNPAGES: setPRECOUNPAGES(NewValue); break;
			case BOOK_RTCCANDRAG: setRTCCANDRAG(NewValue); break;
			case BOOK_RTCCANDROP: setRTCCANDROP(NewValue); break;
			case BOOK_HIDDENBORDER: setHIDDENBORDER(NewValue); break;
			case BOOK_MINIMUMWIDTH: setMINIMUMWIDTH(NewValue); break;
			case BOOK_MINIMUHEIGHT: setMINIMUHEIGHT(NewValue); break;
			case BOOK_MAXIMUMWIDTH: setMAXIMUMWIDTH(NewValue); break;
			case BOOK_MAXIMUHEIGHT: setMAXIMUHEIGHT(NewValue); break;
			case BOOK_FIXEDWIDTH: setFIXEDWIDTH(NewValue); break;
			case BOOK_FIXEDHEIGHT: setFIXEDHEIGHT(NewValue); break;
			case BOOK_WIDTH: setWIDTH(NewValue); break;
			case BOOK_HEIGHT: setHEIGHT(NewValue); break;
			case BOOK_COLLAPSED: setCOLLAPSED(NewValue); break;
			case BOOK_SHOWTOOLBAR: setSHOWTOOLBAR(NewValue); break;
			case BOOK_SHOWSTATUSBA: setSHOWSTATUSBA(NewValue); break;
			case BOOK_FRAMHIDDBORD: setFRAMHIDDBORD(NewValue); break;
			case BOOK_RTCFRAMEBORD: setRTCFRAMEBORD(NewValue); break;
			case BOOK_RTCUSESMALLI: setRTCUSESMALLI(NewValue); break;
			// Any other index belongs to Frame and is passed to the base class unchanged.
			default: base.SetPropByIndex(Idx, NewValue); break;
			}
		}
		/// <summary>
		/// Indices 1 to 3 return this book's collection fields. Other indices are resolved by
		/// Frame.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx)
		{
			switch (Idx)
			{
			case BOOK_MASTERPAGES: return MASTERPAGES;
			case BOOK_REPORTS: return REPORTS;
			case BOOK_RTCUBOOKS: return RTCUBOOKS;
			default: return base.GetCollByIndex(Idx);
			}
		}
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {}
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] components = new string[MAX_VARS/5];
			if (components[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}
			StringBuilder sb = new StringBuilder();
			for (int ix = 0; ix < MAX_VARS/5; ++ix)
			{
				if (components[ix] != null)
				{
					sb.Append(components[ix]);
					if (ix == 2)
					{
						IDVariant where = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(DMQueryType.GET_WHERE), where);
						if (where.stringValue().Length > 0)
						{
							if (components[ix].Length == 0) sb.Append(" where ");
							else sb.Append(" and ");
							sb.Append(where);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(sb.ToString()));
		}
		/// <summary>
		/// Validation is delegated entirely to MDOInit, which receives the reason code and the
		/// error flag variant.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}
		public override String GetDBExpr(int PropIdx)
		{
			switch (PropIdx)
			{
			default: break;
			}
			return "";
		}


		/// <summary>
		/// Both short overloads pass nulls down to the three-argument version, which holds
		/// LockClass for the whole creation.
		/// </summary>
		static public Book CreateBook() { return CreateBook(null, null); }
		static public Book CreateBook(Object mainfrm, Object imdb) { return CreateBook(mainfrm, imdb, null); }
		/// <summary>
		/// mainfrmCF is used only on the factory path, as the entry point when mainfrm is null.
		/// </summary>
		static public Book CreateBook(Object mainfrm, Object imdb, Object mainfrmCF)
		{
			Book result = null;
			lock (LockClass)
			{
				// With no class name registered, this builds a plain Book. The constructor
				// attaches it only when mainfrm is non-null.
				if (ClassName == null) {
					result = new Book((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				} else {
					// With a class name but no entry point from either argument, nothing is
					// created and null is returned.
					if (mainfrm == null) mainfrm = mainfrmCF;
					if (mainfrm != null) {
    				IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
    				// A name without a dot is created by the application itself. The cast throws
    				// InvalidCastException if the document it makes is not a Book.
    				if (ClassName.LastIndexOf('.') == -1) 
    					result = (Book) app.CreateDocument(ClassName);
    				else {
    					// The text before the last dot names a component namespace and the rest
    					// names the class. For example, "Comp.Sub.MyBook" looks up component
    					// "Comp.Sub" and creates "MyBook".
    					String classId = ClassName.Substring(0, ClassName.LastIndexOf('.'));
    					WebEntryPoint ep = app.GetCompFromNameSpace(classId);
    					if (ep != null) 
    						result = (Book) ep.CreateDocument(
    							ClassName.Substring(ClassName.LastIndexOf('.') + 1));
    					else {
    						// An unknown component is reported through the application's message
    						// object with the class name as a parameter. The method then returns
    						// null.
    						app.getDTTObj().AddMsg(1, "", 191, "CreateBook", 
    							"Can't find component " + classId + " while handling Book class factory");
    						app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
    					}
    				}
    			}
				}
			}
			// Null is returned whenever no branch above produced a document.
			return result;
		}
		/// <summary>
		/// Changes the shared metadata, so the new concept applies to every Book, existing and
		/// future. PropIdx must be a property index that GetProp accepts.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj MD = GetDOMD_Book();
			DOMDProp domdProp = MD.GetProp(PropIdx.intValue());
			// Locking the single property object serializes concurrent concept writes to that
			// property without taking LockClass.
			lock (domdProp)
			{
				domdProp.Concept = Concept.stringValue();
			}
		}
		/// <summary>
		/// The form name starts from the metadata's FormName and is passed to OnShow, which may
		/// replace it.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj domd = GetMD();
			IDVariant FormName = new IDVariant(domd.FormName);
			OnShow(FormName);
			// An empty name after OnShow means no form is opened, and null is returned.
			if (FormName.stringValue().Length > 0)
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
			return null;
		}
    	/// <summary>
    	/// Also true for instances of classes derived from Book, such as those a class factory may
    	/// produce.
    	/// </summary>
    	public static bool IsMyInstance(Object obj) { return obj is Book; }
    	/// <summary>
    	/// FullName true yields the namespace-qualified name,
    	/// com.obrivia.components.RTCDesigner.Book; false yields just Book.
    	/// </summary>
    	public static String GetClassName(bool FullName)
    	{
    		if (!FullName) return typeof(Book).Name;
    		return typeof(Book).FullName;
    	}

		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}

		#endregion

	}
}
