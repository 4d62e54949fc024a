/*
 * Defines Form, a document object that keeps 30 tagged property values and four child collections
 * for one row of the RTC_Forms table, read and written through get/set pairs and an index-based
 * switch. A single static metadata object is built lazily under LockClass. It maps each tag to a
 * column, a display group, a data type code and an optional list of allowed values, and every
 * instance shares it. SetMainFrm attaches the entry point and in-memory database, allocates the
 * slot array if it is still null, and pushes both references into each collection. The CreateForm
 * factory can build a different class named through SetClassName. OnExpand fills FRAMES by loading
 * seven kinds of frame that are filtered by this form's GUID.
 */
namespace com.obrivia.components.RTCDesigner
{
	using System;
	using com.obrivia.doc;
	using com.obrivia.ids;
	using System.Text;
	/// <summary> Form</summary>
	[Serializable()]public class Form : OggettoRTC
	{
		#region Properties Tags
			/// <summary>
			/// Property tags run from 1 to 30 with no gaps. The same number selects the value slot
			/// in the accessors, the metadata entry in GetDOMD_Form and the case in SetPropByIndex,
			/// so a new property needs all three kept in step.
			/// </summary>
			public const int FORM_GUID = 1;
			public const int FORM_APPLICATION = 2;
			public const int FORM_FORM = 3;
			public const int FORM_FRAME = 4;
			public const int FORM_PARENT = 5;
			public const int FORM_DERIVED = 6;
			public const int FORM_SEQUENCE = 7;
			public const int FORM_TYPE = 8;
			public const int FORM_NAME = 9;
			public const int FORM_DESCRIPTION = 10;
			public const int FORM_ICON = 11;
			public const int FORM_DOCKING = 12;
			public const int FORM_HELPFILE = 13;
			public const int FORM_LENGTH = 14;
			public const int FORM_HEIGHT = 15;
			public const int FORM_RTCRESMODE1 = 16;
			public const int FORM_RTCRESMODE2 = 17;
			public const int FORM_BORDERTYPE = 18;
			public const int FORM_TOOLBAPOSITI = 19;
			public const int FORM_HASCAPTION = 20;
			public const int FORM_RESIZABLE = 21;
			public const int FORM_MOVEABLE = 22;
			public const int FORM_MINIMIBUTTON = 23;
			public const int FORM_MAXIMIBUTTON = 24;
			public const int FORM_CLOSEBUTTOM = 25;
			public const int FORM_CONFIRBUTTON = 26;
			public const int FORM_HELPBUTTON = 27;
			public const int FORM_DEBUGBUTTON = 28;
			public const int FORM_SHOWICON = 29;
			public const int FORM_SHOWMESSAGES = 30;
		#endregion
		#region Collections Tags
			/// <summary>
			/// Collection tags are numbered separately from property tags and start again at 1.
			/// They match the indices passed to SetColl in GetDOMD_Form and the cases in
			/// GetCollByIndex.
			/// </summary>
			public const int FORM_FRAMES = 1;
			public const int FORM_TIMERS = 2;
			public const int FORM_COMMANDSETS = 3;
			public const int FORM_RTCUFORMS = 4;
		#endregion
		/// <summary>
		/// MAX_VARS sets both the length of the slot array allocated in SetMainFrm and the property
		/// count declared in the metadata. BASE_VARS and BASE_COLLS are copied into the metadata as
		/// BaseProps and BaseColls.
		/// </summary>
		public const int MAX_VARS = 30;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// The entry point, assigned only while it is still null, so the first non-null value
		/// passed to SetMainFrm is kept for the object's lifetime.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// The in-memory database. Unlike MainFrm, SetMainFrm can replace it later with a larger
		/// one.
		/// </summary>
		private IMDBObj IMDB;
		/// <summary>
		/// Metadata shared by every Form instance, built once by GetDOMD_Form and then returned
		/// unchanged, apart from the Concept edits made by SetPropertyConcept.
		/// </summary>
		private static com.obrivia.doc.DOMDObj MDOForm;

		#region Class Specific Code
			/// <summary>
			/// When non-null, CreateForm builds the class with this name instead of a plain Form.
			/// LockClass serialises access to it and to the one-time build of MDOForm.
			/// </summary>
			private static string ClassName = null;
			private static object LockClass = new object();
		#endregion

		#region Variabili locali e proprietà

		/// <summary>
		/// Every get/set pair below follows this pattern. The getter returns the stored value for
		/// its tag, and the setter hands the new value to ChangePropDirect for that tag, always
		/// passing false as the third argument.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(FORM_GUID);
		}

		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(FORM_GUID,NewValue,false);
		}
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(FORM_APPLICATION);
		}

		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(FORM_APPLICATION,NewValue,false);
		}
		public IDVariant getFORM()
		{
			return GetPropDirect(FORM_FORM);
		}

		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(FORM_FORM,NewValue,false);
		}
		public IDVariant getFRAME()
		{
			return GetPropDirect(FORM_FRAME);
		}

		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(FORM_FRAME,NewValue,false);
		}
		public IDVariant getPARENT()
		{
			return GetPropDirect(FORM_PARENT);
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(FORM_PARENT,NewValue,false);
		}
		public IDVariant getDERIVED()
		{
			return GetPropDirect(FORM_DERIVED);
		}

		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(FORM_DERIVED,NewValue,false);
		}
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(FORM_SEQUENCE);
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_SEQUENCE,NewValue,false);
		}
		public IDVariant getTYPE()
		{
			return GetPropDirect(FORM_TYPE);
		}

		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_TYPE,NewValue,false);
		}
		public IDVariant getNAME()
		{
			return GetPropDirect(FORM_NAME);
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(FORM_NAME,NewValue,false);
		}
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(FORM_DESCRIPTION);
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(FORM_DESCRIPTION,NewValue,false);
		}
		public IDVariant getICON()
		{
			return GetPropDirect(FORM_ICON);
		}

		public void setICON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_ICON,NewValue,false);
		}
		public IDVariant getDOCKING()
		{
			return GetPropDirect(FORM_DOCKING);
		}

		public void setDOCKING(IDVariant NewValue)
		{
			ChangePropDirect(FORM_DOCKING,NewValue,false);
		}
		public IDVariant getHELPFILE()
		{
			return GetPropDirect(FORM_HELPFILE);
		}

		public void setHELPFILE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_HELPFILE,NewValue,false);
		}
		public IDVariant getLENGTH()
		{
			return GetPropDirect(FORM_LENGTH);
		}

		public void setLENGTH(IDVariant NewValue)
		{
			ChangePropDirect(FORM_LENGTH,NewValue,false);
		}
		public IDVariant getHEIGHT()
		{
			return GetPropDirect(FORM_HEIGHT);
		}

		public void setHEIGHT(IDVariant NewValue)
		{
			ChangePropDirect(FORM_HEIGHT,NewValue,false);
		}
		public IDVariant getRTCRESMODE1()
		{
			return GetPropDirect(FORM_RTCRESMODE1);
		}

		public void setRTCRESMODE1(IDVariant NewValue)
		{
			ChangePropDirect(FORM_RTCRESMODE1,NewValue,false);
		}
		public IDVariant getRTCRESMODE2()
		{
			return GetPropDirect(FORM_RTCRESMODE2);
		}

		public void setRTCRESMODE2(IDVariant NewValue)
		{
			ChangePropDirect(FORM_RTCRESMODE2,NewValue,false);
		}
		public IDVariant getBORDERTYPE()
		{
			return GetPropDirect(FORM_BORDERTYPE);
		}

		public void setBORDERTYPE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_BORDERTYPE,NewValue,false);
		}
		public IDVariant getTOOLBAPOSITI()
		{
			return GetPropDirect(FORM_TOOLBAPOSITI);
		}

		public void setTOOLBAPOSITI(IDVariant NewValue)
		{
			ChangePropDirect(FORM_TOOLBAPOSITI,NewValue,false);
		}
		public IDVariant getHASCAPTION()
		{
			return GetPropDirect(FORM_HASCAPTION);
		}

		public void setHASCAPTION(IDVariant NewValue)
		{
			ChangePropDirect(FORM_HASCAPTION,NewValue,false);
		}
		public IDVariant getRESIZABLE()
		{
			return GetPropDirect(FORM_RESIZABLE);
		}

		public void setRESIZABLE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_RESIZABLE,NewValue,false);
		}
		public IDVariant getMOVEABLE()
		{
			return GetPropDirect(FORM_MOVEABLE);
		}

		public void setMOVEABLE(IDVariant NewValue)
		{
			ChangePropDirect(FORM_MOVEABLE,NewValue,false);
		}
		public IDVariant getMINIMIBUTTON()
		{
			return GetPropDirect(FORM_MINIMIBUTTON);
		}

		public void setMINIMIBUTTON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_MINIMIBUTTON,NewValue,false);
		}
		public IDVariant getMAXIMIBUTTON()
		{
			return GetPropDirect(FORM_MAXIMIBUTTON);
		}

		public void setMAXIMIBUTTON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_MAXIMIBUTTON,NewValue,false);
		}
		public IDVariant getCLOSEBUTTOM()
		{
			return GetPropDirect(FORM_CLOSEBUTTOM);
		}

		public void setCLOSEBUTTOM(IDVariant NewValue)
		{
			ChangePropDirect(FORM_CLOSEBUTTOM,NewValue,false);
		}
		public IDVariant getCONFIRBUTTON()
		{
			return GetPropDirect(FORM_CONFIRBUTTON);
		}

		public void setCONFIRBUTTON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_CONFIRBUTTON,NewValue,false);
		}
		public IDVariant getHELPBUTTON()
		{
			return GetPropDirect(FORM_HELPBUTTON);
		}

		public void setHELPBUTTON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_HELPBUTTON,NewValue,false);
		}
		public IDVariant getDEBUGBUTTON()
		{
			return GetPropDirect(FORM_DEBUGBUTTON);
		}

		public void setDEBUGBUTTON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_DEBUGBUTTON,NewValue,false);
		}
		public IDVariant getSHOWICON()
		{
			return GetPropDirect(FORM_SHOWICON);
		}

		public void setSHOWICON(IDVariant NewValue)
		{
			ChangePropDirect(FORM_SHOWICON,NewValue,false);
		}
		public IDVariant getSHOWMESSAGES()
		{
			return GetPropDirect(FORM_SHOWMESSAGES);
		}

		public void setSHOWMESSAGES(IDVariant NewValue)
		{
			ChangePropDirect(FORM_SHOWMESSAGES,NewValue,false);
		}
		#endregion

		/// <summary>
		/// Leaves MainFrm and IMDB null and allocates no slot array, so SetMainFrm or CreateForm
		/// must attach the object before its properties are used.
		/// </summary>
		public Form()                                                   : base() {MainFrm=null;IMDB=null;}
		/// <summary>
		/// With a null entry point, SetMainFrm is skipped entirely, so this behaves like the
		/// parameterless constructor.
		/// </summary>
		public Form(MyWebEntryPoint w,IMDBObj imdb)                     : base() {if (w!=null) SetMainFrm(w,imdb);}


		/// <summary>
		/// Has an empty body, so per-class setup of the in-memory database does nothing for Form.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
		}

		#region Collezioni

			/// <summary>
			/// Each instance gets its own four collections. SetMainFrm later gives them this
			/// object's entry point and database.
			/// </summary>
			public IDCollection FRAMES = new IDCollection();
			public IDCollection TIMERS = new IDCollection();
			public IDCollection COMMANDSETS = new IDCollection();
			public IDCollection RTCUFORMS = new IDCollection();

		#endregion

		/// <summary>
		/// Binds the form to an entry point and database. It also keeps the slot array and the
		/// collections consistent with that binding.
		/// </summary>
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// NewDB is true only when a non-null database is passed and either none is held yet or
			// the new one reports a larger DBSize. For example, with a current size of 10, a
			// database of size 12 replaces it and one of size 8 is ignored.
			bool NewDB=(imdb!=null) && (IMDB==null || ((IMDBObj)imdb).DBSize()>IMDB.DBSize());
			// The first call with MainFrm still null always enters, even with a null imdb, and in
			// that case IMDB is set to null.
			if (MainFrm==null || NewDB)
			{
				// A second call with a different entry point does not replace the first; only the
				// database can change.
				if (MainFrm==null)
				{
					MainFrm = (MyWebEntryPoint) mainfrm;
				}
				IMDB = (IMDBObj)imdb;
				// The slot array and the MDOInit.Initialize call happen together, once, the first
				// time no array exists. Calling SetMainFrm again does not reset stored values.
				if (aVars==null)
				{
					aVars = new IDVariant[MAX_VARS];
					com.obrivia.doc.MDOInit.Initialize(this);
				}
				// Richiama Set MainFrm per le collezioni
				DOMDObj md = GetMD();
				// The loop runs from 1 to the metadata's collection count, which GetDOMD_Form sets
				// to 4, so it reaches exactly FRAMES, TIMERS, COMMANDSETS and RTCUFORMS through
				// GetCollByIndex.
				for (int i=1; i<=md.GetNumColl(); i++)
				{
					IDCollection coll = GetCollByIndex(i);
					coll.MainFrm   =MainFrm;
					coll.imdb      =imdb;
				}
				// The base binding is refreshed only when this method actually changed the entry
				// point or the database.
				base.SetMainFrm(mainfrm,imdb);
			}
		}
		
		public override object GetMainFrm()
		{
			return MainFrm;
		}
		/// <summary>
		/// This and the next few accessors return null, or do nothing, while no entry point is
		/// attached.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm!=null)
				return MainFrm.DocHelper;
			return null;
		}
		
		public override object GetIMDB()
		{
			return IMDB;
		}
		
		public override void  RefreshUI()
		{
			if (MainFrm!=null)
				MainFrm.RefreshUI=true;
		}
		
		public override System.Collections.ArrayList GetModifiedList()
		{
			if (MainFrm!=null)
				return MainFrm.DOModifiedList;
			return null;
		}
		
		public override System.Collections.Hashtable GetSchemaCache()
		{
			if (MainFrm!=null)
				return MainFrm.SchemaCache;
			return null;
		}
		/// <summary>
		/// Asks the entry point's RTC database object for an opened or a plain connection,
		/// depending on Open.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				// If MainFrm is null or either call throws, the exception is discarded and the
				// base implementation supplies the connection instead.
				return Open?MainFrm.RTCDBObject.DBO():MainFrm.RTCDBObject.GetDB();
			}
			catch (Exception) {}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// Builds the shared metadata on first use and returns the same object on every later call.
		/// The lock keeps two threads from building it at once.
		/// </summary>
		public static DOMDObj GetDOMD_Form()
		{
            lock(LockClass) { 
			if (MDOForm==null)
			{
				MDOForm = new DOMDObj();
				MDOForm.ObjTag = "Form";
				MDOForm.ObjGUID = "65DE7C01-4E61-43A4-97E3-70B4692DEF15";
				MDOForm.ObjIcon = "Form.jpg";
				MDOForm.UIName  = "Form";
				MDOForm.Services=0;
				MDOForm.BaseProps=BASE_VARS;
				MDOForm.BaseColls=BASE_COLLS;
				// Properties and collections that Form inherits are described by the OggettoRTC
				// metadata, which is linked here as the base.
				MDOForm.BaseMD  = MyMDOInit.GetMetaData ("OggettoRTC");
				MDOForm.DBCode  = "RTC_Forms";
				MDOForm.DBSchema= "";
				MDOForm.SequenceCode  = "RTC_Forms_$F";
				MDOForm.DBType  = 65536;
				// Registers a query that selects from RTC_Forms by RTC_Guid, with the GUID
				// property substituted into its ~~ placeholders.
				MDOForm.AddQuery("6F48376C-5C94-4F44-8937-55FFCDCA4BAB","RTCForms_PK","select 1 from RTC_Forms where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);
				// The count MAX_VARS must match the highest property tag, FORM_SHOWMESSAGES = 30.
				MDOForm.SetNumProp(MAX_VARS);
				DOMDProp pmd;
				// Each property entry is registered with SetProp before its fields are filled in.
				// This works because the same object is then modified in place.
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_GUID,pmd);
				pmd.Index=FORM_GUID;
				pmd.ObjTag="GUID";
				pmd.Name="Guid";
				pmd.UIName="Guid";
				pmd.GUID="6D6EE5A9-EBF7-4E0B-9221-8C48A9DD7D23";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Guid";
				// GUID is the only property marked as primary key and not nullable.
				pmd.PK=true;
				pmd.Nullable=false;
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_APPLICATION,pmd);
				pmd.Index=FORM_APPLICATION;
				pmd.ObjTag="APPLICATION";
				pmd.Name="Application";
				pmd.UIName="Application";
				pmd.GUID="456C2573-8C4C-48CB-B919-43057B0BEBD2";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Application";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_FORM,pmd);
				pmd.Index=FORM_FORM;
				pmd.ObjTag="FORM";
				pmd.Name="Form";
				pmd.UIName="Form";
				pmd.GUID="CBD3785B-EE1B-49B1-8D70-67AB2E06932E";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Form";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_FRAME,pmd);
				pmd.Index=FORM_FRAME;
				pmd.ObjTag="FRAME";
				pmd.Name="Frame";
				pmd.UIName="Frame";
				pmd.GUID="4F04D94C-AFD1-4575-B48D-4387EC2ACF4A";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Frame";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_PARENT,pmd);
				pmd.Index=FORM_PARENT;
				pmd.ObjTag="PARENT";
				pmd.Name="Parent";
				pmd.UIName="Parent";
				pmd.GUID="B207F04F-3773-4847-A123-0F8AADEF9BD4";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Parent";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_DERIVED,pmd);
				pmd.Index=FORM_DERIVED;
				pmd.ObjTag="DERIVED";
				pmd.Name="Derived";
				pmd.UIName="Derived";
				pmd.GUID="CF8DFAF1-974B-4404-AD6C-FBCEA5349651";
				pmd.DataType=5;
				pmd.MaxLength=36;
				pmd.vScale=0;
				pmd.DBCode="RTC_Derived";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_SEQUENCE,pmd);
				pmd.Index=FORM_SEQUENCE;
				pmd.ObjTag="SEQUENCE";
				pmd.Name="Sequence";
				pmd.UIName="Sequence";
				pmd.GUID="B8BFDFC8-1304-4529-B53A-DFE0D805D8BD";
				pmd.Concept="DO_SEQUENCE";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_Sequence";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_TYPE,pmd);
				pmd.Index=FORM_TYPE;
				pmd.ObjTag="TYPE";
				pmd.Name="Type";
				pmd.UIName="Type";
				pmd.GUID="08901904-694C-41D5-899E-2E6280DFB40D";
				// Domain strings list alternating entries, here "Internal","I" and "User","U".
				// MaxLength 1 matches the one-character codes.
				pmd.Domain="\"Internal\",\"I\",\"User\",\"U\"";
				pmd.DataType=5;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_Type";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_NAME,pmd);
				pmd.Index=FORM_NAME;
				pmd.ObjTag="NAME";
				pmd.Name="Name";
				pmd.UIName="Nome";
				pmd.GUID="841A5A5A-05A2-4936-9A87-91B2BE5CE2F1";
				pmd.Visible=true;
				pmd.Group="Generale";
				pmd.DataType=9;
				pmd.MaxLength=2000;
				pmd.vScale=0;
				pmd.DBCode="RTC_Name";
				// Name is the only property flagged with DescribeRow.
				pmd.DescribeRow=true;
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_DESCRIPTION,pmd);
				pmd.Index=FORM_DESCRIPTION;
				pmd.ObjTag="DESCRIPTION";
				pmd.Name="Description";
				pmd.UIName="Descrizione";
				pmd.GUID="2BE4C780-7F2E-4F9B-A6DD-175BE1EE0F59";
				pmd.Visible=true;
				pmd.Group="Generale";
				pmd.DataType=9;
				pmd.MaxLength=2000;
				pmd.vScale=0;
				pmd.DBCode="RTC_Description";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_ICON,pmd);
				pmd.Index=FORM_ICON;
				pmd.ObjTag="ICON";
				pmd.Name="Icon";
				pmd.UIName="Icona";
				pmd.GUID="D4839621-CC86-420D-B39F-9DC34791C7B4";
				pmd.Visible=true;
				pmd.Group="Proprietà Form";
				pmd.DataType=9;
				pmd.MaxLength=2000;
				pmd.vScale=0;
				pmd.DBCode="RTC_Icon";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_DOCKING,pmd);
				pmd.Index=FORM_DOCKING;
				pmd.ObjTag="DOCKING";
				pmd.Name="Docking";
				pmd.UIName="Docking";
				pmd.GUID="C76387C7-4CE5-4027-8218-AAF2B98FFC3A";
				pmd.Visible=true;
				pmd.Domain="\"None\",\"1\",\"Left\",\"2\",\"Right\",\"3\",\"Top\",\"4\",\"Bottom\",\"5\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_Docking";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_HELPFILE,pmd);
				pmd.Index=FORM_HELPFILE;
				pmd.ObjTag="HELPFILE";
				pmd.Name="HelpFile";
				pmd.UIName="Help File";
				pmd.GUID="D55436ED-FA1A-4F45-9881-B86A49D253AB";
				pmd.Visible=true;
				pmd.Group="Proprietà Form";
				pmd.DataType=9;
				pmd.MaxLength=2000;
				pmd.vScale=0;
				pmd.DBCode="RTC_HelpFile";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_LENGTH,pmd);
				pmd.Index=FORM_LENGTH;
				pmd.ObjTag="LENGTH";
				pmd.Name="Length";
				pmd.UIName="Larghezza";
				pmd.GUID="123F90F0-D5E0-48CF-87C7-6DFB652CC159";
				pmd.Visible=true;
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				// The property names Length and Height differ from their stored column names,
				// RTC_Dim1 and RTC_Dim2.
				pmd.DBCode="RTC_Dim1";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_HEIGHT,pmd);
				pmd.Index=FORM_HEIGHT;
				pmd.ObjTag="HEIGHT";
				pmd.Name="Height";
				pmd.UIName="Altezza";
				pmd.GUID="57FD4E7C-65FF-4918-B54A-D6EB5505F56E";
				pmd.Visible=true;
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_Dim2";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_RTCRESMODE1,pmd);
				pmd.Index=FORM_RTCRESMODE1;
				pmd.ObjTag="RTCRESMODE1";
				pmd.Name="RTCResmode1";
				pmd.UIName="Ridim. Largh.";
				pmd.GUID="687362DE-420E-436F-8B56-022BB18F325D";
				pmd.Visible=true;
				pmd.Domain="\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_ResMode1";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_RTCRESMODE2,pmd);
				pmd.Index=FORM_RTCRESMODE2;
				pmd.ObjTag="RTCRESMODE2";
				pmd.Name="RTCResmode2";
				pmd.UIName="Ridim. Alt.";
				pmd.GUID="EDC5D63F-992B-4E4B-8170-7698CC977E23";
				pmd.Visible=true;
				pmd.Domain="\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_ResMode2";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_BORDERTYPE,pmd);
				pmd.Index=FORM_BORDERTYPE;
				pmd.ObjTag="BORDERTYPE";
				pmd.Name="BorderType";
				pmd.UIName="Tipo Bordo";
				pmd.GUID="B02CD502-1783-4B09-A529-554A785AADE2";
				pmd.Visible=true;
				pmd.Domain="\"None\",\"1\",\"Thin\",\"2\",\"Thick\",\"3\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_Border";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_TOOLBAPOSITI,pmd);
				pmd.Index=FORM_TOOLBAPOSITI;
				pmd.ObjTag="TOOLBAPOSITI";
				pmd.Name="ToolbarPosition";
				pmd.UIName="Tool. Pos.";
				pmd.GUID="8F8E1119-C491-4503-93F9-5EEB55402C73";
				pmd.Visible=true;
				pmd.Domain="\"Nascondi\",\"2\",\"Sinistra\",\"3\",\"Destra\",\"4\",\"Distribuita\",\"5\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=1;
				pmd.MaxLength=10;
				pmd.vScale=0;
				pmd.DBCode="RTC_ToolPos";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_HASCAPTION,pmd);
				pmd.Index=FORM_HASCAPTION;
				pmd.ObjTag="HASCAPTION";
				pmd.Name="HasCaption";
				pmd.UIName="Mostra Caption";
				pmd.GUID="44AD6ADB-21C1-4C97-B918-20DBE7DC5122";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_HasCaption";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_RESIZABLE,pmd);
				pmd.Index=FORM_RESIZABLE;
				pmd.ObjTag="RESIZABLE";
				pmd.Name="Resizable";
				pmd.UIName="Ridimensionabile";
				pmd.GUID="F116A4AD-3F64-4BCC-9EF5-E5DE8B2BFDBA";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_Resizable";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_MOVEABLE,pmd);
				pmd.Index=FORM_MOVEABLE;
				pmd.ObjTag="MOVEABLE";
				pmd.Name="Moveable";
				pmd.UIName="Spostabile";
				pmd.GUID="6D58FC1F-3D6A-444D-9CA9-BCD617A5306B";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_Moveable";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_MINIMIBUTTON,pmd);
				pmd.Index=FORM_MINIMIBUTTON;
				pmd.ObjTag="MINIMIBUTTON";
				pmd.Name="MinimizeButton";
				pmd.UIName="Puls. Minimizza";
				pmd.GUID="D8873628-10C3-4F3B-885B-0BB4CFA71F65";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_MinBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_MAXIMIBUTTON,pmd);
				pmd.Index=FORM_MAXIMIBUTTON;
				pmd.ObjTag="MAXIMIBUTTON";
				pmd.Name="MaximizeButton";
				pmd.UIName="Puls. Massimizza";
				pmd.GUID="1B9FC05E-050E-450A-9102-663A492D7C7F";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_MaxBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_CLOSEBUTTOM,pmd);
				pmd.Index=FORM_CLOSEBUTTOM;
				pmd.ObjTag="CLOSEBUTTOM";
				pmd.Name="CloseButtom";
				pmd.UIName="Puls. Chiudi";
				pmd.GUID="1E57A158-9182-4420-B78F-67D9BC7549C0";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_CloseBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_CONFIRBUTTON,pmd);
				pmd.Index=FORM_CONFIRBUTTON;
				pmd.ObjTag="CONFIRBUTTON";
				pmd.Name="ConfirmButton";
				pmd.UIName="Puls. Conferma";
				pmd.GUID="BC415DCB-C8DE-44A5-A4FA-E18AA8751448";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_ConfBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_HELPBUTTON,pmd);
				pmd.Index=FORM_HELPBUTTON;
				pmd.ObjTag="HELPBUTTON";
				pmd.Name="HelpButton";
				pmd.UIName="Puls. Help";
				pmd.GUID="607701A8-7B13-40A2-9576-9F86B17FA197";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_HelpBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_DEBUGBUTTON,pmd);
				pmd.Index=FORM_DEBUGBUTTON;
				pmd.ObjTag="DEBUGBUTTON";
				pmd.Name="DebugButton";
				pmd.UIName="Puls. Debug";
				pmd.GUID="DB21F867-8583-4D7F-A7F4-DD3F6DE6A74D";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_DebugBtn";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_SHOWICON,pmd);
				pmd.Index=FORM_SHOWICON;
				pmd.ObjTag="SHOWICON";
				pmd.Name="ShowIcon";
				pmd.UIName="Mostra Icona";
				pmd.GUID="C5D42857-8550-454D-9311-8339E2594C5E";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_HasIcon";
				pmd = new DOMDProp();
				MDOForm.SetProp(FORM_SHOWMESSAGES,pmd);
				pmd.Index=FORM_SHOWMESSAGES;
				pmd.ObjTag="SHOWMESSAGES";
				pmd.Name="ShowMessages";
				pmd.UIName="Mostra Messaggi";
				pmd.GUID="DCE2DA83-2337-47F0-8AE6-8E009B606060";
				pmd.Visible=true;
				pmd.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
				pmd.Group="Proprietà Form";
				pmd.DataType=12;
				pmd.MaxLength=1;
				pmd.vScale=0;
				pmd.DBCode="RTC_ShowMessages";
				// All four collections are marked Transient. RTCUForms is the only one not given
				// Visible=true here.
				MDOForm.SetNumColl(4);
				DOMDColl cmd;
				cmd = new DOMDColl();
				MDOForm.SetColl(1,cmd);
				cmd.Index=1;
				cmd.Name="Frames";
				cmd.ChildrenName="Frame";
				cmd.Transient=true;
				cmd.Visible=true;
				cmd = new DOMDColl();
				MDOForm.SetColl(2,cmd);
				cmd.Index=2;
				cmd.Name="Timers";
				cmd.ChildrenName="Timer";
				cmd.Transient=true;
				cmd.Visible=true;
				cmd = new DOMDColl();
				MDOForm.SetColl(3,cmd);
				cmd.Index=3;
				cmd.Name="CommandSets";
				cmd.ChildrenName="CommandSet";
				cmd.Transient=true;
				cmd.Visible=true;
				cmd = new DOMDColl();
				MDOForm.SetColl(4,cmd);
				cmd.Index=4;
				cmd.Name="RTCUForms";
				cmd.ChildrenName="RTCUForm";
				cmd.Transient=true;
			}
			return MDOForm;
    }
    }
		/// <summary>
		/// Returns the shared metadata after passing it, together with this instance's entry point,
		/// to IOTConnector.InitMetadata. That step runs again on every call.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj obj;
			obj = GetDOMD_Form();
			IOTConnector.InitMetadata(GetMainFrm(), obj);
			return obj;
		}

		/// <summary>
		/// Looks up metadata for another class by name. Any exception is written to standard error
		/// and turned into a null result.
		/// </summary>
		public override DOMDObj  GetMD(string ClassName)
		{
			try 
			{
				DOMDObj obj;
				obj = MyMDOInit.GetMetaData(ClassName);
				return obj;
			}
			catch (System.Exception e)
			{
				Console.Error.WriteLine("["+"Form.GetMD"+"] Exception while computing MetaData: "+e.Source+":"+e.Message);
				return null;
			}
		}
		
		/// <summary>
		/// Tries the class registry first and asks the entry point only when the registry returns
		/// null. The new document is then bound to this form's entry point and database.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument d = MyMDOInit.CreateDocument(ClassName);
				if (d==null)
				{
					if (MainFrm!=null)
					{
						d = MainFrm.CreateDocument(ClassName);
					}
				}
				// If both lookups return null, this call throws, and the catch below logs the
				// error and returns null.
				d.SetMainFrm(MainFrm, IMDB);
				return d;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("["+"Form.CreateDocument"+"] Exception while creating document: "+e.Source+":"+e.Message);
				return null;
			}
		}
		#region Collezioni
		
		public override void  InitDefaults()
		{
			base.InitDefaults();
		}
		
		/// <summary>
		/// Defaults are applied before MDOInit.Init runs, so initialisation logic sees the default
		/// values.
		/// </summary>
		public override void  Init()
		{
			InitDefaults();
			com.obrivia.doc.MDOInit.Init(this);
		}
		
		/// <summary>
		/// Routes a numeric tag to its setter. Any tag outside 1 to 30 is passed to the base class,
		/// which handles inherited properties.
		/// </summary>
		public override void SetPropByIndex (int Idx, IDVariant NewValue)
		{
			switch (Idx)
			{
				case FORM_GUID: 		setGUID(NewValue);break;
				case FORM_APPLICATION: 		setAPPLICATION(NewValue);break;
				case FORM_FORM: 		setFORM(NewValue);break;
				case FORM_FRAME: 		setFRAME(NewValue);break;
				case FORM_PARENT: 		setPARENT(NewValue);break;
				case FORM_DERIVED: 		setDERIVED(NewValue);break;
				case FORM_SEQUENCE: 		setSEQUENCE(NewValue);break;
				case FORM_TYPE: 		setTYPE(NewValue);break;
				case FORM_NAME: 		setNAME(NewValue);break;
				case FORM_DESCRIPTION: 		setDESCRIPTION(NewValue);break;
				case FORM_ICON: 		setICON(NewValue);break;
				case FORM_DOCKING: 		setDOCKING(NewValue);break;
				case FORM_HELPFILE: 		setHELPFILE(NewValue);break;
				case FORM_LENGTH: 		setLENGTH(NewValue);break;
				case FORM_HEIGHT: 		setHEIGHT(NewValue);break;
				case FORM_RTCRESMODE1: 		setRTCRESMODE1(NewValue);break;
				case FORM_RTCRESMODE2: 		setRTCRESMODE2(NewValue);break;
				case FORM_BORDERTYPE: 		setBORDERTYPE(NewValue);break;
				case FORM_TOOLBAPOSITI: 		setTOOLBAPOSITI(NewValue);break;
				case FORM_HASCAPTION: 		setHASCAPTION(NewValue);break;
				case FORM_RESIZABLE: 		setRESIZABLE(NewValue);break;
				case FORM_MOVEABLE: 		setMOVEABLE(NewValue);break;
				case FORM_MINIMIBUTTON: 		setMINIMIBUTTON(NewValue);break;
				case FORM_MAXIMIBUTTON: 		setMAXIMIBUTTON(NewValue);break;
				case FORM_CLOSEBUTTOM: 		setCLOSEBUTTOM(NewValue);break;
				case FORM_CONFIRBUTTON: 		setCONFIRBUTTON(NewValue);break;
				case FORM_HELPBUTTON: 		setHELPBUTTON(NewValue);break;
				case FORM_DEBUGBUTTON: 		setDEBUGBUTTON(NewValue);break;
				case FORM_SHOWICON: 		setSHOWICON(NewValue);break;
				case FORM_SHOWMESSAGES: 		setSHOWMESSAGES(NewValue);break;
				default: 		base.SetPropByIndex(Idx,NewValue);break;
			}
		}
		
		/// <summary>
		/// Indices outside 1 to 4 fall through to the base class, which handles inherited
		/// collections.
		/// </summary>
		public override IDCollection GetCollByIndex (int Idx)
		{
			switch (Idx)
			{
				case FORM_FRAMES: 		return FRAMES;
				case FORM_TIMERS: 		return TIMERS;
				case FORM_COMMANDSETS: 		return COMMANDSETS;
				case FORM_RTCUFORMS: 		return RTCUFORMS;
				default: 		return base.GetCollByIndex(Idx);
			}
		}
		#endregion

		/// <summary>
		/// Returns without filling SqlText or ColAssignment.
		/// </summary>
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
			return; // Non ci sono QUERY
		}
		
		public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] m_SqlText = new System.String[6];
			if (m_SqlText[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return ;
			}
			StringBuilder sb = new StringBuilder();
			for (int k = 0; k < 6; k++)
			{
				if (m_SqlText[k] != null)
				{
					sb.Append(m_SqlText[k]);
					if (k == 2)
					{
						IDVariant WhereClause = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), WhereClause);
						if (WhereClause.stringValue().Length > 0)
						{
							if (m_SqlText[k].Length == 0)
							{
								sb.Append(" where ");
							}
							else
							{
								sb.Append(" and ");
							}
							sb.Append(WhereClause);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(sb.ToString()));
		}
		
		/// <summary>
		/// Validation is entirely delegated to MDOInit with the given reason and error flag.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
		}

		/// <summary>
		/// Returns an empty string for every property index.
		/// </summary>
		public override string  GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>
		/// Both shorter overloads reach the three-argument factory with the missing arguments set
		/// to null.
		/// </summary>
		public static Form CreateForm()
		{
			return CreateForm(null,null);
		}
		
		public static Form CreateForm(object mainfrm, object imdb)
		{
			return CreateForm(mainfrm,imdb,null);
		}
		
		/// <summary>
		/// The whole decision runs under LockClass, so it reads a consistent ClassName even while
		/// SetClassName is being called.
		/// </summary>
		public static Form CreateForm(object mainfrm, object imdb, object mainfrmCF)
		{
			Form d = null;
            lock(LockClass) { 
                if (ClassName==null)
				    d = new Form((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
			    else
			    { // Handle Covariance and call CreateDocument
				    // mainfrmCF is used only as a fallback entry point. If both are null while a
				    // class name is set, no document is created and null is returned.
				    if (mainfrm==null) 
					    mainfrm = mainfrmCF;
				    if (mainfrm!=null)
				    {
					    IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
					    // A name without a dot is created by the application itself. A dotted name
					    // is split at its last dot: for example "A.B.MyForm" asks the component
					    // registered for "A.B" to create "MyForm".
					    if (ClassName.LastIndexOf('.') == -1)
						    d = (Form) app.CreateDocument(ClassName);
					    else
					    {
						    String UINameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
						    WebEntryPoint comp = app.GetCompFromNameSpace(UINameSpace);
						    // A missing component adds message 191 and the class name as a
						    // parameter to the application's message object, and the factory
						    // returns null.
						    if (comp == null)
						    {
							    app.getDTTObj().AddMsg(1,"", 191,"CreateForm","Can't find component "+UINameSpace+" while handling Form class factory");
							    app.getDTTObj().AddParameter("","","ClassName",ClassName);
						    }
						    else
							    d = (Form) comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
					    }
				    }
			    }
            }
			return d;
		}
		
		/// <summary>
		/// The value applies process-wide to every later CreateForm call. Passing null restores
		/// creation of plain Form objects.
		/// </summary>
		public static void  SetClassName(string cn)
		{
            lock(LockClass) { 
                ClassName=cn;
            }
		}
		
		/// <summary>
		/// Changes the Concept of one property in the shared metadata, so the change is seen by
		/// every Form instance. Only the updated property object is locked while it is written.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj md;
			md = GetDOMD_Form();
			DOMDProp prop;
			prop = md.GetProp(PropIdx.intValue());
			lock(prop)
			{
				prop.Concept = Concept.stringValue();
			}
		}
		
		/// <summary>
		/// Takes the form name from the metadata and lets OnShow replace it. An empty name after
		/// OnShow means nothing is opened and null is returned.
		/// </summary>
		public override WebForm Show(int	OpenAs)
		{
			DOMDObj md = GetMD();
			IDVariant FormName = new IDVariant(md.FormName);
			OnShow(FormName);
			if (FormName.stringValue().Length>0)
			{
				// Tenta di aprire una Form attiva, e crearla solo in ultima istanza
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
			}
			return null;
		}

		/// <summary>
		/// Also true for any subclass of Form, such as a class produced through SetClassName.
		/// </summary>
		public static bool IsMyInstance(object obj)
		{
			return (obj is Form);
		}

		/// <summary>
		/// Returns "Form" when FullName is false and "com.obrivia.components.RTCDesigner.Form" when
		/// it is true.
		/// </summary>
		public static string GetClassName(bool FullName)
		{
			if (!FullName)
				return typeof(Form).Name;
			return typeof(Form).FullName;
		}
		
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}
		
		/// <summary>
		/// Fills FRAMES on demand. It returns 0 when the collection is already loaded or loading
		/// succeeds, and -1 after reporting an error.
		/// </summary>
		public virtual int LoadFrames()
		{
			try
			{
				if (FRAMES.Loaded())
					return 0;
				// Seven frame kinds are loaded into the same FRAMES collection. Each loader is
				// first given this form's GUID as its FORM value, which serves as the filter for
				// its rows.
				Panel dFrame = new Panel(MainFrm, IMDB);
				dFrame.setFORM(new IDVariant(this.getGUID()));
				dFrame.LoadCollectionBE(FRAMES);
				TabbedView dTabbedView = new TabbedView(MainFrm, IMDB);
				dTabbedView.setFORM(new IDVariant(this.getGUID()));
				dTabbedView.LoadCollectionBE(FRAMES);
				ButtonBar dButtonBar = new ButtonBar(MainFrm, IMDB);
				dButtonBar.setFORM(new IDVariant(this.getGUID()));
				dButtonBar.LoadCollectionBE(FRAMES);
				Tree dTree = new Tree(MainFrm, IMDB);
				dTree.setFORM(new IDVariant(this.getGUID()));
				dTree.LoadCollectionBE(FRAMES);
				Graph dGraph = new Graph(MainFrm, IMDB);
				dGraph.setFORM(new IDVariant(this.getGUID()));
				dGraph.LoadCollectionBE(FRAMES);
				Subform dSubform = new Subform(MainFrm, IMDB);
				dSubform.setFORM(new IDVariant(this.getGUID()));
				dSubform.LoadCollectionBE(FRAMES);
				Book dBook = new Book(MainFrm, IMDB);
				dBook.setFORM(new IDVariant(this.getGUID()));
				dBook.LoadCollectionBE(FRAMES);
				// The collection is marked only after all seven loads finish, so a failure partway
				// through leaves it unmarked and the next call starts again.
				FRAMES.SetLoaded(new IDVariant(-1L).booleanValue());
			}
			catch (Exception e)
			{
				// Reporting goes through MainFrm, so a failure on a form with no entry point
				// throws from inside the catch block.
				MainFrm.ErrObj.ProcError("Form", "LoadFrames", e);
				return - 1;
			}
			return 0;
		}
		
		/// <summary>
		/// Frames are loaded before the base expansion runs. LoadFrames handles its own errors, so
		/// this catch mainly covers base.OnExpand.
		/// </summary>
		public override void OnExpand()
		{
			try
			{
				LoadFrames();
				base.OnExpand();
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Form", "OnExpand", e);
			}
		}
	}
}
