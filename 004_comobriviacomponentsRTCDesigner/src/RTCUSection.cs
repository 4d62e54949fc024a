/*
 * Defines a document class with 25 indexed properties, built on the framework's IDDocument base.
 * Each property lives in a slot named by an integer constant. The typed getters and setters,
 * SetPropByIndex and the shared metadata built once in GetDOMD_RTCUSection all key on that same
 * index, so they must stay aligned. An instance is bound to an entry point and an IMDB object
 * through SetMainFrm, and helpers such as GetDocHelper, GetModifiedList and GetDBObj then forward
 * to that entry point. Static factory methods create instances either directly or, once
 * SetClassName has set a name, by looking the class up; static state is guarded by LockClass.
 */
using System;
using System.Collections;
using com.obrivia.ids;
using com.obrivia.doc;	
using System.Runtime.InteropServices;
using System.Text;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Serializable document whose property values are stored by index in the base class's aVars
	/// array, allocated in SetMainFrm, and described by one metadata object shared by all
	/// instances.
	/// </summary>
	[Serializable]
	public class RTCUSection : IDDocument
	{
		/// <summary>
		/// Property indices start at 1, not 0. The same number is used as the metadata slot in
		/// SetProp, as DOMDProp.Index and as the case label in SetPropByIndex. Adding a property
		/// means adding a constant, a getter/setter pair, a switch case and a metadata block, and
		/// raising MAX_VARS.
		/// </summary>
		public const int RTCUSECTION_GUID = 1;
		public const int RTCUSECTION_PARENT = 2;
		public const int RTCUSECTION_LANGUAGE = 3;
		public const int RTCUSECTION_GROUP = 4;
		public const int RTCUSECTION_USER = 5;
		public const int RTCUSECTION_SEQUENCE = 6;
		public const int RTCUSECTION_NAME = 7;
		public const int RTCUSECTION_NAMEOLD = 8;
		public const int RTCUSECTION_DESCRIPTION = 9;
		public const int RTCUSECTION_DESCRIPTIOLD = 10;
		public const int RTCUSECTION_VISUALSTYLE = 11;
		public const int RTCUSECTION_COLUMNNUMBER = 12;
		public const int RTCUSECTION_COLUMNSPACE = 13;
		public const int RTCUSECTION_HEIGHT = 14;
		public const int RTCUSECTION_VISIBLE = 15;
		public const int RTCUSECTION_NEWPAGEAFTER = 16;
		public const int RTCUSECTION_NEWPAGEBEFOR = 17;
		public const int RTCUSECTION_KEEPTOGETHER = 18;
		public const int RTCUSECTION_KEEPWITHNEXT = 19;
		public const int RTCUSECTION_HIDEIFEMPTY = 20;
		public const int RTCUSECTION_VERTICCOLUMN = 21;
		public const int RTCUSECTION_SHOWCHILDREN = 22;
		public const int RTCUSECTION_OVERLAY = 23;
		public const int RTCUSECTION_SHOWONNEWPAG = 24;
		public const int RTCUSECTION_SHOWATBOXBOT = 25;
		/// <summary>
		/// Equals the highest property index. It sizes both the aVars array and the metadata
		/// property count set by SetNumProp, so it must grow whenever a property constant is added
		/// beyond 25.
		/// </summary>
		public const int MAX_VARS = 25;
		/// <summary>
		/// Both bases are zero: this class adds its properties and collections on top of none
		/// inherited, matching BaseProps and BaseColls set to 0 in the metadata.
		/// </summary>
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// Entry point this document is bound to. It is set once, by the first SetMainFrm call that
		/// runs its body, and is never replaced afterwards; many forwarding methods return null or
		/// do nothing while it is null.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// IMDB object used by this document and passed on to its collections and to documents it
		/// creates. SetMainFrm can replace it later with one reporting a larger DBSize.
		/// </summary>
		private IMDBObj IMDB;

		#region Member Functions

		/// <summary>
		/// Every getter/setter pair reads or writes the slot named by its constant through
		/// GetPropDirect and ChangePropDirect, always passing false as the third argument.
		/// SetPropByIndex routes indexed writes through these setters.
		/// </summary>
		public IDVariant getGUID() { return GetPropDirect(RTCUSECTION_GUID); }
		public void setGUID(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_GUID, NewValue, false); }

		public IDVariant getPARENT() { return GetPropDirect(RTCUSECTION_PARENT); }
		public void setPARENT(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_PARENT, NewValue, false); }

		public IDVariant getLANGUAGE() { return GetPropDirect(RTCUSECTION_LANGUAGE); }
		public void setLANGUAGE(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_LANGUAGE, NewValue, false); }

		public IDVariant getGROUP() { return GetPropDirect(RTCUSECTION_GROUP); }
		public void setGROUP(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_GROUP, NewValue, false); }

		public IDVariant getUSER() { return GetPropDirect(RTCUSECTION_USER); }
		public void setUSER(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_USER, NewValue, false); }

		public IDVariant getSEQUENCE() { return GetPropDirect(RTCUSECTION_SEQUENCE); }
		public void setSEQUENCE(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_SEQUENCE, NewValue, false); }

		public IDVariant getNAME() { return GetPropDirect(RTCUSECTION_NAME); }
		public void setNAME(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_NAME, NewValue, false); }

		public IDVariant getNAMEOLD() { return GetPropDirect(RTCUSECTION_NAMEOLD); }
		public void setNAMEOLD(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_NAMEOLD, NewValue, false); }

		public IDVariant getDESCRIPTION() { return GetPropDirect(RTCUSECTION_DESCRIPTION); }
		public void setDESCRIPTION(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_DESCRIPTION, NewValue, false); }

		public IDVariant getDESCRIPTIOLD() { return GetPropDirect(RTCUSECTION_DESCRIPTIOLD); }
		public void setDESCRIPTIOLD(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_DESCRIPTIOLD, NewValue, false); }

		public IDVariant getVISUALSTYLE() { return GetPropDirect(RTCUSECTION_VISUALSTYLE); }
		public void setVISUALSTYLE(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_VISUALSTYLE, NewValue, false); }

		public IDVariant getCOLUMNNUMBER() { return GetPropDirect(RTCUSECTION_COLUMNNUMBER); }
		public void setCOLUMNNUMBER(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_COLUMNNUMBER, NewValue, false); }

		public IDVariant getCOLUMNSPACE() { return GetPropDirect(RTCUSECTION_COLUMNSPACE); }
		public void setCOLUMNSPACE(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_COLUMNSPACE, NewValue, false); }

		public IDVariant getHEIGHT() { return GetPropDirect(RTCUSECTION_HEIGHT); }
		public void setHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_HEIGHT, NewValue, false); }

		public IDVariant getVISIBLE() { return GetPropDirect(RTCUSECTION_VISIBLE); }
		public void setVISIBLE(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_VISIBLE, NewValue, false); }

		public IDVariant getNEWPAGEAFTER() { return GetPropDirect(RTCUSECTION_NEWPAGEAFTER); }
		public void setNEWPAGEAFTER(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_NEWPAGEAFTER, NewValue, false); }

		public IDVariant getNEWPAGEBEFOR() { return GetPropDirect(RTCUSECTION_NEWPAGEBEFOR); }
		public void setNEWPAGEBEFOR(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_NEWPAGEBEFOR, NewValue, false); }

		public IDVariant getKEEPTOGETHER() { return GetPropDirect(RTCUSECTION_KEEPTOGETHER); }
		public void setKEEPTOGETHER(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_KEEPTOGETHER, NewValue, false); }

		public IDVariant getKEEPWITHNEXT() { return GetPropDirect(RTCUSECTION_KEEPWITHNEXT); }
		public void setKEEPWITHNEXT(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_KEEPWITHNEXT, NewValue, false); }

		public IDVariant getHIDEIFEMPTY() { return GetPropDirect(RTCUSECTION_HIDEIFEMPTY); }
		public void setHIDEIFEMPTY(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_HIDEIFEMPTY, NewValue, false); }

		public IDVariant getVERTICCOLUMN() { return GetPropDirect(RTCUSECTION_VERTICCOLUMN); }
		public void setVERTICCOLUMN(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_VERTICCOLUMN, NewValue, false); }

		public IDVariant getSHOWCHILDREN() { return GetPropDirect(RTCUSECTION_SHOWCHILDREN); }
		public void setSHOWCHILDREN(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_SHOWCHILDREN, NewValue, false); }

		public IDVariant getOVERLAY() { return GetPropDirect(RTCUSECTION_OVERLAY); }
		public void setOVERLAY(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_OVERLAY, NewValue, false); }

		public IDVariant getSHOWONNEWPAG() { return GetPropDirect(RTCUSECTION_SHOWONNEWPAG); }
		public void setSHOWONNEWPAG(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_SHOWONNEWPAG, NewValue, false); }

		public IDVariant getSHOWATBOXBOT() { return GetPropDirect(RTCUSECTION_SHOWATBOXBOT); }
		public void setSHOWATBOXBOT(IDVariant NewValue) { ChangePropDirect(RTCUSECTION_SHOWATBOXBOT, NewValue, false); }

		// IMDB initializer. 
		public static void ImdbInit(IMDBObj IMDB)
		{
		}

		/// <summary>
		/// Leaves MainFrm, IMDB and aVars unset, so the object is not usable for property access
		/// until SetMainFrm is called.
		/// </summary>
		public RTCUSection()
		{
		}
		/// <summary>
		/// A null entry point skips binding entirely, even when imdb is given. The factory relies
		/// on this when it creates an instance with null arguments.
		/// </summary>
		public RTCUSection(MyWebEntryPoint w, IMDBObj imdb)
		{
			if(w!=null) 
			{
				this.SetMainFrm(w,imdb);
			}
		}

		/// <summary>
		/// The body runs only on the first binding, or when a non-null imdb arrives whose DBSize
		/// exceeds that of the current IMDB (or when no IMDB is held yet). For example, with
		/// MainFrm already set and an IMDB of size 10, a call with size 8 is ignored, while size 12
		/// replaces IMDB but keeps the original MainFrm.
		/// </summary>
		public override void SetMainFrm(Object mainfrm, Object imdb)		
		{
			// call SetMainFrm only if it's the first time or if the big imdb is provided
			if(MainFrm==null || (imdb!=null && (IMDB==null || ((IMDBObj)imdb).DBSize()>IMDB.DBSize())))
			{
				// MainFrm is assigned only when still null, so later upgrades of the IMDB never
				// rebind the entry point.
				if(MainFrm==null)
				{
					this.MainFrm = (MyWebEntryPoint)mainfrm;
				}
				this.IMDB = (IMDBObj)imdb;
				// The property array and its initial values are created only once. Later
				// re-bindings keep the current values.
				if(aVars==null)
				{
					aVars=new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// Pushes the entry point and imdb down to each collection, whose indices run from
				// 1. GetDOMD_RTCUSection sets the collection count to BASE_COLLS (0), so at that
				// count there is nothing to visit.
				DOMDObj MetaData=GetMD();
				for(int i=1; i<=MetaData.GetNumColl(); i++)
				{
					IDCollection col=GetCollByIndex(i);
					col.MainFrm = MainFrm;
					col.imdb	= imdb;
				}
				// The base class is informed last, after the local fields, values and collections
				// are in place.
				base.SetMainFrm(mainfrm,imdb);
			}
		}
		public override Object GetMainFrm()
		{
			return MainFrm;
		}
		/// <summary>
		/// Returns null while no entry point is bound.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if(MainFrm!=null)
			{
				return MainFrm.DocHelper;
			}
			return null;
		}
		public override Object GetIMDB()
		{
			return IMDB;
		}
		/// <summary>
		/// Only raises a flag on the entry point. Nothing is redrawn here, and the call does
		/// nothing when unbound.
		/// </summary>
		public override void RefreshUI()
		{
			if(MainFrm!=null)
			{
				MainFrm.RefreshUI=true;
			}
		}
		/// <summary>
		/// The list belongs to the entry point and is shared by every document bound to it; this
		/// returns a reference to it, not a copy.
		/// </summary>
		public override ArrayList GetModifiedList()
		{
			if(MainFrm!=null)
			{
				return MainFrm.DOModifiedList;
			}
			return null;
		}

		/// <summary>
		/// Like the modified list, the cache is owned by the entry point and is null when unbound.
		/// </summary>
		public override Hashtable GetSchemaCache()
		{
			if(MainFrm!=null)
			{
				return MainFrm.SchemaCache;
			}
			return null;

		}

		/// <summary>
		/// With Open true it asks the entry point's database object for DBO(), otherwise for
		/// GetDB(). If MainFrm is null or either call throws, the exception is discarded and the
		/// base implementation supplies the connection instead.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			}
		    catch(Exception)
			{}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// Retrieves the meta data of RTCUSection class by instantiating i.
		/// </summary>
		/// <returns>This class meta data</returns>
		private static DOMDObj MDORTCUSection = null;
		/// <summary>
		/// Builds the metadata the first time and caches it in a static field. All instances share
		/// this one object, so any change made to it, such as SetPropertyConcept, is seen by every
		/// RTCUSection. The whole check-and-build runs under LockClass, so two threads cannot build
		/// it twice.
		/// </summary>
		public static DOMDObj GetDOMD_RTCUSection()
		{
			lock(LockClass)
			{
			if(MDORTCUSection!=null) {
				return (MDORTCUSection);
			} 

			MDORTCUSection = new DOMDObj();
			// Init MetaData of this class
			MDORTCUSection.ObjTag = "RTCUSection";
			// Identifies the class, its table RTCU_Sections and its sequence code to the
			// framework. These values are read elsewhere and must not be altered casually.
			MDORTCUSection.ObjGUID = "281B59C0-F4D1-4852-8C1E-96E86906FCC9";
			MDORTCUSection.UIName = "RTCU Section";
			MDORTCUSection.Services = 0;
			MDORTCUSection.BaseProps = 0;
			MDORTCUSection.BaseColls = 0;
			MDORTCUSection.DBCode = "RTCU_Sections";
			MDORTCUSection.DBSchema = "";
			MDORTCUSection.SequenceCode = "RTCU_Sections_$F";
			MDORTCUSection.DBType = 65536;
			// Additional queries
			MDORTCUSection.AddQuery("3350B4DD-A28B-48C8-A698-E08DB00ADEF3", "RTCUSections_PK", "select 1 from RTCU_Sections where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
				// Init properties
				MDORTCUSection.SetNumProp(MAX_VARS);
			// One DOProp variable is reused. Each block creates a fresh DOMDProp, stores it in its
			// slot and then fills it in. Because SetProp receives the reference, fields set after
			// the call still reach the stored object.
			DOMDProp DOProp;
			DOProp = new DOMDProp();			// GUID
			MDORTCUSection.SetProp(RTCUSECTION_GUID, DOProp);
			DOProp.Index = RTCUSECTION_GUID;
			DOProp.ObjTag	= "GUID";	// AXS ID	
			DOProp.Name	= "Guid";		// JAVA NAME
			DOProp.UIName = "Guid";
			DOProp.GUID = "D77DAAD3-C202-4C40-BFAD-8664A4147375";
			DOProp.DataType = 5;
			DOProp.MaxLength = 36;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Guid";
			// Primary-key properties are also non-nullable. The same pair of settings appears on
			// LANGUAGE, GROUP and USER, and the four must match the placeholders in the query
			// above.
			DOProp.PK = true;
			DOProp.Nullable = false;

			// Not part of the key and left nullable, unlike GUID, although it shares GUID's type
			// code and 36-character length.
			DOProp = new DOMDProp();			// PARENT
			MDORTCUSection.SetProp(RTCUSECTION_PARENT, DOProp);
			DOProp.Index = RTCUSECTION_PARENT;
			DOProp.ObjTag	= "PARENT";	// AXS ID	
			DOProp.Name	= "Parent";		// JAVA NAME
			DOProp.UIName = "Parent";
			DOProp.GUID = "0710E1CB-EA69-462E-8AE7-782DBB2C83FD";
			DOProp.DataType = 5;
			DOProp.MaxLength = 36;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Parent";

			DOProp = new DOMDProp();			// LANGUAGE
			MDORTCUSection.SetProp(RTCUSECTION_LANGUAGE, DOProp);
			DOProp.Index = RTCUSECTION_LANGUAGE;
			DOProp.ObjTag	= "LANGUAGE";	// AXS ID	
			DOProp.Name	= "Language";		// JAVA NAME
			DOProp.UIName = "Language";
			DOProp.GUID = "C49E6E12-DB4F-4956-9C0A-B6221E195D6C";
			DOProp.DataType = 5;
			// The shortest key field, limited to 4 characters.
			DOProp.MaxLength = 4;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Language";
			DOProp.PK = true;
			DOProp.Nullable = false;

			DOProp = new DOMDProp();			// GROUP
			MDORTCUSection.SetProp(RTCUSECTION_GROUP, DOProp);
			DOProp.Index = RTCUSECTION_GROUP;
			DOProp.ObjTag	= "GROUP";	// AXS ID	
			DOProp.Name	= "Group";		// JAVA NAME
			DOProp.UIName = "Group";
			DOProp.GUID = "D8CAD053-0237-4868-AE21-7FB7678619DD";
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Group";
			DOProp.PK = true;
			DOProp.Nullable = false;

			DOProp = new DOMDProp();			// USER
			MDORTCUSection.SetProp(RTCUSECTION_USER, DOProp);
			DOProp.Index = RTCUSECTION_USER;
			DOProp.ObjTag	= "USER";	// AXS ID	
			DOProp.Name	= "User";		// JAVA NAME
			DOProp.UIName = "User";
			DOProp.GUID = "D64C8CEE-B63E-4FA3-97E6-4652D578748B";
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_User";
			DOProp.PK = true;
			DOProp.Nullable = false;

			DOProp = new DOMDProp();			// SEQUENCE
			MDORTCUSection.SetProp(RTCUSECTION_SEQUENCE, DOProp);
			DOProp.Index = RTCUSECTION_SEQUENCE;
			DOProp.ObjTag	= "SEQUENCE";	// AXS ID	
			DOProp.Name	= "Sequence";		// JAVA NAME
			DOProp.UIName = "Sequence";
			DOProp.GUID = "7B5B5530-99A6-4D21-8F7A-53594BC88D45";
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Sequence";

			DOProp = new DOMDProp();			// NAME
			MDORTCUSection.SetProp(RTCUSECTION_NAME, DOProp);
			DOProp.Index = RTCUSECTION_NAME;
			DOProp.ObjTag	= "NAME";	// AXS ID	
			DOProp.Name	= "Name";		// JAVA NAME
			DOProp.UIName = "Name";
			DOProp.GUID = "238BBBC9-D3F3-4896-8268-7080BA0589BF";
			// Only properties with Visible set to true are flagged visible. GUID, PARENT,
			// LANGUAGE, GROUP, USER, SEQUENCE and the two "Old" properties are left at the
			// default.
			DOProp.Visible = true;
			DOProp.DataType = 9;
			DOProp.MaxLength = 2000;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Name";

			// Has the same type and 2000-character limit as NAME and its own column RTC_Name_old.
			// DESCRIPTIOLD below pairs with DESCRIPTION in the same way.
			DOProp = new DOMDProp();			// NAMEOLD
			MDORTCUSection.SetProp(RTCUSECTION_NAMEOLD, DOProp);
			DOProp.Index = RTCUSECTION_NAMEOLD;
			DOProp.ObjTag	= "NAMEOLD";	// AXS ID	
			DOProp.Name	= "NameOld";		// JAVA NAME
			DOProp.UIName = "Name Old";
			DOProp.GUID = "0375B11B-B02D-42CF-9ED1-45E9D443370E";
			DOProp.DataType = 9;
			DOProp.MaxLength = 2000;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Name_old";

			DOProp = new DOMDProp();			// DESCRIPTION
			MDORTCUSection.SetProp(RTCUSECTION_DESCRIPTION, DOProp);
			DOProp.Index = RTCUSECTION_DESCRIPTION;
			DOProp.ObjTag	= "DESCRIPTION";	// AXS ID	
			DOProp.Name	= "Description";		// JAVA NAME
			DOProp.UIName = "Description";
			DOProp.GUID = "19485049-D68F-44FE-A55C-D93B8758AAF0";
			DOProp.Visible = true;
			DOProp.DataType = 9;
			DOProp.MaxLength = 2000;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Description";

			DOProp = new DOMDProp();			// DESCRIPTIOLD
			MDORTCUSection.SetProp(RTCUSECTION_DESCRIPTIOLD, DOProp);
			DOProp.Index = RTCUSECTION_DESCRIPTIOLD;
			DOProp.ObjTag	= "DESCRIPTIOLD";	// AXS ID	
			DOProp.Name	= "DescriptionOld";		// JAVA NAME
			DOProp.UIName = "Description Old";
			DOProp.GUID = "1143F79C-5F7E-4958-9F26-14BDF6363721";
			DOProp.DataType = 9;
			DOProp.MaxLength = 2000;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Description_old";

			DOProp = new DOMDProp();			// VISUALSTYLE
			MDORTCUSection.SetProp(RTCUSECTION_VISUALSTYLE, DOProp);
			DOProp.Index = RTCUSECTION_VISUALSTYLE;
			DOProp.ObjTag	= "VISUALSTYLE";	// AXS ID	
			DOProp.Name	= "VisualStyle";		// JAVA NAME
			DOProp.UIName = "Visual Style";
			DOProp.GUID = "E9E4E5DB-CF8D-45D5-A922-4DE88D6E0E93";
			DOProp.Visible = true;
			DOProp.DataType = 5;
			DOProp.MaxLength = 36;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_VisualStyle";

			DOProp = new DOMDProp();			// COLUMNNUMBER
			MDORTCUSection.SetProp(RTCUSECTION_COLUMNNUMBER, DOProp);
			DOProp.Index = RTCUSECTION_COLUMNNUMBER;
			DOProp.ObjTag	= "COLUMNNUMBER";	// AXS ID	
			DOProp.Name	= "ColumnNumber";		// JAVA NAME
			DOProp.UIName = "Column Number";
			DOProp.GUID = "21EF03D5-3947-4286-BC8B-0E8216B1BF9E";
			DOProp.Visible = true;
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			// The database column name differs from the property name (RTC_NumCol, and
			// RTC_ColSpace below). Map by DBCode, not by Name, when writing SQL by hand.
			DOProp.DBCode = "RTC_NumCol";

			DOProp = new DOMDProp();			// COLUMNSPACE
			MDORTCUSection.SetProp(RTCUSECTION_COLUMNSPACE, DOProp);
			DOProp.Index = RTCUSECTION_COLUMNSPACE;
			DOProp.ObjTag	= "COLUMNSPACE";	// AXS ID	
			DOProp.Name	= "ColumnSpace";		// JAVA NAME
			DOProp.UIName = "Column Space";
			DOProp.GUID = "9BE6FD34-D653-401A-A28B-D3210FE453AB";
			DOProp.Visible = true;
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_ColSpace";

			DOProp = new DOMDProp();			// HEIGHT
			MDORTCUSection.SetProp(RTCUSECTION_HEIGHT, DOProp);
			DOProp.Index = RTCUSECTION_HEIGHT;
			DOProp.ObjTag	= "HEIGHT";	// AXS ID	
			DOProp.Name	= "Height";		// JAVA NAME
			DOProp.UIName = "Height";
			DOProp.GUID = "14F273C0-8DCD-49E5-B15B-ED4B5D9699C0";
			DOProp.Visible = true;
			DOProp.DataType = 1;
			DOProp.MaxLength = 10;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Height";

			DOProp = new DOMDProp();			// VISIBLE
			MDORTCUSection.SetProp(RTCUSECTION_VISIBLE, DOProp);
			DOProp.Index = RTCUSECTION_VISIBLE;
			DOProp.ObjTag	= "VISIBLE";	// AXS ID	
			DOProp.Name	= "Visible";		// JAVA NAME
			DOProp.UIName = "Visible";
			DOProp.GUID = "FF1B6D5A-43E6-4DA9-821F-09B7294CDCA8";
			DOProp.Visible = true;
			// The one-character flag properties from here on carry a domain listing the values
			// "Yes", "Y", "No" and "N". MaxLength 1 applies to the stored value.
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Visible";

			DOProp = new DOMDProp();			// NEWPAGEAFTER
			MDORTCUSection.SetProp(RTCUSECTION_NEWPAGEAFTER, DOProp);
			DOProp.Index = RTCUSECTION_NEWPAGEAFTER;
			DOProp.ObjTag	= "NEWPAGEAFTER";	// AXS ID	
			DOProp.Name	= "NewPageAfter";		// JAVA NAME
			DOProp.UIName = "New Page After";
			DOProp.GUID = "ABED8B0A-BE35-4151-9E04-524348B53583";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_NewPageAfter";

			DOProp = new DOMDProp();			// NEWPAGEBEFOR
			MDORTCUSection.SetProp(RTCUSECTION_NEWPAGEBEFOR, DOProp);
			DOProp.Index = RTCUSECTION_NEWPAGEBEFOR;
			DOProp.ObjTag	= "NEWPAGEBEFOR";	// AXS ID	
			DOProp.Name	= "NewPageBefore";		// JAVA NAME
			DOProp.UIName = "New Page Before";
			DOProp.GUID = "942C8E5A-181A-450D-AC9F-37A13983FDD9";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_NewPageBefore";

			DOProp = new DOMDProp();			// KEEPTOGETHER
			MDORTCUSection.SetProp(RTCUSECTION_KEEPTOGETHER, DOProp);
			DOProp.Index = RTCUSECTION_KEEPTOGETHER;
			DOProp.ObjTag	= "KEEPTOGETHER";	// AXS ID	
			DOProp.Name	= "KeepTogether";		// JAVA NAME
			DOProp.UIName = "Keep Together";
			DOProp.GUID = "CC57EF77-7264-48E3-A09A-850561A8F8A6";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_KeepTogether";

			DOProp = new DOMDProp();			// KEEPWITHNEXT
			MDORTCUSection.SetProp(RTCUSECTION_KEEPWITHNEXT, DOProp);
			DOProp.Index = RTCUSECTION_KEEPWITHNEXT;
			DOProp.ObjTag	= "KEEPWITHNEXT";	// AXS ID	
			DOProp.Name	= "KeepWithNext";		// JAVA NAME
			DOProp.UIName = "Keep With Next";
			DOProp.GUID = "17D8D923-AB89-4874-B623-70A53FC152E0";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_KeepWithNext";

			DOProp = new DOMDProp();			// HIDEIFEMPTY
			MDORTCUSection.SetProp(RTCUSECTION_HIDEIFEMPTY, DOProp);
			DOProp.Index = RTCUSECTION_HIDEIFEMPTY;
			DOProp.ObjTag	= "HIDEIFEMPTY";	// AXS ID	
			DOProp.Name	= "HideIfEmpty";		// JAVA NAME
			DOProp.UIName = "Hide If Empty";
			DOProp.GUID = "3830C035-C55B-4143-BF5D-E72F7CB2B25E";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_HideIfEmpty";

			DOProp = new DOMDProp();			// VERTICCOLUMN
			MDORTCUSection.SetProp(RTCUSECTION_VERTICCOLUMN, DOProp);
			DOProp.Index = RTCUSECTION_VERTICCOLUMN;
			DOProp.ObjTag	= "VERTICCOLUMN";	// AXS ID	
			DOProp.Name	= "VerticalColumns";		// JAVA NAME
			DOProp.UIName = "Vertical Columns";
			DOProp.GUID = "6E84ACD9-0AC9-4714-B89D-19A5108FD89B";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_VerticalColumns";

			DOProp = new DOMDProp();			// SHOWCHILDREN
			MDORTCUSection.SetProp(RTCUSECTION_SHOWCHILDREN, DOProp);
			DOProp.Index = RTCUSECTION_SHOWCHILDREN;
			DOProp.ObjTag	= "SHOWCHILDREN";	// AXS ID	
			DOProp.Name	= "ShowChildren";		// JAVA NAME
			DOProp.UIName = "Show Children";
			DOProp.GUID = "24FEB258-9BAC-4F99-80BB-69F73404BCBE";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_ShowChildren";

			DOProp = new DOMDProp();			// OVERLAY
			MDORTCUSection.SetProp(RTCUSECTION_OVERLAY, DOProp);
			DOProp.Index = RTCUSECTION_OVERLAY;
			DOProp.ObjTag	= "OVERLAY";	// AXS ID	
			DOProp.Name	= "Overlay";		// JAVA NAME
			DOProp.UIName = "Overlay";
			DOProp.GUID = "22A6E67A-2552-4F64-AD05-49CF261CCBAA";
			DOProp.Visible = true;
			DOProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_Overlay";

			// Same type code and length as the flags above, but no Domain is assigned here or on
			// SHOWATBOXBOT.
			DOProp = new DOMDProp();			// SHOWONNEWPAG
			MDORTCUSection.SetProp(RTCUSECTION_SHOWONNEWPAG, DOProp);
			DOProp.Index = RTCUSECTION_SHOWONNEWPAG;
			DOProp.ObjTag	= "SHOWONNEWPAG";	// AXS ID	
			DOProp.Name	= "ShowOnNewPage";		// JAVA NAME
			DOProp.UIName = "Show On New Page";
			DOProp.GUID = "1815A9BA-0008-4EFD-8443-3824E2729ECD";
			DOProp.Visible = true;
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_ShowOnNewPage";

			DOProp = new DOMDProp();			// SHOWATBOXBOT
			MDORTCUSection.SetProp(RTCUSECTION_SHOWATBOXBOT, DOProp);
			DOProp.Index = RTCUSECTION_SHOWATBOXBOT;
			DOProp.ObjTag	= "SHOWATBOXBOT";	// AXS ID	
			DOProp.Name	= "ShowAtBoxBottom";		// JAVA NAME
			DOProp.UIName = "Show At Box Bottom";
			DOProp.GUID = "FE080575-021B-46F0-B7EB-D2545A077930";
			DOProp.Visible = true;
			DOProp.DataType = 12;
			DOProp.MaxLength = 1;
			DOProp.vScale = 0;
			DOProp.DBCode = "RTC_ShowAtBoxBottom";

			// Init collections
			MDORTCUSection.SetNumColl(BASE_COLLS);
			// The cached object is returned from inside the lock, so no caller ever sees it half
			// built.
			return(MDORTCUSection);
			}
		}

		/// <summary>
		/// Fetches the shared metadata and passes it to IOTConnector.InitMetadata together with
		/// this instance's entry point on every call, before returning it.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj MetaData = GetDOMD_RTCUSection();
			//Let us to ask the framewoth to modify set personalized meta data for this instance
			IOTConnector.InitMetadata(GetMainFrm(),MetaData);
			return MetaData;
		}

		/// <summary>
		/// Retrieves MetaData of specified form or query class
		/// </summary>
		/// <param name="ClassName">Name of the formular class we want to get MetaData for. The class must have been created in the editor for the application the calling formular is part of</param>
		/// <returns>Meta data of the specified formular class</returns>
		public override DOMDObj GetMD(String ClassName)
		{
			// Any exception raised while looking up metadata by class name is written to standard
			// error and turned into a null result, so callers must check for null.
			try
			{
				return(MyMDOInit.GetMetaData(ClassName));
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUSection.GetMD] Exception while computing MetaData: "+e.Source+":"+e.Message);
				return null;
			}
		}

		/// <summary>
		/// First tries MyMDOInit. If that returns null and an entry point is bound, it asks the
		/// entry point instead.
		/// </summary>
		public override IDDocument CreateDocument(String ClassName)
		{
			try
			{
				IDDocument d = MyMDOInit.CreateDocument(ClassName);
				if(d==null && MainFrm!=null) // look in the framework if not found in this entry point
				{
					d = MainFrm.CreateDocument(ClassName);
				}
				// The new document is bound to this document's MainFrm and IMDB, so both share the
				// same context. Exceptions are logged to standard error and yield null.
				d.SetMainFrm(MainFrm,IMDB);
				return d;
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUSection.CreateDocument] Exception while creating document: "+e.Source+":"+e.Message);
				return null;
			}
		}

		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// Defaults are applied before MDOInit.Init runs, so anything Init sets on top of them is
		/// not overwritten.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}

		/// <summary>
		/// Maps an index to its typed setter; for example, Idx 7 calls setNAME. Indices with no
		/// case here, including 0 and values above 25, go to the base class.
		/// </summary>
		public override void SetPropByIndex(int Idx,IDVariant NewValue)
		{
			switch(Idx)
			{
				case RTCUSECTION_GUID:
					setGUID(NewValue);
					break;
				case RTCUSECTION_PARENT:
					setPARENT(NewValue);
					break;
				case RTCUSECTION_LANGUAGE:
					setLANGUAGE(NewValue);
					break;
				case RTCUSECTION_GROUP:
					setGROUP(NewValue);
					break;
				case RTCUSECTION_USER:
					setUSER(NewValue);
					break;
				case RTCUSECTION_SEQUENCE:
					setSEQUENCE(NewValue);
					break;
				case RTCUSECTION_NAME:
					setNAME(NewValue);
					break;
				case RTCUSECTION_NAMEOLD:
					setNAMEOLD(NewValue);
					break;
				case RTCUSECTION_DESCRIPTION:
					setDESCRIPTION(NewValue);
					break;
				case RTCUSECTION_DESCRIPTIOLD:
					setDESCRIPTIOLD(NewValue);
					break;
				case RTCUSECTION_VISUALSTYLE:
					setVISUALSTYLE(NewValue);
					break;
				case RTCUSECTION_COLUMNNUMBER:
					setCOLUMNNUMBER(NewValue);
					break;
				case RTCUSECTION_COLUMNSPACE:
					setCOLUMNSPACE(NewValue);
					break;
				case RTCUSECTION_HEIGHT:
					setHEIGHT(NewValue);
					break;
				case RTCUSECTION_VISIBLE:
					setVISIBLE(NewValue);
					break;
				case RTCUSECTION_NEWPAGEAFTER:
					setNEWPAGEAFTER(NewValue);
					break;
				case RTCUSECTION_NEWPAGEBEFOR:
					setNEWPAGEBEFOR(NewValue);
					break;
				case RTCUSECTION_KEEPTOGETHER:
					setKEEPTOGETHER(NewValue);
					break;
				case RTCUSECTION_KEEPWITHNEXT:
					setKEEPWITHNEXT(NewValue);
					break;
				case RTCUSECTION_HIDEIFEMPTY:
					setHIDEIFEMPTY(NewValue);
					break;
				case RTCUSECTION_VERTICCOLUMN:
					setVERTICCOLUMN(NewValue);
					break;
				case RTCUSECTION_SHOWCHILDREN:
					setSHOWCHILDREN(NewValue);
					break;
				case RTCUSECTION_OVERLAY:
					setOVERLAY(NewValue);
					break;
				case RTCUSECTION_SHOWONNEWPAG:
					setSHOWONNEWPAG(NewValue);
					break;
				case RTCUSECTION_SHOWATBOXBOT:
					setSHOWATBOXBOT(NewValue);
					break;
				default:
					base.SetPropByIndex(Idx,NewValue);
					break;
			}
		}

		/// <summary>
		/// Adds nothing to the base lookup. The metadata declares zero collections of its own.
		/// </summary>
		public override IDCollection GetCollByIndex(Int32 Idx)
		{
			return base.GetCollByIndex(Idx);
		}

		/// <summary>
		/// Contributes no master query: the array and list arguments are left untouched.
		/// </summary>
		public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}


		/// <summary>
		/// The six SqlText slots would hold the parts of a hand-written statement in order, with
		/// slot 2 as the where clause.
		/// </summary>
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
				string[] SqlText = new String[6];
				// select [list of columns]
				// from [list of tables]
				// where [base predicate]

				SqlText[0] = null;	// retrieves base query

			// Because slot 0 was set to null just above, control takes this branch, and the base
			// implementation builds the statement from the metadata.
			if(SqlText[0]==null) 
			{ 
				// Base query undefined, generate SQL using meta data
				base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc); 
				return; 
			}
				StringBuilder sSQL = new StringBuilder();
				for(int i=0;i<6;i++)
				{
					if(SqlText[i]!=null)
					{
						sSQL.Append(SqlText[i]);
						if(i==2) // Where clause
						{
							// Call trigger to determine additional records constraints, if trigger is not defined, 
							// this call has no effect.
							IDVariant where=new IDVariant();
							DummyDoc.OnSQLQuery( new IDVariant(sSQL.ToString()), new IDVariant(2L), where);
							
							String filter = where.stringValue();
							if(filter.Length>0)
							{
								if(SqlText[i].Length==0)
								{
									sSQL.Append(" where ");
								}
								else
								{
									sSQL.Append(" and ");
								}
								sSQL.Append(where);
							}
						}
					}
				}
				SQLStmt.set(new IDVariant(sSQL.ToString()));
		}


		/// <summary>
		/// Validation is delegated entirely to MDOInit, with the reason code and the error flag
		/// passed through unchanged.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}

		/// <summary>
		/// Returns the empty string for every property index, so no property here supplies a custom
		/// database expression.
		/// </summary>
		public override String GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>
		/// Creates an instance with no entry point and no IMDB. When ClassName is null the result
		/// is an unbound RTCUSection.
		/// </summary>
		public static RTCUSection CreateRTCUSection()
		{
			return CreateRTCUSection(null,null);
		}
		
		/// <summary>
		/// Adds no framework fallback entry point, so a set ClassName resolves only when mainfrm
		/// itself is non-null.
		/// </summary>
		public static RTCUSection CreateRTCUSection(Object mainfrm, Object imdb)  
		{
			return CreateRTCUSection(mainfrm,imdb,null);
		}

		/// <summary>
		///  Factory method of RTCUSection class. If ClassName is null, returns RTCUSection if 
		/// instance is child of RTCUSection, otherwise returns null.
		/// If ClassName is set, looks up class factory method to resolve class. Returns class instance.
		/// </summary>
		/// <param name="mainfrm">Calling DD_ENTRY_POINT.</param>
		/// <param name="imdb">An imdb instance</param>
		/// <param name="mainfrmCF">Calling framework entry point, just used to search by class name on the framework if the class is not found in the calling application</param>
		/// <returns></returns>
		public static RTCUSection CreateRTCUSection(Object mainfrm, Object imdb, Object mainfrmCF)  
		{
			// The whole decision reads the static ClassName under LockClass, so a concurrent
			// SetClassName cannot change it midway.
			RTCUSection res=null;
			lock (LockClass)
			{
				if(ClassName==null) 
				{
					// Default path: a plain RTCUSection, bound only when mainfrm is non-null.
					res=new RTCUSection((MyWebEntryPoint) mainfrm,(IMDBObj) imdb);
				}
				else
				{
					// The framework entry point is used only when no calling entry point was
					// given. If both are null, res stays null.
					if(mainfrm==null) 
					{
						mainfrm = mainfrmCF;
					}
					if(mainfrm!=null)
					{
						IWebEntryPoint w = ((IWebEntryPoint) mainfrm).GetApplication();
						// A name without a dot is created by the application itself. If the
						// created document is not an RTCUSection, the cast throws
						// InvalidCastException.
						if(ClassName.LastIndexOf('.')== -1)
						{
							res= (RTCUSection) w.CreateDocument(ClassName);
						}
						else
						{
							// The name splits at its last dot. For example, "A.B.Section" gives
							// component "A.B" and class name "Section".
							String CompName= ClassName.Substring(0,ClassName.LastIndexOf('.'));
							WebEntryPoint cf = w.GetCompFromNameSpace(CompName);
							
							if(cf!=null)
							{
								res = (RTCUSection) cf.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
							}
							else
							{
								// An unknown component is reported to the application's message
								// object with the full class name as a parameter, and null is
								// returned instead of an exception.
								w.getDTTObj().AddMsg(1,"",191,"CreateRTCUSection", "Can't find component "+CompName+" while handling RTCUSection class factory" );
								w.getDTTObj().AddParameter("","","ClassName", ClassName);								
							}
						}	
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Override ClassName value. If set to null, we assume 
		/// that this class is a child of RTCUSection. Else we assume 
		/// that CreateRTCUSection should be assumed as the class factory 
		/// and ClassName the name of the search instance.
		/// </summary>
		/// <param name="cn"></param>
		public static void SetClassName(String cn) 
		{
			// Takes the same lock as the factory and metadata builder. The setting is process-wide
			// and affects every later CreateRTCUSection call.
			lock (LockClass)
			{
				ClassName = cn;
			}
		}
		/// <summary>
		/// Shared by all callers of the factory. Null selects direct construction; any other value
		/// is resolved through the application or a component, as described in CreateRTCUSection.
		/// </summary>
		private static String ClassName=null; // if null, we assume that RTCUSection is in fact a child of RTCUSection, else we assume that RTCUSection is the class factory and this ClassName the name of the class instance.
		 
		/// <summary>
		/// LockClass is any object locked in class methods for synchronization
		/// </summary>
		private static Object LockClass=new Object();

		/// <summary>
		/// Sets the Concept attribute of the property idenfitied by its index.
		/// </summary>
		/// <param name="PropIdx">Property Index</param>
		/// <param name="Concept">Concept code as defined in the IMDB</param>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			// Writes into the shared static metadata, so the new Concept value applies to all
			// RTCUSection instances. An index outside the registered slots is passed straight to
			// GetProp unchecked.
			DOMDObj MetaData = RTCUSection.GetDOMD_RTCUSection();
			DOMDProp prop = MetaData.GetProp(PropIdx.intValue());
			lock(prop) { 
			   // this lock is important to avoid thread sharing nondestroyable resources. Please lock during any write operation on class MetaData.
			   prop.Concept=Concept.stringValue();
			} 
		}

		/// <summary>
		/// Opens a form associated to the metadata
		/// </summary>
		/// <param name="OpenAs">Open modality (see WebFormOpenMode enumerator)</param>
		/// <returns>Instance of an open form.</returns>
		public override WebForm Show(int OpenAs) 
		{
			// The metadata's FormName is offered to OnShow, which may replace it. An empty name
			// after OnShow means no form is opened and null is returned.
			DOMDObj md = GetMD();
			IDVariant Arg = new IDVariant(md.FormName);
			this.OnShow(Arg);
			if(Arg.stringValue().Length>0)
			{
				// The form is opened with this document's own entry point, IMDB and the requested
				// mode, with this document passed as the last argument.
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Arg.stringValue(), OpenAs, this);
			}
			return null;
		}
			
		/// <summary>
		/// Returns true if object derives from RTCUSection class.
		/// </summary>
		/// <param name="obj">Object reference</param>
		/// <returns>True if obj derives from RTCUSection, False otherwise</returns>
		public static bool IsMyInstance(Object obj) 
		{
			// Also true for subclasses, and false for null.
			return(obj is RTCUSection);
		}

		/// <summary>
		/// Returns name of RTCUSection
		/// </summary>
		/// <param name="FullName">If true, returns class name with package qualifier, otherwise class name only.</param>
		/// <returns>Class Name</returns>
		public static String GetClassName(bool FullName)
		{
			// For example, this returns "RTCUSection" when false and
			// "com.obrivia.components.RTCDesigner.RTCUSection" when true.
			if (!FullName)
		  		return typeof(RTCUSection).Name;
		 	else
				return typeof(RTCUSection).FullName; 
		}

		/// <summary>
		/// Forwards to the entry point's DocHelper when one exists, passing this document as the
		/// first argument. Otherwise the collection load proceeds with no hook.
		/// </summary>
		public override void BeforeLoadCollection (IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			if(this.MainFrm.DocHelper!=null)
			{
				this.MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
			}
		}

		#endregion
	} // class RTCUSection
} // namespace com.obrivia.components.RTCDesigner
