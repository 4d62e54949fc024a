/*
 * Holds one row of the RTCU_Constants table as a document with eighteen properties, each read and
 * written through GetPropDirect and ChangePropDirect under an integer index constant. A static
 * metadata object is built once under a lock and is shared by every instance. It maps each index
 * to its column, type and length, and it declares a primary-key query over four columns; GetMD
 * passes it to IOTConnector.InitMetadata with the current frame. SetMainFrm binds the frame and
 * metadata database that the helper, modified list, schema cache and database accessors read from,
 * so it should run before those are used. A locked static factory builds this class directly, or,
 * once SetClassName has stored a name, asks the application or a named component for an instance.
 */
using System;
using System.Text;
using System.Collections;


using com.obrivia.ids;
using com.obrivia.doc;
using System.Web;
using System.Collections.Generic;


namespace com.obrivia.components.RTCDesigner
{
	//---------------------------------------------------------------------------
	// Class RTCUConstant
	//---------------------------------------------------------------------------

	[Serializable]
	public class RTCUConstant : IDDocument
	{
		// Anzahl der Variablen, Collections, Props und Methods des Objekts
		public const int RTCUCONSTANT_GUID = 1;
		public const int RTCUCONSTANT_LANGUAGE = 2;
		public const int RTCUCONSTANT_GROUP = 3;
		public const int RTCUCONSTANT_USER = 4;
		public const int RTCUCONSTANT_NAME = 5;
		public const int RTCUCONSTANT_NAMEOLD = 6;
		public const int RTCUCONSTANT_DESCRIPTION = 7;
		public const int RTCUCONSTANT_DESCRIPTIOLD = 8;
		public const int RTCUCONSTANT_LENGTH = 9;
		public const int RTCUCONSTANT_VALUE = 10;
		public const int RTCUCONSTANT_VALUEOLD = 11;
		public const int RTCUCONSTANT_SCALE = 12;
		public const int RTCUCONSTANT_ICON = 13;
		public const int RTCUCONSTANT_VALUELIST = 14;
		public const int RTCUCONSTANT_SEQUENCE = 15;
		public const int RTCUCONSTANT_ISNULL = 16;
		public const int RTCUCONSTANT_DATATYPE = 17;
		public const int RTCUCONSTANT_RTCVSTYLE = 18;

		/// <summary>
		/// MAX_VARS equals the highest index constant (18); BASE_VARS and BASE_COLLS are zero,
		/// matching the BaseProps and BaseColls values of zero set in the metadata.
		/// </summary>
		public const int MAX_VARS = 18;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// Stays null until SetClassName stores a name; while null the factory constructs
		/// RTCUConstant itself, otherwise it creates by that name. Reads and writes are guarded by
		/// LockClass.
		/// </summary>
		private static string ClassName = null;

		/// <summary>
		/// Set only while it is still null, so once bound the document keeps its first frame; later
		/// SetMainFrm calls can only swap the metadata database.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		/// <summary>
		/// Replaced by SetMainFrm when the first non-null imdb arrives or when a new one reports a
		/// larger DBSize than this one.
		/// </summary>
		private IMDBObj IMDB = null;




		//IDVariant getGUID()
		public IDVariant getGUID()
		{
			// Reads slot 1 through GetPropDirect; every getter below follows this pattern with its
			// own index constant.
			return GetPropDirect(RTCUCONSTANT_GUID);
		}

		//void setGUID(IDVariant NewValue)
		public void setGUID(IDVariant NewValue)
		{
			// Writes slot 1 through ChangePropDirect; SetPropByIndex routes index 1 here, so both
			// paths end in the same call.
			ChangePropDirect(RTCUCONSTANT_GUID, NewValue, false);
		}

		//IDVariant getLANGUAGE()
		public IDVariant getLANGUAGE()
		{
			return GetPropDirect(RTCUCONSTANT_LANGUAGE);
		}

		//void setLANGUAGE(IDVariant NewValue)
		public void setLANGUAGE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_LANGUAGE, NewValue, false);
		}

		//IDVariant getGROUP()
		public IDVariant getGROUP()
		{
			return GetPropDirect(RTCUCONSTANT_GROUP);
		}

		//void setGROUP(IDVariant NewValue)
		public void setGROUP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_GROUP, NewValue, false);
		}

		//IDVariant getUSER()
		public IDVariant getUSER()
		{
			return GetPropDirect(RTCUCONSTANT_USER);
		}

		//void setUSER(IDVariant NewValue)
		public void setUSER(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_USER, NewValue, false);
		}

		//IDVariant getNAME()
		public IDVariant getNAME()
		{
			return GetPropDirect(RTCUCONSTANT_NAME);
		}

		//void setNAME(IDVariant NewValue)
		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_NAME, NewValue, false);
		}

		//IDVariant getNAMEOLD()
		public IDVariant getNAMEOLD()
		{
			return GetPropDirect(RTCUCONSTANT_NAMEOLD);
		}

		//void setNAMEOLD(IDVariant NewValue)
		public void setNAMEOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_NAMEOLD, NewValue, false);
		}

		//IDVariant getDESCRIPTION()
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(RTCUCONSTANT_DESCRIPTION);
		}

		//void setDESCRIPTION(IDVariant NewValue)
		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_DESCRIPTION, NewValue, false);
		}

		//IDVariant getDESCRIPTIOLD()
		public IDVariant getDESCRIPTIOLD()
		{
			return GetPropDirect(RTCUCONSTANT_DESCRIPTIOLD);
		}

		//void setDESCRIPTIOLD(IDVariant NewValue)
		public void setDESCRIPTIOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_DESCRIPTIOLD, NewValue, false);
		}

		//IDVariant getLENGTH()
		public IDVariant getLENGTH()
		{
			return GetPropDirect(RTCUCONSTANT_LENGTH);
		}

		//void setLENGTH(IDVariant NewValue)
		public void setLENGTH(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_LENGTH, NewValue, false);
		}

		//IDVariant getVALUE()
		public IDVariant getVALUE()
		{
			return GetPropDirect(RTCUCONSTANT_VALUE);
		}

		//void setVALUE(IDVariant NewValue)
		public void setVALUE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_VALUE, NewValue, false);
		}


		//IDVariant getVALUEOLD()
		public IDVariant getVALUEOLD()
		{
			return GetPropDirect(RTCUCONSTANT_VALUEOLD);
		}

		//void setVALUEOLD(IDVariant NewValue)
		public void setVALUEOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_VALUEOLD, NewValue, false);
		}

		//IDVariant getSCALE()
		public IDVariant getSCALE()
		{
			return GetPropDirect(RTCUCONSTANT_SCALE);
		}

		//void setSCALE(IDVariant NewValue)
		public void setSCALE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_SCALE, NewValue, false);
		}

		//IDVariant getICON()
		public IDVariant getICON()
		{
			return GetPropDirect(RTCUCONSTANT_ICON);
		}

		//void setICON(IDVariant NewValue)
		public void setICON(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_ICON, NewValue, false);
		}

		//IDVariant getVALUELIST()
		public IDVariant getVALUELIST()
		{
			return GetPropDirect(RTCUCONSTANT_VALUELIST);
		}

		//void setVALUELIST(IDVariant NewValue)
		public void setVALUELIST(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_VALUELIST, NewValue, false);
		}

		//IDVariant getSEQUENCE()
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(RTCUCONSTANT_SEQUENCE);
		}

		//void setSEQUENCE(IDVariant NewValue)
		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_SEQUENCE, NewValue, false);
		}

		//IDVariant getISNULL()
		public IDVariant getISNULL()
		{
			return GetPropDirect(RTCUCONSTANT_ISNULL);
		}

		//void setISNULL(IDVariant NewValue)
		public void setISNULL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_ISNULL, NewValue, false);
		}

		//IDVariant getDATATYPE()
		public IDVariant getDATATYPE()
		{
			return GetPropDirect(RTCUCONSTANT_DATATYPE);
		}

		//void setDATATYPE(IDVariant NewValue)
		public void setDATATYPE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_DATATYPE, NewValue, false);
		}

		//IDVariant getRTCVSTYLE()
		public IDVariant getRTCVSTYLE()
		{
			return GetPropDirect(RTCUCONSTANT_RTCVSTYLE);
		}

		//void setRTCVSTYLE(IDVariant NewValue)
		public void setRTCVSTYLE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUCONSTANT_RTCVSTYLE, NewValue, false);
		}

		public static void ImdbInit(IMDBObj IMDB)
		{
		}

		//===
		//=== C o n s t r u c t o r s
		//===
		//   RTCUConstant()
		public RTCUConstant()
		{
		}

		//   RTCUConstant(MyWebEntryPoint w,com.obrivia.IMDBObj imdb)
		public RTCUConstant(MyWebEntryPoint w, com.obrivia.IMDBObj imdb)
		{
			// With a null frame the constructor does nothing: no slots are allocated and imdb is
			// ignored until SetMainFrm is called with a frame.
			if (w != null)
			{
				SetMainFrm(w, imdb);
			}
		}

		//===
		//=== M e t h o d s
		//===
		// void SetMainFrm(Object mainfrm, Object imdb)
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			// Becomes true only for a non-null imdb that is either the first one or larger by
			// DBSize; e.g. current size 40 with incoming 40 keeps the old metadata, while incoming
			// 41 replaces it.
			bool ChangeMetaData = false;

			if (imdb != null)
			{
				// Set the MD also when the new MD has more Collections or Columns
				if (IMDB == null || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()))
				{
					ChangeMetaData = true;
				}
			}

			// The whole block is skipped when a frame is already bound and the metadata does not
			// grow, so repeated calls with the same arguments change nothing.
			if (MainFrm == null || ChangeMetaData == true)
			{
				// If the mainfrm is NULL set the mainfrm else only change the MD
				if (MainFrm == null)
				{
					// The first frame is kept; a later call with another frame and a larger imdb
					// swaps only IMDB.
					MainFrm = (MyWebEntryPoint)mainfrm;
				}
				IMDB = (IMDBObj)imdb;

				if (aVars == null)
				{
					// Slots are addressed by the RTCUCONSTANT_* constants 1..18, so any new
					// property needs MAX_VARS, the switch in SetPropByIndex and a new accessor pair
					// changed together.
					aVars = new IDVariant[MAX_VARS];

					// MDOInit.Initialize runs once per document, at the moment the slot array is
					// first created.
					MDOInit.Initialize(this);
				}

				// Assign mainform only when a new object has been created or the structure of the IMDB object (MetaData)
				// has been changed
				DOMDObj MD = GetMD();
				// Collections are numbered from 1. The static metadata here sets zero collections,
				// yet every collection that GetMD reports gets the current frame and imdb.
				for (int i = 1; i <= MD.GetNumColl(); i++)
				{
					IDCollection Coll = GetCollByIndex(i);
						
					Coll.MainFrm = MainFrm;
					Coll.imdb = imdb;
				}

				// Runs last, after MainFrm and IMDB already hold their new values.
				base.SetMainFrm(mainfrm, imdb);
			}
		}

		//Object GetMainFrm()
		public override Object GetMainFrm()
		{
			return MainFrm;
		}

		//IDDocHelper GetDocHelper()
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
			{
				// Returns null when no frame is bound, so callers must check before using the
				// helper.
				return MainFrm.DocHelper;
			}
			return null;
		}

		//  Object GetIMDB()
		public override Object GetIMDB()
		{
			return IMDB;
		}

		//  void RefreshUI()
		public override void RefreshUI()
		{
			if (MainFrm != null)
			{
				// Only sets the frame's RefreshUI flag; with no frame the request is dropped.
				MainFrm.RefreshUI = true;
			}
		}

		//  ArrayList GetModifiedList()
		public override ArrayList GetModifiedList()
		{
			if (MainFrm != null)
			{
				// Hands out the frame's own list, so all documents bound to one frame share a
				// single modified list.
				return MainFrm.DOModifiedList;
			}
			return null;
		}

		//  Hashtable GetSchemaCache()
		public override Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
			{
				// Same sharing as the modified list: the cache belongs to the frame, not to this
				// document.
				return MainFrm.SchemaCache;
			}
			return null;
		}

		// IDConnection GetDBObj(bool Open)
		public override IDConnection GetDBObj(bool Open)
		{
			// Any exception from the frame's database object, including the one thrown when no
			// frame is bound, is swallowed, and the base implementation answers instead.
			try
			{
				if (Open == true)
				{
					// Open=true takes DBO(), false takes GetDB(); both come from the frame's
					// RTCDBObject.
					return MainFrm.RTCDBObject.DBO();
				}
				else
				{
					return MainFrm.RTCDBObject.GetDB();
				}
			}
			catch (System.Exception)
			{}
			return base.GetDBObj(Open);
		}

		//  static DOMDObj GetDOMD_RTCUConstant()
		static private DOMDObj MDORTCUConstant = null;
		static public DOMDObj GetDOMD_RTCUConstant()
		{
			// The null check sits inside the lock, so no caller can receive the object after its
			// assignment below and before all its properties are filled in.
			lock(LockClass)
			{
				if (MDORTCUConstant != null)
				{ 
					return MDORTCUConstant; 
				}


				MDORTCUConstant = new DOMDObj();
				MDORTCUConstant.ObjTag = "RTCUConstant";
				MDORTCUConstant.ObjGUID = "D6EE88C3-7285-42E8-A954-968C8A688CDA";
				MDORTCUConstant.UIName = "RTCU Constant";
				MDORTCUConstant.Services = 0;
				MDORTCUConstant.BaseProps = 0;
				MDORTCUConstant.BaseColls = 0;
				// Table name for generated SQL; the primary-key query hard-codes the same name and
				// the same column names, so they must change together.
				MDORTCUConstant.DBCode = "RTCU_Constants";
				MDORTCUConstant.DBSchema = "";
				MDORTCUConstant.SequenceCode = "RTCU_Constants_$F";
				MDORTCUConstant.DBType = 65536;

				// PK Query
				MDORTCUConstant.AddQuery("9274597E-06C0-46FD-9D17-201052726B9C", "RTCUConstants_PK", "select 1 from RTCU_Constants where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);

				// Initialize Properties
				DOMDProp MDP = null;

				// MAX_VARS must equal the highest index passed to SetProp, otherwise lookups
				// by index fail.
				MDORTCUConstant.SetNumProp(MAX_VARS);

				// Each block creates a DOMDProp, registers it under its index constant and then
				// fills it; MDP.Index must equal the index passed to SetProp.
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_GUID, MDP);
				MDP.Index = RTCUCONSTANT_GUID;
				MDP.ObjTag = "GUID";
				MDP.Name = "Guid";
				MDP.UIName = "Guid";
				MDP.GUID = "7A91DFE1-3673-42F8-87C3-CF7F28446169";
				MDP.Visible = true;
				MDP.DataType = 5;
				MDP.MaxLength = 36;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Guid";
				// Guid, Language, Group and User are the only properties flagged PK and
				// Nullable=false, and they are the four columns tested by the primary-key query.
				MDP.PK = true;
				MDP.Nullable = false;
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_LANGUAGE, MDP);
				MDP.Index = RTCUCONSTANT_LANGUAGE;
				MDP.ObjTag = "LANGUAGE";
				MDP.Name = "Language";
				MDP.UIName = "Language";
				MDP.GUID = "1FF76D26-98EA-4527-BE10-780EA0112668";
				MDP.Visible = true;
				MDP.DataType = 5;
				MDP.MaxLength = 4;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Language";
				MDP.PK = true;
				MDP.Nullable = false;
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_GROUP, MDP);
				MDP.Index = RTCUCONSTANT_GROUP;
				MDP.ObjTag = "GROUP";
				MDP.Name = "Group";
				MDP.UIName = "Group";
				MDP.GUID = "71677128-EE59-49DE-9283-27BDE2EAB5A5";
				MDP.Visible = true;
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Group";
				MDP.PK = true;
				MDP.Nullable = false;
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_USER, MDP);
				MDP.Index = RTCUCONSTANT_USER;
				MDP.ObjTag = "USER";
				MDP.Name = "User";
				MDP.UIName = "User";
				MDP.GUID = "D40431A1-B43B-4865-9B35-FAA07EFD7990";
				MDP.Visible = true;
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_User";
				MDP.PK = true;
				MDP.Nullable = false;
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_NAME, MDP);
				MDP.Index = RTCUCONSTANT_NAME;
				MDP.ObjTag = "NAME";
				MDP.Name = "Name";
				MDP.UIName = "Name";
				MDP.GUID = "9425F472-6902-4AC9-88F4-34769B0514C3";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Name";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_NAMEOLD, MDP);
				MDP.Index = RTCUCONSTANT_NAMEOLD;
				MDP.ObjTag = "NAMEOLD";
				MDP.Name = "NameOld";
				MDP.UIName = "Name Old";
				MDP.GUID = "15DC6279-DE14-4144-B12F-8B35414940B5";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				// Every Old property has its own column with an _old suffix and the same DataType
				// and MaxLength as its current counterpart.
				MDP.DBCode = "RTC_Name_old";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_DESCRIPTION, MDP);
				MDP.Index = RTCUCONSTANT_DESCRIPTION;
				MDP.ObjTag = "DESCRIPTION";
				MDP.Name = "Description";
				MDP.UIName = "Description";
				MDP.GUID = "5AC53A66-A4E7-45A2-9708-9102FC7F3C02";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Description";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_DESCRIPTIOLD, MDP);
				MDP.Index = RTCUCONSTANT_DESCRIPTIOLD;
				MDP.ObjTag = "DESCRIPTIOLD";
				MDP.Name = "DescriptionOld";
				MDP.UIName = "Description Old";
				MDP.GUID = "BB6A61CA-83A5-4EF4-AF9D-6E3EF56B62C7";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Description_old";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_LENGTH, MDP);
				MDP.Index = RTCUCONSTANT_LENGTH;
				MDP.ObjTag = "LENGTH";
				MDP.Name = "Length";
				MDP.UIName = "Length";
				MDP.GUID = "6CF8E9EF-BE29-4049-A633-127A063D591A";
				MDP.Visible = true;
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Length";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_VALUE, MDP);
				MDP.Index = RTCUCONSTANT_VALUE;
				MDP.ObjTag = "VALUE";
				MDP.Name = "Value";
				MDP.UIName = "Value";
				MDP.GUID = "E5042A47-4660-43F7-93EB-4CBC52C6666F";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Value";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_VALUEOLD, MDP);
				MDP.Index = RTCUCONSTANT_VALUEOLD;
				MDP.ObjTag = "VALUEOLD";
				MDP.Name = "ValueOld";
				MDP.UIName = "Value Old";
				MDP.GUID = "D0DBE967-EE65-47A2-BACD-BA2ED73BC9D2";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Value_old";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_SCALE, MDP);
				MDP.Index = RTCUCONSTANT_SCALE;
				MDP.ObjTag = "SCALE";
				MDP.Name = "Scale";
				MDP.UIName = "Scale";
				MDP.GUID = "95662450-D3F9-4167-B6FE-77B676C4FBB2";
				MDP.Visible = true;
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Scale";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_ICON, MDP);
				MDP.Index = RTCUCONSTANT_ICON;
				MDP.ObjTag = "ICON";
				MDP.Name = "Icon";
				MDP.UIName = "Icon";
				MDP.GUID = "D6BE3ADF-C12F-4E70-93A6-1F68059E1957";
				MDP.Visible = true;
				MDP.DataType = 9;
				MDP.MaxLength = 2000;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Icon";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_VALUELIST, MDP);
				MDP.Index = RTCUCONSTANT_VALUELIST;
				MDP.ObjTag = "VALUELIST";
				MDP.Name = "ValueList";
				MDP.UIName = "Value List";
				MDP.GUID = "90DE58AC-2435-4494-8410-99DBDB3B5790";
				MDP.Visible = true;
				MDP.DataType = 5;
				MDP.MaxLength = 36;
				MDP.vScale = 0;
				// ValueList is stored in the column RTC_Parent, not in one named after the
				// property, so SQL against this table must use RTC_Parent.
				MDP.DBCode = "RTC_Parent";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_SEQUENCE, MDP);
				MDP.Index = RTCUCONSTANT_SEQUENCE;
				MDP.ObjTag = "SEQUENCE";
				MDP.Name = "Sequence";
				MDP.UIName = "Sequence";
				MDP.GUID = "ACAE019D-666D-4B7D-BFB0-857F15728297";
				MDP.Visible = true;
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_Sequence";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_ISNULL, MDP);
				MDP.Index = RTCUCONSTANT_ISNULL;
				MDP.ObjTag = "ISNULL";
				MDP.Name = "IsNull";
				MDP.UIName = "Is Null";
				MDP.GUID = "FD0A848F-9417-4C2A-A789-53C37969527A";
				MDP.Visible = true;
				// The domain alternates label and stored value: "Yes" stores "Y" and "No" stores
				// "N", which fits MaxLength 1.
				MDP.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MDP.DataType = 12;
				MDP.MaxLength = 1;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_IsNull";
				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_DATATYPE, MDP);
				MDP.Index = RTCUCONSTANT_DATATYPE;
				MDP.ObjTag = "DATATYPE";
				MDP.Name = "DataType";
				MDP.UIName = "Data Type";
				MDP.GUID = "0DDAA42C-8F2F-492C-9DB4-66EB8F063E82";
				MDP.Visible = true;
				// Same alternating label/code layout; the codes are not in label order ("Char
				// (Fixed)" is 12, placed between 5 and 6), so lookups must go by pair, not by
				// position.
				MDP.Domain = "\"None\",\"0\",\"Integer\",\"1\",\"Float\",\"2\",\"Decimal\",\"3\",\"Currency\",\"4\",\"Character\",\"5\",\"Char (Fixed)\",\"12\",\"Date\",\"6\",\"Time\",\"7\",\"Date Time\",\"8\",\"Text\",\"9\",\"Document \",\"10\",\"Boolean\",\"11\",\"Object\",\"13\"";
				MDP.DataType = 1;
				MDP.MaxLength = 10;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_DataType";

				MDP = new DOMDProp();
				MDORTCUConstant.SetProp(RTCUCONSTANT_RTCVSTYLE, MDP);
				MDP.Index = RTCUCONSTANT_RTCVSTYLE;
				MDP.ObjTag = "RTCVSTYLE";
				MDP.Name = "RTCVstyle";
				MDP.UIName = "RTC Vstyle";
				MDP.GUID = "B1B998A4-F996-4C0F-A532-2FDE83F1BF8D";
				MDP.Visible = true;
				MDP.DataType = 5;
				MDP.MaxLength = 36;
				MDP.vScale = 0;
				MDP.DBCode = "RTC_VStyle";

				// Initialize Collections
				MDORTCUConstant.SetNumColl(0);


				// The returned object is shared by all instances; SetPropertyConcept changes it in
				// place, so such changes reach every document of this class.
				return MDORTCUConstant;
			}
		}

		//   DOMDObj GetMD()
		public override DOMDObj GetMD()
		{
			DOMDObj WebDomd = GetDOMD_RTCUConstant();
			// Runs on every call with the current frame, so GetMD does more than read the static
			// field; SetMainFrm and Show both go through it.
			IOTConnector.InitMetadata(GetMainFrm(), WebDomd);
			return WebDomd;
		}

		//   DOMDObj GetMD(string ClassName)
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				// Metadata of other classes comes from MyMDOInit; any exception is written to
				// standard error and the method returns null, which callers must handle.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (System.Exception e)
			{
				System.Console.Error.WriteLine("[RTCUConstant.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		//   IDDocument CreateDocument(string ClassName)
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				// MyMDOInit is asked first, and the frame's own factory only when that returns
				// null and a frame is bound.
				IDDocument D = MyMDOInit.CreateDocument(ClassName);

				if (D == null && MainFrm != null)
				{
					D = MainFrm.CreateDocument(ClassName);
				}

				// The new document is bound to this document's frame and metadata database. Any
				// exception in these steps is logged to standard error and yields null.
				D.SetMainFrm(MainFrm, IMDB);

				return D;
			}
			catch (System.Exception e)
			{
				System.Console.Error.WriteLine("[RTCUConstant.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		//   void InitDefaults()
		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		//   void Init()
		public override void Init()
		{
			InitDefaults();
			// MDOInit.Init runs after InitDefaults, so any value it sets overrides a default.
			MDOInit.Init(this);
		}
		// void SetPropByIndex(int Idx, IDVariant NewValue)
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// Indexes 1 to 18 go to the matching setter; any other index, such as 0 or 19, is
			// passed to the base class unchanged.
			switch (Idx)
			{
				case RTCUCONSTANT_GUID:
					setGUID(NewValue);
					break;
				case RTCUCONSTANT_LANGUAGE:
					setLANGUAGE(NewValue);
					break;
				case RTCUCONSTANT_GROUP:
					setGROUP(NewValue);
					break;
				case RTCUCONSTANT_USER:
					setUSER(NewValue);
					break;
				case RTCUCONSTANT_NAME:
					setNAME(NewValue);
					break;
				case RTCUCONSTANT_NAMEOLD:
					setNAMEOLD(NewValue);
					break;
				case RTCUCONSTANT_DESCRIPTION:
					setDESCRIPTION(NewValue);
					break;
				case RTCUCONSTANT_DESCRIPTIOLD:
					setDESCRIPTIOLD(NewValue);
					break;
				case RTCUCONSTANT_LENGTH:
					setLENGTH(NewValue);
					break;
				case RTCUCONSTANT_VALUE:
					setVALUE(NewValue);
					break;
				case RTCUCONSTANT_VALUEOLD:
					setVALUEOLD(NewValue);
					break;
				case RTCUCONSTANT_SCALE:
					setSCALE(NewValue);
					break;
				case RTCUCONSTANT_ICON:
					setICON(NewValue);
					break;
				case RTCUCONSTANT_VALUELIST:
					setVALUELIST(NewValue);
					break;
				case RTCUCONSTANT_SEQUENCE:
					setSEQUENCE(NewValue);
					break;
				case RTCUCONSTANT_ISNULL:
					setISNULL(NewValue);
					break;
				case RTCUCONSTANT_DATATYPE:
					setDATATYPE(NewValue);
					break;
				case RTCUCONSTANT_RTCVSTYLE:
					setRTCVSTYLE(NewValue);
					break;

				default:
					base.SetPropByIndex(Idx, NewValue);
					break;
			}
		}

		// IDCollection GetCollByIndex(int Idx)
		public override IDCollection GetCollByIndex(int Idx)
		{
			return base.GetCollByIndex(Idx);
		}

		// void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{ 
		}

		//  void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] Stmt = new string[6];

			if(Stmt[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			}
			else
			{
				StringBuilder S = new StringBuilder();
				
				for(int i = 0; i<6; i++)
				{
					if(Stmt[i] == null)
					{
						continue;
					}

					S.Append(Stmt[i]);

					switch(i)
					{
						case 2: // WHERE
						{
							IDVariant WHERE = new IDVariant();
							DummyDoc.OnSQLQuery(new IDVariant(S.ToString()), new IDVariant(2L), WHERE);
							if(WHERE.stringValue().Length > 0)
							{
								if(Stmt[i].Length == 0)
								{
									S.Append(" where ");
								}
								else
								{
									S.Append(" and ");
								}
								S.Append(WHERE);
							}
						}
						break;

						default: // Basic Sql
						break;
					}
				}
				SQLStmt.set(new IDVariant(S.ToString()));
			}
		}

		// void InternalValidate(int Reason, IDVariant bError)
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}

		// String GetDBExpr(int PropIdx)
		public override string GetDBExpr(int PropIdx)
		{
			return "";
		}

		//   RTCUConstant CreateRTCUConstant(Object mainfrm,Object imdb)
		static public RTCUConstant CreateRTCUConstant()
		{
			// The overloads chain down to the three-argument form, passing null for each missing
			// frame, imdb and fallback frame.
			return CreateRTCUConstant(null,null);
		}
		static public RTCUConstant CreateRTCUConstant(Object mainfrm,Object imdb)
		{
			return CreateRTCUConstant(mainfrm, imdb,null);
		}
		static public RTCUConstant CreateRTCUConstant(Object mainfrm,Object imdb, Object mainfrmCF)
		{
			RTCUConstant NewDoc = null;

			lock(LockClass)
			{
				// With no registered name the document is built directly; with a null frame it
				// stays unbound, as the constructor shows.
				if (ClassName == null)
				{
					NewDoc = new RTCUConstant((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				}
				else
				{
					// mainfrmCF serves only as a fallback when mainfrm is null; with both null
					// nothing is created and the factory returns null.
					if (mainfrm == null)
					{
						mainfrm = mainfrmCF;
					}
					if (mainfrm != null)
					{
						// Creation goes through the application returned by GetApplication, not
						// through the frame that was passed in.
						IWebEntryPoint w = ((IWebEntryPoint)mainfrm).GetApplication();

						// A name with no dot is created by the application. With a dot, the part
						// before the last dot picks a component and the rest names the class; e.g.
						// "a.b.Custom" asks component "a.b" for "Custom".
						if (ClassName.LastIndexOf('.') == -1)
						{
							// A null result passes through the cast, but a document of an
							// unrelated type makes the cast throw, and nothing here catches it.
							NewDoc = (RTCUConstant)w.CreateDocument(ClassName); 
						}
						else
						{
							string NameSpace = ClassName.Substring(0,ClassName.LastIndexOf('.'));
							WebEntryPoint CF = w.GetCompFromNameSpace(NameSpace);

							if (CF != null)
							{
								NewDoc = (RTCUConstant)CF.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1)); 
							}
							else
							{
								// A component that cannot be found is reported through the
								// application's message object, with the class name attached as a
								// parameter; NewDoc stays null.
								w.getDTTObj().AddMsg(1, "", 191, "CreateRTCUConstant", "Can't find component " + NameSpace + " while handling RTCUConstant class factory");
								w.getDTTObj().AddParameter("", "", "ClassName", (Object)(ClassName));
							}
						}
					}
				}
			}

			return NewDoc;
		}

		//   static public void SetClassName(string cn)
		static public void SetClassName(string cn)
		{
			// Takes the same lock as the factory, so a factory call sees either the old name or
			// the new one for its whole run.
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		/// <summary>
		/// Shared by the metadata builder, the factory and SetClassName.
		/// </summary>
		private static Object LockClass = new Object();

		//   public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		public static void SetPropertyConcept(IDVariant PropIdx,IDVariant Concept)
		{
			// Changes the static metadata shared by every instance; the lock is on the single
			// property, so writes to different properties do not block one another.
			DOMDObj MD = GetDOMD_RTCUConstant();

			DOMDProp MDP = MD.GetProp(PropIdx.intValue());
			lock(MDP)
			{
				MDP.Concept = Concept.stringValue();
			}
		}

		//   public WebForm Show(int OpenAs)
		public override WebForm Show(int OpenAs)
		{
			// Uses GetMD, so connector initialization runs before FormName is read.
			DOMDObj MD = GetMD();
			IDVariant FormName = new IDVariant(MD.FormName);

			// OnShow receives FormName as a variant it can change; the value it holds afterwards
			// decides whether a form opens.
			OnShow(FormName);

			// An empty form name makes Show return null instead of a form.
			if (FormName.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
			}
			else
			{
				return null;
			}
		}

		//   public static bool IsMyInstance(object obj)
		public static bool IsMyInstance(object obj)
		{
			// Also true for any subclass, such as a document created under a registered class
			// name.
			return (obj is RTCUConstant);
		}
		
		// public static string GetClassName(bool FullName)
		public static string GetClassName(bool FullName)
		{
			// E.g. false gives "RTCUConstant", true gives
			// "com.obrivia.components.RTCDesigner.RTCUConstant".
			if (FullName == false)
			{
				return typeof(RTCUConstant).Name;
			}
			return typeof(RTCUConstant).FullName;
		}

		//   void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			// Forwards to the frame's document helper, passing this document first; without a
			// helper nothing happens and Skip keeps its value.
			if (MainFrm.DocHelper != null)
			{
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
			}
		}

	}
}
