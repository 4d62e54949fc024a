/*
 * Defines a data document for rows of the RTCU_TreeItems table, with twelve indexed properties
 * read and written through get/set pairs and through SetPropByIndex. One metadata object, built on
 * first request and then cached for the whole process, describes those properties, their columns
 * and the primary key. SetMainFrm binds an instance to a main frame and an in-memory database and
 * allocates its property array on the first binding. Most other overrides then forward to that
 * frame for the doc helper, modified list, schema cache, UI refresh flag and database connection.
 * Static factories create instances directly or, after SetClassName, through the application or a
 * named component, and all static state is guarded by one lock object.
 */
using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	[Serializable]
	public class RTCUTreeItem : IDDocument
	{
		/// <summary>
		/// Property indices start at 1 and run to 12. They are the keys passed to SetProp in the
		/// metadata builder and the cases of the SetPropByIndex switch, so any new property must be
		/// added in all three places.
		/// </summary>
		public const int RTCUTREEITEM_GUID = 1;
		public const int RTCUTREEITEM_PARENT = 2;
		public const int RTCUTREEITEM_LANGUAGE = 3;
		public const int RTCUTREEITEM_GROUP = 4;
		public const int RTCUTREEITEM_USER = 5;
		public const int RTCUTREEITEM_SEQUENCE = 6;
		public const int RTCUTREEITEM_NAME = 7;
		public const int RTCUTREEITEM_NAMEOLD = 8;
		public const int RTCUTREEITEM_DESCRIPTION = 9;
		public const int RTCUTREEITEM_DESCRIPTIOLD = 10;
		public const int RTCUTREEITEM_ICON = 11;
		public const int RTCUTREEITEM_RTCTOOLTIP = 12;
		/// <summary>
		/// Sizes the aVars property array in SetMainFrm and sets the property count of the
		/// metadata.
		/// </summary>
		public const int MAX_VARS = 12;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Main frame bound by SetMainFrm; it is set once and never replaced by later calls.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// In-memory database; SetMainFrm can replace it with a larger one.
		/// </summary>
		private IMDBObj IMDB;
		/// <summary>
		/// Set by SetClassName; when non-null, the factory builds instances through the application
		/// instead of with new.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Shared lock for ClassName, the metadata cache and the factory.
		/// </summary>
		private static object LockClass = new object();
		/// <summary>
		/// Metadata cache filled by the first GetDOMD_RTCUTreeItem call and returned unchanged
		/// after that.
		/// </summary>
		private static DOMDObj MDORTCUTreeItem = null;

		public IDVariant getGUID()
		{
			return GetPropDirect(RTCUTREEITEM_GUID);
		}

		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_GUID, NewValue, false);
		}

		public IDVariant getPARENT()
		{
			return GetPropDirect(RTCUTREEITEM_PARENT);
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_PARENT, NewValue, false);
		}

		public IDVariant getLANGUAGE()
		{
			return GetPropDirect(RTCUTREEITEM_LANGUAGE);
		}

		public void setLANGUAGE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_LANGUAGE, NewValue, false);
		}

		public IDVariant getGROUP()
		{
			return GetPropDirect(RTCUTREEITEM_GROUP);
		}

		public void setGROUP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_GROUP, NewValue, false);
		}

		public IDVariant getUSER()
		{
			return GetPropDirect(RTCUTREEITEM_USER);
		}

		public void setUSER(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_USER, NewValue, false);
		}

		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(RTCUTREEITEM_SEQUENCE);
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_SEQUENCE, NewValue, false);
		}

		public IDVariant getNAME()
		{
			return GetPropDirect(RTCUTREEITEM_NAME);
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_NAME, NewValue, false);
		}

		public IDVariant getNAMEOLD()
		{
			return GetPropDirect(RTCUTREEITEM_NAMEOLD);
		}

		public void setNAMEOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_NAMEOLD, NewValue, false);
		}

		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(RTCUTREEITEM_DESCRIPTION);
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_DESCRIPTION, NewValue, false);
		}

		public IDVariant getDESCRIPTIOLD()
		{
			return GetPropDirect(RTCUTREEITEM_DESCRIPTIOLD);
		}

		public void setDESCRIPTIOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_DESCRIPTIOLD, NewValue, false);
		}

		public IDVariant getICON()
		{
			return GetPropDirect(RTCUTREEITEM_ICON);
		}

		public void setICON(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_ICON, NewValue, false);
		}

		public IDVariant getRTCTOOLTIP()
		{
			return GetPropDirect(RTCUTREEITEM_RTCTOOLTIP);
		}

		public void setRTCTOOLTIP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUTREEITEM_RTCTOOLTIP, NewValue, false);
		}


		public static void ImdbInit(IMDBObj IMDB)
		{}

		/// <summary>
		/// Leaves aVars unallocated; SetMainFrm must run before any property access.
		/// </summary>
		public RTCUTreeItem()
		{}
		
		public RTCUTreeItem(MyWebEntryPoint w, IMDBObj imdb)
		{
			// A null frame skips binding, so the instance stays without a property array until
			// SetMainFrm is called.
			if( w != null )
				SetMainFrm(w, imdb);
		}

		// Sets the header frame of the current form so that the current class can
		// call the functions from these forms when executing
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// True when an in-memory database is passed and either none is held yet or the new one
			// reports a larger DBSize. For example, if the held database has size 10, a new one of
			// size 12 replaces it, while one of size 8 is ignored once a frame is bound.
			bool NewIMDBDatabase =
				imdb != null &&
				(IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
			if( MainFrm == null || NewIMDBDatabase )
			{
				// Only the first frame is kept; later calls can change only the database.
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint) mainfrm;
				IMDB = (IMDBObj) imdb;

				// The property array is allocated and initialized once, on the first binding, so
				// rebinding keeps the property values.
				if( aVars == null )
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize((IDDocument) this);
				}

				DOMDObj DO = GetMD();
				// Pushes the frame and database into each collection; the metadata declares zero
				// collections, so for this class the loop body does not run.
				for( int k = 1; k <= DO.GetNumColl(); k ++ )
				{
					IDCollection Coll = GetCollByIndex(k);
					Coll.MainFrm = MainFrm;
					Coll.imdb = imdb;
				}

				base.SetMainFrm(mainfrm, imdb);
			}
		}

		public override object GetMainFrm()
		{
			return MainFrm;
		}

		public override IDDocHelper GetDocHelper()
		{
	        return MainFrm != null ? MainFrm.DocHelper : null;
		}

		public override object GetIMDB()
		{
			return IMDB;
		}

		public override void RefreshUI()
		{
			if( MainFrm != null )
				MainFrm.RefreshUI = true;
		}

		public override ArrayList GetModifiedList()
		{
			return MainFrm == null ? null : MainFrm.DOModifiedList;
		}

		public override System.Collections.Hashtable GetSchemaCache()
		{
            return MainFrm == null ? null : MainFrm.SchemaCache;
		}

		/// <summary>
		/// This function is used to retrieve a database connection.
		/// </summary>
		/// <returns>The database connection, or the base class connection if an error occurs.</returns>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
                // Open selects DBO() over GetDB(). A null MainFrm, or any other exception, falls
                // through to the base connection.
                return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			} 
			catch (Exception )
			{
			}
			return base.GetDBObj(Open);
		}

		public static DOMDObj GetDOMD_RTCUTreeItem()
		{
			// The lock makes the metadata build once even under concurrent first calls; GetMD,
			// SetPropertyConcept and the forms all share the returned object.
			lock (LockClass)
			{
			    if( MDORTCUTreeItem != null )
					    return MDORTCUTreeItem;

			    MDORTCUTreeItem = new DOMDObj();

			    MDORTCUTreeItem.ObjTag       = "RTCUTreeItem";
			    MDORTCUTreeItem.ObjGUID      = ("DD0ADBAC-85F9-46DC-8128-77E45238DF1D");
			    MDORTCUTreeItem.UIName       = ("RTCU Tree Item");
			    MDORTCUTreeItem.Services     = 0;
			    MDORTCUTreeItem.BaseProps    = 0;
			    MDORTCUTreeItem.BaseColls    = 0;
			    MDORTCUTreeItem.DBCode       = ("RTCU_TreeItems");
			    MDORTCUTreeItem.DBSchema     = ("");
			    MDORTCUTreeItem.SequenceCode = ("RTCU_TreeItems_$F");
			    MDORTCUTreeItem.DBType       = 65536;

			    // Registers a query that selects rows by the four columns marked PK below: Guid,
			    // Language, Group and User.
			    MDORTCUTreeItem.AddQuery("D231B4A0-76AE-4EC3-9BB1-34AEEE955121", "RTCUTreeItems_PK", "select 1 from RTCU_TreeItems where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
 
			    // The property count MAX_VARS is also the size of aVars; SetProp with an index
			    // above it would fall outside the table.
			    MDORTCUTreeItem.SetNumProp(MAX_VARS);

			    DOMDProp Prop;

			    // Create Property RTCUTREEITEM_GUID
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_GUID, Prop);

			    Prop.Index      = RTCUTREEITEM_GUID;
			    Prop.ObjTag     = "GUID";
			    Prop.Name       = "Guid";
			    Prop.UIName     = ("Guid");
			    Prop.GUID       = "5AC9D7EB-CAFB-402F-8306-8DF699CB0DD5";
			    Prop.DataType   = 5;
			    Prop.MaxLength  = 36;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Guid");
			    // The four primary key properties are also marked not nullable.
			    Prop.PK         = true;
			    Prop.Nullable   = false;

			    // Create Property RTCUTREEITEM_PARENT
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_PARENT, Prop);

			    Prop.Index      = RTCUTREEITEM_PARENT;
			    Prop.ObjTag     = "PARENT";
			    Prop.Name       = "Parent";
			    Prop.UIName     = ("Parent");
			    Prop.GUID       = "635746CF-5EC4-4461-9EA9-AF6B0D4D7391";
			    // Parent has the same type and 36-character length as Guid.
			    Prop.DataType   = 5;
			    Prop.MaxLength  = 36;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Parent");

			    // Create Property RTCUTREEITEM_LANGUAGE
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_LANGUAGE, Prop);

			    Prop.Index      = RTCUTREEITEM_LANGUAGE;
			    Prop.ObjTag     = "LANGUAGE";
			    Prop.Name       = "Language";
			    Prop.UIName     = ("Language");
			    Prop.GUID       = "F209D7D5-896B-43C3-AEFF-FB4692766DFB";
			    Prop.DataType   = 5;
			    Prop.MaxLength  = 4;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Language");
			    Prop.PK         = true;
			    Prop.Nullable   = false;

			    // Create Property RTCUTREEITEM_GROUP
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_GROUP, Prop);

			    Prop.Index      = RTCUTREEITEM_GROUP;
			    Prop.ObjTag     = "GROUP";
			    Prop.Name       = "Group";
			    Prop.UIName     = ("Group");
			    Prop.GUID       = "4C662A09-DF52-49F2-9729-91568273E3CA";
			    Prop.DataType   = 1;
			    Prop.MaxLength  = 10;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Group");
			    Prop.PK         = true;
			    Prop.Nullable   = false;

			    // Create Property RTCUTREEITEM_USER
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_USER, Prop);

			    Prop.Index      = RTCUTREEITEM_USER;
			    Prop.ObjTag     = "USER";
			    Prop.Name       = "User";
			    Prop.UIName     = ("User");
			    Prop.GUID       = "46F216DF-DFB9-40E9-9168-C4AFDA6028EF";
			    Prop.DataType   = 1;
			    Prop.MaxLength  = 10;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_User");
			    Prop.PK         = true;
			    Prop.Nullable   = false;

			    // Create Property RTCUTREEITEM_SEQUENCE
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_SEQUENCE, Prop);

			    Prop.Index      = RTCUTREEITEM_SEQUENCE;
			    Prop.ObjTag     = "SEQUENCE";
			    Prop.Name       = "Sequence";
			    Prop.UIName     = ("Sequence");
			    Prop.GUID       = "970080BB-381F-46F2-9405-181E6997F293";
			    Prop.DataType   = 1;
			    Prop.MaxLength  = 10;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Sequence");

			    // Create Property RTCUTREEITEM_NAME
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_NAME, Prop);

			    Prop.Index      = RTCUTREEITEM_NAME;
			    Prop.ObjTag     = "NAME";
			    Prop.Name       = "Name";
			    Prop.UIName     = ("Name");
			    Prop.GUID       = "55B962C7-4314-4958-A91A-C5C8822EEEAA";
			    // Only Name, Description, Icon and RTCTooltip are marked Visible.
			    Prop.Visible    = true;
			    Prop.DataType   = 9;
			    Prop.MaxLength  = 2000;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Name");

			    // Create Property RTCUTREEITEM_NAMEOLD
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_NAMEOLD, Prop);

			    Prop.Index      = RTCUTREEITEM_NAMEOLD;
			    Prop.ObjTag     = "NAMEOLD";
			    Prop.Name       = "NameOld";
			    Prop.UIName     = ("Name Old");
			    Prop.GUID       = "5EFDFC96-6295-4DC1-840A-E56257598BB7";
			    Prop.DataType   = 9;
			    Prop.MaxLength  = 2000;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Name_old");

			    // Create Property RTCUTREEITEM_DESCRIPTION
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_DESCRIPTION, Prop);

			    Prop.Index      = RTCUTREEITEM_DESCRIPTION;
			    Prop.ObjTag     = "DESCRIPTION";
			    Prop.Name       = "Description";
			    Prop.UIName     = ("Description");
			    Prop.GUID       = "0DE28EAB-914E-44B5-98DB-391DC6E23C68";
			    Prop.Visible    = true;
			    Prop.DataType   = 9;
			    Prop.MaxLength  = 2000;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Description");

			    // Create Property RTCUTREEITEM_DESCRIPTIOLD
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_DESCRIPTIOLD, Prop);

			    Prop.Index      = RTCUTREEITEM_DESCRIPTIOLD;
			    Prop.ObjTag     = "DESCRIPTIOLD";
			    Prop.Name       = "DescriptionOld";
			    Prop.UIName     = ("Description Old");
			    Prop.GUID       = "350FAF1E-5CC1-47DB-AE10-5DB58C94778F";
			    Prop.DataType   = 9;
			    Prop.MaxLength  = 2000;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Description_old");

			    // Create Property RTCUTREEITEM_ICON
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_ICON, Prop);

			    Prop.Index      = RTCUTREEITEM_ICON;
			    Prop.ObjTag     = "ICON";
			    Prop.Name       = "Icon";
			    Prop.UIName     = ("Icon");
			    Prop.GUID       = "6884F999-95AF-44D5-BF1F-088C699E69B6";
			    Prop.Visible    = true;
			    Prop.DataType   = 9;
			    Prop.MaxLength  = 2000;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Icon");

			    // Create Property RTCUTREEITEM_RTCTOOLTIP
			    Prop             = new DOMDProp();
			    MDORTCUTreeItem.SetProp(RTCUTREEITEM_RTCTOOLTIP, Prop);

			    Prop.Index      = RTCUTREEITEM_RTCTOOLTIP;
			    Prop.ObjTag     = "RTCTOOLTIP";
			    Prop.Name       = "RTCTooltip";
			    Prop.UIName     = ("RTC Tooltip");
			    Prop.GUID       = "B8F116BB-0C0E-4F59-A71D-336F197D4B71";
			    Prop.Visible    = true;
			    Prop.DataType   = 12;
			    Prop.MaxLength  = 1;
			    Prop.vScale     = 0;
			    Prop.DBCode     = ("RTC_Tooltip");


			    // The class declares no collections, so collection indices reach only what the
			    // base class handles.
			    MDORTCUTreeItem.SetNumColl(0);

			    return MDORTCUTreeItem;
			}
		}

		public override DOMDObj GetMD()
		{
			DOMDObj DO = GetDOMD_RTCUTreeItem();

			// The shared cached metadata is passed to IOTConnector.InitMetadata with the current
			// frame on every call, not only when it is first built.
			IOTConnector.InitMetadata(GetMainFrm(), DO);
			return DO;
		}

		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				// Failures are written to standard error and reported to the caller as null.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUTreeItem.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}


		// The header frame and all IM-DB objects are passed to the created instance
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				// The local factory is tried first and the frame's factory only as a fallback. If
				// both yield null, the SetMainFrm call throws, the exception is logged, and null
				// is returned.
				IDDocument pDoc = MyMDOInit.CreateDocument(ClassName);
				if (pDoc == null && MainFrm != null)
					pDoc = MainFrm.CreateDocument(ClassName);
				pDoc.SetMainFrm(MainFrm, IMDB);
				return pDoc;
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUTreeItem.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		// Initializes the object properties and collections that are defined for 
		// the current class to their default values.
		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		public override void Init()
		{
			// Defaults are set before MDOInit.Init runs, so that step sees the default values.
			InitDefaults();
			MDOInit.Init((IDDocument) this);
		}

		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			switch( Idx )
			{
				case RTCUTREEITEM_GUID :
					setGUID(NewValue);
					break;
				case RTCUTREEITEM_PARENT :
					setPARENT(NewValue);
					break;
				case RTCUTREEITEM_LANGUAGE :
					setLANGUAGE(NewValue);
					break;
				case RTCUTREEITEM_GROUP :
					setGROUP(NewValue);
					break;
				case RTCUTREEITEM_USER :
					setUSER(NewValue);
					break;
				case RTCUTREEITEM_SEQUENCE :
					setSEQUENCE(NewValue);
					break;
				case RTCUTREEITEM_NAME :
					setNAME(NewValue);
					break;
				case RTCUTREEITEM_NAMEOLD :
					setNAMEOLD(NewValue);
					break;
				case RTCUTREEITEM_DESCRIPTION :
					setDESCRIPTION(NewValue);
					break;
				case RTCUTREEITEM_DESCRIPTIOLD :
					setDESCRIPTIOLD(NewValue);
					break;
				case RTCUTREEITEM_ICON :
					setICON(NewValue);
					break;
				case RTCUTREEITEM_RTCTOOLTIP :
					setRTCTOOLTIP(NewValue);
					break;
				// Indices outside 1 to 12 are left to the base class.
				default :
					base.SetPropByIndex(Idx, NewValue);
					break;
			}
		}


		public override IDCollection GetCollByIndex(int Idx)
		{
			return base.GetCollByIndex(Idx);
		}

		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
		}

		public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			// Every piece is null, so the check below always hands the query to the base class.
			string[] QryPieces = new string[] {
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
			};

			if( QryPieces[0] == null )
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}

			StringBuilder stringBuilder = new StringBuilder();
			// When pieces are present, they are joined in order. After piece 2,
			// DummyDoc.OnSQLQuery can return extra criteria, joined with " where " if that piece
			// is empty and with " and " otherwise.
			for( int k = 0; k < 6; k ++ )
			{
				if( QryPieces[k] != null )
				{
					stringBuilder.Append(QryPieces[k]);
					if( k == 2 )
					{
						IDVariant AdditionalCriteria = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(stringBuilder.ToString()), new IDVariant(2L), AdditionalCriteria);
						if( AdditionalCriteria.stringValue().Length > 0 )
						{
							if( QryPieces[k].Length == 0 )
								stringBuilder.Append(" where ");
							else
								stringBuilder.Append(" and ");
							stringBuilder.Append(AdditionalCriteria);
						} // if
					} // if
				} // if
			} // for
			SQLStmt.set(new IDVariant(stringBuilder.ToString()));

		}

		public override void InternalValidate(int Reason, IDVariant bError)
		{
			// Validation is delegated entirely to MDOInit, which writes the outcome to bError.
			MDOInit.InternalValidate((IDDocument) this, Reason, bError);
		}

		public override string GetDBExpr(int PropIdx)
		{
			return "";
		}


		public static RTCUTreeItem CreateRTCUTreeItem()
		{
			return CreateRTCUTreeItem(null, null);
		}

		public static RTCUTreeItem CreateRTCUTreeItem(object mainfrm, object imdb)
		{
			return CreateRTCUTreeItem(mainfrm, imdb, null);
		}

		public static RTCUTreeItem CreateRTCUTreeItem(
			object mainfrm, 
			object imdb, 
			object mainfrmCF)
		{
			// The whole factory runs under the class lock, so a concurrent SetClassName cannot
			// change ClassName partway through.
			RTCUTreeItem cDoc = null;
			lock (LockClass)
			{
				// With no class name set, the instance is built directly, and a null frame leaves
				// it unbound.
				if (ClassName == null)
					cDoc = new RTCUTreeItem((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				else 
				{
					// The third argument is a fallback frame, used only when mainfrm is null; if
					// both are null, null is returned.
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null)
					{
						IWebEntryPoint wfrm = ((IWebEntryPoint) mainfrm).GetApplication();
						// A name without a dot is created by the application itself.
						if (ClassName.LastIndexOf('.') == -1)
							cDoc = (RTCUTreeItem) wfrm.CreateDocument(ClassName);
						else
						{
							// Splits at the last dot: "A.B.Item" gives component "A.B" and
							// document name "Item". The cast throws if the created document is not
							// an RTCUTreeItem.
							string CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							WebEntryPoint CurrentComponent = wfrm.GetCompFromNameSpace(CompName);
							if (CurrentComponent != null)
								cDoc = (RTCUTreeItem) CurrentComponent.CreateDocument(
									ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// A missing component is reported through the application's
								// message object, and the factory returns null.
								wfrm.getDTTObj().AddMsg(1, "", 191, "CreateRTCUTreeItem",
									"Can't find component " + CompName + " while handling RTCUTreeItem class factory");
								wfrm.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return cDoc;
		}

		public static void SetClassName(string cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj DO;
			lock (LockClass)
			{
				// The metadata is fetched under the class lock. The lock is reentrant, so the
				// second lock taken inside GetDOMD_RTCUTreeItem does not block.
				DO = GetDOMD_RTCUTreeItem();
			}
			DOMDProp Prop = DO.GetProp(PropIdx.intValue());
			// Concept is changed on the shared metadata, so it affects every instance. Only the
			// single property object is locked while it is written.
			lock (Prop)
			{
				Prop.Concept = Concept.stringValue();
			}
		}

		public override WebForm Show(int OpenAs)
		{
			DOMDObj MD = GetMD();
			IDVariant FormName = new IDVariant(MD.FormName);
			// OnShow may replace the form name; an empty result means no form is opened, and null
			// is returned.
			OnShow(FormName);
			if (FormName.stringValue().Length > 0)
			{
				return WebForm.NewInstance(
					(WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), 
					FormName.stringValue(), 
					OpenAs, (IDDocument) this);
			}
			return null;
		}

		public static bool IsMyInstance(object obj)
		{
			// True for subclasses as well as for this exact type.
			return obj is RTCUTreeItem;
		}

		public static string GetClassName(bool FullName)
		{
			if (!FullName) return "RTCUTreeItem";
			else return "com.obrivia.components.RTCDesigner.RTCUTreeItem";
		}

		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			// Requires a bound MainFrm; calling this before SetMainFrm throws
			// NullReferenceException.
			if (MainFrm.DocHelper != null)
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		}

	}
}
