/*
 * Defines a designer document for a subform that extends Frame, with 21 indexed scalar properties
 * and one child collection, all described by a static metadata object that is built once and
 * shared by every instance. Typed accessors read and write value slots by index through the base
 * class, and SetPropByIndex and GetCollByIndex map indices onto them, passing any other index to
 * Frame. SetMainFrm binds the entry point and IMDB object, allocates the value array, runs
 * metadata initialization and pushes that context into the collection. Database connections,
 * caches, the modified list and the doc helper are then all taken from the bound entry point. A
 * static factory shares one lock with metadata construction. It either constructs a Subform
 * directly or, once a class name is registered, asks the application or a named component to
 * create the instance.
 */
using System;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Instance values live in the inherited aVars array and the fields below; the metadata is held
	/// in a static field and so is not part of any instance's serialized state.
	/// </summary>
	[System.SerializableAttribute()]
	public class Subform:Frame
	{
	
		#region IDDocument declarations
		/// <summary>
		/// Property indices run from 1 to 21 with no gaps. Each is used as the key in
		/// GetDOMD_Subform's SetProp calls, as the argument to GetPropDirect and ChangePropDirect,
		/// and as a case label in SetPropByIndex, so renumbering one means changing all three
		/// places.
		/// </summary>
		public const int SUBFORM_GUID = 1;
		public const int SUBFORM_APPLICATION = 2;
		public const int SUBFORM_FORM = 3;
		public const int SUBFORM_FRAME = 4;
		public const int SUBFORM_PARENT = 5;
		public const int SUBFORM_DERIVED = 6;
		public const int SUBFORM_TYPE = 7;
		public const int SUBFORM_SEQUENCE = 8;
		public const int SUBFORM_NAME = 9;
		public const int SUBFORM_DESCRIPTION = 10;
		public const int SUBFORM_VISIBLE = 11;
		public const int SUBFORM_ENABLED = 12;
		public const int SUBFORM_MINWIDTH = 13;
		public const int SUBFORM_MINHEIGHT = 14;
		public const int SUBFORM_MAXWIDTH = 15;
		public const int SUBFORM_MAXHEIGHT = 16;
		public const int SUBFORM_FIXEDWIDTH = 17;
		public const int SUBFORM_FIXEDHEIGHT = 18;
		public const int SUBFORM_WIDTH = 19;
		public const int SUBFORM_HEIGHT = 20;
		public const int SUBFORM_COLLAPSED = 21;
		/// <summary>
		/// Collection indices are numbered separately from properties, so this 1 does not clash
		/// with SUBFORM_GUID; it is the index passed to SetColl and matched in GetCollByIndex, and
		/// SetMainFrm walks collections from 1 to GetNumColl().
		/// </summary>
		public const int SUBFORM_RTCUSUBFORM = 1;
		/// <summary>
		/// Equals the highest property index and is the count given to SetNumProp. The aVars array is
		/// sized from it, so adding a property means raising this and the switch in
		/// SetPropByIndex together.
		/// </summary>
		public const int MAX_VARS = 21;
		/// <summary>
		/// Both are 0, in line with BaseProps and BaseColls in the metadata built below.
		/// </summary>
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// Assigned only by the first SetMainFrm call that finds it null; later calls may replace
		/// IMDB but keep this entry point.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// Can start null and be filled in later, because SetMainFrm replaces it whenever a
		/// non-null IMDB object with a larger DBSize arrives.
		/// </summary>
		private IMDBObj IMDB;
		/// <summary>
		/// Built once by GetDOMD_Subform and shared by all instances, so changes made through
		/// SetPropertyConcept are seen by every Subform.
		/// </summary>
		private static com.obrivia.doc.DOMDObj MDOSubform;
	
		/// <summary>
		/// Each get/set pair below reads or writes the value slot for its index constant through
		/// the base class, and every setter passes false as the third argument to ChangePropDirect.
		/// SetPropByIndex dispatches to these setters, so changing a setter also changes
		/// index-based writes.
		/// </summary>
		public com.obrivia.IDVariant getGUID()
		{
			return GetPropDirect(SUBFORM_GUID);
		}
		public void  setGUID(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_GUID, NewValue, false);
		}
		public com.obrivia.IDVariant getAPPLICATION()
		{
			return GetPropDirect(SUBFORM_APPLICATION);
		}
		public void  setAPPLICATION(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_APPLICATION, NewValue, false);
		}
		public com.obrivia.IDVariant getFORM()
		{
			return GetPropDirect(SUBFORM_FORM);
		}
		public void  setFORM(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_FORM, NewValue, false);
		}
		public com.obrivia.IDVariant getFRAME()
		{
			return GetPropDirect(SUBFORM_FRAME);
		}
		public void  setFRAME(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_FRAME, NewValue, false);
		}
		public com.obrivia.IDVariant getPARENT()
		{
			return GetPropDirect(SUBFORM_PARENT);
		}
		public void  setPARENT(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_PARENT, NewValue, false);
		}
		public com.obrivia.IDVariant getDERIVED()
		{
			return GetPropDirect(SUBFORM_DERIVED);
		}
		public void  setDERIVED(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_DERIVED, NewValue, false);
		}
		public com.obrivia.IDVariant getTYPE()
		{
			return GetPropDirect(SUBFORM_TYPE);
		}
		public void  setTYPE(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_TYPE, NewValue, false);
		}
		public com.obrivia.IDVariant getSEQUENCE()
		{
			return GetPropDirect(SUBFORM_SEQUENCE);
		}
		public void  setSEQUENCE(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_SEQUENCE, NewValue, false);
		}
		public com.obrivia.IDVariant getNAME()
		{
			return GetPropDirect(SUBFORM_NAME);
		}
		public void  setNAME(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_NAME, NewValue, false);
		}
		public com.obrivia.IDVariant getDESCRIPTION()
		{
			return GetPropDirect(SUBFORM_DESCRIPTION);
		}
		public void  setDESCRIPTION(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_DESCRIPTION, NewValue, false);
		}
		public com.obrivia.IDVariant getVISIBLE()
		{
			return GetPropDirect(SUBFORM_VISIBLE);
		}
		public void  setVISIBLE(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_VISIBLE, NewValue, false);
		}
		public com.obrivia.IDVariant getENABLED()
		{
			return GetPropDirect(SUBFORM_ENABLED);
		}
		public void  setENABLED(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_ENABLED, NewValue, false);
		}
		public com.obrivia.IDVariant getMINWIDTH()
		{
			return GetPropDirect(SUBFORM_MINWIDTH);
		}
		public void  setMINWIDTH(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_MINWIDTH, NewValue, false);
		}
		public com.obrivia.IDVariant getMINHEIGHT()
		{
			return GetPropDirect(SUBFORM_MINHEIGHT);
		}
		public void  setMINHEIGHT(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_MINHEIGHT, NewValue, false);
		}
		public com.obrivia.IDVariant getMAXWIDTH()
		{
			return GetPropDirect(SUBFORM_MAXWIDTH);
		}
		public void  setMAXWIDTH(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_MAXWIDTH, NewValue, false);
		}
		public com.obrivia.IDVariant getMAXHEIGHT()
		{
			return GetPropDirect(SUBFORM_MAXHEIGHT);
		}
		public void  setMAXHEIGHT(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_MAXHEIGHT, NewValue, false);
		}
		public com.obrivia.IDVariant getFIXEDWIDTH()
		{
			return GetPropDirect(SUBFORM_FIXEDWIDTH);
		}
		public void  setFIXEDWIDTH(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_FIXEDWIDTH, NewValue, false);
		}
		public com.obrivia.IDVariant getFIXEDHEIGHT()
		{
			return GetPropDirect(SUBFORM_FIXEDHEIGHT);
		}
		public void  setFIXEDHEIGHT(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_FIXEDHEIGHT, NewValue, false);
		}
		public com.obrivia.IDVariant getWIDTH()
		{
			return GetPropDirect(SUBFORM_WIDTH);
		}
		public void  setWIDTH(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_WIDTH, NewValue, false);
		}
		public com.obrivia.IDVariant getHEIGHT()
		{
			return GetPropDirect(SUBFORM_HEIGHT);
		}
		public void  setHEIGHT(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_HEIGHT, NewValue, false);
		}
		public com.obrivia.IDVariant getCOLLAPSED()
		{
			return GetPropDirect(SUBFORM_COLLAPSED);
		}
		public void  setCOLLAPSED(com.obrivia.IDVariant NewValue)
		{
			ChangePropDirect(SUBFORM_COLLAPSED, NewValue, false);
		}

		public static void  ImdbInit(IMDBObj IMDB)
		{
		}

		/// <summary>
		/// Instance collection returned by GetCollByIndex for index 1. SetMainFrm copies the entry
		/// point and imdb into it, and its metadata flags it Transient.
		/// </summary>
		public com.obrivia.doc.IDCollection RTCUSUBFORM = new com.obrivia.doc.IDCollection();
		#endregion
		
		/// <summary>
		/// Leaves MainFrm, IMDB and aVars unset; the value array is allocated only inside
		/// SetMainFrm.
		/// </summary>
		public Subform()
		{
		}
		/// <summary>
		/// A null entry point skips binding entirely, even when imdb is non-null, leaving the
		/// object in the same state as the parameterless constructor.
		/// </summary>
		public Subform(MyWebEntryPoint w, IMDBObj imdb)
		{
			if (w != null)
				SetMainFrm(w, imdb);
		}
		
		public override void SetMainFrm(System.Object mainfrm, System.Object imdb)
		{
			/* The following IF works with two potential callers:
			   - ActualStudio23: in this case, imdb==null, MainFrm==null
			   - userapplication folder: in this case, the MainFrm is ok, but
			     the closure call that installs the correct imdb does so only
			     at the first call for UDM objects.
			   In the second case, detect if the first call for this UDM object
			   has an empty IMDB and update only when provided with a nonnull imdb.
			*/
			bool update_imdb = (imdb != null && ((IMDB == null) || (((IMDBObj) imdb).DBSize() > IMDB.DBSize())));
			// Example: a first call binds MainFrm with an IMDB object of DBSize 0, and a second
			// call brings DBSize 12, so update_imdb is true and the instance rebinds. A third call
			// with a null imdb, or with DBSize 12 or less, changes nothing because MainFrm is
			// already set.
			if (MainFrm == null || update_imdb)
			{
				// Once MainFrm is set it is kept, so a rebind only refreshes IMDB, the collections
				// and the base class.
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint) mainfrm;
				// This is also reached when MainFrm was null and imdb is null, which stores null
				// here; the null check on imdb only affects update_imdb.
				IMDB = (IMDBObj) imdb;
				// Allocation and MDOInit.Initialize run once per instance, on the first binding;
				// later rebinds reuse the existing values.
				if (aVars == null)
				{
					aVars = new com.obrivia.IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// GetMD passes GetMainFrm() to InitMetadata, which is why MainFrm is assigned
				// above before this call.
				DOMDObj mdo = GetMD();
				int numcoll = mdo.GetNumColl();
				// Indices start at 1, matching SUBFORM_RTCUSUBFORM; with the single collection
				// registered in the metadata, only RTCUSUBFORM is updated.
				for (int i = 1; i <= numcoll; i++)
				{
					IDCollection coll = GetCollByIndex(i);
					coll.MainFrm = MainFrm;
					coll.imdb = imdb;
				}
				
				// The base class is bound after the local state and only on the same calls that
				// changed it.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		
		public override object GetMainFrm()
		{
			return MainFrm;
		}
		
		public override com.obrivia.doc.IDDocHelper GetDocHelper()
		{
			// The helper here and the modified list and schema cache below all come from the bound
			// entry point, and each is null until SetMainFrm binds one.
			if (MainFrm != null)
				return MainFrm.DocHelper;
			else
				return null;
		}
		public override System.Object GetIMDB()
		{
			return IMDB;
		}

		/// <summary>Force reload of the main frame window.</summary>
		public override void RefreshUI()
		{
			// Only sets a flag on the entry point and redraws nothing itself; has no effect while
			// unbound.
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}

		public override System.Collections.ArrayList GetModifiedList()
		{
			if (MainFrm != null)
				return MainFrm.DOModifiedList;
			else
				return null;
		}

		public override System.Collections.Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
				return MainFrm.SchemaCache;
			else
				return null;
		}

		public override IDConnection GetDBObj(bool Open)
		{
			// Open chooses DBO() over GetDB() on the entry point's RTCDBObject. Any exception,
			// including one from an unbound MainFrm, is swallowed and the base connection is
			// returned instead.
			try
			{
				if (Open)
					return MainFrm.RTCDBObject.DBO();
				else
					return MainFrm.RTCDBObject.GetDB();
			}
			catch (Exception)
			{
			}
			return base.GetDBObj(Open);
		}

		public static com.obrivia.doc.DOMDObj GetDOMD_Subform()
		{
			// LockClass also guards ClassName in the factory, so building metadata and creating
			// instances serialize on one lock.
			lock (LockClass)
			{
				// The first caller builds the object. MDOSubform is assigned before its fields are
				// filled, but other threads wait on the lock and so only see it once it is
				// complete.
				if (MDOSubform == null)
				{
					MDOSubform = new com.obrivia.doc.DOMDObj();
					com.obrivia.doc.DOMDObj MDO = MDOSubform;
					MDO.ObjTag = "Subform";
					MDO.ObjGUID = "0E54AC22-0805-4C55-A852-D93730FB1ADC";
					MDO.ObjIcon = "subform.gif";
					MDO.UIName = "Subform";
					MDO.Services = 0;
					MDO.BaseProps = 0;
					MDO.BaseColls = 0;
					// The inherited metadata is Frame's, looked up by name.
					MDO.BaseMD = MyMDOInit.GetMetaData("Frame");
					MDO.DBCode = "RTC_SubForm";
					MDO.DBSchema = "";
					MDO.SequenceCode = "RTC_SubForm_$F";
					MDO.DBType = 0x00010000;
					// Registers a key query that selects by RTC_Guid, the column of the one
					// property flagged PK below.
					MDO.AddQuery("18D64193-F05E-4039-86B0-C864E16E677A", "RTCSubform_PK", "select 1 from RTC_SubForm where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
					// MAX_VARS must match the highest index passed to SetProp below.
					MDO.SetNumProp(MAX_VARS);
					
					// Each block creates a property descriptor, registers it at its index and then
					// fills it. The Index field repeats the constant passed to SetProp, DBCode
					// names the column and MaxLength bounds the stored value.
					com.obrivia.doc.DOMDProp domdProp0 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_GUID, domdProp0);
					domdProp0.Index = SUBFORM_GUID;
					domdProp0.ObjTag = "GUID";
					domdProp0.Name = "Guid";
					domdProp0.UIName = "Guid";
					domdProp0.GUID = "09E77B43-02D1-4813-B577-AD0923F2F394";
					domdProp0.DataType = 5;
					domdProp0.MaxLength = 36;
					domdProp0.vScale = 0;
					domdProp0.DBCode = "RTC_Guid";
					// GUID is the only primary key and the only property marked non-nullable.
					domdProp0.PK = true;
					domdProp0.Nullable = false;
					
					com.obrivia.doc.DOMDProp domdProp1 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_APPLICATION, domdProp1);
					domdProp1.Index = SUBFORM_APPLICATION;
					domdProp1.ObjTag = "APPLICATION";
					domdProp1.Name = "Application";
					domdProp1.UIName = "Application";
					domdProp1.GUID = "9FAF7183-8C03-4203-9873-B58A4F71AD87";
					domdProp1.DataType = 5;
					domdProp1.MaxLength = 36;
					domdProp1.vScale = 0;
					domdProp1.DBCode = "RTC_Application";
					
					com.obrivia.doc.DOMDProp domdProp2 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_FORM, domdProp2);
					domdProp2.Index = SUBFORM_FORM;
					domdProp2.ObjTag = "FORM";
					domdProp2.Name = "Form";
					domdProp2.UIName = "Form";
					domdProp2.GUID = "F12EC7D4-884B-4F63-A925-039B14D10CAA";
					domdProp2.DataType = 5;
					domdProp2.MaxLength = 36;
					domdProp2.vScale = 0;
					domdProp2.DBCode = "RTC_Form";
					
					com.obrivia.doc.DOMDProp domdProp3 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_FRAME, domdProp3);
					domdProp3.Index = SUBFORM_FRAME;
					domdProp3.ObjTag = "FRAME";
					domdProp3.Name = "Frame";
					domdProp3.UIName = "Frame";
					domdProp3.GUID = "75F9B52F-120D-419B-A432-F75D2527A1E9";
					domdProp3.DataType = 5;
					domdProp3.MaxLength = 36;
					domdProp3.vScale = 0;
					domdProp3.DBCode = "RTC_Frame";
					
					com.obrivia.doc.DOMDProp domdProp4 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_PARENT, domdProp4);
					domdProp4.Index = SUBFORM_PARENT;
					domdProp4.ObjTag = "PARENT";
					domdProp4.Name = "Parent";
					domdProp4.UIName = "Parent";
					domdProp4.GUID = "8BFEA2E2-91DC-4FFC-A693-46ECB6310478";
					domdProp4.DataType = 5;
					domdProp4.MaxLength = 36;
					domdProp4.vScale = 0;
					domdProp4.DBCode = "RTC_Parent";
					
					com.obrivia.doc.DOMDProp domdProp5 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_DERIVED, domdProp5);
					domdProp5.Index = SUBFORM_DERIVED;
					domdProp5.ObjTag = "DERIVED";
					domdProp5.Name = "Derived";
					domdProp5.UIName = "Derived";
					domdProp5.GUID = "C1700678-1A08-455E-93DE-20E5C86F23C3";
					domdProp5.DataType = 5;
					domdProp5.MaxLength = 36;
					domdProp5.vScale = 0;
					domdProp5.DBCode = "RTC_Derived";
					
					com.obrivia.doc.DOMDProp domdProp6 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_TYPE, domdProp6);
					domdProp6.Index = SUBFORM_TYPE;
					domdProp6.ObjTag = "TYPE";
					domdProp6.Name = "Type";
					domdProp6.UIName = "Type";
					domdProp6.GUID = "C4CF22C1-4FB0-4C2D-8663-0E3F1D40B5D1";
					// The domain string holds four quoted entries, and MaxLength 1 limits stored
					// values to a single character.
					domdProp6.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
					domdProp6.DataType = 5;
					domdProp6.MaxLength = 1;
					domdProp6.vScale = 0;
					domdProp6.DBCode = "RTC_Type";
					
					com.obrivia.doc.DOMDProp domdProp7 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_SEQUENCE, domdProp7);
					domdProp7.Index = SUBFORM_SEQUENCE;
					domdProp7.ObjTag = "SEQUENCE";
					domdProp7.Name = "Sequence";
					domdProp7.UIName = "Sequence";
					domdProp7.GUID = "EA6EBE89-8682-4656-B80D-38862DA5A368";
					// Sequence is the only property given a Concept here; SetPropertyConcept can
					// set or replace concepts on any property at runtime.
					domdProp7.Concept = "DO_SEQUENCE";
					domdProp7.DataType = 1;
					domdProp7.MaxLength = 10;
					domdProp7.vScale = 0;
					domdProp7.DBCode = "RTC_Sequence";
					
					com.obrivia.doc.DOMDProp domdProp8 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_NAME, domdProp8);
					domdProp8.Index = SUBFORM_NAME;
					domdProp8.ObjTag = "NAME";
					domdProp8.Name = "Name";
					domdProp8.UIName = "Nome";
					domdProp8.GUID = "69AAB1CB-50B3-4EFE-AAC6-E4520D0A88C6";
					// Properties from NAME onward are Visible and grouped; the first eight set
					// neither Visible nor Group.
					domdProp8.Visible = true;
					domdProp8.Group = "Generale";
					domdProp8.DataType = 9;
					domdProp8.MaxLength = 2000;
					domdProp8.vScale = 0;
					domdProp8.DBCode = "RTC_Name";
					// NAME is the only property marked DescribeRow.
					domdProp8.DescribeRow = true;
					
					com.obrivia.doc.DOMDProp domdProp9 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_DESCRIPTION, domdProp9);
					domdProp9.Index = SUBFORM_DESCRIPTION;
					domdProp9.ObjTag = "DESCRIPTION";
					domdProp9.Name = "Description";
					domdProp9.UIName = "Descrizione";
					domdProp9.GUID = "87EF2E77-8A02-4DD3-8F31-9674A2B570A4";
					domdProp9.Visible = true;
					domdProp9.Group = "Generale";
					domdProp9.DataType = 9;
					domdProp9.MaxLength = 2000;
					domdProp9.vScale = 0;
					domdProp9.DBCode = "RTC_Description";
					
					com.obrivia.doc.DOMDProp domdProp10 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_VISIBLE, domdProp10);
					domdProp10.Index = SUBFORM_VISIBLE;
					domdProp10.ObjTag = "VISIBLE";
					domdProp10.Name = "Visible";
					domdProp10.UIName = "Visibile";
					domdProp10.GUID = "5B17ABDB-A9AB-4370-99E5-BB9388D4AD5A";
					domdProp10.Visible = true;
					// Visible and Enabled form one group, and the sizing properties at indices 13
					// to 21 form another.
					domdProp10.Group = "Proprietà Subform";
					domdProp10.DataType = 12;
					domdProp10.MaxLength = 1;
					domdProp10.vScale = 0;
					domdProp10.DBCode = "RTC_Visible";
					
					com.obrivia.doc.DOMDProp domdProp11 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_ENABLED, domdProp11);
					domdProp11.Index = SUBFORM_ENABLED;
					domdProp11.ObjTag = "ENABLED";
					domdProp11.Name = "Enabled";
					domdProp11.UIName = "Abilitata";
					domdProp11.GUID = "73E14EE0-99CD-4133-A977-0E0F27353525";
					domdProp11.Visible = true;
					domdProp11.Group = "Proprietà Subform";
					domdProp11.DataType = 12;
					domdProp11.MaxLength = 1;
					domdProp11.vScale = 0;
					domdProp11.DBCode = "RTC_Enabled";
					
					com.obrivia.doc.DOMDProp domdProp12 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_MINWIDTH, domdProp12);
					domdProp12.Index = SUBFORM_MINWIDTH;
					domdProp12.ObjTag = "MINWIDTH";
					domdProp12.Name = "MinWidth";
					domdProp12.UIName = "Largh. Mimima";
					domdProp12.GUID = "2C231F1B-57DA-441F-BDC0-041C7430AE08";
					domdProp12.Visible = true;
					domdProp12.Group = "Proprietà Riquadro";
					domdProp12.DataType = 1;
					domdProp12.MaxLength = 10;
					domdProp12.vScale = 0;
					domdProp12.DBCode = "RTC_MinWidth";
					
					com.obrivia.doc.DOMDProp domdProp13 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_MINHEIGHT, domdProp13);
					domdProp13.Index = SUBFORM_MINHEIGHT;
					domdProp13.ObjTag = "MINHEIGHT";
					domdProp13.Name = "MinHeight";
					domdProp13.UIName = "Alt. Minima";
					domdProp13.GUID = "CA9B94E2-3013-4EB1-9EB3-7F0DFA69E738";
					domdProp13.Visible = true;
					domdProp13.Group = "Proprietà Riquadro";
					domdProp13.DataType = 1;
					domdProp13.MaxLength = 10;
					domdProp13.vScale = 0;
					domdProp13.DBCode = "RTC_MinHeight";
					
					com.obrivia.doc.DOMDProp domdProp14 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_MAXWIDTH, domdProp14);
					domdProp14.Index = SUBFORM_MAXWIDTH;
					domdProp14.ObjTag = "MAXWIDTH";
					domdProp14.Name = "MaxWidth";
					domdProp14.UIName = "Largh. Massima";
					domdProp14.GUID = "9B82D6E9-5EBB-4136-9D78-D692C4C33FC0";
					domdProp14.Visible = true;
					domdProp14.Group = "Proprietà Riquadro";
					domdProp14.DataType = 1;
					domdProp14.MaxLength = 10;
					domdProp14.vScale = 0;
					domdProp14.DBCode = "RTC_MaxWidth";
					
					com.obrivia.doc.DOMDProp domdProp15 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_MAXHEIGHT, domdProp15);
					domdProp15.Index = SUBFORM_MAXHEIGHT;
					domdProp15.ObjTag = "MAXHEIGHT";
					domdProp15.Name = "MaxHeight";
					domdProp15.UIName = "Alt. Massima";
					domdProp15.GUID = "BEAD1A0F-B826-4AB2-BD86-F7816DDE949E";
					domdProp15.Visible = true;
					domdProp15.Group = "Proprietà Riquadro";
					domdProp15.DataType = 1;
					domdProp15.MaxLength = 10;
					domdProp15.vScale = 0;
					domdProp15.DBCode = "RTC_MaxHeight";
					
					com.obrivia.doc.DOMDProp domdProp16 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_FIXEDWIDTH, domdProp16);
					domdProp16.Index = SUBFORM_FIXEDWIDTH;
					domdProp16.ObjTag = "FIXEDWIDTH";
					domdProp16.Name = "FixedWidth";
					domdProp16.UIName = "Largh. Fissa";
					domdProp16.GUID = "C465CC67-4DC2-4DF5-B63A-21D1089FBFB1";
					domdProp16.Visible = true;
					domdProp16.Group = "Proprietà Riquadro";
					domdProp16.DataType = 12;
					domdProp16.MaxLength = 1;
					domdProp16.vScale = 0;
					domdProp16.DBCode = "RTC_FixedWidth";
					
					com.obrivia.doc.DOMDProp domdProp17 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_FIXEDHEIGHT, domdProp17);
					domdProp17.Index = SUBFORM_FIXEDHEIGHT;
					domdProp17.ObjTag = "FIXEDHEIGHT";
					domdProp17.Name = "FixedHeight";
					domdProp17.UIName = "Alt. Fissa";
					domdProp17.GUID = "B3FD0CDB-97CC-4E55-BEA0-5B9F1A9C35DC";
					domdProp17.Visible = true;
					domdProp17.Group = "Proprietà Riquadro";
					domdProp17.DataType = 12;
					domdProp17.MaxLength = 1;
					domdProp17.vScale = 0;
					domdProp17.DBCode = "RTC_FixedHeight";
					
					com.obrivia.doc.DOMDProp domdProp18 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_WIDTH, domdProp18);
					domdProp18.Index = SUBFORM_WIDTH;
					domdProp18.ObjTag = "WIDTH";
					domdProp18.Name = "Width";
					domdProp18.UIName = "Larghezza";
					domdProp18.GUID = "7C5CE0E1-FE3A-4872-BFD5-30007F32FB01";
					domdProp18.Visible = true;
					domdProp18.Group = "Proprietà Riquadro";
					domdProp18.DataType = 1;
					domdProp18.MaxLength = 10;
					domdProp18.vScale = 0;
					domdProp18.DBCode = "RTC_Width";
					
					com.obrivia.doc.DOMDProp domdProp19 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_HEIGHT, domdProp19);
					domdProp19.Index = SUBFORM_HEIGHT;
					domdProp19.ObjTag = "HEIGHT";
					domdProp19.Name = "Height";
					domdProp19.UIName = "Altezza";
					domdProp19.GUID = "DB72E4AB-FB70-4BCA-8D4B-FA80004BF66E";
					domdProp19.Visible = true;
					domdProp19.Group = "Proprietà Riquadro";
					domdProp19.DataType = 1;
					domdProp19.MaxLength = 10;
					domdProp19.vScale = 0;
					domdProp19.DBCode = "RTC_Height";
					
					com.obrivia.doc.DOMDProp domdProp20 = new com.obrivia.doc.DOMDProp();
					MDO.SetProp(SUBFORM_COLLAPSED, domdProp20);
					domdProp20.Index = SUBFORM_COLLAPSED;
					domdProp20.ObjTag = "COLLAPSED";
					domdProp20.Name = "Collapsed";
					domdProp20.UIName = "Collassato";
					domdProp20.GUID = "FF7AA240-3C3F-457D-915E-2A9108C1F83A";
					domdProp20.Visible = true;
					domdProp20.Group = "Proprietà Riquadro";
					domdProp20.DataType = 12;
					domdProp20.MaxLength = 1;
					domdProp20.vScale = 0;
					domdProp20.DBCode = "RTC_Collapsed";
					
					// Collections
					MDO.SetNumColl(1);
					// A single collection is registered at index 1 and matched by GetCollByIndex;
					// it is the only entry flagged Transient.
					com.obrivia.doc.DOMDColl domdColl = new com.obrivia.doc.DOMDColl();
					MDO.SetColl(SUBFORM_RTCUSUBFORM, domdColl);
					domdColl.Index = 1;
					domdColl.Name = "RTCUSubform";
					domdColl.ChildrenName = "RTCUSubform";
					domdColl.Transient = true;
				}
				return MDOSubform;
			}
		}
		#region MDO methods

		public override com.obrivia.doc.DOMDObj GetMD()
		{
			// InitMetadata runs on every call, not only when the shared object is first built, and
			// uses this instance's entry point, which is null while unbound.
			com.obrivia.doc.DOMDObj m = GetDOMD_Subform();
			com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(), m);
			return m;
		}
		
		public override com.obrivia.doc.DOMDObj GetMD(System.String ClassName)
		{
			try
			{
				// Failures are written to standard error and become a null result, so callers must
				// check for null.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (System.Exception e)
			{
				System.Console.Error.WriteLine("[Subform.GetMD] Exception while computing MetaData: " + (e.Source + (":" + e.Message)));
				return null;
			}
		}
		
		public override com.obrivia.doc.IDDocument CreateDocument(System.String ClassName)
		{
			try
			{
				// The local factory is tried first and the entry point second. The new document is
				// bound to this instance's MainFrm and IMDB. If both factories yield null, the
				// SetMainFrm call throws, and the catch logs the error and returns null.
				com.obrivia.doc.IDDocument d = MyMDOInit.CreateDocument(ClassName);
				if (d == null && MainFrm != null)
				{
					d = MainFrm.CreateDocument(ClassName);
				}
				d.SetMainFrm(MainFrm, IMDB);
				return d;
			}
			catch (System.Exception e)
			{
				Console.Error.WriteLine("[Subform.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		
		public override void  InitDefaults()
		{
			base.InitDefaults();
		}
		
		public override void  Init()
		{
			// Defaults are applied before MDOInit.Init runs on this instance.
			InitDefaults();
			com.obrivia.doc.MDOInit.Init(this);
		}
		#endregion
	
	
		#region IDocument properties methods
		public override void  SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue)
		{
			// Indices outside 1 to 21 go to Frame's SetPropByIndex.
			switch (Idx)
			{
				
			case SUBFORM_GUID: 
				setGUID(NewValue);  break;
				
			case SUBFORM_APPLICATION: 
				setAPPLICATION(NewValue);  break;
				
			case SUBFORM_FORM: 
				setFORM(NewValue);  break;
				
			case SUBFORM_FRAME: 
				setFRAME(NewValue);  break;
				
			case SUBFORM_PARENT: 
				setPARENT(NewValue);  break;
				
			case SUBFORM_DERIVED: 
				setDERIVED(NewValue);  break;
				
			case SUBFORM_TYPE: 
				setTYPE(NewValue);  break;
				
			case SUBFORM_SEQUENCE: 
				setSEQUENCE(NewValue);  break;
				
			case SUBFORM_NAME: 
				setNAME(NewValue);  break;
				
			case SUBFORM_DESCRIPTION: 
				setDESCRIPTION(NewValue);  break;
				
			case SUBFORM_VISIBLE: 
				setVISIBLE(NewValue);  break;
				
			case SUBFORM_ENABLED: 
				setENABLED(NewValue);  break;
				
			case SUBFORM_MINWIDTH: 
				setMINWIDTH(NewValue);  break;
				
			case SUBFORM_MINHEIGHT: 
				setMINHEIGHT(NewValue);  break;
				
			case SUBFORM_MAXWIDTH: 
				setMAXWIDTH(NewValue);  break;
				
			case SUBFORM_MAXHEIGHT: 
				setMAXHEIGHT(NewValue);  break;
				
			case SUBFORM_FIXEDWIDTH: 
				setFIXEDWIDTH(NewValue);  break;
				
			case SUBFORM_FIXEDHEIGHT: 
				setFIXEDHEIGHT(NewValue);  break;
				
			case SUBFORM_WIDTH: 
				setWIDTH(NewValue);  break;
				
			case SUBFORM_HEIGHT: 
				setHEIGHT(NewValue);  break;
				
			case SUBFORM_COLLAPSED: 
				setCOLLAPSED(NewValue);  break;
				
			default: 
				base.SetPropByIndex(Idx, NewValue);  break;
				
			}
		}
		
		public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
		{
			// Any index other than 1 is resolved by Frame.
			switch (Idx)
			{
				
			case SUBFORM_RTCUSUBFORM: 
				return RTCUSUBFORM;
				
			}
			return base.GetCollByIndex(Idx);
		}
		
		/// <summary>
		/// Empty override: SqlText and ColAssignment are left exactly as the caller passed them.
		/// </summary>
		public override void  GetMasterQuery(System.String[] SqlText, com.obrivia.IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
		}

		public override void  GetValueSource(com.obrivia.IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, com.obrivia.doc.IDCollection Coll, com.obrivia.doc.IDDocument DummyDoc)
		{
			System.String[] SQL = new System.String[6];
			if (SQL[0] != null)
			{
				System.Text.StringBuilder sql = new System.Text.StringBuilder();

				/* Add a where condition that filters out all the elements that don't fit in this Q4E */
				for (int i = 0; i < SQL.Length; i++)
				{
					if (SQL[i] != null)
					{
						sql.Append(SQL[i]);
						// The SQL parts are appended in order. After part 2, DummyDoc.OnSQLQuery
						// may supply extra filter text, which is joined with " where " when part 2
						// is empty and with " and " otherwise.
						if (i == 2)
						{
							IDVariant whereqbe = new IDVariant();
							DummyDoc.OnSQLQuery(new IDVariant(sql.ToString()), new IDVariant(2L), whereqbe);
							if (whereqbe.stringValue().Length > 0)
							{
								if (SQL[i].Length == 0)
									sql.Append(" where ");
								else
									sql.Append(" and ");
								sql.Append(whereqbe);
							}
						}
					}
				}
				SQLStmt.set(new com.obrivia.IDVariant(sql.ToString()));
				return ;
			}
			// When no local parts are present, Frame builds the statement.
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
		}

		#endregion
	
		#region Internal methods
		public override void  InternalValidate(int Reason, com.obrivia.IDVariant bError)
		{
			// Validation is delegated entirely to MDOInit, along with the reason code and the
			// error flag variant.
			com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
		}
		
		public override System.String GetDBExpr(int PropIdx)
		{
			// No property has a database expression, so every index yields an empty string.
			return "";
		}
		#endregion
		
		
		// Instance of this object (Factory invariant) - not in MDO

		private static System.String ClassName = null;
        /// <summary>
        /// Shared lock for ClassName and for building MDOSubform.
        /// </summary>
        private static object LockClass = new object();

		public static Subform CreateSubform()
		{
			// Both short overloads forward to the three-argument version, filling in nulls.
			return CreateSubform(null, null);
		}
		
		public static Subform CreateSubform(System.Object mainfrm, System.Object imdb)
		{
			return CreateSubform(mainfrm, imdb, null);
		}
		
		public static Subform CreateSubform(System.Object mainfrm, System.Object imdb, System.Object mainfrmCF)
		{
			Subform u = null;
			lock (LockClass)
			{
				// With no class name registered, the instance is built directly. A non-null
				// mainfrm or imdb of another type throws InvalidCastException here.
				if (ClassName == null)
					u = new Subform((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				else
				{
					// mainfrmCF is used only when mainfrm is null; if both are null, the factory
					// returns null.
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null)
					{
						IWebEntryPoint WEntpt = ((IWebEntryPoint) mainfrm).GetApplication();
		
						// Example: "MySubform" has no dot and goes to the application, while
						// "Comp.MySubform" splits at the last dot into component "Comp" and class
						// "MySubform". Either path throws if the created object is not a Subform.
						if (ClassName.LastIndexOf('.') == (- 1))
							u = (Subform) WEntpt.CreateDocument(ClassName);
						else
						{
							System.String nmsp = ClassName.Substring(0, (ClassName.LastIndexOf('.')) - (0));
							com.obrivia.ids.WebEntryPoint wc = WEntpt.GetCompFromNameSpace(nmsp);
							if (wc != null)
								u = (Subform) wc.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// When the component is missing, a message and the ClassName
								// parameter are recorded on the application's getDTTObj() and null
								// is returned.
								WEntpt.getDTTObj().AddMsg(1, "", 191, "CreateSubform", "Can't find component " + nmsp + " while handling Subform class factory");
								WEntpt.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return u;
		}
		
		public static void  SetClassName(System.String cn)
		{
			lock (LockClass)
			{
				// Affects every later CreateSubform call in the process; setting null restores
				// direct construction.
				ClassName = cn;
			}
		}
		
		public static void  SetPropertyConcept(com.obrivia.IDVariant PropIdx, com.obrivia.IDVariant Concept)
		{
			// Edits the shared metadata, so every Subform sees the new concept. Locking on the
			// property object serializes concurrent updates to the same property.
			com.obrivia.doc.DOMDObj d = GetDOMD_Subform();
			com.obrivia.doc.DOMDProp m = d.GetProp(PropIdx.intValue());
			lock (m)
			{
				m.Concept = Concept.stringValue();
			}
		}
		
		
		public override com.obrivia.ids.WebForm Show(int OpenAs)
		{
			com.obrivia.doc.DOMDObj m = GetMD();
			// Starts from the metadata's FormName, which OnShow may rewrite; an empty result
			// returns null instead of opening a form.
			IDVariant defform = new IDVariant(m.FormName);
			OnShow(defform);
			if (defform.stringValue().Length > 0)
			{
				return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), defform.stringValue(), OpenAs, this);
			}
			return null;
		}
		
		
		public static bool IsMyInstance(System.Object obj)
		{
			// Also true for subclasses, since `is` matches derived types.
			return (obj is Subform);
		}

		public static System.String GetClassName(bool FullName)
		{
			// Returns "Subform" for false and "com.obrivia.components.RTCDesigner.Subform" for
			// true.
			if (!FullName)
				return typeof(Subform).Name;
			else
				return typeof(Subform).FullName;
		}
		
		public override void  BeforeLoadCollection(com.obrivia.doc.IDDocument Parent, com.obrivia.doc.IDCollection Collection, com.obrivia.IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}
	}
}
