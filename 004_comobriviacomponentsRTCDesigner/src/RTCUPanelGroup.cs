/*
 * Defines the persisted record for a panel group stored in the table RTCU_PanelGroups: twenty
 * indexed properties, four of which (Guid, Language, Group, User) form the primary key. Static
 * metadata describing the columns, types, domains and a key-existence query is built once under a
 * class lock and shared by every instance, and GetMD layers per-frame initialization over it. An
 * instance becomes fully usable once SetMainFrm binds it to a main frame and in-memory database,
 * which allocates the property array and runs MDOInit.Initialize; until then, several
 * frame-dependent methods return null or do nothing. Instances come from the CreateRTCUPanelGroup
 * factory, which builds this class directly unless SetClassName has named another class to create
 * through the application.
 */
using System;
using System.Collections;
using System.Text;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Summary description for RTCUPanelGroup.
	/// </summary>
	
	[Serializable()]
	public class RTCUPanelGroup : IDDocument
	{
		
		/// <summary>
		/// Property indexes start at 1, not 0. Each constant is used in three places that must
		/// agree: the getter and setter pair, the SetProp slot in GetDOMD_RTCUPanelGroup, and the
		/// case in SetPropByIndex.
		/// </summary>
		public const Int32 RTCUPANEGROU_GUID = 1;
		public const Int32 RTCUPANEGROU_LANGUAGE = 2;
		public const Int32 RTCUPANEGROU_GROUP = 3;
		public const Int32 RTCUPANEGROU_USER = 4;
		public const Int32 RTCUPANEGROU_NAME = 5;
		public const Int32 RTCUPANEGROU_NAMEOLD = 6;
		public const Int32 RTCUPANEGROU_DESCRIPTION = 7;
		public const Int32 RTCUPANEGROU_DESCRIPTIOLD = 8;
		public const Int32 RTCUPANEGROU_VISUALSTYLE = 9;
		public const Int32 RTCUPANEGROU_ICON = 10;
		public const Int32 RTCUPANEGROU_LISTHEADPOSI = 11;
		public const Int32 RTCUPANEGROU_FORMHEADPOSI = 12;
		public const Int32 RTCUPANEGROU_VISIBLE = 13;
		public const Int32 RTCUPANEGROU_ENABLED = 14;
		public const Int32 RTCUPANEGROU_VERTICAL = 15;
		public const Int32 RTCUPANEGROU_PARENT = 16;
		public const Int32 RTCUPANEGROU_SEQUENCE = 17;
		public const Int32 RTCUPANEGROU_ISPAGE = 18;
		public const Int32 RTCUPANEGROU_RTCCANCOLLAP = 19;
		public const Int32 RTCUPANEGROU_RTCCOLLAPSED = 20;
		
		public const Int32 MAX_VARS = 20;
		public const Int32 BASE_VARS = 0;
		/// <summary>
		/// Passed to SetNumColl, so the metadata declares no child collections.
		/// </summary>
		public const Int32 BASE_COLLS = 0;

		/// <summary>
		/// Set only by the first SetMainFrm call that sees it null. Later binds never replace it,
		/// though they may replace IMDB.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		private IMDBObj IMDB;
		/// <summary>
		/// Shared by all instances and built lazily by GetDOMD_RTCUPanelGroup. Once it is non-null
		/// it is returned as is, so changes made to it, such as SetPropertyConcept, affect every
		/// document of this class.
		/// </summary>
		static DOMDObj MDORTCUPanelGroup;

		/// <summary>
		/// Each pair reads or writes one property slot by its index constant through GetPropDirect
		/// and ChangePropDirect. SetPropByIndex routes index-based writes through these same
		/// setters.
		/// </summary>
		public IDVariant getGUID() { return GetPropDirect(RTCUPANEGROU_GUID); }
		public void setGUID(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_GUID, NewValue, false);}
		public IDVariant getLANGUAGE() { return GetPropDirect(RTCUPANEGROU_LANGUAGE); }
		public void setLANGUAGE(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_LANGUAGE, NewValue, false);}
		public IDVariant getGROUP() { return GetPropDirect(RTCUPANEGROU_GROUP); }
		public void setGROUP(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_GROUP, NewValue, false);}
		public IDVariant getUSER() { return GetPropDirect(RTCUPANEGROU_USER); }
		public void setUSER(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_USER, NewValue, false);}
		public IDVariant getNAME() { return GetPropDirect(RTCUPANEGROU_NAME); }
		public void setNAME(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_NAME, NewValue, false);}
		public IDVariant getNAMEOLD() { return GetPropDirect(RTCUPANEGROU_NAMEOLD); }
		public void setNAMEOLD(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_NAMEOLD, NewValue, false);}
		public IDVariant getDESCRIPTION() { return GetPropDirect(RTCUPANEGROU_DESCRIPTION); }
		public void setDESCRIPTION(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_DESCRIPTION, NewValue, false);}
		public IDVariant getDESCRIPTIOLD() { return GetPropDirect(RTCUPANEGROU_DESCRIPTIOLD); }
		public void setDESCRIPTIOLD(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_DESCRIPTIOLD, NewValue, false);}
		public IDVariant getVISUALSTYLE() { return GetPropDirect(RTCUPANEGROU_VISUALSTYLE); }
		public void setVISUALSTYLE(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_VISUALSTYLE, NewValue, false);}
		public IDVariant getICON() { return GetPropDirect(RTCUPANEGROU_ICON); }
		public void setICON(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_ICON, NewValue, false);}
		public IDVariant getLISTHEADPOSI() { return GetPropDirect(RTCUPANEGROU_LISTHEADPOSI); }
		public void setLISTHEADPOSI(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_LISTHEADPOSI, NewValue, false);}
		public IDVariant getFORMHEADPOSI() { return GetPropDirect(RTCUPANEGROU_FORMHEADPOSI); }
		public void setFORMHEADPOSI(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_FORMHEADPOSI, NewValue, false);}
		public IDVariant getVISIBLE() { return GetPropDirect(RTCUPANEGROU_VISIBLE); }
		public void setVISIBLE(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_VISIBLE, NewValue, false);}
		public IDVariant getENABLED() { return GetPropDirect(RTCUPANEGROU_ENABLED); }
		public void setENABLED(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_ENABLED, NewValue, false);}
		public IDVariant getVERTICAL() { return GetPropDirect(RTCUPANEGROU_VERTICAL); }
		public void setVERTICAL(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_VERTICAL, NewValue, false);}
		public IDVariant getPARENT() { return GetPropDirect(RTCUPANEGROU_PARENT); }
		public void setPARENT(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_PARENT, NewValue, false);}
		public IDVariant getSEQUENCE() { return GetPropDirect(RTCUPANEGROU_SEQUENCE); }
		public void setSEQUENCE(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_SEQUENCE, NewValue, false);}
		public IDVariant getISPAGE() { return GetPropDirect(RTCUPANEGROU_ISPAGE); }
		public void setISPAGE(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_ISPAGE, NewValue, false);}
		public IDVariant getRTCCANCOLLAP() { return GetPropDirect(RTCUPANEGROU_RTCCANCOLLAP); }
		public void setRTCCANCOLLAP(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_RTCCANCOLLAP, NewValue, false);}
		public IDVariant getRTCCOLLAPSED() { return GetPropDirect(RTCUPANEGROU_RTCCOLLAPSED); }
		public void setRTCCOLLAPSED(IDVariant NewValue) { base.ChangePropDirect(RTCUPANEGROU_RTCCOLLAPSED, NewValue, false);}
		
		public static void ImdbInit(IMDBObj IMDB)
		{
		}
		
		///<summary>
		///Istantiate a default RTCUPanelGroup 
		///</summary>
		public RTCUPanelGroup()
		{
		}

		///<summary>
		///Init class registry
		///</summary>
		public RTCUPanelGroup(MyWebEntryPoint w, IMDBObj imdb)
		{
			// With a null frame, the constructor leaves the document unbound, and the value array
			// is not allocated until a later SetMainFrm call.
			if(w != null)
			{
					SetMainFrm(w, imdb);
			}
		}

		///<summary>
		///Istantiate a default RTCUPanelGroup and initialize its GUI control 
		///</summary>
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// A new database replaces the current one only if none is held yet or the new one
			// reports a larger DBSize. For example, a current size of 10 and a new size of 12
			// rebinds, while a new size of 8 is ignored once a main frame is already set.
			bool NewIMDB = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());

			if(MainFrm == null || NewIMDB)
			{
				// The first bind always proceeds. In that case IMDB takes whatever was passed,
				// even null.
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint) mainfrm;
 
				IMDB = (IMDBObj) imdb;

				// The value array and MDOInit.Initialize run once per instance, on the first bind.
				// Rebinding to a larger database keeps the existing values.
				if  (aVars==null)
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}

				DOMDObj domd = GetMD();

				// Collection indexes are 1-based. Each collection gets the same frame and database
				// as the document before the base class is told of the bind.
				for(int i=1; i <= domd.GetNumColl(); i++)
				{
					IDCollection Coll = GetCollByIndex(i);	
					Coll.MainFrm = MainFrm;
					Coll.imdb    = imdb;
				}

				base.SetMainFrm(mainfrm, imdb);
			}
		}

		public override Object GetMainFrm()
		{
			return MainFrm;
		}

		public override IDDocHelper GetDocHelper()
		{
			// Returns null while the document has no main frame.
			if (MainFrm != null)
				return MainFrm.DocHelper;
			else
				return null;
		}

		public override Object GetIMDB()
		{
			return IMDB;
		}

		public override void RefreshUI()
		{
			// Only raises a refresh flag on the main frame. Nothing happens when the document is
			// unbound.
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}

		public override ArrayList GetModifiedList()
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
			// Any exception, including the one raised when MainFrm is null, is swallowed, and the
			// base class connection lookup is used instead.
			try
			{
				if (Open)
					return MainFrm.RTCDBObject.DBO();
				else
					return MainFrm.RTCDBObject.GetDB();
			}
			catch(Exception) {}
			return base.GetDBObj(Open);
		}


		///<summary>
		///Return DOMD docs which fully describe RTCUPanelGroup structre, static version used by both MetaData and constructor
		///</summary>
		static public DOMDObj GetDOMD_RTCUPanelGroup()
		{
			// The null check sits inside the lock, so concurrent first callers build the metadata
			// only once and all receive the same object.
			lock (LockClass)
			{
				if (MDORTCUPanelGroup!= null)
					return MDORTCUPanelGroup;

 
				DOMDProp Cur;
				MDORTCUPanelGroup = new DOMDObj();
				MDORTCUPanelGroup.ObjTag = "RTCUPanelGroup";
				MDORTCUPanelGroup.ObjGUID = "E7578B70-9A70-4ECC-A5D4-5421C7929E7F";
				MDORTCUPanelGroup.UIName = "RTCU Panel Group" ;
				MDORTCUPanelGroup.Services = 0;
				MDORTCUPanelGroup.BaseProps = 0;
				MDORTCUPanelGroup.BaseColls = 0;
				MDORTCUPanelGroup.DBCode = "RTCU_PanelGroups";
				MDORTCUPanelGroup.DBSchema = "";
				MDORTCUPanelGroup.SequenceCode = "RTCU_PanelGroups_$F";
				MDORTCUPanelGroup.DBType = 65536;
				// This query only tests whether a row with the four key values exists. Each
				// ~~Name~~ placeholder refers to a property by its Name. Keep it in step with the
				// four PK properties below.
				MDORTCUPanelGroup.AddQuery("816A2016-24B5-4AE9-9558-7F9C09829F29", "RTCUPanelGroups_PK", "select 1 from RTCU_PanelGroups where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
				// The property count MAX_VARS is the highest index, RTCUPANEGROU_RTCCOLLAPSED (20),
				// and is set before any SetProp call. A new field needs a new constant and must
				// also raise MAX_VARS.
				MDORTCUPanelGroup.SetNumProp(MAX_VARS);


				// The four key properties (GUID, LANGUAGE, GROUP, USER) are the only ones marked
				// PK and non-nullable. Along with NAMEOLD and DESCRIPTIOLD, they are also the ones
				// that do not set Visible to true.
				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_GUID, Cur);
				Cur.Index = RTCUPANEGROU_GUID;
				Cur.ObjTag = "GUID";
				Cur.Name = "Guid";
				Cur.UIName = "Guid";
				Cur.GUID = "C2B3F0D7-4765-4FB0-8D30-16BB2448741B";
				Cur.DataType = 5;
				Cur.MaxLength = 36;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Guid";
				Cur.PK = true;
				Cur.Nullable = false;

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_LANGUAGE, Cur);
				Cur.Index = RTCUPANEGROU_LANGUAGE;
				Cur.ObjTag = "LANGUAGE";
				Cur.Name = "Language";
				Cur.UIName = "Language";
				Cur.GUID = "CA84A0F5-AC5C-42EF-9F67-833A4FA8F3DD";
				Cur.DataType = 5;
				Cur.MaxLength = 4;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Language";
				Cur.PK = true;
				Cur.Nullable = false;

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_GROUP, Cur);
				Cur.Index = RTCUPANEGROU_GROUP;
				Cur.ObjTag = "GROUP";
				Cur.Name = "Group";
				Cur.UIName = "Group";
				Cur.GUID = "3A8181A2-3301-4EB2-87FA-53C3CB0FC797";
				Cur.DataType = 1;
				Cur.MaxLength = 10;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Group";
				Cur.PK = true;
				Cur.Nullable = false;

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_USER, Cur);
				Cur.Index = RTCUPANEGROU_USER;
				Cur.ObjTag = "USER";
				Cur.Name = "User";
				Cur.UIName = "User";
				Cur.GUID = "D4DF4BF2-79C6-45AB-925C-2080942F3091";
				Cur.DataType = 1;
				Cur.MaxLength = 10;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_User";
				Cur.PK = true;
				Cur.Nullable = false;

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_NAME, Cur);
				Cur.Index = RTCUPANEGROU_NAME;
				Cur.ObjTag = "NAME";
				Cur.Name = "Name";
				Cur.UIName = "Name";
				Cur.GUID = "C16B1795-73A6-4E9D-84D1-24A65CA70EC8";
				Cur.Visible = true;
				Cur.DataType = 9;
				Cur.MaxLength = 2000;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Name";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_NAMEOLD, Cur);
				Cur.Index = RTCUPANEGROU_NAMEOLD;
				Cur.ObjTag = "NAMEOLD";
				Cur.Name = "NameOld";
				Cur.UIName = "Name Old";
				Cur.GUID = "CAE71892-C523-455F-9990-85800F463839";
				Cur.DataType = 9;
				Cur.MaxLength = 2000;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Name_old";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_DESCRIPTION, Cur);
				Cur.Index = RTCUPANEGROU_DESCRIPTION;
				Cur.ObjTag = "DESCRIPTION";
				Cur.Name = "Description";
				Cur.UIName = "Description";
				Cur.GUID = "7BA0DAB4-A9DC-46A1-B1A9-5B36037AAB33";
				Cur.Visible = true;
				Cur.DataType = 9;
				Cur.MaxLength = 2000;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Description";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_DESCRIPTIOLD, Cur);
				Cur.Index = RTCUPANEGROU_DESCRIPTIOLD;
				Cur.ObjTag = "DESCRIPTIOLD";
				Cur.Name = "DescriptionOld";
				Cur.UIName = "Description Old";
				Cur.GUID = "5BBD6EEB-CD6E-4CF1-85F0-EDDEFE93CFFC";
				Cur.DataType = 9;
				Cur.MaxLength = 2000;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Description_old";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_VISUALSTYLE, Cur);
				Cur.Index = RTCUPANEGROU_VISUALSTYLE;
				Cur.ObjTag = "VISUALSTYLE";
				Cur.Name = "VisualStyle";
				Cur.UIName = "Visual Style";
				Cur.GUID = "6BA14B08-1AE6-482A-9839-3BA75BFB7890";
				Cur.Visible = true;
				Cur.DataType = 5;
				Cur.MaxLength = 36;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_VStyle";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_ICON, Cur);
				Cur.Index = RTCUPANEGROU_ICON;
				Cur.ObjTag = "ICON";
				Cur.Name = "Icon";
				Cur.UIName = "Icon";
				Cur.GUID = "95AEE3AF-B20C-493F-95ED-F081CCDB3D92";
				Cur.Visible = true;
				Cur.DataType = 9;
				Cur.MaxLength = 2000;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Icon";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_LISTHEADPOSI, Cur);
				Cur.Index = RTCUPANEGROU_LISTHEADPOSI;
				Cur.ObjTag = "LISTHEADPOSI";
				Cur.Name = "ListHeaderPosition";
				Cur.UIName = "List Header Position";
				Cur.GUID = "AD757DF2-D00E-4AA3-983B-CAA64DFDD6EB";
				Cur.Visible = true;
				// The Domain lists label and stored value in pairs. Here "Hidden" is stored as
				// "1", and so on up to "Inner" stored as "4". FORMHEADPOSI uses the same list.
				Cur.Domain = "\"Hidden\",\"1\",\"On Border\",\"2\",\"Outer\",\"3\",\"Inner\",\"4\"";
				Cur.DataType = 1;
				Cur.MaxLength = 10;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_HdrPos1";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_FORMHEADPOSI, Cur);
				Cur.Index = RTCUPANEGROU_FORMHEADPOSI;
				Cur.ObjTag = "FORMHEADPOSI";
				Cur.Name = "FormHeaderPosition";
				Cur.UIName = "Form Header Position";
				Cur.GUID = "95B10FFC-4D9D-48B6-81E7-31D2A7BC8B80";
				Cur.Visible = true;
				Cur.Domain = "\"Hidden\",\"1\",\"On Border\",\"2\",\"Outer\",\"3\",\"Inner\",\"4\"";
				Cur.DataType = 1;
				Cur.MaxLength = 10;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_HdrPos2";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_VISIBLE, Cur);
				Cur.Index = RTCUPANEGROU_VISIBLE;
				Cur.ObjTag = "VISIBLE";
				Cur.Name = "Visible";
				Cur.UIName = "Visible";
				Cur.GUID = "11F7EC66-2AFD-4D1B-A08F-BA706C32970D";
				Cur.Visible = true;
				// Label and value pairs map "Yes" to "Y" and "No" to "N", which fits the
				// one-character MaxLength. ENABLED, VERTICAL and ISPAGE repeat this domain.
				Cur.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Visible";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_ENABLED, Cur);
				Cur.Index = RTCUPANEGROU_ENABLED;
				Cur.ObjTag = "ENABLED";
				Cur.Name = "Enabled";
				Cur.UIName = "Enabled";
				Cur.GUID = "7E69D81B-19D5-4F96-A364-7779EC233EC5";
				Cur.Visible = true;
				Cur.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Enabled";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_VERTICAL, Cur);
				Cur.Index = RTCUPANEGROU_VERTICAL;
				Cur.ObjTag = "VERTICAL";
				Cur.Name = "Vertical";
				Cur.UIName = "Vertical";
				Cur.GUID = "FA1E3D5E-4DB8-4F02-8131-8699A72854D7";
				Cur.Visible = true;
				Cur.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Vertical";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_PARENT, Cur);
				Cur.Index = RTCUPANEGROU_PARENT;
				Cur.ObjTag = "PARENT";
				Cur.Name = "Parent";
				Cur.UIName = "Parent";
				Cur.GUID = "BE0FFC6E-5AF9-455F-B2AB-39D12F771FA2";
				Cur.Visible = true;
				Cur.DataType = 5;
				Cur.MaxLength = 36;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Parent";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_SEQUENCE, Cur);
				Cur.Index = RTCUPANEGROU_SEQUENCE;
				Cur.ObjTag = "SEQUENCE";
				Cur.Name = "Sequence";
				Cur.UIName = "Sequence";
				Cur.GUID = "EE0795FB-FD3A-44B2-9EA1-AFCF3B484D8B";
				Cur.Visible = true;
				Cur.DataType = 1;
				Cur.MaxLength = 10;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Sequence";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_ISPAGE, Cur);
				Cur.Index = RTCUPANEGROU_ISPAGE;
				Cur.ObjTag = "ISPAGE";
				Cur.Name = "IsPage";
				Cur.UIName = "Is Page";
				Cur.GUID = "1FACC23A-3718-4088-9493-752EF44206DA";
				Cur.Visible = true;
				Cur.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_IsPage";

				// These last two flags share the data type and length of the Yes/No properties
				// above, but they set no Domain.
				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_RTCCANCOLLAP, Cur);
				Cur.Index = RTCUPANEGROU_RTCCANCOLLAP;
				Cur.ObjTag = "RTCCANCOLLAP";
				Cur.Name = "RTCCancollapse";
				Cur.UIName = "RTC Cancollapse";
				Cur.GUID = "D4C246A4-832D-425C-9A7E-ADA6E7595F93";
				Cur.Visible = true;
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_CanCollapse";

				Cur = new DOMDProp();
				MDORTCUPanelGroup.SetProp(RTCUPANEGROU_RTCCOLLAPSED, Cur);
				Cur.Index = RTCUPANEGROU_RTCCOLLAPSED;
				Cur.ObjTag = "RTCCOLLAPSED";
				Cur.Name = "RTCCollapsed";
				Cur.UIName = "RTC Collapsed";
				Cur.GUID = "4C644FD6-D8C1-43E8-8F86-F164394DCF6E";
				Cur.Visible = true;
				Cur.DataType = 12;
				Cur.MaxLength = 1;
				Cur.vScale = 0;
				Cur.DBCode = "RTC_Collapsed";

				// This is set after all properties are filled, so it runs on every first build and
				// fixes the collection count that SetMainFrm loops over.
				MDORTCUPanelGroup.SetNumColl(BASE_COLLS);

				return MDORTCUPanelGroup;
			}

		}

		///<summary>
		///Return DOMD docs which fully describe RTCUPanelGroup structre, MetaData version used when doc instance exists
		///</summary>
		public override DOMDObj GetMD()
		{
			// The shared static metadata is passed through IOTConnector.InitMetadata with the
			// current main frame on every call, so callers get the frame-initialized form.
			DOMDObj md = GetDOMD_RTCUPanelGroup();
			IOTConnector.InitMetadata(GetMainFrm(), md);
			return md;
		}

		///<summary>
		///Return DOMD docs which fully describe RTCUPanelGroup structre, static version used When doc of a given class does not exist yet, optimized version.
		///</summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				// Any failure is written to standard error and turned into a null result, so
				// callers must check for null.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("[RTCUPanelGroup.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}	

		///<summary>
		///Creates a document of the given class name, bound to this document's main form and IMDB
		///</summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				// The document is looked up first, then falls back to the main frame. If both give
				// nothing, the SetMainFrm call on the null document throws, which the catch below
				// turns into a logged null return.
				IDDocument doc = MyMDOInit.CreateDocument(ClassName);

				if (doc == null && MainFrm != null)
					doc = MainFrm.CreateDocument(ClassName);

				// The new document is bound to this document's frame and database, so it shares
				// its context.
				doc.SetMainFrm(MainFrm, IMDB);				
				return doc;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("[RTCUPanelGroup.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}

		}

		///<summary>
		///Init default value for internal stuff
		///</summary>
		public override void InitDefaults()
		{
			base.InitDefaults();
		}		


		///<summary>
		///Init all to defaults or retrieved values
		///</summary>
		public override void Init()
		{
			// Defaults are applied first so that MDOInit.Init can overwrite them with retrieved
			// values.
			InitDefaults();
			MDOInit.Init(this);
		}

		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// Indexes outside 1 to 20 go to the base class instead of a typed setter.
			switch(Idx)
			{
				case RTCUPANEGROU_GUID:
					setGUID(NewValue);
					return;

				case RTCUPANEGROU_LANGUAGE:
					setLANGUAGE(NewValue);
					return;

				case RTCUPANEGROU_GROUP:
					setGROUP(NewValue);
					return;

				case RTCUPANEGROU_USER:
					setUSER(NewValue);
					return;

				case RTCUPANEGROU_NAME:
					setNAME(NewValue);
					return;

				case RTCUPANEGROU_NAMEOLD:
					setNAMEOLD(NewValue);
					return;

				case RTCUPANEGROU_DESCRIPTION:
					setDESCRIPTION(NewValue);
					return;

				case RTCUPANEGROU_DESCRIPTIOLD:
					setDESCRIPTIOLD(NewValue);
					return;

				case RTCUPANEGROU_VISUALSTYLE:
					setVISUALSTYLE(NewValue);
					return;

				case RTCUPANEGROU_ICON:
					setICON(NewValue);
					return;

				case RTCUPANEGROU_LISTHEADPOSI:
					setLISTHEADPOSI(NewValue);
					return;

				case RTCUPANEGROU_FORMHEADPOSI:
					setFORMHEADPOSI(NewValue);
					return;

				case RTCUPANEGROU_VISIBLE:
					setVISIBLE(NewValue);
					return;

				case RTCUPANEGROU_ENABLED:
					setENABLED(NewValue);
					return;

				case RTCUPANEGROU_VERTICAL:
					setVERTICAL(NewValue);
					return;

				case RTCUPANEGROU_PARENT:
					setPARENT(NewValue);
					return;

				case RTCUPANEGROU_SEQUENCE:
					setSEQUENCE(NewValue);
					return;

				case RTCUPANEGROU_ISPAGE:
					setISPAGE(NewValue);
					return;

				case RTCUPANEGROU_RTCCANCOLLAP:
					setRTCCANCOLLAP(NewValue);
					return;

				case RTCUPANEGROU_RTCCOLLAPSED:
					setRTCCOLLAPSED(NewValue);
					return;
			}
			base.SetPropByIndex(Idx, NewValue);
		}

		public override IDCollection GetCollByIndex(int Idx)
		{
			return base.GetCollByIndex(Idx);
		}

		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}

		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
		
			string[] SQLBlocks = new string[6];

			// A null first block hands the whole statement to the base class implementation.
			if (SQLBlocks[0] == null) 
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}


			StringBuilder SB = new StringBuilder();

			// Non-null blocks are joined in order. After block 2, DummyDoc.OnSQLQuery is asked,
			// with code 2, for an extra filter. If one comes back, it is appended after " where "
			// when that block is empty, or after " and " otherwise.
			for(int i=0; i < 6; i++)
			{
				if(SQLBlocks[i] == null)
					continue;

				SB.Append(SQLBlocks[i]);

				//Where
				if (i == 2)
				{
					IDVariant WhereFil = new IDVariant();
					DummyDoc.OnSQLQuery(new IDVariant(SB.ToString()) ,new IDVariant(2L), WhereFil);
					if (WhereFil.stringValue().Length > 0) 
					{
						if (SQLBlocks[i].Length == 0)
							SB.Append(" where ");
						else
							SB.Append(" and ");

						SB.Append(WhereFil);
					}
				}
				
			}

			// The result is written into the caller's SQLStmt variant rather than returned.
			SQLStmt.set(new IDVariant(SB.ToString()));
		}

		public override void InternalValidate(Int32 Reason, IDVariant bError)
		{
			// Validation is delegated entirely to MDOInit, which reports through bError.
			MDOInit.InternalValidate(this, Reason, bError);
		}

		public override string GetDBExpr(int PropIdx) 
		{
			// Every property index gives an empty expression.
			return "";
		}

		///<summary>
		/// Create a new instance of the class
		///</summary>
		public static RTCUPanelGroup CreateRTCUPanelGroup()
		{
			// With no frame and no database, the default path builds an unbound document, and a
			// SetClassName path returns null because there is no application to ask.
			return CreateRTCUPanelGroup(null, null);
		}

		///<summary>
		/// Create a new instance of the class
		///</summary>
		public static RTCUPanelGroup CreateRTCUPanelGroup(Object mainfrm, Object imdb)
		{
			return CreateRTCUPanelGroup(mainfrm, imdb, null);
		}

		public static RTCUPanelGroup CreateRTCUPanelGroup(Object mainfrm, Object imdb, Object mainfrmCF)
		{

			// The whole factory runs under LockClass, so ClassName cannot change partway through a
			// call made alongside SetClassName.
			lock (LockClass)
			{
				RTCUPanelGroup Doc = null;

				if (ClassName == null)
					Doc = new RTCUPanelGroup((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				else
				{
					// The fallback frame is used only when a class name is set and the primary
					// frame is null.
					if (mainfrm == null)
						mainfrm = mainfrmCF;

					if (mainfrm != null)
					{
						IWebEntryPoint app = ((IWebEntryPoint) mainfrm).GetApplication();
						// An unqualified name is created by the application itself. A qualified
						// name such as "a.b.Panel" is split at the last dot into the namespace
						// "a.b", used to find a component, and the type "Panel", which that
						// component creates.
						if (ClassName.LastIndexOf('.') == -1)
							Doc = (com.obrivia.components.RTCDesigner.RTCUPanelGroup) app.CreateDocument(ClassName);
						else
						{
							String targetNamespace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							com.obrivia.ids.WebEntryPoint TargetComp = app.GetCompFromNameSpace(targetNamespace);
							if (TargetComp != null)
								Doc = (com.obrivia.components.RTCDesigner.RTCUPanelGroup) TargetComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// When no component matches the namespace, a message and the class
								// name parameter are recorded and Doc stays null. The caller sees
								// only the null return.
								app.getDTTObj().AddMsg(1, "", 191, "CreateRTCUPanelGroup", "Can't find component " + targetNamespace + " while handling RTCUPanelGroup class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}

				// The result can be null: when both frames are null, when the component is
				// missing, or when creation fails. The casts above throw if the created document
				// is not an RTCUPanelGroup.
				return Doc;
			}
		}

		public static void SetClassName(String cn)
		{
			lock (LockClass)
			{
				// This static setting applies to every later factory call for this class, not to
				// one caller.
				ClassName = cn;
			}
		}

		static public void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) 
		{
			// This edits the shared static metadata, so the concept is seen by all instances. The
			// lock is on the single property, not the class lock.
			DOMDObj DesignTimeInfo = GetDOMD_RTCUPanelGroup();
			DOMDProp Prop = DesignTimeInfo.GetProp(PropIdx.intValue());
			lock (Prop)
			{
				Prop.Concept = Concept.stringValue();
			}
		}

		public override WebForm Show(Int32 OpenAs)
		{
			DOMDObj md = GetMD();
			// OnShow receives the form name in a variant and may change it. An empty name after
			// that means no form is opened and null is returned.
			IDVariant FormName = new IDVariant(md.FormName);
			OnShow(FormName);
			if (FormName.stringValue().Length > 0)
				return WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(),(IMDBObj) GetIMDB(),FormName.stringValue(), OpenAs, (IDDocument) this);
			else
				return null;
		}

		static public bool IsMyInstance(Object obj)
		{
			// This is also true for instances of subclasses, and false for null.
			return obj is RTCUPanelGroup;
		}

		static public string GetClassName(bool FullName)
		{
			// Gives "RTCUPanelGroup" for the short name, or the name including its namespace,
			// com.obrivia.components.RTCDesigner, for the full one.
			if (!FullName)
				return typeof(RTCUPanelGroup).Name;
			else
				return typeof(RTCUPanelGroup).FullName;
		}

		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) 
		{
			// MainFrm is used without a null check, so this requires a bound document. A missing
			// DocHelper simply skips the hook.
			if(MainFrm.DocHelper != null)
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		}


		private static String ClassName = null;
		/// <summary>
		/// Guards the lazy metadata build, the factory and SetClassName, all static state shared
		/// across threads.
		/// </summary>
		private static object LockClass = new object();
	}
}
