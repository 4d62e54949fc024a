/*
 * Defines a serializable document that holds one row of the RTCU_SubForm table as 21 indexed
 * variant properties, read and written through GetPropDirect and ChangePropDirect with the index
 * constants. A single static metadata object, built lazily under a lock, maps each index to its
 * column, type code, length and primary-key flag, and adds a primary-key lookup query on Guid,
 * Language, Group and User. SetMainFrm binds an instance to a main frame and in-memory database,
 * sizes the value array, runs MDOInit and forwards the binding to collections and the base class.
 * Most other overrides read shared state from that main frame: doc helper, modified list, schema
 * cache and connection. Static factory methods create instances directly or, once SetClassName has
 * set a name, through the application or a named component.
 */
using System;
using System.Collections;
using System.Text;

using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Property values live in the inherited aVars array, addressed by the RTCUSUBFORM_ index
	/// constants below.
	/// </summary>
	[Serializable]
	public class RTCUSubform : IDDocument
	{
		/// <summary>
		/// Indexes run from 1 to 21 without gaps, and the same numbers key the metadata properties
		/// in GetDOMD_RTCUSubform and the cases in SetPropByIndex. A new property needs an entry in
		/// all three places and a larger MAX_VARS.
		/// </summary>
		public const int RTCUSUBFORM_GUID = 1;
		public const int RTCUSUBFORM_PARENT = 2;
		public const int RTCUSUBFORM_LANGUAGE = 3;
		public const int RTCUSUBFORM_GROUP = 4;
		public const int RTCUSUBFORM_USER = 5;
		public const int RTCUSUBFORM_SEQUENCE = 6;
		public const int RTCUSUBFORM_NAME = 7;
		public const int RTCUSUBFORM_NAMEOLD = 8;
		public const int RTCUSUBFORM_DESCRIPTION = 9;
		public const int RTCUSUBFORM_DESCRIPTIOLD = 10;
		public const int RTCUSUBFORM_MINWIDTH = 11;
		public const int RTCUSUBFORM_MINHEIGHT = 12;
		public const int RTCUSUBFORM_MAXWIDTH = 13;
		public const int RTCUSUBFORM_MAXHEIGHT = 14;
		public const int RTCUSUBFORM_VISIBLE = 15;
		public const int RTCUSUBFORM_ENABLED = 16;
		public const int RTCUSUBFORM_FIXEDWIDTH = 17;
		public const int RTCUSUBFORM_FIXEDHEIGHT = 18;
		public const int RTCUSUBFORM_WIDTH = 19;
		public const int RTCUSUBFORM_HEIGHT = 20;
		public const int RTCUSUBFORM_COLLAPSED = 21;

		/// <summary>
		/// Property count, equal to the highest index. It sizes the value array in SetMainFrm and
		/// is passed to SetNumProp when the metadata is built.
		/// </summary>
		public const int MAX_VARS = 21;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// Class-factory name set by SetClassName; while it is null, CreateRTCUSubform constructs
		/// this class directly.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Guards ClassName, the one-time metadata build and the factory, so concurrent callers
		/// share a single metadata object.
		/// </summary>
		private static System.Object LockClass = new System.Object();

		/// <summary>
		/// Frame and database this instance is bound to; both stay null until SetMainFrm runs with
		/// a non-null frame.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		private IMDBObj IMDB = null;
		/// <summary>
		/// Metadata shared by every instance, created on the first call to GetDOMD_RTCUSubform and
		/// returned unchanged from then on.
		/// </summary>
		private static DOMDObj MDORTCUSubform;

		/// <summary>
		/// Each pair reads or writes one slot by its index constant, and every setter passes false
		/// as the last ChangePropDirect argument.
		/// </summary>
		public IDVariant getGUID() { return GetPropDirect(RTCUSUBFORM_GUID); }
		public void setGUID(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_GUID, NewValue, false); } 
		public IDVariant getPARENT() { return GetPropDirect(RTCUSUBFORM_PARENT); }
		public void setPARENT(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_PARENT, NewValue, false); } 
		public IDVariant getLANGUAGE() { return GetPropDirect(RTCUSUBFORM_LANGUAGE); }
		public void setLANGUAGE(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_LANGUAGE, NewValue, false); } 
		public IDVariant getGROUP() { return GetPropDirect(RTCUSUBFORM_GROUP); }
		public void setGROUP(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_GROUP, NewValue, false); } 
		public IDVariant getUSER() { return GetPropDirect(RTCUSUBFORM_USER); }
		public void setUSER(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_USER, NewValue, false); } 
		public IDVariant getSEQUENCE() { return GetPropDirect(RTCUSUBFORM_SEQUENCE); }
		public void setSEQUENCE(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_SEQUENCE, NewValue, false); } 
		public IDVariant getNAME() { return GetPropDirect(RTCUSUBFORM_NAME); }
		public void setNAME(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_NAME, NewValue, false); } 
		public IDVariant getNAMEOLD() { return GetPropDirect(RTCUSUBFORM_NAMEOLD); }
		public void setNAMEOLD(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_NAMEOLD, NewValue, false); } 
		public IDVariant getDESCRIPTION() { return GetPropDirect(RTCUSUBFORM_DESCRIPTION); }
		public void setDESCRIPTION(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_DESCRIPTION, NewValue, false); } 
		public IDVariant getDESCRIPTIOLD() { return GetPropDirect(RTCUSUBFORM_DESCRIPTIOLD); }
		public void setDESCRIPTIOLD(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_DESCRIPTIOLD, NewValue, false); } 
		public IDVariant getMINWIDTH() { return GetPropDirect(RTCUSUBFORM_MINWIDTH); }
		public void setMINWIDTH(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_MINWIDTH, NewValue, false); } 
		public IDVariant getMINHEIGHT() { return GetPropDirect(RTCUSUBFORM_MINHEIGHT); }
		public void setMINHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_MINHEIGHT, NewValue, false); } 
		public IDVariant getMAXWIDTH() { return GetPropDirect(RTCUSUBFORM_MAXWIDTH); }
		public void setMAXWIDTH(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_MAXWIDTH, NewValue, false); } 
		public IDVariant getMAXHEIGHT() { return GetPropDirect(RTCUSUBFORM_MAXHEIGHT); }
		public void setMAXHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_MAXHEIGHT, NewValue, false); } 
		public IDVariant getVISIBLE() { return GetPropDirect(RTCUSUBFORM_VISIBLE); }
		public void setVISIBLE(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_VISIBLE, NewValue, false); } 
		public IDVariant getENABLED() { return GetPropDirect(RTCUSUBFORM_ENABLED); }
		public void setENABLED(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_ENABLED, NewValue, false); } 
		public IDVariant getFIXEDWIDTH() { return GetPropDirect(RTCUSUBFORM_FIXEDWIDTH); }
		public void setFIXEDWIDTH(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_FIXEDWIDTH, NewValue, false); } 
		public IDVariant getFIXEDHEIGHT() { return GetPropDirect(RTCUSUBFORM_FIXEDHEIGHT); }
		public void setFIXEDHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_FIXEDHEIGHT, NewValue, false); } 
		public IDVariant getWIDTH() { return GetPropDirect(RTCUSUBFORM_WIDTH); }
		public void setWIDTH(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_WIDTH, NewValue, false); } 
		public IDVariant getHEIGHT() { return GetPropDirect(RTCUSUBFORM_HEIGHT); }
		public void setHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_HEIGHT, NewValue, false); } 
		public IDVariant getCOLLAPSED() { return GetPropDirect(RTCUSUBFORM_COLLAPSED); }
		public void setCOLLAPSED(IDVariant NewValue) { ChangePropDirect(RTCUSUBFORM_COLLAPSED, NewValue, false); } 

		/// <summary>
		/// Registers nothing with the in-memory database for this class.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
{
}

		/// <summary>
		/// Leaves the instance unbound; the value array does not exist until SetMainFrm runs.
		/// </summary>
		public RTCUSubform()
		{
		}

		/// <summary>
		/// Binds only when a frame is given; with a null frame imdb is ignored and the result
		/// matches the parameterless constructor.
		/// </summary>
		public RTCUSubform(MyWebEntryPoint w, IMDBObj imdb)
		{
			if (w != null) SetMainFrm(w, imdb);
		}
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// Runs on the first binding, or later only when a non-null database is passed and
			// either none is stored or its DBSize exceeds the stored one. For example, with a
			// stored size of 10, a new size of 12 rebinds and a new size of 8 is ignored.
			if (MainFrm == null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
			{
				// The frame from the first binding is kept; a rebinding replaces only the
				// database.
				if (MainFrm == null)
				{
					MainFrm = (MyWebEntryPoint)mainfrm;
				}
				IMDB = (IMDBObj)imdb;

				// The value array is allocated and MDOInit.Initialize runs only once, so a
				// rebinding keeps existing property values.
				if (aVars == null)
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// Pushes the frame and database into each collection the metadata lists, indexes 1
				// through GetNumColl, so child collections share this document's context.
				DOMDObj LMDO = GetMD();
				int GetNumColl = LMDO.GetNumColl();
				for (int CollIdx = 1; CollIdx <= GetNumColl; CollIdx++)
				{
					IDCollection _Coll_ = GetCollByIndex(CollIdx);
					_Coll_.MainFrm = MainFrm;
					_Coll_.imdb = imdb;
				}
				// The base class receives the same arguments, but only when this branch ran.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		public override Object GetMainFrm() { return MainFrm; }
		/// <summary>
		/// Returns null while unbound, as do the modified-list and schema-cache getters below.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
				return MainFrm.DocHelper;
			return null;
		}
		public override Object GetIMDB() { return IMDB; }
		/// <summary>
		/// Only raises the main frame's RefreshUI flag; with no frame it does nothing.
		/// </summary>
		public override void RefreshUI()
		{
			if (MainFrm != null) MainFrm.RefreshUI = true;
		}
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
		/// Open selects DBO() over GetDB(). Any exception, including one from an unbound frame,
		/// falls through to the base connection.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			}
			catch (Exception /* ignore */) {}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// Builds the metadata once under LockClass, and every later call returns the cached
		/// object. Changes made to it, as in SetPropertyConcept, are therefore seen by all
		/// instances.
		/// </summary>
		public static DOMDObj GetDOMD_RTCUSubform()
		{
			lock(LockClass)
			{
				if (MDORTCUSubform != null) return MDORTCUSubform;
				//======
				// OBJ: RTCUSubform
				//======
				MDORTCUSubform = new DOMDObj(); //RTCU_SubForm
				MDORTCUSubform.ObjTag = "RTCUSubform";
				MDORTCUSubform.ObjGUID = "B07938BA-2BE0-44BC-A9CA-EFD07B89DBEE";
				MDORTCUSubform.UIName = "RTCU Subform";
				MDORTCUSubform.Services = 0;
				MDORTCUSubform.BaseProps = 0;
				MDORTCUSubform.BaseColls = 0;
				// Maps the document to table RTCU_SubForm. The primary-key query added below
				// filters on the four key columns, with a ~~Name~~ placeholder for each property
				// marked PK.
				MDORTCUSubform.DBCode = "RTCU_SubForm"; //DBObject
				MDORTCUSubform.DBSchema = "";
				MDORTCUSubform.SequenceCode = "RTCU_SubForm_$F";
				MDORTCUSubform.DBType = 65536;

				//add query methods
				//query method: RTCUSubform_PK
				MDORTCUSubform.AddQuery(
					"9BA81523-4FEA-45F7-A432-4665740EC151",
					"RTCUSubform_PK",
					"select 1 from RTCU_SubForm where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", //fs
					"~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", //os
					1
				);

				//number of properties
				MDORTCUSubform.SetNumProp(MAX_VARS);

				//Property RTCU_SubForm_GUID
				DOMDProp _Prop_;
 				// Each block creates a property, stores it under its index constant and sets Index
 				// to that same constant. It then sets the tag, names, column code, type code,
 				// maximum length and scale.
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_GUID, _Prop_);
				_Prop_.Index = RTCUSUBFORM_GUID;
				_Prop_.ObjTag = "GUID";
				_Prop_.Name = "Guid";
				_Prop_.UIName = "Guid";
				_Prop_.GUID = "C2940337-BEDB-4D61-8587-27D5E5FF48F8";
				//Private Property
				_Prop_.DataType = 5; // IDString, GUID-String
				_Prop_.MaxLength = 36;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Guid"; //Dbcode
				//MIDAS Properties
				_Prop_.PK = true;
				// Guid, Language, Group and User are the only properties marked PK and
				// non-nullable, matching the four columns in the primary-key query.
				_Prop_.Nullable = false;

				//Property RTCU_SubForm_PARENT
 				_Prop_ = new DOMDProp();
				// Parent has Guid's type code and length of 36, but it is not part of the key and
				// is not marked non-nullable.
				MDORTCUSubform.SetProp(RTCUSUBFORM_PARENT, _Prop_);
				_Prop_.Index = RTCUSUBFORM_PARENT;
				_Prop_.ObjTag = "PARENT";
				_Prop_.Name = "Parent";
				_Prop_.UIName = "Parent";
				_Prop_.GUID = "08A18FA3-9115-4F1D-A014-8C47AB2B8B2B";
				//Private Property
				_Prop_.DataType = 5; // IDString, GUID-String
				_Prop_.MaxLength = 36;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Parent"; //Dbcode

				//Property RTCU_SubForm_LANGUAGE
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_LANGUAGE, _Prop_);
				_Prop_.Index = RTCUSUBFORM_LANGUAGE;
				_Prop_.ObjTag = "LANGUAGE";
				_Prop_.Name = "Language";
				_Prop_.UIName = "Language";
				_Prop_.GUID = "81436970-FF64-4C45-BF52-573E4231A370";
				//Private Property
				_Prop_.DataType = 5;
				// Language shares Guid's type code but allows only 4 characters.
				_Prop_.MaxLength = 4;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Language"; //Dbcode
				//MIDAS Properties
				_Prop_.PK = true;
				_Prop_.Nullable = false;

				//Property RTCU_SubForm_GROUP
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_GROUP, _Prop_);
				_Prop_.Index = RTCUSUBFORM_GROUP;
				_Prop_.ObjTag = "GROUP";
				_Prop_.Name = "Group";
				_Prop_.UIName = "Group";
				_Prop_.GUID = "6E2D627B-3A7F-47D7-802A-82FF2B100236";
				//Private Property
				_Prop_.DataType = 1;
				// Group and User use type code 1 with length 10, the same as Sequence and the size
				// properties below.
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Group"; //Dbcode
				//MIDAS Properties
				_Prop_.PK = true;
				_Prop_.Nullable = false;

				//Property RTCU_SubForm_USER
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_USER, _Prop_);
				_Prop_.Index = RTCUSUBFORM_USER;
				_Prop_.ObjTag = "USER";
				_Prop_.Name = "User";
				_Prop_.UIName = "User";
				_Prop_.GUID = "97D6C674-32E6-410D-BDD2-019AC1E34B6C";
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_User"; //Dbcode
				//MIDAS Properties
				_Prop_.PK = true;
				_Prop_.Nullable = false;

				//Property RTCU_SubForm_SEQUENCE
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_SEQUENCE, _Prop_);
				_Prop_.Index = RTCUSUBFORM_SEQUENCE;
				_Prop_.ObjTag = "SEQUENCE";
				_Prop_.Name = "Sequence";
				_Prop_.UIName = "Sequence";
				// From Sequence onward every property sets Visible true except NameOld and
				// DescriptionOld; the key and Parent properties above leave it unset.
				_Prop_.GUID = "4EEE11D9-A7E6-4D26-A82C-C75F9E7D6698";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Sequence"; //Dbcode

				//Property RTCU_SubForm_NAME
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_NAME, _Prop_);
				_Prop_.Index = RTCUSUBFORM_NAME;
				_Prop_.ObjTag = "NAME";
				_Prop_.Name = "Name";
				_Prop_.UIName = "Name";
				_Prop_.GUID = "95F880AB-4219-454C-B7F3-B3336EFBE93B";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 9;
				// Name, NameOld, Description and DescriptionOld share type code 9 and a
				// 2000-character limit.
				_Prop_.MaxLength = 2000;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Name"; //Dbcode

				//Property RTCU_SubForm_NAMEOLD
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_NAMEOLD, _Prop_);
				_Prop_.Index = RTCUSUBFORM_NAMEOLD;
				_Prop_.ObjTag = "NAMEOLD";
				_Prop_.Name = "NameOld";
				_Prop_.UIName = "Name Old";
				_Prop_.GUID = "C4B18658-C8C7-46EA-BBBD-C7803A3F6CE9";
				//Private Property
				_Prop_.DataType = 9;
				_Prop_.MaxLength = 2000;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Name_old"; //Dbcode

				//Property RTCU_SubForm_DESCRIPTION
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_DESCRIPTION, _Prop_);
				_Prop_.Index = RTCUSUBFORM_DESCRIPTION;
				_Prop_.ObjTag = "DESCRIPTION";
				_Prop_.Name = "Description";
				_Prop_.UIName = "Description";
				_Prop_.GUID = "4EE86731-789C-4D1D-87F7-5D0C21D44E1B";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 9;
				_Prop_.MaxLength = 2000;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Description"; //Dbcode

				//Property RTCU_SubForm_DESCRIPTIOLD
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_DESCRIPTIOLD, _Prop_);
				_Prop_.Index = RTCUSUBFORM_DESCRIPTIOLD;
				// The tag DESCRIPTIOLD differs from the Name DescriptionOld; the index constant
				// and accessors follow the tag spelling.
				_Prop_.ObjTag = "DESCRIPTIOLD";
				_Prop_.Name = "DescriptionOld";
				_Prop_.UIName = "Description Old";
				_Prop_.GUID = "A4E6E18C-C15C-4AEA-9DAD-C461CA72E125";
				//Private Property
				_Prop_.DataType = 9;
				_Prop_.MaxLength = 2000;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Description_old"; //Dbcode

				//Property RTCU_SubForm_MINWIDTH
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_MINWIDTH, _Prop_);
				_Prop_.Index = RTCUSUBFORM_MINWIDTH;
				_Prop_.ObjTag = "MINWIDTH";
				_Prop_.Name = "MinWidth";
				_Prop_.UIName = "Min Width";
				_Prop_.GUID = "0227D19B-07F1-4E3A-8819-2DF99C4F79E3";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_MinWidth"; //Dbcode

				//Property RTCU_SubForm_MINHEIGHT
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_MINHEIGHT, _Prop_);
				_Prop_.Index = RTCUSUBFORM_MINHEIGHT;
				_Prop_.ObjTag = "MINHEIGHT";
				_Prop_.Name = "MinHeight";
				_Prop_.UIName = "Min Height";
				_Prop_.GUID = "D09BBE67-C86C-48D9-BCE8-CBBDFAA4C0AD";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_MinHeight"; //Dbcode

				//Property RTCU_SubForm_MAXWIDTH
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_MAXWIDTH, _Prop_);
				_Prop_.Index = RTCUSUBFORM_MAXWIDTH;
				_Prop_.ObjTag = "MAXWIDTH";
				_Prop_.Name = "MaxWidth";
				_Prop_.UIName = "Max Width";
				_Prop_.GUID = "81284259-AD01-4C34-BD2D-D7788AB77932";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_MaxWidth"; //Dbcode

				//Property RTCU_SubForm_MAXHEIGHT
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_MAXHEIGHT, _Prop_);
				_Prop_.Index = RTCUSUBFORM_MAXHEIGHT;
				_Prop_.ObjTag = "MAXHEIGHT";
				_Prop_.Name = "MaxHeight";
				_Prop_.UIName = "Max Height";
				_Prop_.GUID = "1A530F34-2DE4-4B1B-89D8-612A227DDA32";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_MaxHeight"; //Dbcode

				//Property RTCU_SubForm_VISIBLE
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_VISIBLE, _Prop_);
				_Prop_.Index = RTCUSUBFORM_VISIBLE;
				_Prop_.ObjTag = "VISIBLE";
				_Prop_.Name = "Visible";
				_Prop_.UIName = "Visible";
				_Prop_.GUID = "3D58973B-C26E-4D17-B3DF-BD36F4B5961E";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 12;
				// Visible, Enabled, FixedWidth, FixedHeight and Collapsed all use type code 12
				// with length 1.
				_Prop_.MaxLength = 1;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Visible"; //Dbcode

				//Property RTCU_SubForm_ENABLED
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_ENABLED, _Prop_);
				_Prop_.Index = RTCUSUBFORM_ENABLED;
				_Prop_.ObjTag = "ENABLED";
				_Prop_.Name = "Enabled";
				_Prop_.UIName = "Enabled";
				_Prop_.GUID = "115E3A81-B56C-4E1E-BF00-2BBDF7629BC2";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 12;
				_Prop_.MaxLength = 1;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Enabled"; //Dbcode

				//Property RTCU_SubForm_FIXEDWIDTH
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_FIXEDWIDTH, _Prop_);
				_Prop_.Index = RTCUSUBFORM_FIXEDWIDTH;
				_Prop_.ObjTag = "FIXEDWIDTH";
				_Prop_.Name = "FixedWidth";
				_Prop_.UIName = "Fixed Width";
				_Prop_.GUID = "6EFED0FF-CAB3-4534-BE1D-D773A9A590EF";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 12;
				_Prop_.MaxLength = 1;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_FixedWidth"; //Dbcode

				//Property RTCU_SubForm_FIXEDHEIGHT
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_FIXEDHEIGHT, _Prop_);
				_Prop_.Index = RTCUSUBFORM_FIXEDHEIGHT;
				_Prop_.ObjTag = "FIXEDHEIGHT";
				_Prop_.Name = "FixedHeight";
				_Prop_.UIName = "Fixed Height";
				_Prop_.GUID = "E324B7D8-9BEA-47A2-BEE0-ED828A6B7240";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 12;
				_Prop_.MaxLength = 1;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_FixedHeight"; //Dbcode

				//Property RTCU_SubForm_WIDTH
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_WIDTH, _Prop_);
				_Prop_.Index = RTCUSUBFORM_WIDTH;
				_Prop_.ObjTag = "WIDTH";
				_Prop_.Name = "Width";
				_Prop_.UIName = "Width";
				_Prop_.GUID = "F0C5C54E-23F8-4346-A1AA-AA0AA6341309";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Width"; //Dbcode

				//Property RTCU_SubForm_HEIGHT
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_HEIGHT, _Prop_);
				_Prop_.Index = RTCUSUBFORM_HEIGHT;
				_Prop_.ObjTag = "HEIGHT";
				_Prop_.Name = "Height";
				_Prop_.UIName = "Height";
				_Prop_.GUID = "AD2743B0-CEBC-49AE-91AB-D182725C36C3";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 1;
				_Prop_.MaxLength = 10;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Height"; //Dbcode

				//Property RTCU_SubForm_COLLAPSED
 				_Prop_ = new DOMDProp();
				MDORTCUSubform.SetProp(RTCUSUBFORM_COLLAPSED, _Prop_);
				_Prop_.Index = RTCUSUBFORM_COLLAPSED;
				_Prop_.ObjTag = "COLLAPSED";
				_Prop_.Name = "Collapsed";
				_Prop_.UIName = "Collapsed";
				_Prop_.GUID = "EBE2D67C-3F09-4B36-ADF1-7A9EB418B90E";
				//IDE Properties
				_Prop_.Visible = true;
				//Private Property
				_Prop_.DataType = 12;
				_Prop_.MaxLength = 1;
				_Prop_.vScale = 0;
				_Prop_.DBCode = "RTC_Collapsed"; //Dbcode

				//Number of Collections
				MDORTCUSubform.SetNumColl(0);
				// Zero collections are declared, so the collection loop in SetMainFrm has no
				// entries to visit for this class.
				return MDORTCUSubform;
			}
		}

		/// <summary>
		/// Calls IOTConnector.InitMetadata on every call, not only when the cached metadata is
		/// first built, passing the current frame, which is null if the instance is unbound.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj LMDO = GetDOMD_RTCUSubform();
			//Automation Business Connector
			IOTConnector.InitMetadata(GetMainFrm(), LMDO);
			return LMDO;
		}

		/// <summary>
		/// Looks up another class's metadata by name; any failure is written to standard error and
		/// reported as null.
		/// </summary>
		public override DOMDObj GetMD(String ClassName)
		{
			try 
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (Exception e) 
			{
				Console.Error.WriteLine("[RTCUSubform.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		
		/// <summary>
		/// Tries MyMDOInit first and asks the main frame only when that returns null and a frame is
		/// bound. The new document is then bound to this document's frame and database. If both
		/// sources give null, the SetMainFrm call throws, and the catch logs it and returns null.
		/// </summary>
		public override IDDocument CreateDocument(String ClassName)
		{
			try 
			{
				IDDocument Document = MyMDOInit.CreateDocument(ClassName);
				if (Document == null && MainFrm != null)
				{
					Document = MainFrm.CreateDocument(ClassName);
				}
				Document.SetMainFrm(MainFrm, IMDB);
				return Document;
			}
			catch (Exception e) 
			{
				Console.Error.WriteLine("[RTCUSubform.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		
		/// <summary>
		/// Adds no defaults beyond those of the base class.
		/// </summary>
		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// Base defaults are applied first, then MDOInit.Init runs on this instance.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}

		/// <summary>
		/// Routes indexes 1 to 21 to their typed setters and returns. Any other index, such as 0 or
		/// 22, goes to the base implementation.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			switch (Idx)
			{
				case RTCUSUBFORM_GUID: setGUID(NewValue); return;
				case RTCUSUBFORM_PARENT: setPARENT(NewValue); return;
				case RTCUSUBFORM_LANGUAGE: setLANGUAGE(NewValue); return;
				case RTCUSUBFORM_GROUP: setGROUP(NewValue); return;
				case RTCUSUBFORM_USER: setUSER(NewValue); return;
				case RTCUSUBFORM_SEQUENCE: setSEQUENCE(NewValue); return;
				case RTCUSUBFORM_NAME: setNAME(NewValue); return;
				case RTCUSUBFORM_NAMEOLD: setNAMEOLD(NewValue); return;
				case RTCUSUBFORM_DESCRIPTION: setDESCRIPTION(NewValue); return;
				case RTCUSUBFORM_DESCRIPTIOLD: setDESCRIPTIOLD(NewValue); return;
				case RTCUSUBFORM_MINWIDTH: setMINWIDTH(NewValue); return;
				case RTCUSUBFORM_MINHEIGHT: setMINHEIGHT(NewValue); return;
				case RTCUSUBFORM_MAXWIDTH: setMAXWIDTH(NewValue); return;
				case RTCUSUBFORM_MAXHEIGHT: setMAXHEIGHT(NewValue); return;
				case RTCUSUBFORM_VISIBLE: setVISIBLE(NewValue); return;
				case RTCUSUBFORM_ENABLED: setENABLED(NewValue); return;
				case RTCUSUBFORM_FIXEDWIDTH: setFIXEDWIDTH(NewValue); return;
				case RTCUSUBFORM_FIXEDHEIGHT: setFIXEDHEIGHT(NewValue); return;
				case RTCUSUBFORM_WIDTH: setWIDTH(NewValue); return;
				case RTCUSUBFORM_HEIGHT: setHEIGHT(NewValue); return;
				case RTCUSUBFORM_COLLAPSED: setCOLLAPSED(NewValue); return;

			}
			base.SetPropByIndex(Idx, NewValue);
		}

		/// <summary>
		/// Declares no collections of its own, so every index is resolved by the base class.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx)
		{			
			{
				return base.GetCollByIndex(Idx);
			}
		}

		/// <summary>
		/// Adds nothing to the master query and leaves the text array and column list untouched.
		/// </summary>
		public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}

		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			//midas-code, to create custom value source select
			String[] SqlText = new String[6];
			// With slot 0 null, the whole statement comes from the base implementation.
			if (SqlText[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}
			StringBuilder NCBuffer = new StringBuilder();
			for (int i = 0; i < 6; i++)
			{
				if (SqlText[i] != null)
				{
					NCBuffer.Append(SqlText[i]);
					// Slot 2 is the where part. The dummy document's OnSQLQuery can return extra
					// criteria, which are joined with " where " when that slot is empty or " and "
					// otherwise. For example, an empty slot with criteria x=1 gives " where x=1".
					if (i == 2)
					{ // Where Clause
						IDVariant AdditionalCriteria = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(NCBuffer.ToString()), new IDVariant(2L), AdditionalCriteria);
						if (AdditionalCriteria.stringValue().Length > 0)
						{
							if (SqlText[i].Length == 0)
								NCBuffer.Append(" where ");
							else
								NCBuffer.Append(" and ");
							NCBuffer.Append(AdditionalCriteria);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(NCBuffer.ToString()));
		}

		/// <summary>
		/// Validation for every reason code is delegated to MDOInit with this instance.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}

		/// <summary>
		/// No property has a computed database expression; the empty string is returned for any
		/// index.
		/// </summary>
		public override String GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>
		/// Both shorter overloads pass nulls down to the three-argument factory.
		/// </summary>
		public static RTCUSubform CreateRTCUSubform()
		{
			return CreateRTCUSubform(null, null);
		}

		public static RTCUSubform CreateRTCUSubform(Object mainfrm, Object imdb)
		{
			return CreateRTCUSubform(mainfrm, imdb, null);
		}

		/// <summary>
		/// With no class name set, constructs directly, so mainfrm and imdb must be a
		/// MyWebEntryPoint and an IMDBObj or null. Otherwise the application resolves the name: a
		/// name without a dot is created by the application itself, while Comp.Sub looks up
		/// component Comp and asks it for Sub. Null is returned when both frames are null.
		/// </summary>
		public static RTCUSubform CreateRTCUSubform(Object mainfrm, Object imdb, Object mainfrmCF)
		{
			RTCUSubform NewInst = null;
			lock(LockClass)
			{
				if (ClassName == null)
				{
					NewInst = new RTCUSubform((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				}
				else
				{
					// mainfrmCF serves only as a fallback frame for reaching the application when
					// mainfrm is null.
					if (mainfrm == null) mainfrm = mainfrmCF;
					if (mainfrm != null)
					{
						IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
						if (ClassName.LastIndexOf('.') == -1)
							NewInst = (RTCUSubform) app.CreateDocument(ClassName);
						else
						{
							// Splits at the last dot, so A.B.Sub gives namespace A.B and document
							// name Sub.
							String CompNameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							WebEntryPoint WConnector = app.GetCompFromNameSpace(CompNameSpace);
							if (WConnector != null)
								NewInst = (RTCUSubform) WConnector.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// Records the error with the component namespace and adds the full
								// class name as a parameter; NewInst stays null.
								app.getDTTObj().AddMsg(1, "", 191, "CreateRTCUSubform", "Can't find component " + CompNameSpace + " while handling RTCUSubform class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return NewInst;
		}
		/// <summary>
		/// Takes the same lock as the factory, so a resolution in progress never sees the name
		/// change partway through.
		/// </summary>
		public static void SetClassName(String cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		/// <summary>
		/// Writes the concept into the shared metadata, so it applies to every instance of the
		/// class. The lock is held on that single property object, not on LockClass.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj LMDO = GetDOMD_RTCUSubform();
			DOMDProp LMDP = LMDO.GetProp(PropIdx.intValue());
			lock(LMDP)
			{
				LMDP.Concept = Concept.stringValue();
			}
		}

		/// <summary>
		/// OnShow can change or clear the form name taken from the metadata. An empty result opens
		/// nothing and returns null; otherwise a new form is opened for this document with the
		/// given OpenAs value.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj LMDO = GetMD();
			IDVariant JPK = new IDVariant(LMDO.FormName);
			OnShow(JPK);
			if (JPK.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), JPK.stringValue(), OpenAs, this);
			}
			return null;
		}

		/// <summary>
		/// False for null and for objects of other types; instances of subclasses count as true.
		/// </summary>
		public static bool IsMyInstance(Object obj)
		{
			return (obj != null && obj is RTCUSubform);
		}

		/// <summary>
		/// For example, false gives RTCUSubform and true gives
		/// com.obrivia.components.RTCDesigner.RTCUSubform.
		/// </summary>
		public static String GetClassName(bool FullName)
		{
			if (!FullName)
			{
				return typeof(RTCUSubform).Name;
			}
			return typeof(RTCUSubform).FullName;
		}

		/// <summary>
		/// Requires a bound main frame, since MainFrm is dereferenced before the helper check. When
		/// no doc helper is set, nothing happens.
		/// </summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			if (MainFrm.DocHelper != null)
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		}


	}
} // end of component namespace
