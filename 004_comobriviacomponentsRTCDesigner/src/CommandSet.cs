/*
 * Defines a persisted command-set document whose 21 scalar values sit in a variant array,
 * addressed by the COMMANDSET_ indexes and read or written through GetPropDirect and
 * ChangePropDirect. A static metadata object, built once under a lock, maps each index to a column
 * of RTC_CmdSets with its type, length, domain and UI group, and declares three transient child
 * collections. SetMainFrm must run before most other calls: it binds the main frame and IMDB,
 * allocates the value array and pushes both onto every collection. The static factory creates
 * either this class or a class named through SetClassName, and the name and tooltip callbacks pass
 * stored values through RoleItem helpers.
 */
namespace com.obrivia.components.RTCDesigner
{
	using System;
	using System.Collections;
	using System.Text;
	using com.obrivia.doc;
	/// <summary>
	/// Only instance fields travel with a serialized object; the static metadata, class name and
	/// lock stay per process.
	/// </summary>
	[Serializable]
	public class CommandSet: OggettoRTC
	{
		#region Constants

		/// <summary>
		/// Property indexes 1 to 21 are used in three places that must agree: the getter/setter
		/// pairs, the SetProp blocks in GetDOMD_CommandSet and the cases in SetPropByIndex. Adding
		/// a property means a new index here, a matching metadata block and case, and keeping
		/// MAX_VARS equal to the highest index, as it is now with 21.
		/// </summary>
		public const int COMMANDSET_GUID = 1;
		public const int COMMANDSET_APPLICATION = 2;
		public const int COMMANDSET_FORM = 3;
		public const int COMMANDSET_FRAME = 4;
		public const int COMMANDSET_PARENT = 5;
		public const int COMMANDSET_DERIVED = 6;
		public const int COMMANDSET_SEQUENCE = 7;
		public const int COMMANDSET_CONTAINER = 8;
		public const int COMMANDSET_TYPE = 9;
		public const int COMMANDSET_NAME = 10;
		public const int COMMANDSET_DESCRIPTION = 11;
		public const int COMMANDSET_VISIBLE = 12;
		public const int COMMANDSET_ENABLED = 13;
		public const int COMMANDSET_EXPANDED = 14;
		public const int COMMANDSET_HASTOOLBAR = 15;
		public const int COMMANDSET_HASMENUBAR = 16;
		public const int COMMANDSET_SHOWTOOLNAME = 17;
		public const int COMMANDSET_ICON = 18;
		public const int COMMANDSET_ACCELERATKEY = 19;
		public const int COMMANDSET_CANDRAG = 20;
		public const int COMMANDSET_CANDROP = 21;

		/// <summary>
		/// Collection indexes form a separate numbering from property indexes. GetCollByIndex maps
		/// 1 to 3 onto the three IDCollection fields, and SetMainFrm walks exactly this range
		/// because the metadata declares SetNumColl(3).
		/// </summary>
		public const int COMMANDSET_RTCCOMMANDS = 1;
		public const int COMMANDSET_RTCCOMMASETS = 2;
		public const int COMMANDSET_RTCUCOMMSETS = 3;

		/// <summary>
		/// MAX_VARS sizes both the per-instance value array allocated in SetMainFrm and the
		/// property table declared with SetNumProp.
		/// </summary>
		public const int MAX_VARS = 21;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		#endregion

		#region Document Helper Functions

		public static void ImdbInit(IMDBObj IMDB)
		{			
		}

		#endregion

		#region Members

		/// <summary>
		/// Assigned only while still null, so the first non-null frame given to SetMainFrm stays
		/// for the object's life. The doc helper, modified list, schema cache and refresh accessors
		/// return null or do nothing until it is set.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;

		/// <summary>
		/// Unlike MainFrm, this can be replaced later: SetMainFrm swaps it whenever a larger IMDB,
		/// by DBSize, is offered.
		/// </summary>
		private IMDBObj IMDB = null;

		/// <summary>
		/// One metadata object shared by every instance. It is built lazily by GetDOMD_CommandSet
		/// and changed in place by SetPropertyConcept, so any change affects all command sets.
		/// </summary>
		private static DOMDObj MDOCommandSet = null;

		#region User Define Members 

		/// <summary>
		/// When null, CreateCommandSet constructs this class directly. Otherwise it holds the class
		/// to create, either a bare name or a dotted name whose last segment is the class and whose
		/// prefix names a component.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Guards both ClassName and the one-time build of MDOCommandSet, so factory calls and
		/// metadata construction never interleave across threads.
		/// </summary>
		private static object LockClass = new object();

		#endregion

		#endregion
 
		#region Properties

		/// <summary>
		/// Every getter/setter pair below reads or writes the slot named by its COMMANDSET_
		/// constant. Each setter passes false as the third argument of ChangePropDirect, and
		/// SetPropByIndex routes indexed writes through these same setters.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(COMMANDSET_GUID);
		}

		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_GUID, NewValue, false);
		}

		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(COMMANDSET_APPLICATION);
		}

		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_APPLICATION, NewValue, false);
		}

		public IDVariant getFORM()
		{
			return GetPropDirect(COMMANDSET_FORM);
		}

		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_FORM, NewValue, false);
		}

		public IDVariant getFRAME()
		{
			return GetPropDirect(COMMANDSET_FRAME);
		}

		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_FRAME, NewValue, false);
		}

		public IDVariant getPARENT()
		{
			return GetPropDirect(COMMANDSET_PARENT);
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_PARENT, NewValue, false);
		}

		public IDVariant getDERIVED()
		{
			return GetPropDirect(COMMANDSET_DERIVED);
		}

		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_DERIVED, NewValue, false);
		}

		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(COMMANDSET_SEQUENCE);
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_SEQUENCE, NewValue, false);
		}

		public IDVariant getCONTAINER()
		{
			return GetPropDirect(COMMANDSET_CONTAINER);
		}

		public void setCONTAINER(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_CONTAINER, NewValue, false);
		}

		public IDVariant getTYPE()
		{
			return GetPropDirect(COMMANDSET_TYPE);
		}

		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_TYPE, NewValue, false);
		}

		public IDVariant getNAME()
		{
			return GetPropDirect(COMMANDSET_NAME);
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_NAME, NewValue, false);
		}

		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(COMMANDSET_DESCRIPTION);
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_DESCRIPTION, NewValue, false);
		}

		public IDVariant getVISIBLE()
		{
			return GetPropDirect(COMMANDSET_VISIBLE);
		}

		public void setVISIBLE(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_VISIBLE, NewValue, false);
		}

		public IDVariant getENABLED()
		{
			return GetPropDirect(COMMANDSET_ENABLED);
		}

		public void setENABLED(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_ENABLED, NewValue, false);
		}

		public IDVariant getEXPANDED()
		{
			return GetPropDirect(COMMANDSET_EXPANDED);
		}

		public void setEXPANDED(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_EXPANDED, NewValue, false);
		}

		public IDVariant getHASTOOLBAR()
		{
			return GetPropDirect(COMMANDSET_HASTOOLBAR);
		}

		public void setHASTOOLBAR(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_HASTOOLBAR, NewValue, false);
		}

		public IDVariant getHASMENUBAR()
		{
			return GetPropDirect(COMMANDSET_HASMENUBAR);
		}

		public void setHASMENUBAR(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_HASMENUBAR, NewValue, false);
		}

		public IDVariant getSHOWTOOLNAME()
		{
			return GetPropDirect(COMMANDSET_SHOWTOOLNAME);
		}

		public void setSHOWTOOLNAME(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_SHOWTOOLNAME, NewValue, false);
		}

		public IDVariant getICON()
		{
			return GetPropDirect(COMMANDSET_ICON);
		}

		public void setICON(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_ICON, NewValue, false);
		}

		public IDVariant getACCELERATKEY()
		{
			return GetPropDirect(COMMANDSET_ACCELERATKEY);
		}

		public void setACCELERATKEY(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_ACCELERATKEY, NewValue, false);
		}

		public IDVariant getCANDRAG()
		{
			return GetPropDirect(COMMANDSET_CANDRAG);
		}

		public void setCANDRAG(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_CANDRAG, NewValue, false);
		}

		public IDVariant getCANDROP()
		{
			return GetPropDirect(COMMANDSET_CANDROP);
		}

		public void setCANDROP(IDVariant NewValue)
		{
			ChangePropDirect(COMMANDSET_CANDROP, NewValue, false);
		}
   
		#endregion

		#region Collections 

		// The Commandsets contained in this commandset and the commands
		public IDCollection RTCCOMMANDS = new IDCollection();
		public IDCollection RTCCOMMASETS = new IDCollection();
		/// <summary>
		/// Declared with Transient in the metadata like the other two, but it is the only
		/// collection not marked Visible there.
		/// </summary>
		public IDCollection RTCUCOMMSETS = new IDCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves MainFrm, IMDB and the value array unset. Such an object needs SetMainFrm before
		/// its properties are read or written.
		/// </summary>
		public CommandSet(): base()
		{
		}

		/// <summary>
		/// With a null frame the imdb argument is dropped too, and the object stays detached
		/// exactly as with the parameterless constructor.
		/// </summary>
		public CommandSet(MyWebEntryPoint w, IMDBObj imdb): this()
		{
			if(w != null)
				this.SetMainFrm(w,imdb);
		}

		#endregion

		#region Overrides

		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// bref is true when a new IMDB arrives and either none is held or the new one is
			// larger. For example, with a held DBSize of 10, an offer of 12 gives true and
			// replaces IMDB, while an offer of 8 gives false; once MainFrm is set, such a call
			// then does nothing.
			bool bref = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > (IMDB).DBSize()));
			if(MainFrm == null || bref)
			{
				// The frame is taken only on the first attach. A refresh triggered by a larger
				// IMDB keeps the existing frame and just swaps the database.
				if(MainFrm == null) MainFrm = (MyWebEntryPoint) mainfrm;
				IMDB = (IMDBObj) imdb;

				// document allocated, vars array must be initialized and eventually new data inserted

				if(aVars == null)
				{
					// Allocated only once, so re-attaching never loses stored values.
					// MDOInit.Initialize runs only here, right after allocation.
					aVars = new IDVariant[MAX_VARS] ;
					MDOInit.Initialize(this); // references handling
				}

				// GetMD passes GetMainFrm to IOTConnector.InitMetadata, so MainFrm must already be
				// assigned above before this call.
				DOMDObj omd = GetMD();
				for(int i = 1; i <= omd.GetNumColl(); i++)
				{
					// Every declared collection gets the same frame and IMDB as its owner, so
					// children loaded into it resolve against the same context.
					IDCollection coll = this.GetCollByIndex( i );
					coll.MainFrm = this.MainFrm;
					coll.imdb = imdb;
				}

				// The base class is notified last, after this object's own frame, IMDB, value
				// array and collections are in place.
				base.SetMainFrm(mainfrm, imdb);	
			}
		}

		public override object GetMainFrm()
		{
			return MainFrm;
		}

		/// <summary>
		/// Returns null when the object is detached; callers have to handle that case.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if(MainFrm != null)
				return MainFrm.DocHelper;

			return null;
		}

		public override object GetIMDB()
		{
			return IMDB;
		}

		/// <summary>
		/// Only raises a flag on the main frame; nothing is redrawn here, and a detached object
		/// ignores the call.
		/// </summary>
		public override void RefreshUI()
		{
			if(MainFrm != null)
				MainFrm.RefreshUI = true;
		}

		/// <summary>
		/// The list belongs to the main frame, so all documents attached to the same frame share
		/// it.
		/// </summary>
		public override ArrayList GetModifiedList()
		{
			if(MainFrm != null)
				return MainFrm.DOModifiedList;
			else
				return null;
		}

		public override Hashtable GetSchemaCache()
		{
			if(MainFrm != null)
				return MainFrm.SchemaCache;
			else
				return null;
		}

		/// <summary>
		/// With Open true the frame's DBO() is returned, otherwise GetDB(). Any exception raised on
		/// the way, including a detached object with a null MainFrm, makes the call fall back to
		/// the base implementation.
		/// </summary>
		public override IDConnection GetDBObj(bool Open) {
			try {
				return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			} catch(System.Exception) {}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// Checks and builds under LockClass, so concurrent first calls produce a single object.
		/// Every later call returns that same instance without rebuilding it.
		/// </summary>
		public static DOMDObj GetDOMD_CommandSet()
		{
			lock(LockClass)
			{
				if(MDOCommandSet != null)
					return MDOCommandSet;

				MDOCommandSet = new DOMDObj();

				//MetaData Header
				MDOCommandSet.ObjTag        = "CommandSet";
				MDOCommandSet.ObjGUID       = "A720F72E-5785-4FDF-A28A-6874129E4577";
				MDOCommandSet.ObjIcon       = "CommandSet.jpg";
				MDOCommandSet.UIName        = "Command Set";
				// A chained assignment sets Services, BaseProps and BaseColls to 0 at once.
				MDOCommandSet.Services      = MDOCommandSet.BaseProps = MDOCommandSet.BaseColls = 0; 
				// Links this metadata to the OggettoRTC metadata, the base class this document
				// derives from.
				MDOCommandSet.BaseMD        = MyMDOInit.GetMetaData("OggettoRTC"); 
      
				//Database info
				MDOCommandSet.DBCode        = "RTC_CmdSets";
				MDOCommandSet.DBSchema      = "";
				MDOCommandSet.SequenceCode  = "RTC_CmdSets_$F";
				MDOCommandSet.DBType        = DOMDObj.OBJECTDB;  

				// Indici e Foreign Keys   
				MDOCommandSet.AddQuery("74B2EF21-7620-49DE-A402-91A459101021", "RTCCommandSets_PK", "select 1 from RTC_CmdSets where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", DOMDObj.ISMANDATORY);

				// The property count has to be declared before the SetProp calls fill slots 1 to
				// MAX_VARS.
				MDOCommandSet.SetNumProp(MAX_VARS);

				DOMDProp Prop = null;

				///////////////////////////////////////
				// Properties
				///////////////////////////////////////

				Prop = new DOMDProp();
				// SetProp registers the object before its fields are filled. Because the stored
				// object is the same reference, the assignments that follow still reach the
				// metadata.
				MDOCommandSet.SetProp(COMMANDSET_GUID, Prop); 
				Prop.Index        = COMMANDSET_GUID;
				Prop.ObjTag       = "GUID";
				Prop.Name         = "Guid";        
				Prop.UIName       = "Guid";
				Prop.GUID         = "4D66DB0C-A603-4532-8C6F-2BAB5BF00D73";
				Prop.DataType     = DOMDProp.STRING; 
				// 36 characters fit the hyphenated GUID text form, the same shape as ObjGUID
				// above.
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Guid";  
				// The GUID is the only property marked PK and non-nullable, and it is the column
				// the mandatory query checks.
				Prop.PK           = true;
				Prop.Nullable     = false;

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_APPLICATION, Prop); 
				Prop.Index        = COMMANDSET_APPLICATION;
				Prop.ObjTag       = "APPLICATION";
				Prop.Name         = "Application";        
				Prop.UIName       = "Application";
				Prop.GUID         = "7B66A533-4332-4F4A-88D8-AE2085C2A0BF";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Application";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_FORM, Prop); 
				Prop.Index        = COMMANDSET_FORM;
				Prop.ObjTag       = "FORM";
				Prop.Name         = "Form";        
				Prop.UIName       = "Form";
				Prop.GUID         = "53D05E90-AE40-43A7-9F82-F5FDFE01B938";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Form";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_FRAME, Prop); 
				Prop.Index        = COMMANDSET_FRAME;
				Prop.ObjTag       = "FRAME";
				Prop.Name         = "Frame";        
				Prop.UIName       = "Frame";
				Prop.GUID         = "1C562451-DE0D-4B1E-9145-6DC732F5C6C2";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Frame";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_PARENT, Prop); 
				Prop.Index        = COMMANDSET_PARENT;
				Prop.ObjTag       = "PARENT";
				Prop.Name         = "Parent";        
				Prop.UIName       = "Parent";
				Prop.GUID         = "41458A0D-EE88-46B0-BF25-F45BB30F7822";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Parent";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_DERIVED, Prop); 
				Prop.Index        = COMMANDSET_DERIVED;
				Prop.ObjTag       = "DERIVED";
				Prop.Name         = "Derived";        
				Prop.UIName       = "Derived";
				Prop.GUID         = "D565BD39-39AC-4C26-B842-E1DF97A11ACA";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Derived";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_SEQUENCE, Prop); 
				Prop.Index        = COMMANDSET_SEQUENCE;
				Prop.ObjTag       = "SEQUENCE";
				Prop.Name         = "Sequence";        
				Prop.UIName       = "Sequence";
				Prop.GUID         = "EF7A1396-5981-4988-9C2F-5D7EE11E1767";
				// The only integer property and the only one given a Concept at build time.
				// SetPropertyConcept can still change any property's concept later.
				Prop.Concept      = "DO_SEQUENCE";
				Prop.DataType     = DOMDProp.INTEGER; 
				Prop.MaxLength    = 10;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Sequence";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_CONTAINER, Prop); 
				Prop.Index        = COMMANDSET_CONTAINER;
				Prop.ObjTag       = "CONTAINER";
				Prop.Name         = "Container";        
				Prop.UIName       = "Container";
				Prop.GUID         = "852BCFE3-37B2-43D8-8B83-078ABEFEB881";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 36;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Container";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_TYPE, Prop); 
				Prop.Index        = COMMANDSET_TYPE;
				Prop.ObjTag       = "TYPE";
				Prop.Name         = "Type";        
				Prop.UIName       = "Type";
				Prop.GUID         = "2100449A-A59F-4539-837A-1F2AE2A44558";
				// The domain lists four quoted items read in pairs, and the second item of each
				// pair is a single character, which fits MaxLength 1.
				Prop.Domain       = @"""Internal"",""I"",""User"",""U""";
				Prop.DataType     = DOMDProp.STRING; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Type";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_NAME, Prop); 
				Prop.Index        = COMMANDSET_NAME;
				Prop.ObjTag       = "NAME";
				Prop.Name         = "Name";        
				Prop.UIName       = "Nome";
				Prop.GUID         = "895FF109-8227-4164-A32A-427F09A978CC";
				Prop.Visible		= true;
				Prop.Group    = "Generale";
				Prop.DataType     = DOMDProp.MEMO; 
				Prop.MaxLength    = 2000;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Name";
				// Name is the only property flagged DescribeRow.
				Prop.DescribeRow  = true;

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_DESCRIPTION, Prop); 
				Prop.Index        = COMMANDSET_DESCRIPTION;
				Prop.ObjTag       = "DESCRIPTION";
				Prop.Name         = "Description";        
				Prop.UIName       = "Descrizione";
				Prop.GUID         = "AFA22BB2-E0EA-4857-B6B7-541C9220332D";
				Prop.Visible		= true;
				Prop.Group    = "Generale";
				Prop.DataType     = DOMDProp.MEMO; 
				Prop.MaxLength    = 2000;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Description";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_VISIBLE, Prop); 
				Prop.Index        = COMMANDSET_VISIBLE;
				Prop.ObjTag       = "VISIBLE";
				Prop.Name         = "Visible";        
				Prop.UIName       = "Visibile";
				Prop.GUID         = "E13739B7-09A4-471C-9B51-B34644330028";
				Prop.Visible		= true;
				// VISIBLE, ENABLED, EXPANDED, HASTOOLBAR, HASMENUBAR, SHOWTOOLNAME, CANDRAG and
				// CANDROP all follow this pattern: a Yes/Y, No/N domain, the numeric DataType 12
				// and MaxLength 1.
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Visible";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_ENABLED, Prop); 
				Prop.Index        = COMMANDSET_ENABLED;
				Prop.ObjTag       = "ENABLED";
				Prop.Name         = "Enabled";        
				Prop.UIName       = "Abilitato";
				Prop.GUID         = "6709A71A-95DD-4E6F-B055-62B1A2AC5D4A";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Enabled";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_EXPANDED, Prop); 
				Prop.Index        = COMMANDSET_EXPANDED;
				Prop.ObjTag       = "EXPANDED";
				Prop.Name         = "Expanded";        
				Prop.UIName       = "Aperto";
				Prop.GUID         = "5C3EA9B3-9EC4-4657-A606-8203280A3751";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Expanded";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_HASTOOLBAR, Prop); 
				Prop.Index        = COMMANDSET_HASTOOLBAR;
				Prop.ObjTag       = "HASTOOLBAR";
				Prop.Name         = "HasToolbar";        
				Prop.UIName       = "Toolbar";
				Prop.GUID         = "40843E48-63CB-48F0-A44B-D50A7CA1E15C";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				// Column names do not always mirror Name: HasToolbar maps to RTC_Toolbar,
				// HasMenuBar to RTC_Menubar, ShowToolNames to RTC_ToolNames and AcceleratorKey to
				// RTC_Accel.
				Prop.DBCode       = "RTC_Toolbar";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_HASMENUBAR, Prop); 
				Prop.Index        = COMMANDSET_HASMENUBAR;
				Prop.ObjTag       = "HASMENUBAR";
				Prop.Name         = "HasMenuBar";        
				Prop.UIName       = "Menu";
				Prop.GUID         = "E358B715-F216-4F13-80AE-A3F4EE6D9FA0";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Menubar";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_SHOWTOOLNAME, Prop); 
				Prop.Index        = COMMANDSET_SHOWTOOLNAME;
				Prop.ObjTag       = "SHOWTOOLNAME";
				Prop.Name         = "ShowToolNames";        
				Prop.UIName       = "Nomi in Toolbar";
				Prop.GUID         = "661A0FA8-DE29-4223-B716-2BF6117620D4";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_ToolNames";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_ICON, Prop); 
				Prop.Index        = COMMANDSET_ICON;
				Prop.ObjTag       = "ICON";
				Prop.Name         = "Icon";        
				Prop.UIName       = "Icona";
				Prop.GUID         = "2C770A58-D9C8-483B-AFDC-689B4A71F67B";
				Prop.Visible		= true;
				Prop.Group    = "Proprietà Commandset";
				// The icon and the accelerator key are stored as 2000-character memo text, the
				// same as Name and Description.
				Prop.DataType     = DOMDProp.MEMO; 
				Prop.MaxLength    = 2000;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Icon";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_ACCELERATKEY, Prop); 
				Prop.Index        = COMMANDSET_ACCELERATKEY;
				Prop.ObjTag       = "ACCELERATKEY";
				Prop.Name         = "AcceleratorKey";        
				Prop.UIName       = "Tasto Accelleratore";
				Prop.GUID         = "1917A75B-B8B6-49B4-B58D-B589B81B120B";
				Prop.Visible		= true;
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = DOMDProp.MEMO; 
				Prop.MaxLength    = 2000;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_Accel";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_CANDRAG, Prop); 
				Prop.Index        = COMMANDSET_CANDRAG;
				Prop.ObjTag       = "CANDRAG";
				Prop.Name         = "CanDrag";        
				Prop.UIName       = "Attiva Drag";
				Prop.GUID         = "EB64CC92-ED8E-4107-B196-D35E46F9E0B4";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_CanDrag";

				Prop = new DOMDProp();
				MDOCommandSet.SetProp(COMMANDSET_CANDROP, Prop); 
				Prop.Index        = COMMANDSET_CANDROP;
				Prop.ObjTag       = "CANDROP";
				Prop.Name         = "CanDrop";        
				Prop.UIName       = "Attiva Drop";
				Prop.GUID         = "6B5E3AF5-73D9-475B-A502-7BC48D8B3150";
				Prop.Visible		= true;
				Prop.Domain       = @"""Yes"",""Y"",""No"",""N""";
				Prop.Group    = "Proprietà Commandset";
				Prop.DataType     = 12; 
				Prop.MaxLength    = 1;
				Prop.vScale       = 0;
				Prop.DBCode       = "RTC_CanDrop";

				/////////////////////////////////
				// Collections
				/////////////////////////////////
      
				MDOCommandSet.SetNumColl(3);
				DOMDColl Coll = null;

				Coll = new DOMDColl();
				// These collection indexes must match GetCollByIndex, or SetMainFrm would attach
				// the frame to the wrong field.
				MDOCommandSet.SetColl(COMMANDSET_RTCCOMMANDS, Coll);
				Coll.Index       = COMMANDSET_RTCCOMMANDS;
				Coll.Name        = "RTCCommands";
				Coll.ChildrenName= "Command";
				// All three collections are marked Transient.
				Coll.Transient   = true;
				Coll.Visible     = true;

				Coll = new DOMDColl();
				MDOCommandSet.SetColl(COMMANDSET_RTCCOMMASETS, Coll);
				Coll.Index       = COMMANDSET_RTCCOMMASETS;
				Coll.Name        = "RTCCommandSets";
				Coll.ChildrenName= "CommandSet";
				Coll.Transient   = true;
				Coll.Visible     = true;

				Coll = new DOMDColl();
				MDOCommandSet.SetColl(COMMANDSET_RTCUCOMMSETS, Coll);
				Coll.Index       = COMMANDSET_RTCUCOMMSETS;
				Coll.Name        = "RTCUCommandSets";
				Coll.ChildrenName= "RTCUCommandSet";
				Coll.Transient   = true;
				
				////////////////////////////////////
				// Return MDO
				////////////////////////////////////
				
				return MDOCommandSet;
			}
		}

		/// <summary>
		/// The shared metadata is passed to IOTConnector.InitMetadata on every call, not only when
		/// it is first built, and always with this object's current frame.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj omd = GetDOMD_CommandSet();
			// This has been called to customize the metadata of this base class
			// With the values in the .xdo file
			IOTConnector.InitMetadata(GetMainFrm(),omd);

			return omd;
		}

		/// <summary>
		/// Any exception is written to standard error and turned into null, so callers must check
		/// the result.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch(System.Exception ex)
			{
				Console.Error.WriteLine("[CommandSet.GetMD] Exception while computing MetaData: " + ex.Source + ":" + ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Tries MyMDOInit first and falls back to the main frame only when that returns null and a
		/// frame exists. The new document is then attached to this object's frame and IMDB; any
		/// exception is logged and null is returned.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument doc = MyMDOInit.CreateDocument(ClassName);
				if(doc==null && MainFrm != null)
					doc = MainFrm.CreateDocument(ClassName);

				doc.SetMainFrm(MainFrm , IMDB);
				
				return doc;
			} 
			catch (System.Exception ex) 
			{
				Console.Error.WriteLine("[CommandSet.CreateDocument] Exception while creating document: " + ex.Source + ":" + ex.Message);
				return null;
			}
		}

		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// Defaults are applied before MDOInit.Init, so the initialization step sees, and can
		/// override, the default values.
		/// </summary>
		public override void	Init()
		{
			this.InitDefaults();
			MDOInit.Init(this);
		}

		/// <summary>
		/// Indexes 1 to 21 go through the typed setters. Any other index, such as 0 or 22, falls to
		/// the base class, so OggettoRTC properties remain settable by index.
		/// </summary>
		public override void	SetPropByIndex(int Idx, IDVariant NewValue)
		{
			switch(Idx)
			{
				case COMMANDSET_GUID: 
					this.setGUID(NewValue); 
					break;
				case COMMANDSET_APPLICATION: 
					this.setAPPLICATION(NewValue); 
					break;
				case COMMANDSET_FORM: 
					this.setFORM(NewValue); 
					break;
				case COMMANDSET_FRAME: 
					this.setFRAME(NewValue); 
					break;
				case COMMANDSET_PARENT: 
					this.setPARENT(NewValue); 
					break;
				case COMMANDSET_DERIVED: 
					this.setDERIVED(NewValue); 
					break;
				case COMMANDSET_SEQUENCE: 
					this.setSEQUENCE(NewValue); 
					break;
				case COMMANDSET_CONTAINER: 
					this.setCONTAINER(NewValue); 
					break;
				case COMMANDSET_TYPE: 
					this.setTYPE(NewValue); 
					break;
				case COMMANDSET_NAME: 
					this.setNAME(NewValue); 
					break;
				case COMMANDSET_DESCRIPTION: 
					this.setDESCRIPTION(NewValue); 
					break;
				case COMMANDSET_VISIBLE: 
					this.setVISIBLE(NewValue);
					break; 
				case COMMANDSET_ENABLED: 
					this.setENABLED(NewValue);
					break; 
				case COMMANDSET_EXPANDED: 
					this.setEXPANDED(NewValue);
					break; 
				case COMMANDSET_HASTOOLBAR: 
					this.setHASTOOLBAR(NewValue);
					break; 
				case COMMANDSET_HASMENUBAR: 
					this.setHASMENUBAR(NewValue);
					break; 
				case COMMANDSET_SHOWTOOLNAME: 
					this.setSHOWTOOLNAME(NewValue);
					break; 
				case COMMANDSET_ICON: 
					this.setICON(NewValue);
					break; 
				case COMMANDSET_ACCELERATKEY: 
					this.setACCELERATKEY(NewValue);
					break; 
				case COMMANDSET_CANDRAG: 
					this.setCANDRAG(NewValue);
					break; 
				case COMMANDSET_CANDROP: 
					this.setCANDROP(NewValue);
					break; 
				default:
					base.SetPropByIndex(Idx, NewValue);
					break;
			}
			return;
		}


		/// <summary>
		/// Unknown indexes are left to the base class, in the same way as SetPropByIndex.
		/// </summary>
		public override IDCollection	GetCollByIndex(int Idx)
		{
			switch(Idx)
			{
				case COMMANDSET_RTCCOMMANDS: 
					return this.RTCCOMMANDS; 
				case COMMANDSET_RTCCOMMASETS: 
					return this.RTCCOMMASETS; 
				case COMMANDSET_RTCUCOMMSETS: 
					return this.RTCUCOMMSETS; 
				
				default:
					return base.GetCollByIndex(Idx);
			}
		}
		

		public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}
   
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			String[] stmt = new String[6];

			if(stmt[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}

			StringBuilder sqlStmt = new StringBuilder();
			for(int j = 0; j < 6; j++)
			{
				if(stmt[j] != null)
				{
					sqlStmt.Append(stmt[j]);

					if(j == 2)
					{
						IDVariant strWhere = new IDVariant();
			
						DummyDoc.OnSQLQuery( new IDVariant(sqlStmt.ToString()), new IDVariant(2L), strWhere);

						if(strWhere.stringValue().Length > 0)
						{
							if ( stmt[j].Length == 0)
								sqlStmt.Append(" where ");
							else
								sqlStmt.Append(" and ");
						
							sqlStmt.Append( strWhere.ToString() );
						}
					}
				}
			}
			SQLStmt.set( new IDVariant(sqlStmt.ToString()) );
		}

   
		/// <summary>
		/// Validation is delegated entirely to MDOInit, which receives this document, the Reason
		/// code and the bError out variant.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate((IDDocument) this, Reason, bError);
		}   
		
		/// <summary>
		/// Returns the empty string for every PropIdx.
		/// </summary>
		public override String GetDBExpr(int PropIdx)
		{
   			return "";
		}
    
    
		#region Factory Methods

		public static CommandSet CreateCommandSet()
		{
			return CreateCommandSet(null, null, null);
		}

		public static CommandSet CreateCommandSet(Object mainfrm, Object imdb)
		{
			return CreateCommandSet(mainfrm, imdb, null);
		}

		/// <summary>
		/// With no ClassName, mainfrmCF is ignored and this class is constructed. With ClassName
		/// "Comp.MyCmd", the component for "Comp" builds "MyCmd"; a dot-free name goes to the
		/// application instead. If both frames are null, or the component is missing, the result is
		/// null, and a created document that is not a CommandSet makes the cast throw.
		/// </summary>
		public static CommandSet CreateCommandSet(Object mainfrm, Object imdb, Object mainfrmCF)
		{
			CommandSet ret = null;
			lock(LockClass)
			{
				if(ClassName == null)
				{
					// The casts throw InvalidCastException if mainfrm or imdb are non-null objects
					// of other types.
					ret = new CommandSet((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				} 
				else
				{
					if(mainfrm == null)
						mainfrm = mainfrmCF;

					if(mainfrm != null)
					{
						IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
						// se non ci sono punti non c'è namespace
						if(ClassName.LastIndexOf('.') == -1)
						{
							ret = (CommandSet) app.CreateDocument(ClassName);
						} 
						else
						{
							// estrai namespace
							String NameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							// A missing component is not thrown as an error. It is recorded
							// through getDTTObj with the class name as a parameter, and ret stays
							// null.
							com.obrivia.ids.WebEntryPoint cmp = app.GetCompFromNameSpace(NameSpace);
							if(cmp != null)
							{
								ret = (CommandSet) cmp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							}
							else
							{
								app.getDTTObj().AddMsg(1, "", 191, "CreateCommandSet", "Can't find component " + NameSpace + " while handling CommandSet class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Process-wide: it changes what every later CreateCommandSet call builds, and passing null
		/// restores direct construction.
		/// </summary>
		public static void SetClassName(string cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		/// <summary>
		/// Edits the shared metadata, so the concept changes for every instance. For example,
		/// PropIdx 7 targets Sequence. The lock is taken on the property object itself, not on
		/// LockClass.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj omd = CommandSet.GetDOMD_CommandSet();
			DOMDProp prop = omd.GetProp(PropIdx.intValue());
			lock(prop)
			{
				prop.Concept = Concept.stringValue();
			}
		}

		#endregion


		/// <summary>
		/// The form name starts from the metadata, and OnShow may rewrite it. An empty name yields
		/// null and opens nothing; otherwise a WebForm is created with this frame, IMDB, OpenAs and
		/// this document.
		/// </summary>
		public override com.obrivia.ids.WebForm Show(int OpenAs) 
		{
			DOMDObj omd = GetMD();
			IDVariant FormName = new IDVariant(omd.FormName);
			OnShow(FormName);
			if(FormName.stringValue().Length > 0)
				return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint) GetMainFrm() , (IMDBObj) GetIMDB() , FormName.stringValue() , OpenAs , this);
			else
				return null;
		}

		public static bool IsMyInstance(object obj) { return (obj is CommandSet); }

		public static String GetClassName(bool FullName) { return FullName ? typeof(CommandSet).FullName : typeof(CommandSet).Name; }

		public override void  BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
   		{
			base.BeforeLoadCollection(Parent,Collection,Skip);
   		}

		/// <summary>
		/// The displayed name is the stored NAME passed through the RoleItem helper together with
		/// this document, frame and IMDB. Exceptions are reported through the frame's ErrObj and
		/// leave Name unchanged.
		/// </summary>
		public override void OnGetName( IDVariant Name , IDVariant NameType , IDCollection CallerCollection , IDVariant CallerForm , IDVariant CallerFrame )
		{
			try {
				Name.set(RoleItem.ArricchisciNomeXApplicazioneRuoli(this, getNAME(), MainFrm, IMDB)); 
			} catch(System.Exception ex) { 
				MainFrm.ErrObj.ProcError("CommandSet", "OnGetName", ex); 
			}
		}

		/// <summary>
		/// The order matters: Tooltip first receives the description, and the RoleItem helper then
		/// reads that value and replaces it with its own result.
		/// </summary>
		public override void OnGetTooltip( IDVariant Tooltip , IDVariant TooltipType , IDCollection CallerCollection , IDVariant CallerForm , IDVariant CallerFrame )
		{
			try {
				Tooltip.set(new IDVariant(getDESCRIPTION()));
				Tooltip.set(RoleItem.ArricchisciTooltipXApplicazioneRuoli(this, Tooltip, MainFrm, IMDB));
			} catch(System.Exception ex) { 
				MainFrm.ErrObj.ProcError("CommandSet", "OnGetTooltip", ex); 
			}
		}

		/// <summary>
		/// True only when the parent is an Application instance; any exception is reported and
		/// gives false.
		/// </summary>
		public virtual bool IsFirstLevel() {
			try {
				return Application.IsMyInstance(this.Parent());
			} catch(System.Exception ex) { 
				MainFrm.ErrObj.ProcError("CommandSet", "IsFirstLevel", ex); 
				return false;
			}
		}

		#endregion
	}
}
