/*
 * Models one role permission entry as a persistent document. It stores a parent role, the target
 * object and its item type, Yes/No flags for visibility, enabling and the four data operations,
 * plus a display-only OBJECTNAME. Values are read and written by numeric property index through
 * the base document's GetPropDirect and ChangePropDirect. Those indexes must match the lazily
 * built static metadata in GetDOMD_RoleItem, which also maps each property to a column of
 * RTC_RoleItems. SetMainFrm must attach an entry point before any database or metadata work. After
 * a load, PopolaNome queries the designer tables to compose an HTML label for the target object.
 * Two static helpers decorate other documents' names and tooltips from their attached role item
 * lists.
 */
using System;


using com.obrivia.ids;
using com.obrivia.doc;
namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Serializable document; the static lock is marked NonSerialized and instance links to the
	/// entry point and database are re-attached through SetMainFrm.
	/// </summary>
	[System.Serializable()]
	public class RoleItem : com.obrivia.doc.IDDocument
	{
		/// <summary>
		/// Property indexes run from 1 to 19. The same number selects the value slot in
		/// GetPropDirect/ChangePropDirect, the case in SetPropByIndex and the DOMDProp slot in
		/// GetDOMD_RoleItem, so adding a property means updating all three together with MAX_VARS.
		/// </summary>
		public const int ROLEITEM_RIGUID = 1;
		public const int ROLEITEM_APPLICATION = 2;
		public const int ROLEITEM_FORM = 3;
		public const int ROLEITEM_FRAME = 4;
		public const int ROLEITEM_PARENT = 5;
		public const int ROLEITEM_DERIVED = 6;
		public const int ROLEITEM_TYPE = 7;
		public const int ROLEITEM_SEQUENCE = 8;
		public const int ROLEITEM_OBJECT = 9;
		public const int ROLEITEM_ENABLED = 10;
		public const int ROLEITEM_VISIBLE = 11;
		public const int ROLEITEM_CANUPDATE = 12;
		public const int ROLEITEM_CANDELETE = 13;
		public const int ROLEITEM_CANINSERT = 14;
		public const int ROLEITEM_CANSELECT = 15;
		public const int ROLEITEM_ITEMTYPE = 16;
		public const int ROLEITEM_OBJFORM = 17;
		public const int ROLEITEM_PARENTFRAME = 18;
		public const int ROLEITEM_OBJECTNAME = 19;
		/// <summary>
		/// Used both as the length of the aVars value array and as the property count passed to
		/// SetNumProp.
		/// </summary>
		public const int MAX_VARS = 19;
		public const int BASE_VARS = 0;
		/// <summary>
		/// Passed to SetNumColl, so the metadata declares no collections of its own.
		/// </summary>
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Optional class-factory override set through SetClassName; while it is null,
		/// CreateRoleItem simply constructs a RoleItem.
		/// </summary>
		private static string  ClassName = null;
		/// <summary>
		/// Guards both ClassName and the one-time construction of MDORoleItem, so concurrent first
		/// calls build the metadata only once.
		/// </summary>
		[NonSerialized()]  private static object  LockClass = new object ();
		/// <summary>
		/// Entry point that gives access to the designer database, error reporting and UI state; it
		/// is assigned only while still null, so the first non-null value wins.
		/// </summary>
		private MyWebEntryPoint  MainFrm;
		/// <summary>
		/// In-memory database handle; SetMainFrm replaces it whenever a handle with a larger DBSize
		/// arrives.
		/// </summary>
		private IMDBObj  IMDB;
		/// <summary>
		/// Metadata shared by every instance in the process, built on first request and then
		/// reused; changes to it, as in SetPropertyConcept, affect all role items.
		/// </summary>
		private static com.obrivia.doc.DOMDObj  MDORoleItem;

		// " Attributes
		// For write access use SetPropDirect
		// For read access use underlying variable (i.e. v<PropName>)
		public IDVariant getRIGUID()
		{
			// Each getter reads the slot for its index constant, so the pair of constant and
			// metadata slot must stay aligned.
			return GetPropDirect(ROLEITEM_RIGUID);
		}
		/// <summary>
		/// Setters pass false as the third argument, as every setter here does except
		/// setOBJECTNAME.
		/// </summary>
		public void  setRIGUID(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_RIGUID, NewValue, false);
		}
        //----------------------------------
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(ROLEITEM_APPLICATION);
		}
		public void  setAPPLICATION(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_APPLICATION, NewValue, false);
		}
        //----------------------------------
		public IDVariant getFORM()
		{
			return GetPropDirect(ROLEITEM_FORM);
		}
		public void  setFORM(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_FORM, NewValue, false);
		}
        //----------------------------------
		public IDVariant getFRAME()
		{
			return GetPropDirect(ROLEITEM_FRAME);
		}
		public void  setFRAME(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_FRAME, NewValue, false);
		}
        //----------------------------------
		public IDVariant getPARENT()
		{
			return GetPropDirect(ROLEITEM_PARENT);
		}
		public void  setPARENT(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_PARENT, NewValue, false);
		}
        //----------------------------------
		public IDVariant getDERIVED()
		{
			return GetPropDirect(ROLEITEM_DERIVED);
		}
		public void  setDERIVED(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_DERIVED, NewValue, false);
		}
        //----------------------------------
		public IDVariant getTYPE()
		{
			return GetPropDirect(ROLEITEM_TYPE);
		}
		public void  setTYPE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_TYPE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(ROLEITEM_SEQUENCE);
		}
		public void  setSEQUENCE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_SEQUENCE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getOBJECT()
		{
			return GetPropDirect(ROLEITEM_OBJECT);
		}
		public void  setOBJECT(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_OBJECT, NewValue, false);
		}
        //----------------------------------
		public IDVariant getENABLED()
		{
			return GetPropDirect(ROLEITEM_ENABLED);
		}
		public void  setENABLED(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_ENABLED, NewValue, false);
		}
        //----------------------------------
		public IDVariant getVISIBLE()
		{
			return GetPropDirect(ROLEITEM_VISIBLE);
		}
		public void  setVISIBLE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_VISIBLE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getCANUPDATE()
		{
			return GetPropDirect(ROLEITEM_CANUPDATE);
		}
		public void  setCANUPDATE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_CANUPDATE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getCANDELETE()
		{
			return GetPropDirect(ROLEITEM_CANDELETE);
		}
		public void  setCANDELETE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_CANDELETE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getCANINSERT()
		{
			return GetPropDirect(ROLEITEM_CANINSERT);
		}
		public void  setCANINSERT(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_CANINSERT, NewValue, false);
		}
        //----------------------------------
		public IDVariant getCANSELECT()
		{
			return GetPropDirect(ROLEITEM_CANSELECT);
		}
		public void  setCANSELECT(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_CANSELECT, NewValue, false);
		}
        //----------------------------------
		public IDVariant getITEMTYPE()
		{
			return GetPropDirect(ROLEITEM_ITEMTYPE);
		}
		public void  setITEMTYPE(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_ITEMTYPE, NewValue, false);
		}
        //----------------------------------
		public IDVariant getOBJFORM()
		{
			return GetPropDirect(ROLEITEM_OBJFORM);
		}
		public void  setOBJFORM(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_OBJFORM, NewValue, false);
		}
        //----------------------------------
		public IDVariant getPARENTFRAME()
		{
			return GetPropDirect(ROLEITEM_PARENTFRAME);
		}
		public void  setPARENTFRAME(IDVariant NewValue)
		{
   			ChangePropDirect(ROLEITEM_PARENTFRAME, NewValue, false);
		}
        //----------------------------------
		public IDVariant getOBJECTNAME()
		{
			return GetPropDirect(ROLEITEM_OBJECTNAME);
		}
		public void  setOBJECTNAME(IDVariant NewValue)
		{
   			// This is the only setter that passes true. OBJECTNAME is also the only property
   			// marked Transient and given no DBCode, because PopolaNome rebuilds it after each load
   			// rather than reading it from a column.
   			ChangePropDirect(ROLEITEM_OBJECTNAME, NewValue, true);
		}

		// " Collections

		// Class initialization
		public static void ImdbInit(IMDBObj IMDB)
		{
		}

		// " Constructors & Destructor
		public  RoleItem()
		{
		}
		/// <summary>
		/// With a null entry point nothing is attached, and SetMainFrm must be called before any
		/// metadata or database access.
		/// </summary>
		public  RoleItem(MyWebEntryPoint w, IMDBObj imdb) //throws Exception
		{
			if (w != null) SetMainFrm(w, imdb);
		}

		// Start standard routines

		public override void  SetMainFrm(object mainfrm, object imdb)	//throws Exception
		{
  			// Work happens either on the first attach (MainFrm still null) or when a non-null imdb
  			// beats the current one. That means either no handle is held yet, or the new handle's
  			// DBSize exceeds it: for example, holding a handle of size 3 and receiving one of size
  			// 5 swaps in the new one. A later call with a null or smaller imdb does nothing.
  			if (MainFrm == null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
			{
				// The entry point is never replaced once set; only the database handle can be
				// upgraded.
				if (MainFrm == null) MainFrm = (MyWebEntryPoint) mainfrm;
				IMDB = (IMDBObj) imdb;
				// The value array is created and initialised only once, so repeated attaches keep
				// existing property values.
				if (aVars == null)
                {
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// Pushes the entry point and database handle into every collection reported by the
				// metadata, so child documents resolve the same context as this one.
				com.obrivia.doc.DOMDObj dom = GetMD();
				for (int i = 1; i <= dom.GetNumColl(); i++)
				{
					com.obrivia.doc.IDCollection p = GetCollByIndex(i);
					p.MainFrm = MainFrm;
					p.imdb = imdb;
				}
				// The base class receives the same arguments only when this branch runs, so
				// ignored calls do not reach it either.
				base.SetMainFrm(mainfrm, imdb);
			}
		}

		public override object GetMainFrm()
		{
			return MainFrm;
		}
		public override com.obrivia.doc.IDDocHelper GetDocHelper()
		{
			// Returns null while the document is detached, so callers must handle a missing
			// helper.
			if (MainFrm != null) return MainFrm.DocHelper;
			else return null;
		}

		public override object GetIMDB()
		{
			return IMDB;
		}

		public override void  RefreshUI()
		{
			// Only raises the entry point's RefreshUI flag; the actual redraw happens wherever
			// that flag is read.
			if (MainFrm != null) MainFrm.RefreshUI = true;
		}

		public override System.Collections.ArrayList GetModifiedList()	//throws Exception
		{
			// The modified-document list lives on the entry point, so all documents attached to it
			// share one list.
			if (MainFrm != null) return MainFrm.DOModifiedList;
			return null;
		}

		public override System.Collections.Hashtable GetSchemaCache()	//throws Exception
		{
			  // The schema cache is likewise shared through the entry point and is null while
			  // detached.
			  if (MainFrm != null) return MainFrm.SchemaCache;
			  return null;
		}

		/// <summary>
		/// Open true asks the designer connection object for DBO(), false for GetDB(). Any
		/// exception, including the NullReferenceException raised when MainFrm is still null, is
		/// swallowed, and the base class connection is returned instead.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				if (Open)
					return MainFrm.RTCDBObject.DBO();
				else
					return MainFrm.RTCDBObject.GetDB();
			}
			catch (System.Exception)
			{
			}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// Lazy singleton: the first caller inside the lock builds the full metadata, and later
		/// callers get the same object back.
		/// </summary>
		public static DOMDObj GetDOMD_RoleItem() //throws Exception
		{
			object tempLock = LockClass;
			lock (tempLock) {
				if (MDORoleItem != null)
					return MDORoleItem;

				com.obrivia.doc.DOMDProp p;
				com.obrivia.doc.DOMDLinkedDoc l;
				MDORoleItem = new com.obrivia.doc.DOMDObj();
				MDORoleItem.ObjTag = "RoleItem";
				MDORoleItem.ObjGUID = "917802C4-D92A-43DA-837F-AEB8C896CEBC";
				MDORoleItem.UIName = "Role Item";
				MDORoleItem.Services = 0;
				MDORoleItem.BaseProps = 0;
				MDORoleItem.BaseColls = 0;
				// Every persistent property maps to a column of RTC_RoleItems through its DBCode.
				MDORoleItem.DBCode = "RTC_RoleItems";
				MDORoleItem.DBSchema = "";
				MDORoleItem.SequenceCode = "RTC_RoleItems_$F";
				MDORoleItem.DBType = 65536;
				// Registers two checks. The first looks for an existing RTC_RoleItems row with the
				// same RTC_Guid as the Guid property, and the second looks for the RTC_Roles row
				// referenced by Parent.
				MDORoleItem.AddQuery("9E9A5157-BFDF-4A34-8290-BBA3D8D33CD5", "RTCRoleItems_PK", "select 1 from RTC_RoleItems where RTC_Guid=~~Guid~~",
									 "~~!Guid~~=~~Guid~~", 1);
				MDORoleItem.AddQuery("48BB7776-85AD-416A-8CC0-A03C8C9F9CE9", "RTCRoleItems_Role", "select 1 from RTC_Roles where RTC_Guid=~~Parent~~",
									 "Role§~~!Parent~~=~~Parent~~", 3);
				// The slot count must be at least the highest index constant, or the SetProp calls
				// below would fall outside it.
				MDORoleItem.SetNumProp(MAX_VARS);

				// Each block below creates a DOMDProp, stores it at its index and then fills in
				// tag, names, type, length and column; the Index field repeats the slot number.
				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_RIGUID, p);
				p.Index = ROLEITEM_RIGUID;
				p.ObjTag = "RIGUID";
				p.Name = "Guid";
				p.UIName = "Guid";
				p.GUID = "1F8E616D-12BC-4FE8-9141-4DAB6F6C4919";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Guid";
				// RIGUID is the primary key and cannot be null; OnInit and OnDuplicate each give
				// it a fresh value.
				p.PK = true; p.Nullable = false;

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_APPLICATION, p);
				p.Index = ROLEITEM_APPLICATION;
				p.ObjTag = "APPLICATION";
				p.Name = "Application";
				p.UIName = "Application";
				p.GUID = "59F52BBD-5B99-43ED-8411-55F633DB679B";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Application";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_FORM, p);
				p.Index = ROLEITEM_FORM;
				p.ObjTag = "FORM";
				p.Name = "Form";
				p.UIName = "Form";
				p.GUID = "5DC158AC-AF28-4060-8804-7CB56C4EC209";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Form";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_FRAME, p);
				p.Index = ROLEITEM_FRAME;
				p.ObjTag = "FRAME";
				p.Name = "Frame";
				p.UIName = "Frame";
				p.GUID = "EDBC13A5-3628-41B2-BAEE-72BC15381FE8";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Frame";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_PARENT, p);
				p.Index = ROLEITEM_PARENT;
				p.ObjTag = "PARENT";
				p.Name = "Parent";
				p.UIName = "Parent";
				p.GUID = "D3A63A0F-D767-49F8-8D0E-D47F07FA99BD";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				// Parent links to the Role document and is a non-nullable foreign key;
				// ArricchisciTooltipXApplicazioneRuoli relies on Parent() yielding a Role.
				l = new com.obrivia.doc.DOMDLinkedDoc("Role", 1);
				p.LinkedDoc = l;
				l.SetName("Role");
				l.SetLinkedProp(0, 1, ROLEITEM_PARENT);
				p.DBCode = "RTC_Parent";
				p.FK = true; p.Nullable = false;

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_DERIVED, p);
				p.Index = ROLEITEM_DERIVED;
				p.ObjTag = "DERIVED";
				p.Name = "Derived";
				p.UIName = "Derived";
				p.GUID = "B162CFDD-E1F1-4957-91E3-AA2108208E4F";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Derived";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_TYPE, p);
				p.Index = ROLEITEM_TYPE;
				p.ObjTag = "TYPE";
				p.Name = "Type";
				p.UIName = "Type";
				p.GUID = "6F2D0013-0EEA-452C-A1B4-231987C7B26C";
				p.Visible = true;
				// The domain pairs a label with a stored code, here "I" or "U", which is why
				// MaxLength is 1; OnEndTrans and BeforeSave fill in "U" when the value is null.
				p.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_Type";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_SEQUENCE, p);
				p.Index = ROLEITEM_SEQUENCE;
				p.ObjTag = "SEQUENCE";
				p.Name = "Sequence";
				p.UIName = "Sequence";
				p.GUID = "F7D89B2F-15CE-4FCE-B251-0A9683DE4637";
				p.Visible = true;
				p.Concept = "DO_SEQUENCE";
				p.DataType = IDVariant.PRG_INTEGER;
				p.MaxLength = 10;
				p.vScale = 0;
				p.DBCode = "RTC_Sequence";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_OBJECT, p);
				p.Index = ROLEITEM_OBJECT;
				p.ObjTag = "OBJECT";
				p.Name = "Object";
				p.UIName = "Object";
				p.GUID = "28724C06-8155-4A1C-AEB7-A80E9F15A236";
				p.Visible = true;
				p.DataType = IDVariant.PRG_STRING;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Object";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_ENABLED, p);
				p.Index = ROLEITEM_ENABLED;
				p.ObjTag = "ENABLED";
				p.Name = "Enabled";
				p.UIName = "Enabled";
				p.GUID = "BA6BB43C-0583-488B-98C5-58662C9B482E";
				p.Visible = true;
				// The same Yes/No domain with single-letter codes is reused for VISIBLE and the
				// four CAN flags below.
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_Enabled";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_VISIBLE, p);
				p.Index = ROLEITEM_VISIBLE;
				p.ObjTag = "VISIBLE";
				p.Name = "Visible";
				p.UIName = "Visible";
				p.GUID = "AA03D81B-2819-41D2-B998-9BB221589F55";
				p.Visible = true;
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_Visible";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_CANUPDATE, p);
				p.Index = ROLEITEM_CANUPDATE;
				p.ObjTag = "CANUPDATE";
				p.Name = "CanUpdate";
				p.UIName = "Can Update";
				p.GUID = "5DA9C070-62B8-4571-8957-CA1C6711F96E";
				p.Visible = true;
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_CanUpdate";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_CANDELETE, p);
				p.Index = ROLEITEM_CANDELETE;
				p.ObjTag = "CANDELETE";
				p.Name = "CanDelete";
				p.UIName = "Can Delete";
				p.GUID = "A1AC0C7C-CE92-4D7C-800B-78FAA60CF144";
				p.Visible = true;
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_CanDelete";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_CANINSERT, p);
				p.Index = ROLEITEM_CANINSERT;
				p.ObjTag = "CANINSERT";
				p.Name = "CanInsert";
				p.UIName = "Can Insert";
				p.GUID = "12CD83F3-5A7C-4AFC-802C-E92C5B673471";
				p.Visible = true;
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_CanInsert";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_CANSELECT, p);
				p.Index = ROLEITEM_CANSELECT;
				p.ObjTag = "CANSELECT";
				p.Name = "CanSelect";
				p.UIName = "Can Select";
				p.GUID = "0FFAC12F-BFC8-43E7-9ACB-39091942FB2E";
				p.Visible = true;
				p.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				p.DataType = 12;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_CanSelect";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_ITEMTYPE, p);
				p.Index = ROLEITEM_ITEMTYPE;
				p.ObjTag = "ITEMTYPE";
				p.Name = "ItemType";
				p.UIName = "Item Type";
				p.GUID = "E01BA835-A5B4-4E08-BBC4-58B91A74078F";
				p.Visible = true;
				// Codes 1 to 8 are the cases handled in PopolaNome; code 8 also sets Hidden in
				// AfterLoad and OnDuplicate.
				p.Domain = "\"Command\",\"1\",\"Command Set\",\"2\",\"Panel Field\",\"3\",\"Panel Page\",\"4\",\"Panel Group\",\"5\",\"Panel\",\"6\",\"Tree Item\",\"7\",\"Query Where Clause\",\"8\"";
				p.DataType = IDVariant.PRG_INTEGER;
				p.MaxLength = 10;
				p.vScale = 0;
				p.DBCode = "RTC_ItemType";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_OBJFORM, p);
				p.Index = ROLEITEM_OBJFORM;
				p.ObjTag = "OBJFORM";
				p.Name = "ObjForm";
				p.UIName = "Obj Form";
				p.GUID = "478DDF7C-7868-4965-A586-B027C5F28D90";
				p.Visible = true;
				p.DataType = 9;
				p.MaxLength = 2000;
				p.vScale = 0;
				p.DBCode = "RTC_ObjForm";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_PARENTFRAME, p);
				p.Index = ROLEITEM_PARENTFRAME;
				p.ObjTag = "PARENTFRAME";
				p.Name = "ParentFrame";
				p.UIName = "Parent Frame";
				p.GUID = "165F89B5-169A-436D-8F50-A3FD27793E68";
				p.Visible = true;
				p.DataType = 9;
				p.MaxLength = 2000;
				p.vScale = 0;
				p.DBCode = "RTC_ParentFrame";

				p = new com.obrivia.doc.DOMDProp();
				MDORoleItem.SetProp(ROLEITEM_OBJECTNAME, p);
				p.Index = ROLEITEM_OBJECTNAME;
				p.ObjTag = "OBJECTNAME";
				p.Name = "ObjectName";
				p.UIName = "Object Nome";
				p.GUID = "BA638A2E-A2B8-4332-8A19-5EE753DBA8ED";
				// Transient and without DBCode, so this value exists only in memory and is filled
				// by PopolaNome.
				p.Transient = true;
				p.Visible = true;
				p.DataType = 9;
				p.MaxLength = 2000;
				p.vScale = 0;

				MDORoleItem.SetNumColl(BASE_COLLS);

				return MDORoleItem;
			}	// lock
		}

		/// <summary>
		/// Returns the shared metadata after IOTConnector.InitMetadata has processed it against the
		/// current entry point, which happens on every call.
		/// </summary>
		public override com.obrivia.doc.DOMDObj GetMD()	//throws Exception
		{
			com.obrivia.doc.DOMDObj d = GetDOMD_RoleItem();
			IOTConnector.InitMetadata(GetMainFrm(), d);
			return d;
		}

		/// <summary>
		/// Lookup by class name delegates to MyMDOInit; failures are written to standard error and
		/// reported as null instead of being thrown.
		/// </summary>
		public override com.obrivia.doc.DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (System.Exception mdoe)
			{
				Console.Error.WriteLine("[RoleItem.GetMD] Exception while computing MetaData: " + mdoe.Source + ":" + mdoe.Message);
				return null;
			}
		}

		/// <summary>
		/// Tries the local factory first and then the entry point. If both yield null, the
		/// SetMainFrm call throws, and the catch block turns that into a logged null result.
		/// </summary>
		public override com.obrivia.doc.IDDocument CreateDocument(string ClassName)
		{
			try
			{
				// The new document is attached to this document's entry point and database, so it
				// shares the same context.
				com.obrivia.doc.IDDocument d = MyMDOInit.CreateDocument(ClassName);
				if (d == null && MainFrm != null) d = MainFrm.CreateDocument(ClassName);
				d.SetMainFrm(MainFrm, IMDB);
				return d;
			}
			catch (System.Exception mdoe)
			{
				Console.Error.WriteLine("[RoleItem.CreateDocument] Exception while creating document: " + mdoe.Source + ":" + mdoe.Message);
				return null;
			}
		}

		// End standard routines

		public override void  InitDefaults()
		{
			    base.InitDefaults();
		}

		/// <summary>
		/// Defaults from the base class are applied before MDOInit.Init runs.
		/// </summary>
		public override void  Init()
		{
			InitDefaults();
			com.obrivia.doc.MDOInit.Init(this);
		}

		// Overloadings for base object methods

		public override void  SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue)
		{
 			// Routing through the typed setters keeps the per-property flag correct, for example
 			// true for OBJECTNAME; indexes outside 1 to 19 go to the base class.
 			switch (Idx)
			{
			case ROLEITEM_RIGUID : setRIGUID(NewValue); break;
			case ROLEITEM_APPLICATION : setAPPLICATION(NewValue); break;
			case ROLEITEM_FORM : setFORM(NewValue); break;
			case ROLEITEM_FRAME : setFRAME(NewValue); break;
			case ROLEITEM_PARENT : setPARENT(NewValue); break;
			case ROLEITEM_DERIVED : setDERIVED(NewValue); break;
			case ROLEITEM_TYPE : setTYPE(NewValue); break;
			case ROLEITEM_SEQUENCE : setSEQUENCE(NewValue); break;
			case ROLEITEM_OBJECT : setOBJECT(NewValue); break;
			case ROLEITEM_ENABLED : setENABLED(NewValue); break;
			case ROLEITEM_VISIBLE : setVISIBLE(NewValue); break;
			case ROLEITEM_CANUPDATE : setCANUPDATE(NewValue); break;
			case ROLEITEM_CANDELETE : setCANDELETE(NewValue); break;
			case ROLEITEM_CANINSERT : setCANINSERT(NewValue); break;
			case ROLEITEM_CANSELECT : setCANSELECT(NewValue); break;
			case ROLEITEM_ITEMTYPE : setITEMTYPE(NewValue); break;
			case ROLEITEM_OBJFORM : setOBJFORM(NewValue); break;
			case ROLEITEM_PARENTFRAME : setPARENTFRAME(NewValue); break;
			case ROLEITEM_OBJECTNAME : setOBJECTNAME(NewValue); break;
			default : base.SetPropByIndex(Idx, NewValue); break;
			}
		}

		public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
		{
			// There are no collections, so every index is handled by the base class.
			switch (Idx)
			{
				default : return base.GetCollByIndex(Idx);
			}
		}

		public override void  GetMasterQuery(System.String[] SqlText, com.obrivia.IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
		}

		public override void  GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) //throws Exception
		{
			string[] tmpSqlStatement = new string[6];
			if (tmpSqlStatement[0] != null)
			{
				System.Text.StringBuilder tmpBuilder = new System.Text.StringBuilder();
				for (int i = 0; i < 6; i++)
				{
					if (tmpSqlStatement[i] != null)
					{
						tmpBuilder.Append(tmpSqlStatement[i]);
						if (i == 2)
						{
							com.obrivia.IDVariant tmpFilter = new com.obrivia.IDVariant();
							DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(tmpBuilder.ToString()), new com.obrivia.IDVariant(2), tmpFilter);
							if (tmpFilter.stringValue().Length > 0)
							{
								if (tmpSqlStatement[i].Length == 0)
									tmpBuilder.Append(" where ");
								else
									tmpBuilder.Append(" and ");
								tmpBuilder.Append(tmpFilter.ToString());
							}
						}
					}
				}
				SQLStmt.set(new com.obrivia.IDVariant(tmpBuilder.ToString()));
				return ;
			}
			else
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			}
		}

		/// <summary>
		/// Validation is entirely delegated to MDOInit with the same reason code and error flag.
		/// </summary>
		public override void  InternalValidate(int Reason, IDVariant bError) //throws Exception
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}

		public override System.String GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>
		/// Both shorter overloads end in the three-argument factory with the missing arguments set
		/// to null.
		/// </summary>
		public static RoleItem CreateRoleItem()
		{
			return CreateRoleItem(null, null);
		}

		public static RoleItem CreateRoleItem(object mainfrm, object imdb)
		{
			return CreateRoleItem(mainfrm, imdb, null);
		}

		/// <summary>
		/// With no ClassName, a plain RoleItem is constructed. Otherwise creation is delegated
		/// through the application: a bare name such as "MyItem" goes to the application itself,
		/// while "Pkg.MyItem" is split at the last dot into namespace "Pkg" and name "MyItem" and
		/// sent to the component registered for "Pkg". The result is cast to RoleItem, so a factory
		/// that returns another type raises InvalidCastException.
		/// </summary>
		public static RoleItem CreateRoleItem(object mainfrm, object imdb, object mainfrmCF)
		{
			RoleItem  wdoc = null;
			object tempLock = LockClass;
			lock (tempLock) {
				if (ClassName == null)
					wdoc = new RoleItem((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				else {
					// mainfrmCF is used only when mainfrm is null; if both are null while
					// ClassName is set, no document is created and null is returned.
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null) {
						IWebEntryPoint webentrypoint = ((IWebEntryPoint)mainfrm).GetApplication();
						if (ClassName.LastIndexOf('.') == -1) //esiste solo il nome e non lo spazio dei nomi
							wdoc = (RoleItem)webentrypoint.CreateDocument(ClassName);
						else {	//caso spazio dei nomi con nome documento
							string nameSpace = ClassName.Substring(0, (ClassName.LastIndexOf('.')) - (0));
							com.obrivia.ids.WebEntryPoint comp = webentrypoint.GetCompFromNameSpace(nameSpace);
							if (comp != null)
								wdoc = (RoleItem)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else {
								// An unknown namespace is reported through the application's
								// message object together with the requested class name, and null
								// is returned.
								webentrypoint.getDTTObj().AddMsg(1, "", 191, "CreateRoleItem", "Can't find component " + nameSpace + " while handling RoleItem class factory");
								webentrypoint.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
				return wdoc;
			}	// lock
		}
		public static void  SetClassName(System.String cn)
		{
			// Takes the same lock as CreateRoleItem, so a factory call never sees a half-applied
			// change.
			lock (LockClass) {
				ClassName = cn;
			}
		}

		/// <summary>
		/// Changes the Concept of one property on the shared static metadata, so every RoleItem
		/// sees the new value; the lock is taken on that property object only.
		/// </summary>
		public static void  SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj domd = RoleItem.GetDOMD_RoleItem();
			DOMDProp p = domd.GetProp(PropIdx.intValue());
			lock(p){
				p.Concept = Concept.stringValue();
			}
		}

		public override WebForm Show(int OpenAs) //throws Exception
		{
			// OnShow receives the metadata form name and may change it; an empty name after the
			// hook means no form is opened and null is returned.
			DOMDObj MD = GetMD();
			IDVariant fname = new IDVariant(MD.FormName);
			OnShow(fname);
			if (fname.stringValue().Length > 0)
			{
				return WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), fname.stringValue(), OpenAs, this);
			}
			return null;
		}

		public static bool IsMyInstance(object obj)
		{
			return obj is RoleItem;
		}
		public static System.String GetClassName(bool FullName)
		{
			if (!FullName)
				return typeof(RoleItem).Name;
			else
				return typeof(RoleItem).FullName;
		}
		// GUI dependent COLLECTION menu item setup (***write only***)
		public override void  BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			// Dereferences MainFrm without a check, so it relies on the document having been
			// attached first.
			if (MainFrm.DocHelper != null)
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		}

		/// <summary>
		/// Defaults for a new entry: a new GUID derived from a fresh document ID, type "U",
		/// enabled, not visible, the update, delete and insert flags off and select on. Any failure
		/// is reported through the entry point's error object rather than thrown.
		/// </summary>
		public override void  OnInit()
		{
			try
			{
				// >>> Initialize properties
				setRIGUID(new IDVariant(GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue())));
				setTYPE(new IDVariant("U"));
				setENABLED(new IDVariant("Y"));
				setVISIBLE(new IDVariant("N"));
				setCANUPDATE(new IDVariant("N"));
				setCANDELETE(new IDVariant("N"));
				setCANINSERT(new IDVariant("N"));
				setCANSELECT(new IDVariant("Y"));
				// <<< End Initialize properties
			}
			catch (System.Exception e)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "OnInit", e);
			}
		}

		public override void  AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections)
		{
			try
			{
				// Runs only on the first load, so the label is not appended twice.
				if (!AlreadyLoaded.booleanValue())
				{
					// The name is composed before SetOriginal is called, so the composed value is
					// part of the state SetOriginal records.
					PopolaNome();

					SetOriginal();

					// Item type 8, the query-where-clause code in the ITEMTYPE domain, hides the
					// entry; every other type leaves it visible.
					Hidden = getITEMTYPE().equals(new IDVariant(8), true);
				}
			}
			catch (System.Exception e)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "AfterLoad", e);
			}
		}

		public override void  OnEndTrans()
		{
			try
			{
				// NullValue keeps the current TYPE unless it is null, in which case "U" is stored.
				setTYPE(IDL.NullValue(getTYPE(), new IDVariant("U")));
			}
			catch (System.Exception e)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "OnEndTransaction", e);
			}
		}

		public override void  OnDuplicate(IDDocument DocumentoOriginale)
		{
			try
			{
				// A duplicate gets its own GUID so that it does not collide with the primary key
				// of the original.
				setRIGUID(new IDVariant(GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue())));

				// Hidden is recomputed for the copy with the same item type 8 rule used in
				// AfterLoad.
				Hidden = getITEMTYPE().equals(new IDVariant(8), true);
			}
			catch (System.Exception e)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "OnDuplicate", e);
			}
		}

		public override void  BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
		{
			try
			{
				int tmpPhase = Phase.intValue();
				// The TYPE default is applied only in phase 0 and only when the document reports
				// changes.
				if (tmpPhase == 0 && Updated())
				{
					setTYPE(IDL.NullValue(getTYPE(), new IDVariant("U")));
				}
			}
			catch (System.Exception ex)
			{
				// Unlike the other hooks, errors here are rethrown with a "BeforeSave - " prefix
				// and the original as inner exception, so the save caller sees them.
				throw (new System.Exception("BeforeSave - " + ex.Message, ex));
			}
		}

		/// <summary>
		/// Looks up the object referenced by OBJECT in the designer tables that match ITEMTYPE,
		/// collecting a main name, a container name, a form name and an icon file, then prepends an
		/// HTML label to OBJECTNAME. It returns 0 on success, or -1 after reporting an error.
		/// </summary>
		public virtual int PopolaNome()
		{
			System.Text.StringBuilder tmpSQL = new System.Text.StringBuilder();
			try
			{
				IDCachedRowSet tmpIDCachedRowSet;
				IDVariant tmpCommandName = new IDVariant(0, IDVariant.PRG_STRING);
				IDVariant tmpPanelName = new IDVariant(0, IDVariant.PRG_STRING);
				IDVariant tmpFormName = new IDVariant(0, IDVariant.PRG_STRING);
				IDVariant tmpIconName = new IDVariant(0, IDVariant.PRG_STRING);

				// Each case builds SQL with the OBJECT value formatted by IDL.CSql for the
				// designer connection. MoveNext is called once before reading, and the second EOF
				// check leaves the names empty when no row matches.
				switch (getITEMTYPE().intValue())
				{
					case 1:
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMECOMMAND, ");
						tmpSQL.Append("  C.RTC_Name as NAMEFORM, ");
						tmpSQL.Append("  B.RTC_Name as NAMECOMMASET ");
						tmpSQL.Append("from ");
						tmpSQL.Append("((RTC_Commands A  inner join  RTC_CmdSets B on (A.RTC_Parent = B.RTC_Guid)) ");
						tmpSQL.Append("  left join  RTC_Forms C on (A.RTC_Form = C.RTC_Guid)) ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMECOMMAND", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
							tmpPanelName = tmpIDCachedRowSet.Get("NAMECOMMASET", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						// When OBJECT matches no command, the same key is looked up again as a
						// command set whose parent is another command set, and the icon switches
						// from the command image to the command set image.
						if (IDL.Length(tmpCommandName).equals(new IDVariant(0), true))
						{
							tmpSQL = new System.Text.StringBuilder();
							tmpSQL.Append("select ");
							tmpSQL.Append("  A.RTC_Name as NAMECOMMASE1, ");
							tmpSQL.Append("  C.RTC_Name as NAMEFORM, ");
							tmpSQL.Append("  B.RTC_Name as NAMECOMMASET ");
							tmpSQL.Append("from ");
							tmpSQL.Append("((RTC_CmdSets A  inner join  RTC_CmdSets B on (A.RTC_Parent = B.RTC_Guid)) ");
							tmpSQL.Append("  left join  RTC_Forms C on (A.RTC_Form = C.RTC_Guid)) ");
							tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
							tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
							if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
							if (!tmpIDCachedRowSet.EOF())
							{
								tmpCommandName = tmpIDCachedRowSet.Get("NAMECOMMASE1", IDVariant.PRG_STRING);
								tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
								tmpPanelName = tmpIDCachedRowSet.Get("NAMECOMMASET", IDVariant.PRG_STRING);
							}
							tmpIDCachedRowSet.Close();
							tmpIconName = new IDVariant("CommandSet.jpg");
						}
						else
						{
							tmpIconName = new IDVariant("Command.jpg");
						}
						break;
					case 2:
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMECOMMASET, ");
						tmpSQL.Append("  B.RTC_Name as NAMEFORM ");
						tmpSQL.Append("from ");
						tmpSQL.Append("(RTC_CmdSets A  left join  RTC_Forms B on (A.RTC_Form = B.RTC_Guid)) ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMECOMMASET", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						tmpIconName = new IDVariant("CommandSet.jpg");
						break;
					case 3:
						IDVariant tmpPanelName1 = new IDVariant(0, IDVariant.PRG_STRING);
						IDVariant tmpPanelName2 = new IDVariant(0, IDVariant.PRG_STRING);
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMEPANEFIEL, ");
						tmpSQL.Append("  B.RTC_Name as NAMEPANEL, ");
						tmpSQL.Append("  D.RTC_Name as NAMEPANEGROU, ");
						tmpSQL.Append("  C.RTC_Name as NAMEFORM ");
						tmpSQL.Append("from ");
						tmpSQL.Append("(((RTC_PanelFields A  left join  RTC_Panels B on (A.RTC_Parent = B.RTC_Guid)) ");
						tmpSQL.Append("  inner join  RTC_Forms C on (A.RTC_Form = C.RTC_Guid)) ");
						tmpSQL.Append("  left join  RTC_PanelGroups D on (A.RTC_Parent = D.RTC_Guid)) ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMEPANEFIEL", IDVariant.PRG_STRING);
							tmpPanelName1 = tmpIDCachedRowSet.Get("NAMEPANEL", IDVariant.PRG_STRING);
							tmpPanelName2 = tmpIDCachedRowSet.Get("NAMEPANEGROU", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						// A field's parent can be either a panel or a panel group, and both are
						// left-joined; NullValue takes the panel name and falls back to the group
						// name.
						tmpPanelName = IDL.NullValue(tmpPanelName1, tmpPanelName2);
						tmpIconName = new IDVariant("Field.jpg");
						break;
					case 4:
					case 5:
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMEPANEGROU, ");
						tmpSQL.Append("  B.RTC_Name as NAMEPANEL, ");
						tmpSQL.Append("  C.RTC_Name as NAMEFORM ");
						tmpSQL.Append("from ");
						tmpSQL.Append("  RTC_PanelGroups A, ");
						tmpSQL.Append("  RTC_Panels B, ");
						tmpSQL.Append("  RTC_Forms C ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpSQL.Append("and   (A.RTC_Frame = B.RTC_Guid) ");
						tmpSQL.Append("and   (A.RTC_Form = C.RTC_Guid) ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMEPANEGROU", IDVariant.PRG_STRING);
							tmpPanelName = tmpIDCachedRowSet.Get("NAMEPANEL", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						// Types 4 and 5 share one query and differ only in the icon chosen here.
						if (getITEMTYPE().equals(new IDVariant(4), true))
						{
							tmpIconName = new IDVariant("PanelPage.jpg");
						}
						else
						{
							tmpIconName = new IDVariant("PanelGroup.jpg");
						}
						break;
					case 6:
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMEPANEL, ");
						tmpSQL.Append("  B.RTC_Name as NAMEFORM ");
						tmpSQL.Append("from ");
						tmpSQL.Append("  RTC_Panels A, ");
						tmpSQL.Append("  RTC_Forms B ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpSQL.Append("and   (A.RTC_Form = B.RTC_Guid) ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMEPANEL", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						tmpIconName = new IDVariant("Panel.jpg");
						break;
					case 7:
						tmpSQL = new System.Text.StringBuilder();
						tmpSQL.Append("select ");
						tmpSQL.Append("  A.RTC_Name as NAMETREEITEM, ");
						tmpSQL.Append("  B.RTC_Name as NAMETREE, ");
						tmpSQL.Append("  C.RTC_Name as NAMEFORM ");
						tmpSQL.Append("from ");
						tmpSQL.Append("  RTC_TreeItems A, ");
						tmpSQL.Append("  RTC_Trees B, ");
						tmpSQL.Append("  RTC_Forms C ");
						tmpSQL.Append("where (A.RTC_Guid = " + IDL.CSql(getOBJECT(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
						tmpSQL.Append("and   (A.RTC_Frame = B.RTC_Guid) ");
						tmpSQL.Append("and   (A.RTC_Form = C.RTC_Guid) ");
						tmpIDCachedRowSet = MainFrm.RTCDBObject.DBO().OpenRS(tmpSQL);
						if (!tmpIDCachedRowSet.EOF()) tmpIDCachedRowSet.MoveNext();
						if (!tmpIDCachedRowSet.EOF())
						{
							tmpCommandName = tmpIDCachedRowSet.Get("NAMETREEITEM", IDVariant.PRG_STRING);
							tmpPanelName = tmpIDCachedRowSet.Get("NAMETREE", IDVariant.PRG_STRING);
							tmpFormName = tmpIDCachedRowSet.Get("NAMEFORM", IDVariant.PRG_STRING);
						}
						tmpIDCachedRowSet.Close();
						tmpIconName = new IDVariant("TreeItem.jpg");
						break;
					// Type 8 leaves the command name empty, so the label block below is skipped
					// and OBJECTNAME is left unchanged.
					case 8:
						break;
				}
				// The label is built only when a main name was found. For a panel "Orders" in form
				// "Sales" (type 6, no container), " [Sales]" is built, then "<span
				// ...>Orders</span> [Sales]", then the Panel.jpg image tag is put in front of it.
				// Each step adds to whatever OBJECTNAME already holds.
				if (IDL.Length(tmpCommandName).compareTo(new IDVariant(0), true) > 0)
				{
					if (IDL.Length(tmpPanelName).compareTo(new IDVariant(0), true) > 0)
					{
						setOBJECTNAME(IDL.Add(getOBJECTNAME(), tmpPanelName));
					}
					// The " - " separator is added only when both a container and a form name
					// exist.
					if (IDL.Length(tmpPanelName).compareTo(new IDVariant(0), true) > 0 && IDL.Length(tmpFormName).compareTo(new IDVariant(0), true) > 0)
					{
						setOBJECTNAME(IDL.Add(getOBJECTNAME(), new IDVariant(" - ")));
					}
					if (IDL.Length(tmpFormName).compareTo(new IDVariant(0), true) > 0)
					{
						setOBJECTNAME(IDL.Add(getOBJECTNAME(), tmpFormName));
					}
					if (IDL.Length(getOBJECTNAME()).compareTo(new IDVariant(0), true) > 0)
					{
						setOBJECTNAME(IDL.Add(IDL.Add(new IDVariant(" ["), getOBJECTNAME()), new IDVariant("]")));
					}
					// The coloured span with the main name goes in front of the bracketed part,
					// and the image tag is then put in front of everything, so the final order is
					// icon, name, brackets.
					setOBJECTNAME(IDL.Add(IDL.Add(IDL.Add(new IDVariant("<span style='color:#004d89'>"), tmpCommandName), new IDVariant("</span>")), getOBJECTNAME()));
					setOBJECTNAME(IDL.Add(IDL.Add(IDL.Add(new IDVariant("<img src='images/"), tmpIconName), new IDVariant("' style='vertical-align:middle;margin-right:2px'/>")), getOBJECTNAME()));
				}

				return 0;
			}
			catch (System.Exception ex)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "PopolaNome", ex);
				return -1;
			}
		}

		/// <summary>
		/// Wraps Name in a styled span that reflects permissions and returns it. If the document
		/// carries a non-empty "RoleItemList" tag, the flags come from one role item in it.
		/// Otherwise they come from parent-application settings that apply only to command sets and
		/// commands whose FORM is the application's GUID. On error it reports the exception and
		/// returns an empty value instead of Name.
		/// </summary>
		public static IDVariant ArricchisciNomeXApplicazioneRuoli(com.obrivia.doc.IDDocument Document, IDVariant Name, MyWebEntryPoint MainFrm, IMDBObj IMDB) //throws Exception
		{
			try
			{
				//carico gli item di tipo pagina dei ruoli dell'oggetto corrente
				IDArray tmpRoleItemList = null;
				tmpRoleItemList = ((IDArray)Document.GetObjTag(new IDVariant("RoleItemList")));

				IDVariant tmpVisible = null;
				tmpVisible = new IDVariant("Y");
				// Both flags default to "Y", so a document without role items or matching
				// application settings is returned unchanged.
				IDVariant tmpEnabled = new IDVariant("Y");

				if (tmpRoleItemList != null && new IDVariant(tmpRoleItemList.Size()).compareTo(new IDVariant(0), true) > 0)
				{
					//prendo il primo item di tipo pagina, che rappresenta
					// la mia applicazione padre
					RoleItem tmpRoleItem = null;
					// Reads the element at index Size - 1, that is the last one in the list.
					tmpRoleItem = ((RoleItem)tmpRoleItemList.get_Object(IDL.Sub(new IDVariant(tmpRoleItemList.Size()), new IDVariant(1))));
					tmpVisible = tmpRoleItem.getVISIBLE();
					tmpEnabled = tmpRoleItem.getENABLED();

					// For panels, enabled is forced to "N" whenever any of the select, insert,
					// delete or update flags differs from "Y".
					if (Panel.IsMyInstance(Document) && (tmpRoleItem.getCANSELECT().compareTo(new IDVariant("Y"), true) != 0 ||
						tmpRoleItem.getCANINSERT().compareTo(new IDVariant("Y"), true) != 0 ||
						tmpRoleItem.getCANDELETE().compareTo(new IDVariant("Y"), true) != 0 || tmpRoleItem.getCANUPDATE().compareTo(new IDVariant("Y"), true) != 0))
					{
						tmpEnabled = new IDVariant("N");
					}
				}
				else
				{
					Application tmpParentApplication = MainFrm.GetParentApplication(Document);
					if (tmpParentApplication != null)
					{
						if (CommandSet.IsMyInstance(Document))
						{
							CommandSet tmpCommandSetDocument = ((CommandSet)Document);

							if (tmpCommandSetDocument.getFORM().equals(tmpParentApplication.getGUID(), true))
							{
								// First-level command sets use the application's CMDSETENABLE
								// setting and deeper ones use CMDLINENABLE; that single value
								// drives both enabled and visible.
								if (tmpCommandSetDocument.IsFirstLevel())
								{
									tmpEnabled = tmpParentApplication.getCMDSETENABLE();
									tmpVisible = tmpParentApplication.getCMDSETENABLE();
								}
								else
								{
									tmpEnabled = tmpParentApplication.getCMDLINENABLE();
									tmpVisible = tmpParentApplication.getCMDLINENABLE();
								}
							}
						}
						else if (Command.IsMyInstance(Document))
						{
							Command tmpCommandDocument = ((Command)Document);
							if (tmpCommandDocument.getFORM().equals(tmpParentApplication.getGUID(), true))
							{
								tmpEnabled = tmpParentApplication.getCOMMANENABLE();
								tmpVisible = tmpParentApplication.getCOMMANENABLE();
							}
						}
					}
				}
				IDVariant tmpStyle = new IDVariant();
				// Disabled gives "text-decoration:line-through" and hidden appends ";color:gray",
				// so an item that is both gets "text-decoration:line-through;color:gray". An item
				// that is only hidden gets the gray fragment added to an initially empty style.
				if (tmpEnabled.equals(new IDVariant("N"), true))
				{
					tmpStyle = new IDVariant("text-decoration:line-through");
				}
				if (tmpVisible.equals(new IDVariant("N"), true))
				{
					tmpStyle = IDL.Add(tmpStyle, new IDVariant(";color:gray"));
				}
				if (IDL.Length(tmpStyle).compareTo(new IDVariant(0), true) > 0)
				{
					Name = IDL.Add(IDL.Add(IDL.Add(IDL.Add(new IDVariant("<span style='"), tmpStyle), new IDVariant("'>")), Name), new IDVariant("</span>"));
				}
				return Name;
			}
			catch (System.Exception ex)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "ArricchisciNomeXApplicazioneRuoli", ex);
				return new IDVariant();
			}
		}

		/// <summary>
		/// Appends to Tooltip an HTML table with one row per entry of the document's "RoleItemList"
		/// tag. Each row shows the parent role's name and the item's flags: panels get visible plus
		/// the four data-operation flags, and other documents get visible and enabled. Tooltip is
		/// modified in place and also returned; with no list, it is returned untouched.
		/// </summary>
		public static IDVariant ArricchisciTooltipXApplicazioneRuoli(com.obrivia.doc.IDDocument Document, IDVariant Tooltip, MyWebEntryPoint MainFrm, IMDBObj IMDB) //throws Exception
		{
			try
			{
				//carico gli item di tipo ruolo dell'oggetto corrente
				IDArray tmpRoleItemList = ((IDArray)Document.GetObjTag(new IDVariant("RoleItemList")));

				if (tmpRoleItemList != null && new IDVariant(tmpRoleItemList.Size()).compareTo(new IDVariant(0), true) > 0)
				{
					IDVariant tmpRoleItemTable = new IDVariant("<table style='text-align:center'>");
					tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<tr style='font-style: italic'>"));

					tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Ruolo</td>"));
					tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Visibile</td>"));
					// The header cells must match the per-row branch below, so the Panel check is
					// repeated in both places to keep the column counts equal.
					if (Panel.IsMyInstance(Document))
					{
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Può aggiornare</td>"));
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Può eliminare</td>"));
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Può inserire</td>"));
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Può ricercare</td>"));
					}
					else
					{
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<td>Abilitato</td>"));
					}
					tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("</tr>"));
					// The counter is an IDVariant running from 0 up to Size - 1, so every entry of
					// the list is visited in order.
					for (IDVariant i = new IDVariant(0, IDVariant.PRG_INTEGER); i.compareTo(new IDVariant(tmpRoleItemList.Size()), true) < 0; i = IDL.Add(i, new IDVariant(1)))
					{
						RoleItem tmpRoleItem = ((RoleItem)tmpRoleItemList.get_Object(i));

						Role tmpRole = null;
						// The cast assumes every listed item's parent is a Role; any other parent
						// raises an exception, which leads to an empty result.
						tmpRole = ((Role)tmpRoleItem.Parent());

						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("<tr>"));
						tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRole.getNAME()), new IDVariant("</td>"));
						tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getVISIBLE()), new IDVariant("</td>"));
						if (Panel.IsMyInstance(Document))
						{
							tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getCANUPDATE()), new IDVariant("</td>"));
							tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getCANDELETE()), new IDVariant("</td>"));
							tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getCANINSERT()), new IDVariant("</td>"));
							tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getCANSELECT()), new IDVariant("</td>"));
						}
						else
						{
							tmpRoleItemTable = IDL.Add(IDL.Add(IDL.Add(tmpRoleItemTable, new IDVariant("<td>")), tmpRoleItem.getENABLED()), new IDVariant("</td>"));
						}
						tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("</tr>"));
					}
					tmpRoleItemTable = IDL.Add(tmpRoleItemTable, new IDVariant("</table>"));
					// A line break is added only between existing text and the table, so an empty
					// tooltip does not start with a blank line.
					if (IDL.Length(Tooltip).compareTo(new IDVariant(0), true) > 0)
					{
						Tooltip.set(IDL.Add(Tooltip, new IDVariant("</br>")));
					}
					Tooltip.set(IDL.Add(Tooltip, tmpRoleItemTable));
				}

				return Tooltip;
			}
			catch (System.Exception ex)
			{
				MainFrm.ErrObj.ProcError("RoleItem", "ArricchisciTooltipXApplicazioneRuoli", ex);
				return new IDVariant();
			}
		}
	}
}
