/*
 * Defines a master-page document whose fifteen indexed properties are kept in a value array and
 * described by a metadata object that maps each one to a column of RTC_TemplatePages. The object
 * does nothing useful until SetMainFrm binds it to an entry point and an in-memory database. That
 * call allocates the value array, applies metadata initialization and passes the same entry point
 * and database to the two child collections. The metadata is built once per process under a static
 * lock and shared by every instance. The static CreateMasterPage factories either construct the
 * class directly or, after SetClassName, delegate to the application or to a named component.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Web;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
	//---------------------------------------------------------------------------------------------
	/// <summary>[C_CL]</summary>
	//---------------------------------------------------------------------------------------------
	// [DO_CS]
	[Serializable()] // [DO_CS]
	public class MasterPage : OggettoRTC
	{
		//........................................................................
		// Property Index Constants
		//........................................................................
		public const int MASTERPAGE_GUID = 1;
		/// <summary>
		/// Property indices run from 1 to 15 with no gaps. Each one must match the slot passed to
		/// SetProp in GetDOMD_MasterPage and a case in SetPropByIndex, or reads and writes will hit
		/// the wrong property.
		/// </summary>
		public const int MASTERPAGE_APPLICATION = 2;
		public const int MASTERPAGE_FORM = 3;
		public const int MASTERPAGE_FRAME = 4;
		public const int MASTERPAGE_PARENT = 5;
		public const int MASTERPAGE_DERIVED = 6;
		public const int MASTERPAGE_SEQUENCE = 7;
		public const int MASTERPAGE_TYPE = 8;
		public const int MASTERPAGE_NAME = 9;
		public const int MASTERPAGE_DESCRIPTION = 10;
		public const int MASTERPAGE_WIDTH = 11;
		public const int MASTERPAGE_HEIGHT = 12;
		public const int MASTERPAGE_UM = 13;
		public const int MASTERPAGE_ORIENTATION = 14;
		public const int MASTERPAGE_FITMODE = 15;
		//........................................................................
		// Collection Index Constants
		//........................................................................
		public const int MASTERPAGE_MASTROBOXES = 1;
		/// <summary>
		/// Collection indices 1 and 2 must match the SetColl slots in the metadata and the cases in
		/// GetCollByIndex, because SetMainFrm walks collections by these numbers.
		/// </summary>
		public const int MASTERPAGE_RTCUMASTRO = 2;
		//........................................................................
		// Cache of property values
		//........................................................................
		public const int MAX_VARS = 15; // element count of [aVars_Type] aVars object array
		public const int BASE_VARS = 0; // element count of [aVars_Type] aVars object array from base DO class
		public const int BASE_COLLS = 0; // collection count of [aColls_Type] aColls object array from base DO class

		/// <summary>
		/// Assigned only once, by the first SetMainFrm call that runs its body. Later calls can
		/// replace IMDB but never this reference.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// Can be replaced by SetMainFrm whenever a larger database is offered, and is handed on to
		/// collections and to documents this object creates.
		/// </summary>
		private IMDBObj IMDB;

        /******* DEFINIZIONE DELLA CL *******/

        // va inizializzata a null per poter tornare al valore di default settato con
        //[==SetClassName()==]
        private static string ClassName = null;
        // questo oggetto serve per il synchronized
        private static Object LockClass = new Object();

		//........................................................................
		// members access methods to properties
		//........................................................................
		public IDVariant getGUID() { return GetPropDirect(MASTERPAGE_GUID); }
		/// <summary>
		/// Each getter reads through GetPropDirect and each setter writes through ChangePropDirect
		/// with its index constant. Adding a property therefore needs a constant, an accessor pair,
		/// a metadata block and a SetPropByIndex case.
		/// </summary>
		public void setGUID(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_GUID, NewValue); }
		public IDVariant getAPPLICATION() { return GetPropDirect(MASTERPAGE_APPLICATION); }
		public void setAPPLICATION(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_APPLICATION, NewValue); }
		public IDVariant getFORM() { return GetPropDirect(MASTERPAGE_FORM); }
		public void setFORM(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_FORM, NewValue); }
		public IDVariant getFRAME() { return GetPropDirect(MASTERPAGE_FRAME); }
		public void setFRAME(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_FRAME, NewValue); }
		public IDVariant getPARENT() { return GetPropDirect(MASTERPAGE_PARENT); }
		public void setPARENT(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_PARENT, NewValue); }
		public IDVariant getDERIVED() { return GetPropDirect(MASTERPAGE_DERIVED); }
		public void setDERIVED(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_DERIVED, NewValue); }
		public IDVariant getSEQUENCE() { return GetPropDirect(MASTERPAGE_SEQUENCE); }
		public void setSEQUENCE(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_SEQUENCE, NewValue); }
		public IDVariant getTYPE() { return GetPropDirect(MASTERPAGE_TYPE); }
		public void setTYPE(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_TYPE, NewValue); }
		public IDVariant getNAME() { return GetPropDirect(MASTERPAGE_NAME); }
		public void setNAME(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_NAME, NewValue); }
		public IDVariant getDESCRIPTION() { return GetPropDirect(MASTERPAGE_DESCRIPTION); }
		public void setDESCRIPTION(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_DESCRIPTION, NewValue); }
		public IDVariant getWIDTH() { return GetPropDirect(MASTERPAGE_WIDTH); }
		public void setWIDTH(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_WIDTH, NewValue); }
		public IDVariant getHEIGHT() { return GetPropDirect(MASTERPAGE_HEIGHT); }
		public void setHEIGHT(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_HEIGHT, NewValue); }
		public IDVariant getUM() { return GetPropDirect(MASTERPAGE_UM); }
		public void setUM(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_UM, NewValue); }
		public IDVariant getORIENTATION() { return GetPropDirect(MASTERPAGE_ORIENTATION); }
		public void setORIENTATION(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_ORIENTATION, NewValue); }
		public IDVariant getFITMODE() { return GetPropDirect(MASTERPAGE_FITMODE); }
		public void setFITMODE(IDVariant NewValue) { ChangePropDirect(MASTERPAGE_FITMODE, NewValue); }
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public static void ImdbInit(IMDBObj IMDB)
		{
			// [DOI_CM]
		}

		//........................................................................
		/// <summary>Collecton <c>MastroBoxes</c>, <c>[C_PD]</c></summary>
		//........................................................................
		public IDCollection MASTROBOXES = new IDCollection();

		//........................................................................
		/// <summary>Collecton <c>RTCUMastro</c>, <c>[C_PD]</c></summary>
		//........................................................................
		public IDCollection RTCUMASTRO = new IDCollection();
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public MasterPage()
		{
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public MasterPage(MyWebEntryPoint w, IMDBObj imdb)
		{
			// w changes :: OnPropChanged
			if (w != null)
			{
				// When w is null this is skipped, so the value array stays unallocated until
				// SetMainFrm is called later, for example by CreateDocument on a parent.
				SetMainFrm(w, imdb); // OnPropChanged
			}
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// w changes :: OnPropChanged
			bool renew = (imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
			// The body runs on the first binding or on a renewal. Otherwise the call returns
			// without touching state, so repeated calls with the same database cost nothing.
			if (MainFrm == null || renew)
			{
				// Keeps the first entry point for good. A renewal swaps only the database.
				if (MainFrm == null)
				{
					MainFrm = (MyWebEntryPoint)mainfrm; // OnPropChanged
				}
				// Must be set before the collections are updated below, since each one receives
				// the database offered here.
				IMDB = (IMDBObj)imdb; // OnPropChanged

				// The value array is created and initialized only once, so a renewal keeps every
				// property value already set.
				if (aVars == null)
				{
					aVars = new IDVariant[ MAX_VARS ];
					MDOInit.Initialize(this);
				}
				// SetMainFrm for collections
				DOMDObj md = GetMD();
				// MainFrm is already set at this point, which matters because GetMD passes
				// GetMainFrm to InitMetadata. The loop covers indices 1 to GetNumColl, which is 2,
				// and each collection gets the same entry point and database.
				for (int i = 1; i <= md.GetNumColl(); i++)
				{
					com.obrivia.doc.IDCollection coll = GetCollByIndex(i);
					coll.MainFrm = MainFrm;
					coll.imdb = imdb;
				}
				// The base class is told only after local fields, values and collections are in
				// place.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override Object GetMainFrm()
		{
			// Returns null until SetMainFrm has bound an entry point.
			return MainFrm;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override IDDocHelper GetDocHelper()
		{
			// Without an entry point there is no helper, and callers get null rather than an
			// exception.
			if(MainFrm != null)
				return MainFrm.DocHelper;
			else
				return null;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override Object GetIMDB()
		{
			return IMDB;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void RefreshUI()
		{
			// [DO_CM]
			if(MainFrm != null)
				MainFrm.RefreshUI = true;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override ArrayList GetModifiedList()
		{
			if(MainFrm != null)
				return (MainFrm.DOModifiedList);
			else
				return null;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override Hashtable GetSchemaCache()
		{
			if(MainFrm != null)
				return (MainFrm.SchemaCache);
			else
				return null;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				// Open true asks the entry point's RTC database object for DBO, false asks it for
				// GetDB.
				return (Open? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB());
			}
			catch(Exception)
			{
			}
			// Reached when MainFrm or its database object is missing, or when either call throws,
			// so the base connection serves as the fallback.
			return base.GetDBObj(Open);
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		[NonSerialized()] private static DOMDObj MDOMasterPage;
		// Metadata Init
		public static DOMDObj GetDOMD_MasterPage()
		{
			// The check and the build share one lock, so concurrent first calls build the metadata
			// once and every caller gets the same object.
			lock (LockClass) // static method
			{
				// Built lazily on first use and never rebuilt. Later edits such as
				// SetPropertyConcept change this shared object for all instances.
				if (MDOMasterPage == null)
				{
					DOMDProp p;
					DOMDColl c;
					MDOMasterPage = new DOMDObj();
					MDOMasterPage.ObjTag= "MasterPage";
					MDOMasterPage.ObjGUID= "AC9053A3-5D56-419B-923B-82E9365FD40D";
					MDOMasterPage.ObjIcon= "Mastro.jpg";
					MDOMasterPage.UIName= "Master Page";
					MDOMasterPage.Services= 0; // [DOI_CM]
					MDOMasterPage.BaseProps= 0;
					MDOMasterPage.BaseColls= 0;
					// Links to the parent class's metadata by name, while BaseProps and BaseColls
					// of 0 match BASE_VARS and BASE_COLLS above.
					MDOMasterPage.BaseMD= MyMDOInit.GetMetaData("OggettoRTC");
					// Names the table that every property's DBCode below refers to.
					MDOMasterPage.DBCode= "RTC_TemplatePages";
					MDOMasterPage.DBSchema= "";
					MDOMasterPage.SequenceCode= "RTC_TemplatePages_$F";
					MDOMasterPage.DBType=  65536;
					// Registers a primary-key lookup that selects from RTC_TemplatePages by
					// RTC_Guid, with the Guid property filled into the placeholders.
					MDOMasterPage.AddQuery("225E10FB-F799-44B9-BAEC-270D9C23B0D3","RTCTemplatePages_PK","select 1 from RTC_TemplatePages where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);

					// Must run before any SetProp call so that slots 1 to MAX_VARS exist.
					MDOMasterPage.SetNumProp(MAX_VARS);
					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_GUID, p);
					p.Index= MASTERPAGE_GUID;
					p.ObjTag= "GUID";
					p.Name= "Guid";
					p.UIName= "Guid";
					p.GUID= "187122ED-73C8-4FE8-A08A-AE608108E36B";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Guid";
					// The GUID is the only primary-key property and the only one marked not
					// nullable.
					p.PK = true;
					p.Nullable = false;

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_APPLICATION, p);
					p.Index= MASTERPAGE_APPLICATION;
					p.ObjTag= "APPLICATION";
					p.Name= "Application";
					p.UIName= "Application";
					p.GUID= "AD4304B2-A51A-4EC3-AC6C-4B0173621435";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Application";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_FORM, p);
					p.Index= MASTERPAGE_FORM;
					p.ObjTag= "FORM";
					p.Name= "Form";
					p.UIName= "Form";
					p.GUID= "88D801F6-ED65-4048-BF64-A312E33C79E9";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Form";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_FRAME, p);
					p.Index= MASTERPAGE_FRAME;
					p.ObjTag= "FRAME";
					p.Name= "Frame";
					p.UIName= "Frame";
					p.GUID= "463D7B5E-A102-44B1-8BD2-2C3E50F4A09E";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Frame";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_PARENT, p);
					p.Index= MASTERPAGE_PARENT;
					p.ObjTag= "PARENT";
					p.Name= "Parent";
					p.UIName= "Parent";
					p.GUID= "09468414-C72C-469F-AAF4-09579C2B8844";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Parent";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_DERIVED, p);
					p.Index= MASTERPAGE_DERIVED;
					p.ObjTag= "DERIVED";
					p.Name= "Derived";
					p.UIName= "Derived";
					p.GUID= "CE662D6D-AEA3-4E4B-839A-2313D0F78913";
					p.DataType= 5; // char
					p.MaxLength= 36;
					p.vScale= 0;
					p.DBCode = "RTC_Derived";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_SEQUENCE, p);
					p.Index= MASTERPAGE_SEQUENCE;
					p.ObjTag= "SEQUENCE";
					p.Name= "Sequence";
					p.UIName= "Sequence";
					p.GUID= "2B2EB653-E29D-49DC-B4C8-04329543F6E3";
					// Sequence is the only property tagged with the DO_SEQUENCE concept, and the
					// metadata's SequenceCode above is tied to it.
					p.Concept= "DO_SEQUENCE";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					p.DBCode = "RTC_Sequence";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_TYPE, p);
					p.Index= MASTERPAGE_TYPE;
					p.ObjTag= "TYPE";
					p.Name= "Type";
					p.UIName= "Type";
					p.GUID= "2DC8A5CE-C0DA-401A-B0FD-371AFF84F528";
					// The domain pairs each label with the one-character code stored in the
					// column, which is why MaxLength is 1.
					p.Domain= @"""Internal"",""I"",""User"",""U""";
					p.DataType= 5; // char
					p.MaxLength= 1;
					p.vScale= 0;
					p.DBCode = "RTC_Type";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_NAME, p);
					p.Index= MASTERPAGE_NAME;
					p.ObjTag= "NAME";
					p.Name= "Name";
					p.UIName= "Nome";
					p.GUID= "0104DE4A-BE00-44B5-8E3B-D58CADE1FF37";
					// Name and Description are the only visible properties in the Generale group,
					// and only Name is flagged to describe the row.
					p.Visible= true;
					p.Group= "Generale";
					p.DataType= 9; // WideChar
					p.MaxLength= 2000;
					p.vScale= 0;
					p.DBCode = "RTC_Name";
					p.DescribeRow = true;

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_DESCRIPTION, p);
					p.Index= MASTERPAGE_DESCRIPTION;
					p.ObjTag= "DESCRIPTION";
					p.Name= "Description";
					p.UIName= "Descrizione";
					p.GUID= "90B16C4A-D728-4C84-9878-A83DB537150F";
					p.Visible= true;
					p.Group= "Generale";
					p.DataType= 9; // WideChar
					p.MaxLength= 2000;
					p.vScale= 0;
					p.DBCode = "RTC_Description";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_WIDTH, p);
					p.Index= MASTERPAGE_WIDTH;
					p.ObjTag= "WIDTH";
					p.Name= "Width";
					p.UIName= "Larghezza";
					p.GUID= "6A81BCFE-9712-4BEF-82B6-6FCA6E6A8533";
					p.Visible= true;
					p.Group= "Proprietà Pagina Mastro";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					// Width and Height are stored in columns named RTC_Dim1 and RTC_Dim2, not in
					// columns named after the properties.
					p.DBCode = "RTC_Dim1";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_HEIGHT, p);
					p.Index= MASTERPAGE_HEIGHT;
					p.ObjTag= "HEIGHT";
					p.Name= "Height";
					p.UIName= "Altezza";
					p.GUID= "3BAF19F8-3175-4AD5-920D-B04E78A0B3F3";
					p.Visible= true;
					p.Group= "Proprietà Pagina Mastro";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					p.DBCode = "RTC_Dim2";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_UM, p);
					p.Index= MASTERPAGE_UM;
					p.ObjTag= "UM";
					p.Name= "UM";
					p.UIName= "Unità di Misura";
					p.GUID= "21A5B258-5B44-40FD-9986-DF901A9E0A95";
					// Unlike Width and Height, the unit of measure has no Visible flag set, even
					// though it belongs to the same group.
					p.Group= "Proprietà Pagina Mastro";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					p.DBCode = "RTC_UM";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_ORIENTATION, p);
					p.Index= MASTERPAGE_ORIENTATION;
					p.ObjTag= "ORIENTATION";
					p.Name= "Orientation";
					p.UIName= "Orientamento";
					p.GUID= "036F244E-3484-4CDE-A29E-2E2CE12C6965";
					p.Visible= true;
					// Stored as an integer code, with 1 for Portrait and 2 for Landscape.
					p.Domain= @"""Portrait"",""1"",""Landscape"",""2""";
					p.Group= "Proprietà Pagina Mastro";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					p.DBCode = "RTC_Orientation";

					p = new DOMDProp();
					MDOMasterPage.SetProp(MASTERPAGE_FITMODE, p);
					p.Index= MASTERPAGE_FITMODE;
					p.ObjTag= "FITMODE";
					p.Name= "FitMode";
					p.UIName= "Adatt. Pagina";
					p.GUID= "F2D73C5A-8975-4590-B146-6EABC9BC020D";
					p.Visible= true;
					// Stored as an integer code from 1 to 3, labelled None, Width and Page.
					p.Domain= @"""None"",""1"",""Width"",""2"",""Page"",""3""";
					p.Group= "Proprietà Pagina Mastro";
					p.DataType= 1; // int
					p.MaxLength= 10;
					p.vScale= 0;
					p.DBCode = "RTC_FitMode";

					// Two collections are declared here. This count is what the SetMainFrm loop
					// reads through GetNumColl.
					MDOMasterPage.SetNumColl(2);
					c = new DOMDColl();
					MDOMasterPage.SetColl(1,c);
					c.Index= 1;
					c.Name= "MastroBoxes";
					c.ChildrenName= "Box";
					// Both collections are marked transient. MastroBoxes is visible and holds Box
					// children, while RTCUMastro is left without a Visible flag.
					c.Transient= true;
					c.Visible= true;
					c = new DOMDColl();
					MDOMasterPage.SetColl(2,c);
					c.Index= 2;
					c.Name= "RTCUMastro";
					c.ChildrenName= "RTCUMastro";
					c.Transient= true;
				}
			}
			return MDOMasterPage;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override DOMDObj GetMD()
		{
			// The shared metadata is passed through InitMetadata with the current entry point on
			// every call, which may be null if the object is not yet bound.
			DOMDObj domd = GetDOMD_MasterPage();
			IOTConnector.InitMetadata(GetMainFrm(), domd);
			return domd;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override DOMDObj GetMD(String ClassName)
		{
			try
			{
				// Resolves metadata for any class by name, not only this one. A failure is logged
				// to standard error and null is returned.
				return MyMDOInit.GetMetaData(ClassName);
			} catch (Exception e)
			{
				Console.Error.WriteLine("[MasterPage.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
			}
			return null;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override IDDocument CreateDocument(String ClassName)
		{
			try
			{
				// Tries the registered class factory first and falls back to the entry point only
				// when it returns null.
				IDDocument Dummy = MyMDOInit.CreateDocument(ClassName);
				//... if client doesn't handle instantiation of secondary document objects we should raise an exception
				//... then new documents should become part of transaction
				if (Dummy == null && MainFrm != null) Dummy = MainFrm.CreateDocument(ClassName); // our templates are WebEntryPoint
				// Binds the new document to this object's entry point and database so it shares
				// the same context. If no document was produced, this line throws, and the catch
				// logs the error and returns null.
				Dummy.SetMainFrm(MainFrm, IMDB);
				return Dummy;
			} catch (Exception e)
			{
				Console.Error.WriteLine("[MasterPage.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
			}
			return null;
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void InitDefaults()
		{
			// Only defers to the base defaults. Per-property defaults are applied by MDOInit.Init
			// when Init runs.
			base.InitDefaults();
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void Init()
		{
			// Defaults are applied before the metadata initialization so that MDOInit.Init sees
			// them.
			InitDefaults();
			MDOInit.Init(this);
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// Routes an index to its typed setter. Any index not in 1 to 15 is passed to the base
			// class.
			switch (Idx)
			{
				case MASTERPAGE_GUID:
					{
						setGUID(NewValue);
						break;
					}
				case MASTERPAGE_APPLICATION:
					{
						setAPPLICATION(NewValue);
						break;
					}
				case MASTERPAGE_FORM:
					{
						setFORM(NewValue);
						break;
					}
				case MASTERPAGE_FRAME:
					{
						setFRAME(NewValue);
						break;
					}
				case MASTERPAGE_PARENT:
					{
						setPARENT(NewValue);
						break;
					}
				case MASTERPAGE_DERIVED:
					{
						setDERIVED(NewValue);
						break;
					}
				case MASTERPAGE_SEQUENCE:
					{
						setSEQUENCE(NewValue);
						break;
					}
				case MASTERPAGE_TYPE:
					{
						setTYPE(NewValue);
						break;
					}
				case MASTERPAGE_NAME:
					{
						setNAME(NewValue);
						break;
					}
				case MASTERPAGE_DESCRIPTION:
					{
						setDESCRIPTION(NewValue);
						break;
					}
				case MASTERPAGE_WIDTH:
					{
						setWIDTH(NewValue);
						break;
					}
				case MASTERPAGE_HEIGHT:
					{
						setHEIGHT(NewValue);
						break;
					}
				case MASTERPAGE_UM:
					{
						setUM(NewValue);
						break;
					}
				case MASTERPAGE_ORIENTATION:
					{
						setORIENTATION(NewValue);
						break;
					}
				case MASTERPAGE_FITMODE:
					{
						setFITMODE(NewValue);
						break;
					}
				default:
					{
						base.SetPropByIndex(Idx, NewValue);
						break;
					}
			}
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override IDCollection GetCollByIndex(int Idx)
		{
			// Only indices 1 and 2 map to fields of this class, and any other index is resolved by
			// the base class.
			switch (Idx)
			{
				case MASTERPAGE_MASTROBOXES:
					{
						return MASTROBOXES;
					}
				case MASTERPAGE_RTCUMASTRO:
					{
						return RTCUMASTRO;
					}
				default:
					{
						return base.GetCollByIndex(Idx);
					}
			}
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
			// [DOI_CM]
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			// [DOI_CM]
			String[] SQL = {
						null // 000: validation query
					   ,null // 001: registration query
					   ,null // 002: count query
					   ,null // 003: prefetch query
					   ,null // 004: delete query
					   ,null // 005: update query
			};

			// When no validation query is supplied at slot 0, the base class builds the standard
			// query and nothing after this block runs.
			if (SQL[0] == null)
			{
				// Standard Query
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < SQL.Length; i++)
			{
				if (SQL[i] == null)
				{
					continue;
				}
				sb.Append(SQL[i]);
				// query validation !!!
				// vedi [SetOpen^Report1Ctrl]
				if (i == 2) // querying the count
				{
					IDVariant vFilter = new IDVariant();
					DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), vFilter);
					if (vFilter.stringValue().Length > 0)
					{
						if (SQL[i].Length == 0)
						{
							sb.Append(" where ");
						}
						else
						{
							sb.Append(" and ");
						}
						sb.Append(vFilter);
					}
				}
			}
			SQLStmt.set(new IDVariant(sb.ToString()));
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			// [DOI_CM]
			MDOInit.InternalValidate(this, Reason, bError);
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override String GetDBExpr(int PropIdx)
		{
            // [DOI_CM]
            return "";
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		/// <summary>[C_XSS_DO_CM]</summary>
		/// <remarks>[M_MOD]</remarks>
		//........................................................................
		public static MasterPage CreateMasterPage()
		{
			// With no entry point or database this yields an unbound object in the default case,
			// or null when SetClassName has set a class name.
			return CreateMasterPage(null,null);
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		/// <summary>[C_XSS_DO_CM]</summary>
		/// <remarks>[M_MOD]</remarks>
		//........................................................................
		public static MasterPage CreateMasterPage(Object mainfrm,Object imdb)
		{
			// Passes no fallback entry point, so a class name set through SetClassName can only be
			// resolved when mainfrm itself is given.
			return CreateMasterPage(mainfrm,imdb,null);
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		/// <summary>[C_XSS_DO_CM]</summary>
		/// <remarks>[M_MOD]</remarks>
		//........................................................................
		public static MasterPage CreateMasterPage(Object mainfrm,Object imdb,Object mainfrmCF)
		{
			// Stays null whenever no branch below produces an instance, and the caller receives
			// that null.
			MasterPage Dummy = null;
			lock(LockClass) {
                //[==MasterPage.CreateMasterPage(mainfrm,imdb,mainfrmCF)==]
                if(ClassName == null)
                {
                    // Default path while SetClassName has not set a name. Null arguments are
                    // accepted and leave the object unbound.
                    Dummy = new MasterPage((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    //app è il padre
                    if (mainfrm == null)
                        mainfrm = mainfrmCF;

                    // With both mainfrm and mainfrmCF null, nothing is created and null is
                    // returned.
                    if(mainfrm != null)
                    {
                        // The class name is resolved against the entry point's application, not
                        // the entry point itself.
                        IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application directly. The cast
                        // throws if the result is not a MasterPage.
                        if(ClassName.LastIndexOf('.') == -1)
                        {
                            Dummy = (MasterPage) app.CreateDocument(ClassName);
                        }
                        else
                        {
                            // Splits at the last dot. For example, "A.B.Page" gives the namespace
                            // "A.B" and the class "Page" passed below.
                            string spacename = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            ids.WebEntryPoint component = app.GetCompFromNameSpace(spacename);
                            if (component != null)
                            {
                                // The component creates the document from the short class name
                                // only, and the result must be a MasterPage or the cast throws.
                                Dummy = (MasterPage) component.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            }
                            else
                            {
                                // An unknown namespace is reported through the application's
                                // message object along with the class name, and null is returned
                                // instead of throwing.
                                app.getDTTObj().AddMsg(1, "", 191,
                                    "CreateMasterPage", "Can't find component " + spacename + " while handling MasterPage class factory");
                                app.getDTTObj().AddParameter("","","ClassName", ClassName);
                            }
                        }
                    }
                }
				
			}
			// Whatever was created here, including by the direct constructor, has already gone
			// through SetMainFrm whenever an entry point was supplied.
			return Dummy;
			//[/==MasterPage.CreateMasterPage(mainfrm,imdb,mainfrmCF)==]
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		/// <summary>[M_MOD]</summary>
		//........................................................................
		public static void SetClassName(String cn)
		{
			lock (LockClass)
			{
				// Taken under the same lock as the factory, so a factory call never sees a
				// half-changed name. Passing null restores direct construction.
				ClassName = cn;
			}
		}

		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			// [DO_CM]
			// Ricostruisce il MetaData dell'oggetto sempre e comunque
			DOMDObj domd = GetDOMD_MasterPage(); // static method
			// Modifica le property il los
			DOMDProp m_domdProp = domd.GetProp(PropIdx.intValue());
			// Changes the shared metadata, so the new concept applies to every MasterPage in the
			// process. The lock guards only this property object.
			lock (m_domdProp)
			{
				m_domdProp.Concept = Concept.stringValue();				
			}
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override WebForm Show(int OpenAs)
		{
			// [DOI_CM]
			DOMDObj md = GetMD();
			// The form name comes from the metadata and is wrapped so that OnShow can replace it.
			IDVariant FormName = new IDVariant(md.FormName); // [DO_CM]
			// OnShow runs before the emptiness check, so it can suppress the form by clearing the
			// name.
			OnShow(FormName);
			// An empty name yields null and no form is created.
			if(FormName.stringValue().Length > 0)
			{
				return (WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this));
			}
			return null;
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public static bool IsMyInstance(Object obj)
		{
			// Also true for instances of classes derived from MasterPage, such as those returned
			// by the factory.
			return (obj is MasterPage);
		}
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public static String GetClassName(bool FullName)
		{
			// False returns the bare type name and true returns the namespace-qualified one.
			if(!FullName)
				return typeof(MasterPage).Name;
			else
				return typeof(MasterPage).FullName;
		}
        //........................................................................
        /// <summary>
        /// Automatically called by IDDocument.RegisterEx before loading the associated collection, if any
        /// </summary>
        /// <param name="Parent">
		/// a <see cref="IDDocument"/>
		/// </param>
		/// <param name="Collection">
		/// a <see cref="IDCollection"/>
		/// </param>
		/// <param name="Skip">
		/// a <see cref="IDVariant"/>
		/// </param>
        //........................................................................
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
        	// [DOI_CM]
        	base.BeforeLoadCollection(Parent, Collection, Skip);
        }
		//........................................................................
		/// <summary>[F_CM]</summary>
		//........................................................................
		public override WebForm GetEditor()
		{
			try
			{

				// The editor form is created on first request and reused afterwards, so every call
				// returns the same window.
				if (EDITORWINDOW == null)
				{
					// Opens the MastroEditor form bound to this document, with the entry point and
					// database held by this object.
					EDITORWINDOW = WebForm.NewInstance(MainFrm,IMDB,"MastroEditor",new IDVariant(-3L).intValue(),this);
				}
				return EDITORWINDOW;
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("MasterPage", "GetEditor", e);
			}
			return null;
		}
		//........................................................................
		/// <summary>
        /// Overridden: in order to trigger the load of # count collections (when not already loaded)
        /// </summary>
		/// <param name="AlreadyLoaded">
		/// a <see cref="IDVariant"/>
		/// </param>
		/// <param name="LoadedCollections">
		/// a <see cref="IDArray"/>
		/// </param>
		//........................................................................
        public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections)
        {
			try
			{
	        	// A collection is loaded here only if its Loaded value equals 0, so collections
	        	// already filled are not reloaded.
	        	if (new IDVariant(MASTROBOXES.Loaded()).equals(new IDVariant(0L), true))
	        	{
	        		LoadCollectionDirect(MASTROBOXES);
	        	}
	        	// Same check for the second collection, done independently, so one can be loaded
	        	// while the other is skipped.
	        	if (new IDVariant(RTCUMASTRO.Loaded()).equals(new IDVariant(0L), true))
	        	{
	        		LoadCollectionDirect(RTCUMASTRO);
	        	}
	            // The base AfterLoad runs only after both collections have been handled. An
	            // exception in either load skips it and goes to the entry point's error handler.
	            base.AfterLoad(AlreadyLoaded, LoadedCollections);
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("MasterPage", "AfterLoad", e);
			}
        }
    } // class

} // namespace
