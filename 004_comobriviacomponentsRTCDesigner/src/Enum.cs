/*
 * Describes an "Enum" record of the RTC designer: ten properties stored by index, two child
 * collections, and one shared metadata object that maps them to the RTC_Enums table. The metadata
 * is built lazily, once per process, by GetDOMD_Enum under LockClass, and every instance's GetMD
 * returns that same object. An instance holds no context until SetMainFrm binds a main frame and
 * IMDB. That call allocates the property slots, pushes the context into each collection, and then
 * lets GetDocHelper, GetDBObj and CreateDocument reach the host. CreateEnum is the factory;
 * SetClassName can redirect it to create a derived class by name.
 */
using System;
namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Serializable, so the instance fields below, including the two collections, take part in
	/// serialization along with the base class state.
	/// </summary>
	[Serializable()] 
	public class Enum : com.obrivia.components.RTCDesigner.OggettoRTC
	{
		/// <summary>
		/// Property indices, numbered 1 to 10; each one is both a slot in the property storage and
		/// the key passed to SetProp in the metadata.
		/// </summary>
		public const int ENUM_GUID = 1;
		public const int ENUM_APPLICATION = 2;
		public const int ENUM_FORM = 3;
		public const int ENUM_FRAME = 4;
		public const int ENUM_PARENT = 5;
		public const int ENUM_DERIVED = 6;
		public const int ENUM_TYPE = 7;
		public const int ENUM_SEQUENCE = 8;
		public const int ENUM_NAME = 9;
		public const int ENUM_DESCRIPTION = 10;
		/// <summary>
		/// Collection indices use their own numbering from 1, so ENUM_CONSTANTS equals ENUM_GUID
		/// without conflict; they are only used with GetCollByIndex and SetColl.
		/// </summary>
		public const int ENUM_CONSTANTS = 1;
		public const int ENUM_RTCUENUMS = 2;
		/// <summary>
		/// Sizes the property slot array allocated in SetMainFrm and the metadata property count;
		/// it equals the highest property index, ENUM_DESCRIPTION.
		/// </summary>
		public const int MAX_VARS = 10;
		/// <summary>
		/// These two zeros match the BaseProps and BaseColls values written into the metadata.
		/// </summary>
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Each accessor pair reads or writes one slot by its index constant, going through
		/// GetPropDirect and ChangePropDirect, always with false as the third argument.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(ENUM_GUID);;
		}
		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_GUID,NewValue,false);
		}
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(ENUM_APPLICATION);;
		}
		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_APPLICATION,NewValue,false);
		}
		public IDVariant getFORM()
		{
			return GetPropDirect(ENUM_FORM);;
		}
		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_FORM,NewValue,false);
		}
		public IDVariant getFRAME()
		{
			return GetPropDirect(ENUM_FRAME);;
		}
		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_FRAME,NewValue,false);
		}
		public IDVariant getPARENT()
		{
			return GetPropDirect(ENUM_PARENT);;
		}
		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_PARENT,NewValue,false);
		}
		public IDVariant getDERIVED()
		{
			return GetPropDirect(ENUM_DERIVED);;
		}
		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_DERIVED,NewValue,false);
		}
		public IDVariant getTYPE()
		{
			return GetPropDirect(ENUM_TYPE);;
		}
		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_TYPE,NewValue,false);
		}
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(ENUM_SEQUENCE);;
		}
		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_SEQUENCE,NewValue,false);
		}
		public IDVariant getNAME()
		{
			return GetPropDirect(ENUM_NAME);;
		}
		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_NAME,NewValue,false);
		}
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(ENUM_DESCRIPTION);;
		}
		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(ENUM_DESCRIPTION,NewValue,false);
		}
		public static void ImdbInit(IMDBObj IMDB)
		{
		}
		/// <summary>
		/// Context set by SetMainFrm; both stay null for an instance made with the parameterless
		/// constructor or with a null main frame.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		private IMDBObj IMDB = null;
		/// <summary>
		/// Per-instance child collections, returned by GetCollByIndex for indices 1 and 2 and given
		/// the context in SetMainFrm.
		/// </summary>
		public com.obrivia.doc.IDCollection CONSTANTS = new com.obrivia.doc.IDCollection();
		public com.obrivia.doc.IDCollection RTCUENUMS = new com.obrivia.doc.IDCollection();
		public Enum()
		{
		}
		public Enum(MyWebEntryPoint w,IMDBObj imdb)
		{
			// With a null main frame nothing is bound, so the accessors that depend on MainFrm
			// return null.
			if (w != null)
				SetMainFrm(w,imdb);
		}
		public override void SetMainFrm(System.Object mainfrm, System.Object imdb)
		{
			// Rebinding is allowed when a new IMDB is larger than the current one: for example,
			// bound with DBSize 5, a later call with DBSize 8 replaces IMDB. MainFrm is kept from
			// the first call.
			bool UpdateMDO = imdb != null && ( IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
			if (MainFrm == null || UpdateMDO)
			{
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint)mainfrm;
				IMDB = ((IMDBObj)imdb);
				// The slots are allocated and initialised only once, so a rebind keeps the
				// property values already loaded.
				if (aVars == null)
				{
					aVars = new IDVariant[MAX_VARS];
					com.obrivia.doc.MDOInit.Initialize(this);
				}
				com.obrivia.doc.DOMDObj md = GetMD();
				// Collections are numbered 1..GetNumColl (2 here), matching GetCollByIndex; every
				// collection gets the same context as the document.
				for (int i = 1; i <= md.GetNumColl(); i++)
				{
					com.obrivia.doc.IDCollection coll = GetCollByIndex(i);
					coll.MainFrm = MainFrm;
					coll.imdb = imdb;
				}
				// The base call runs on every bind or rebind, after the collections have been
				// updated.
				base.SetMainFrm(mainfrm,imdb);
			}
		}
		public override System.Object GetMainFrm()
		{
			return MainFrm;
		}
		public override com.obrivia.doc.IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
				return MainFrm.DocHelper;
			return null;
		}
		public override System.Object GetIMDB()
		{
			return IMDB;
		}
		public override void RefreshUI()
		{
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}
		public override System.Collections.ArrayList GetModifiedList()
		{
			if (MainFrm != null)
				return MainFrm.DOModifiedList;
			return null;
		}
		public override System.Collections.Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
				return MainFrm.SchemaCache;
			return null;
		}
		/// <summary>
		/// If MainFrm is null or the RTCDBObject call throws, the exception is swallowed and the
		/// base implementation supplies the connection instead.
		/// </summary>
		public override com.obrivia.IDConnection GetDBObj(bool Open)
		{
			try
			{
				if (Open)
					return MainFrm.RTCDBObject.DBO();
				return MainFrm.RTCDBObject.GetDB();
			}
			catch (System.Exception)
			{
			}
			return base.GetDBObj(Open);
		}
		/// <summary>
		/// Static state shared by all instances. LockClass guards the lazy metadata build and the
		/// factory class name.
		/// </summary>
		private static string ClassName = null;
		private static System.Object LockClass = new System.Object();
		private static com.obrivia.doc.DOMDObj MDOEnum = null;
		public static com.obrivia.doc.DOMDObj GetDOMD_Enum()
		{
			// The first caller builds the metadata and later callers get the cached object, so any
			// change to it, such as SetPropertyConcept, is seen by every instance.
			lock(LockClass)
			{
				if (MDOEnum != null)
					return MDOEnum;
				MDOEnum = new com.obrivia.doc.DOMDObj();
				MDOEnum.ObjTag = "Enum";
				MDOEnum.ObjGUID = "0BB37715-E9DE-4EDA-879C-13A832FCDAD5";
				MDOEnum.ObjIcon = "Value-set.gif";
				MDOEnum.UIName = "Enum";
				MDOEnum.Services = 0;
				MDOEnum.BaseProps = 0;
				MDOEnum.BaseColls = 0;
				MDOEnum.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
				MDOEnum.DBCode = "RTC_Enums";
				MDOEnum.DBSchema = "";
				MDOEnum.SequenceCode = "RTC_Enums_$F";
				MDOEnum.DBType = 65536;
				// Registers a lookup that selects a row of RTC_Enums with the same RTC_Guid, the
				// column marked as primary key below.
				MDOEnum.AddQuery("7C6CFF1D-DCE4-4CA1-AD6B-CD732826E85C","RTCEnums_PK","select 1 from RTC_Enums where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);
				// The property count is MAX_VARS, the highest index, ENUM_DESCRIPTION (10). A new
				// property needs a new constant above it and MAX_VARS grown to match.
				MDOEnum.SetNumProp(MAX_VARS);
				com.obrivia.doc.DOMDProp p;
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_GUID,p);
				p.Index = ENUM_GUID;
				p.ObjTag = "GUID";
				p.Name = "Guid";
				p.UIName = "Guid";
				p.GUID = "9C36517F-54C1-498F-A7BD-9B37349334A9";
				// Each property sets SetProp, then Index, to the same constant, so slot position
				// and metadata index agree.
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Guid";
				p.PK = true;
				p.Nullable = false;
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_APPLICATION,p);
				p.Index = ENUM_APPLICATION;
				p.ObjTag = "APPLICATION";
				p.Name = "Application";
				p.UIName = "Application";
				p.GUID = "171EF7F1-D43A-45FA-A6D3-8B516309F4C9";
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Application";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_FORM,p);
				p.Index = ENUM_FORM;
				p.ObjTag = "FORM";
				p.Name = "Form";
				p.UIName = "Form";
				p.GUID = "66FFF3A3-1036-4D97-B1D0-2A8F7859246E";
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Form";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_FRAME,p);
				p.Index = ENUM_FRAME;
				p.ObjTag = "FRAME";
				p.Name = "Frame";
				p.UIName = "Frame";
				p.GUID = "642B165D-17A6-46BB-94C8-9E5A6380EB49";
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Frame";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_PARENT,p);
				p.Index = ENUM_PARENT;
				p.ObjTag = "PARENT";
				p.Name = "Parent";
				p.UIName = "Parent";
				p.GUID = "FC6950B3-3E68-4663-9EC3-E99C4661C7D6";
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Parent";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_DERIVED,p);
				p.Index = ENUM_DERIVED;
				p.ObjTag = "DERIVED";
				p.Name = "Derived";
				p.UIName = "Derived";
				p.GUID = "0D124664-3B8F-4E25-A268-22CA400ACC91";
				p.DataType = 5;
				p.MaxLength = 36;
				p.vScale = 0;
				p.DBCode = "RTC_Derived";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_TYPE,p);
				p.Index = ENUM_TYPE;
				p.ObjTag = "TYPE";
				p.Name = "Type";
				p.UIName = "Type";
				p.GUID = "AC55C1BF-57B6-4FB9-9728-5562BDD0B4DB";
				p.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
				p.DataType = 5;
				p.MaxLength = 1;
				p.vScale = 0;
				p.DBCode = "RTC_Type";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_SEQUENCE,p);
				p.Index = ENUM_SEQUENCE;
				p.ObjTag = "SEQUENCE";
				p.Name = "Sequence";
				p.UIName = "Sequence";
				p.GUID = "D227A7B1-9F85-4DE7-B29D-0C50068F5998";
				p.DataType = 1;
				p.MaxLength = 10;
				p.vScale = 0;
				p.DBCode = "RTC_Sequence";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_NAME,p);
				p.Index = ENUM_NAME;
				p.ObjTag = "NAME";
				p.Name = "Name";
				p.UIName = "Nome";
				p.GUID = "A5B0B0A8-0193-4621-B74C-7B46806923D0";
				// Only Name and Description are marked Visible, and only they get Italian UI
				// labels.
				p.Visible = true;
				p.DataType = 9;
				p.MaxLength = 2000;
				p.vScale = 0;
				p.DBCode = "RTC_Name";
				p = new com.obrivia.doc.DOMDProp();
				MDOEnum.SetProp(ENUM_DESCRIPTION,p);
				p.Index = ENUM_DESCRIPTION;
				p.ObjTag = "DESCRIPTION";
				p.Name = "Description";
				p.UIName = "Descrizione";
				p.GUID = "6912E747-E3A8-4FDC-A449-D557EE63837F";
				p.Visible = true;
				p.DataType = 9;
				p.MaxLength = 2000;
				p.vScale = 0;
				p.DBCode = "RTC_Description";
				// The collection count is the highest collection index, ENUM_RTCUENUMS (2).
				MDOEnum.SetNumColl(ENUM_RTCUENUMS);
				com.obrivia.doc.DOMDColl c;
				c = new com.obrivia.doc.DOMDColl();
				MDOEnum.SetColl(ENUM_CONSTANTS,c);
				c.Index = ENUM_CONSTANTS;
				c.Name = "Constants";
				c.ChildrenName = "Constant";
				// Both collections are Transient; only Constants is marked Visible.
				c.Transient = true;
				c.Visible = true;
				c = new com.obrivia.doc.DOMDColl();
				MDOEnum.SetColl(ENUM_RTCUENUMS,c);
				c.Index = ENUM_RTCUENUMS;
				c.Name = "RTCUEnums";
				c.ChildrenName = "RTCUEnum";
				c.Transient = true;
				return MDOEnum;
			}
		}
		/// <summary>
		/// Returns the shared metadata, but first passes it with the current main frame to
		/// IOTConnector.InitMetadata on every call.
		/// </summary>
		public override com.obrivia.doc.DOMDObj GetMD()
		{
			com.obrivia.doc.DOMDObj MD = GetDOMD_Enum();
			com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(),MD);
			return MD;
		}
		/// <summary>
		/// Any exception is written to standard error and null is returned instead, so callers must
		/// check for null.
		/// </summary>
		public override com.obrivia.doc.DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (System.Exception e)
			{
				System.Console.Error.WriteLine("[Enum.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
			}
			return null;
		}
		public override com.obrivia.doc.IDDocument CreateDocument(string ClassName)
		{
			try
			{
				// The local metadata factory is tried first; the main frame is asked only when
				// that yields null and a main frame exists. The new document is then bound to this
				// document's context.
				com.obrivia.doc.IDDocument doc = MyMDOInit.CreateDocument(ClassName);
				if (doc == null && MainFrm != null)
					doc = MainFrm.CreateDocument(ClassName);
				doc.SetMainFrm(MainFrm,IMDB);
				return doc;
			}
			catch (System.Exception e)
			{
				System.Console.Error.WriteLine("[Enum.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
			}
			return null;
		}
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		/// <summary>
		/// Defaults are applied before MDOInit.Init runs.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			com.obrivia.doc.MDOInit.Init(this);
		}
		public override void SetPropByIndex(int Idx,IDVariant NewValue)
		{
			// Indices 1..10 go to the typed setters. Anything else, including 0 or negatives that
			// pass the guard but match no case, falls through to the base class.
			if (Idx <= ENUM_DESCRIPTION)
				switch (Idx)
				{
					case ENUM_GUID:
						setGUID(NewValue);
						return;
					case ENUM_APPLICATION:
						setAPPLICATION(NewValue);
						return;
					case ENUM_FORM:
						setFORM(NewValue);
						return;
					case ENUM_FRAME:
						setFRAME(NewValue);
						return;
					case ENUM_PARENT:
						setPARENT(NewValue);
						return;
					case ENUM_DERIVED:
						setDERIVED(NewValue);
						return;
					case ENUM_TYPE:
						setTYPE(NewValue);
						return;
					case ENUM_SEQUENCE:
						setSEQUENCE(NewValue);
						return;
					case ENUM_NAME:
						setNAME(NewValue);
						return;
					case ENUM_DESCRIPTION:
						setDESCRIPTION(NewValue);
						return;
				}
			base.SetPropByIndex(Idx,NewValue);
		}
		public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
		{
			// Index 1 returns CONSTANTS and index 2 returns RTCUENUMS; every other index is
			// resolved by the base class.
			if (Idx <= ENUM_RTCUENUMS)
				switch (Idx)
				{
					case ENUM_CONSTANTS:
						return CONSTANTS;
					case ENUM_RTCUENUMS:
						return RTCUENUMS;
				}
			return base.GetCollByIndex(Idx);
		}
		public override void GetMasterQuery(System.String[] SqlText,IDVariant MasterTableAlias,System.Collections.ArrayList ColAssignment)
		{
		}
		public override void GetValueSource(IDVariant SQLStmt,System.Collections.ArrayList ColAssignment,com.obrivia.doc.IDCollection Coll,com.obrivia.doc.IDDocument DummyDoc)
		{
			System.String[] stmt = new System.String[6];
			if (stmt[0] == null)
			{
				base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
				return;
			}
			System.Text.StringBuilder InsertSQL = new System.Text.StringBuilder();
			for (int i=0;i<6;i++)
			{
				if (stmt[i] != null)
				{
					InsertSQL.Append(stmt[i]);
					if (i == 2)
					{
						IDVariant CheckRows = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(InsertSQL.ToString()),new IDVariant(2L),CheckRows);
						if (CheckRows.stringValue().Length > 0)
						{
							if (stmt[i].Length == 0)
								InsertSQL.Append(" where ");
							else
								InsertSQL.Append(" and ");
							InsertSQL.Append(CheckRows);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(InsertSQL.ToString()));
		}
		public override void InternalValidate(int Reason,IDVariant bError)
		{
			com.obrivia.doc.MDOInit.InternalValidate(this,Reason,bError);
		}
		/// <summary>
		/// Returns an empty string for every property index.
		/// </summary>
		public override System.String GetDBExpr(int PropIdx)
		{
			return "";
		}
		public static Enum CreateEnum()
		{
			return CreateEnum(null,null);
		}
		public static Enum CreateEnum(System.Object mainfrm,System.Object imdb)
		{
			return CreateEnum(mainfrm,imdb,null);
		}
		/// <summary>
		/// Runs under LockClass, so it never sees a half-set ClassName from SetClassName.
		/// </summary>
		public static Enum CreateEnum(System.Object mainfrm,System.Object imdb,System.Object mainfrmCF)
		{
			lock(LockClass)
			{
				Enum NewComponent = null;
				// Without SetClassName the factory builds a plain Enum directly, and mainfrmCF is
				// ignored.
				if (ClassName == null)
					return new Enum((MyWebEntryPoint)mainfrm,(IMDBObj)imdb);
				if (mainfrm == null)
					mainfrm = mainfrmCF;
				// When both mainfrm and mainfrmCF are null, no lookup happens and null is
				// returned.
				if (mainfrm != null)
				{
					com.obrivia.IWebEntryPoint App = ((com.obrivia.IWebEntryPoint)(mainfrm)).GetApplication();
					// A dotted name is split at its last dot: for "A.B.MyEnum", component "A.B"
					// creates document "MyEnum". The result is cast to Enum, so the named class
					// must be Enum or derive from it.
					if (ClassName.LastIndexOf('.') == -1)
						NewComponent = (Enum)App.CreateDocument(ClassName);
					else
					{
						System.String Ns = ClassName.Substring(0,ClassName.LastIndexOf('.'));
						com.obrivia.ids.WebEntryPoint NsComp = App.GetCompFromNameSpace(Ns);
						if (NsComp != null)
							NewComponent = (Enum)NsComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
						else
						{
							// A missing component is reported through the application's message
							// object with the class name attached, and null is returned.
							App.getDTTObj().AddMsg(1,"",191,"CreateEnum","Can't find component " + Ns + " while handling Enum class factory");
							App.getDTTObj().AddParameter("","","ClassName",ClassName);
						}
					}
				}
				return NewComponent;
			}
		}
		public static void SetClassName(System.String cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}
		/// <summary>
		/// Changes the shared metadata, so the concept applies to every Enum instance. PropIdx is
		/// read as an int property index, and the lock is taken on that single property object.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx,IDVariant Concept)
		{
			com.obrivia.doc.DOMDObj MD = GetDOMD_Enum();
			com.obrivia.doc.DOMDProp prop = MD.GetProp(PropIdx.intValue());
			lock(prop)
			{
				prop.Concept = Concept.stringValue();
			}
		}
		public override com.obrivia.ids.WebForm Show(int OpenAs)
		{
			com.obrivia.doc.DOMDObj MD = GetMD();
			IDVariant ClassName = new IDVariant(MD.FormName);
			// OnShow can replace the form name held in the IDVariant. An empty name means no form
			// is opened and null is returned.
			OnShow(ClassName);
			if (ClassName.stringValue().Length > 0)
				return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)(this.GetMainFrm()),(IMDBObj)(this.GetIMDB()),ClassName.stringValue(),OpenAs,(com.obrivia.doc.IDDocument)(this));
			return null;
		}
		public static bool IsMyInstance(System.Object obj)
		{
			// Also true for instances of classes that derive from Enum.
			return obj is Enum;
		}
		public static System.String GetClassName(bool FullName)
		{
			// FullName true returns the namespace-qualified name; false returns just "Enum".
			if (!FullName)
				return typeof(RTCDesigner.Enum).Name;
			return typeof(RTCDesigner.Enum).FullName;
		}
		public override void BeforeLoadCollection(com.obrivia.doc.IDDocument Parent,com.obrivia.doc.IDCollection Collection,IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent,Collection,Skip);
		}
	}
}
