/*
 * Defines a serializable document type for an indicator. It holds 18 indexed properties and one
 * child collection, plus the metadata that maps them to columns of the RTC_Indicators table.
 * Property values are read and written through get/set pairs keyed by the INDICATOR_ constants,
 * and SetPropByIndex dispatches to those pairs by number. The metadata is built once by
 * GetDOMD_Indicator and cached in a static field that every instance shares, so changes such as
 * SetPropertyConcept reach all documents. Members that depend on the portal return null or fall
 * back to the base class until SetMainFrm has stored a portal. Instances are made either directly
 * or through CreateIndicator, which can hand creation to another class named through SetClassName.
 */
using System;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>Indicator class based on the component Indicator</summary>
	[Serializable]
	public class Indicator : OggettoRTC
	{
		/// <summary>
		/// Each get/set pair below reads or writes one property slot through the inherited
		/// direct-access helpers, keyed by the matching INDICATOR_ constant. The same pattern
		/// repeats for all 18 properties.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(INDICATOR_GUID);
		}
		/// <summary>
		/// Every setter passes false as the last argument of ChangePropDirect. SetPropByIndex
		/// routes numbered writes to these setters, so a setter's behaviour applies to both paths.
		/// </summary>
		public void setGUID(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_GUID, NewValue, false);
		}
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(Indicator.INDICATOR_APPLICATION);
		}
		public void setAPPLICATION(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_APPLICATION, NewValue, false);
		}
		public IDVariant getFORM()
		{
			return GetPropDirect(Indicator.INDICATOR_FORM);
		}
		public void setFORM(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_FORM, NewValue, false);
		}
		public IDVariant getFRAME()
		{
			return GetPropDirect(Indicator.INDICATOR_FRAME);
		}
		public void setFRAME(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_FRAME, NewValue, false);
		}
		public IDVariant getPARENT()
		{
			return GetPropDirect(Indicator.INDICATOR_PARENT);
		}
		public void setPARENT(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_PARENT, NewValue, false);
		}
		public IDVariant getDERIVED()
		{
			return GetPropDirect(Indicator.INDICATOR_DERIVED);
		}
		public void setDERIVED(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_DERIVED, NewValue, false);
		}
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(Indicator.INDICATOR_SEQUENCE);
		}
		public void setSEQUENCE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_SEQUENCE, NewValue, false);
		}
		public IDVariant getTYPE()
		{
			return GetPropDirect(Indicator.INDICATOR_TYPE);
		}
		public void setTYPE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_TYPE, NewValue, false);
		}
		public IDVariant getNAME()
		{
			return GetPropDirect(Indicator.INDICATOR_NAME);
		}
		public void setNAME(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_NAME, NewValue, false);
		}
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(Indicator.INDICATOR_DESCRIPTION);
		}
		public void setDESCRIPTION(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_DESCRIPTION, NewValue, false);
		}
		public IDVariant getICON()
		{
			return GetPropDirect(Indicator.INDICATOR_ICON);
		}
		public void setICON(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_ICON, NewValue, false);
		}
		public IDVariant getSTYLE()
		{
			return GetPropDirect(Indicator.INDICATOR_STYLE);
		}
		public void setSTYLE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_STYLE, NewValue, false);
		}
		public IDVariant getBORDERTYPE()
		{
			return GetPropDirect(Indicator.INDICATOR_BORDERTYPE);
		}
		public void setBORDERTYPE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_BORDERTYPE, NewValue, false);
		}
		public IDVariant getWIDTHTYPE()
		{
			return GetPropDirect(Indicator.INDICATOR_WIDTHTYPE);
		}
		public void setWIDTHTYPE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_WIDTHTYPE, NewValue, false);
		}
		public IDVariant getWIDTH()
		{
			return GetPropDirect(Indicator.INDICATOR_WIDTH);
		}
		public void setWIDTH(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_WIDTH, NewValue, false);
		}
		public IDVariant getALIGNMENT()
		{
			return GetPropDirect(Indicator.INDICATOR_ALIGNMENT);
		}
		public void setALIGNMENT(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_ALIGNMENT, NewValue, false);
		}
		public IDVariant getVISIBLE()
		{
			return GetPropDirect(Indicator.INDICATOR_VISIBLE);
		}
		public void setVISIBLE(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_VISIBLE, NewValue, false);
		}
		public IDVariant getENABLED()
		{
			return GetPropDirect(Indicator.INDICATOR_ENABLED);
		}
		public void setENABLED(IDVariant NewValue)
		{
			base.ChangePropDirect(Indicator.INDICATOR_ENABLED, NewValue, false);
		}
		
		public static void  ImdbInit(IMDBObj IMDB)
		{
		}
		
		/// <summary>
		/// Property indices run from 1 to 18 without gaps. They must agree with MAX_VARS, the
		/// SetProp calls in GetDOMD_Indicator and the cases in SetPropByIndex, so adding a property
		/// means updating all four places.
		/// </summary>
		public const System.Int32 INDICATOR_GUID = 1;
		public const System.Int32 INDICATOR_APPLICATION = 2;
		public const System.Int32 INDICATOR_FORM = 3;
		public const System.Int32 INDICATOR_FRAME = 4;
		public const System.Int32 INDICATOR_PARENT = 5;
		public const System.Int32 INDICATOR_DERIVED = 6;
		public const System.Int32 INDICATOR_SEQUENCE = 7;
		public const System.Int32 INDICATOR_TYPE = 8;
		public const System.Int32 INDICATOR_NAME = 9;
		public const System.Int32 INDICATOR_DESCRIPTION = 10;
		public const System.Int32 INDICATOR_ICON = 11;
		public const System.Int32 INDICATOR_STYLE = 12;
		public const System.Int32 INDICATOR_BORDERTYPE = 13;
		public const System.Int32 INDICATOR_WIDTHTYPE = 14;
		public const System.Int32 INDICATOR_WIDTH = 15;
		public const System.Int32 INDICATOR_ALIGNMENT = 16;
		public const System.Int32 INDICATOR_VISIBLE = 17;
		public const System.Int32 INDICATOR_ENABLED = 18;
		/// <summary>
		/// Collection indices are numbered apart from property indices, so this 1 does not clash
		/// with INDICATOR_GUID. It is both the index of the only collection and the count passed to
		/// SetNumColl.
		/// </summary>
		public const System.Int32 INDICATOR_RTCUINDICATO = 1;
		
		/// <summary>
		/// While this is null, CreateIndicator builds an Indicator directly. A name set through
		/// SetClassName sends creation to another component class.
		/// </summary>
		private static System.String ClassName = null;
		/// <summary>
		/// Guards both ClassName and the one-time build of the shared metadata in
		/// GetDOMD_Indicator.
		/// </summary>
		private static System.Object LockClass = new System.Object();
		/// <summary>Tells the class MetaData property count</summary>
		public const int MAX_VARS = 18; // number of local Tdato
		/// <summary>Inherited Component Prop Count</summary>
		public const int BASE_VARS = 0;
		/// <summary>Inherited Component Collection Count</summary>
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Portal and database stored by SetMainFrm. Several overrides below return null while
		/// MainFrm is unset.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		private IMDBObj IMDB = null;
		/// <summary>
		/// The single child collection. GetCollByIndex returns it for index 1, and SetMainFrm gives
		/// it the portal and imdb.
		/// </summary>
		public IDCollection RTCUINDICATO = new IDCollection();
		/// <summary>
		/// Cached metadata shared by every instance, built lazily under LockClass.
		/// </summary>
		private static DOMDObj MDOIndicator = null;
		
		/// <summary>Default constructor</summary>
		public Indicator()
		{
		}
		
		/// <summary>Constructor with a MAIN PORTAL object</summary>
		public Indicator(MyWebEntryPoint w, IMDBObj imdb)
		{
			// A null portal skips setup, so aVars stays unallocated until SetMainFrm is called
			// later.
			if (w != null)
				SetMainFrm(w, imdb);
		}
		
		/// <summary>Set Main Frm properties for the component and all the collections</summary>
		/// <param name="mainfrm">Mainframe object to be used</param>
		/// <param name="imdb">IMDB object to be used</param>
		public override void  SetMainFrm(System.Object mainfrm, System.Object imdb)
		{
			// same_imdb is true when an imdb is supplied and either none is stored yet or the new
			// one reports a larger DBSize. For example, a stored size of 10 and a new size of 12
			// gives true, while a new 10 against a stored 12 keeps the old imdb.
			System.Boolean same_imdb = (imdb != null && (IMDB == null || ((IMDBObj) imdb).DBSize() > IMDB.DBSize()));
			
			/* Set Main Frame if it's first time or if it's a new imdb */
			if (MainFrm == null || same_imdb)
			{
				// The portal is taken only on the first call. Later calls can replace the imdb but
				// keep the original MainFrm.
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint) mainfrm;
				IMDB = (IMDBObj) imdb;
				
				/* Check is the component has been initialized */
				if (aVars == null)
				{
					// The value array is allocated once, with MAX_VARS slots. A later call that
					// brings a larger imdb therefore keeps the existing property values.
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				
				/* Loop collections and set values */
				DOMDObj dom = GetMD();
				// GetNumColl comes from the metadata, which declares one collection, so this loop
				// visits RTCUINDICATO. Each collection gets the stored MainFrm but the imdb just
				// passed in.
				for (int C = 1; C <= dom.GetNumColl(); C++)
				{
					IDCollection ID = GetCollByIndex(C);
					ID.MainFrm = MainFrm;
					ID.imdb = imdb;
				}
				// The base class is told last, after the values and collections are ready.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		
		/// <summary>Returns the infrastucture main form</summary>
		/// <returns>Returns the main portal</returns>
		public override System.Object GetMainFrm()
		{
			return MainFrm;
		}
		
		/// <summary>Returns the Document Helper fro communicating with Main Portal</summary>
		/// <returns>Returns the document handler</returns>
		public override IDDocHelper GetDocHelper()
		{
			// Returns null before SetMainFrm has stored a portal. GetModifiedList and
			// GetSchemaCache use the same guard.
			if (MainFrm != null)
				return MainFrm.DocHelper;
			return null;
		}
		
		/// <summary>Returns the database handler</summary>
		/// <returns>Database handler</returns>
		public override System.Object GetIMDB()
		{
			return IMDB;
		}
		
		/// <summary>Set's RefreshUI to true so it will be refresh after the current operation</summary>
		public override void  RefreshUI()
		{
			// Only sets a flag on the portal; the refresh itself happens later. With no portal
			// set, nothing happens.
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}
		
		/// <summary>Returns the Modify List, used when saving documents</summary>
		/// <returns>Array list of documents modified</returns>
		public override System.Collections.ArrayList GetModifiedList()
		{
			if (MainFrm != null)
				return MainFrm.DOModifiedList;
			return null;
		}
		
		/// <summary>Returns the Schema Cache</summary>
		/// <returns>Schema Cache object</returns>
		public override System.Collections.Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
				return MainFrm.SchemaCache;
			return null;
		}
		
		/// <summary>Get the connection object to the database</summary>
		/// <param name="Open">Opens the connection</param>
		/// <returns>Connection Object</returns>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				// Open chooses DBO() over GetDB(). If there is no portal or the database object
				// throws, the exception is swallowed and the base class supplies the connection
				// instead.
				return Open?MainFrm.RTCDBObject.DBO():MainFrm.RTCDBObject.GetDB();
			}
			catch (System.Exception) {}
			return base.GetDBObj(Open);
		}
		
		public static DOMDObj GetDOMD_Indicator()
		{
			// LockClass serialises access so the metadata is built once. Every later call returns
			// the same cached object.
			lock (LockClass)
			{
				if (MDOIndicator != null)
					return MDOIndicator;
				MDOIndicator = new DOMDObj();
				
				MDOIndicator.ObjTag = "Indicator";
				MDOIndicator.ObjGUID = "C64A7EE5-8A23-452B-A71F-0B7121CA1FAF";
				MDOIndicator.ObjIcon = "Indicator.jpg";
				MDOIndicator.UIName = "Indicator";
				// Services, BaseProps and BaseColls are zeroed in one chained assignment. The
				// inherited description is taken from the OggettoRTC metadata.
				MDOIndicator.Services = MDOIndicator.BaseProps = MDOIndicator.BaseColls = 0;
				MDOIndicator.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
				MDOIndicator.DBCode = "RTC_Indicators";
				MDOIndicator.DBSchema = "";
				MDOIndicator.SequenceCode = "RTC_Indicators_$F";
				MDOIndicator.DBType = 65536;
				// Registers a query that checks RTC_Indicators for a row with a given RTC_Guid.
				// The query is written with ~~Guid~~ placeholders tied to the Guid property.
				MDOIndicator.AddQuery("4ACCD3EC-FD55-44C2-9B5C-9B159942E35B", "RTCIndicators_PK", "select 1 from RTC_Indicators where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
				// The slot count is set before the SetProp calls below. It equals MAX_VARS, so
				// index 18 is the last property.
				MDOIndicator.SetNumProp(Indicator.MAX_VARS);
				
				DOMDProp curProp;
				
				// Each block creates a descriptor, registers it under its index constant and fills
				// it in. Index repeats the constant, ObjTag matches the accessor suffix, and
				// DBCode names the column. Guid is the only property marked as primary key and as
				// non-nullable, with a maximum length of 36.
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_GUID, curProp);
				curProp.Index = INDICATOR_GUID;
				curProp.ObjTag = "GUID";
				curProp.Name = "Guid";
				curProp.UIName = "Guid";
				curProp.GUID = "EA54A427-3888-4943-92DA-FDE0DDDA56BB";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Guid";
				curProp.PK = true;
				curProp.Nullable = false;
				
				// Application, Form, Frame, Parent and Derived have the same DataType and
				// 36-character length as Guid, but are not marked as keys.
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_APPLICATION, curProp);
				curProp.Index = INDICATOR_APPLICATION;
				curProp.ObjTag = "APPLICATION";
				curProp.Name = "Application";
				curProp.UIName = "Application";
				curProp.GUID = "9D8A434D-EC8E-42C7-B340-8C284170FC46";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Application";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_FORM, curProp);
				curProp.Index = INDICATOR_FORM;
				curProp.ObjTag = "FORM";
				curProp.Name = "Form";
				curProp.UIName = "Form";
				curProp.GUID = "3F9A9FAD-6677-47C4-BA44-3368128154DE";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Form";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_FRAME, curProp);
				curProp.Index = INDICATOR_FRAME;
				curProp.ObjTag = "FRAME";
				curProp.Name = "Frame";
				curProp.UIName = "Frame";
				curProp.GUID = "E8451018-D588-4920-A319-06913D000EBC";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Frame";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_PARENT, curProp);
				curProp.Index = INDICATOR_PARENT;
				curProp.ObjTag = "PARENT";
				curProp.Name = "Parent";
				curProp.UIName = "Parent";
				curProp.GUID = "DB18A336-5724-4ADD-BCEF-D089B2ECD038";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Parent";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_DERIVED, curProp);
				curProp.Index = INDICATOR_DERIVED;
				curProp.ObjTag = "DERIVED";
				curProp.Name = "Derived";
				curProp.UIName = "Derived";
				curProp.GUID = "9220DD19-F7F6-49FB-ADE8-DA5E2215F7F5";
				curProp.DataType = 5;
				curProp.MaxLength = 36;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Derived";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_SEQUENCE, curProp);
				curProp.Index = INDICATOR_SEQUENCE;
				curProp.ObjTag = "SEQUENCE";
				curProp.Name = "Sequence";
				curProp.UIName = "Sequence";
				curProp.GUID = "E687EA4C-A135-4211-97CF-03289E404A0F";
				// Sequence is the only property given a Concept here. SetPropertyConcept can
				// change any property's Concept at run time for all instances.
				curProp.Concept = "DO_SEQUENCE";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Sequence";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_TYPE, curProp);
				curProp.Index = INDICATOR_TYPE;
				curProp.ObjTag = "TYPE";
				curProp.Name = "Type";
				curProp.UIName = "Type";
				curProp.GUID = "54E3CAE9-8073-4E05-9EFF-F59C4A44F502";
				// Domain strings list a label and its stored value in alternating pairs. Here
				// "User" is saved as "U", which fits MaxLength 1.
				curProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
				curProp.DataType = 5;
				curProp.MaxLength = 1;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Type";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_NAME, curProp);
				curProp.Index = INDICATOR_NAME;
				curProp.ObjTag = "NAME";
				curProp.Name = "Name";
				curProp.UIName = "Nome";
				curProp.GUID = "C3423093-A5C8-4A26-9E5F-6D9F9A90485A";
				// Name and Description are the first properties marked Visible, and both are
				// placed in the Generale group. Name alone also has DescribeRow set.
				curProp.Visible = true;
				curProp.Group = "Generale";
				curProp.DataType = 9;
				curProp.MaxLength = 2000;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Name";
				curProp.DescribeRow = true;
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_DESCRIPTION, curProp);
				curProp.Index = INDICATOR_DESCRIPTION;
				curProp.ObjTag = "DESCRIPTION";
				curProp.Name = "Description";
				curProp.UIName = "Descrizione";
				curProp.GUID = "9B294EC2-70A7-46BA-B0A4-231E64517DA6";
				curProp.Visible = true;
				curProp.Group = "Generale";
				curProp.DataType = 9;
				curProp.MaxLength = 2000;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Description";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_ICON, curProp);
				curProp.Index = INDICATOR_ICON;
				curProp.ObjTag = "ICON";
				curProp.Name = "Icon";
				curProp.UIName = "Icona";
				curProp.GUID = "4B6291C6-0589-4569-8484-B925B8C0270B";
				curProp.Visible = true;
				// Icon and the properties after it are visible and grouped separately from Name
				// and Description.
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 9;
				curProp.MaxLength = 2000;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Icon";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_STYLE, curProp);
				curProp.Index = INDICATOR_STYLE;
				curProp.ObjTag = "STYLE";
				curProp.Name = "Style";
				curProp.UIName = "Stile";
				curProp.GUID = "38B994FD-293B-411F-98B3-FA4D6FC49340";
				curProp.Visible = true;
				// Style stores one of the values 1, 6 or 7 from its domain pairs; for example,
				// Time is kept as 6.
				curProp.Domain = "\"Normal\",\"1\",\"Time\",\"6\",\"Date\",\"7\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Style";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_BORDERTYPE, curProp);
				curProp.Index = INDICATOR_BORDERTYPE;
				curProp.ObjTag = "BORDERTYPE";
				curProp.Name = "BorderType";
				curProp.UIName = "Tipo Bordo";
				curProp.GUID = "E61613F4-5BEA-45C1-A30B-AF87CE58AF41";
				curProp.Visible = true;
				// BorderType pairs nine labels with stored values 1 through 9.
				curProp.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_BorderType";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_WIDTHTYPE, curProp);
				curProp.Index = INDICATOR_WIDTHTYPE;
				curProp.ObjTag = "WIDTHTYPE";
				curProp.Name = "WidthType";
				curProp.UIName = "Tipo Dim.";
				curProp.GUID = "25503B04-6504-44E7-9C3A-58151AFF0B8F";
				curProp.Visible = true;
				curProp.Domain = "\"Content\",\"1\",\"Spring\",\"2\",\"Fixed\",\"3\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				// The column here is RTC_WType, which does not follow the property name the way
				// the other columns do.
				curProp.DBCode = "RTC_WType";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_WIDTH, curProp);
				curProp.Index = INDICATOR_WIDTH;
				curProp.ObjTag = "WIDTH";
				curProp.Name = "Width";
				curProp.UIName = "Dimensione";
				curProp.GUID = "FC435608-8863-486B-9B38-1CB008E62E95";
				curProp.Visible = true;
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Width";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_ALIGNMENT, curProp);
				curProp.Index = INDICATOR_ALIGNMENT;
				curProp.ObjTag = "ALIGNMENT";
				curProp.Name = "Alignment";
				curProp.UIName = "Allineamento";
				curProp.GUID = "73F6B97A-5D6C-4292-A807-CD33856AF6A5";
				curProp.Visible = true;
				curProp.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 1;
				curProp.MaxLength = 10;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Alignment";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_VISIBLE, curProp);
				curProp.Index = INDICATOR_VISIBLE;
				curProp.ObjTag = "VISIBLE";
				curProp.Name = "Visible";
				curProp.UIName = "Visibile";
				curProp.GUID = "A2FC07BE-5426-4295-9C50-F949C7B8D693";
				curProp.Visible = true;
				// Visible and Enabled each store a single Y or N, taken from their Yes/No domains.
				curProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 12;
				curProp.MaxLength = 1;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Visible";
				
				curProp = new DOMDProp();
				MDOIndicator.SetProp(INDICATOR_ENABLED, curProp);
				curProp.Index = INDICATOR_ENABLED;
				curProp.ObjTag = "ENABLED";
				curProp.Name = "Enabled";
				curProp.UIName = "Abilitato";
				curProp.GUID = "48B34FFC-2C34-4C3A-B914-FC04F19FBC50";
				curProp.Visible = true;
				curProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				curProp.Group = "Proprietà Indicatore";
				curProp.DataType = 12;
				curProp.MaxLength = 1;
				curProp.vScale = 0;
				curProp.DBCode = "RTC_Enabled";
				
				// Declares one collection slot. Its descriptor gives the collection name and the
				// child name and is marked Transient.
				MDOIndicator.SetNumColl(Indicator.INDICATOR_RTCUINDICATO);
				DOMDColl collRTCUIndicatori = new DOMDColl();
				MDOIndicator.SetColl(Indicator.INDICATOR_RTCUINDICATO, collRTCUIndicatori);
				collRTCUIndicatori.Index = 1;
				collRTCUIndicatori.Name = "RTCUIndicators";
				collRTCUIndicatori.ChildrenName = "RTCUIndicator";
				collRTCUIndicatori.Transient = true;
				
				
				return MDOIndicator;
			}
		}
		
		/// <summary>Returns the Json description.</summary>
		/// <returns>Description of the document</returns>
		public override DOMDObj GetMD()
		{
			// On every call, fetches the cached metadata and passes it, together with the current
			// portal, to IOTConnector.InitMetadata. It then returns that same shared object.
			DOMDObj domd;
			domd = GetDOMD_Indicator();
			IOTConnector.InitMetadata(GetMainFrm(), domd);
			return domd;
		}
		
		/// <summary>Returns the Json description of a class with a specific name</summary>
		/// <param name="ClassName">Component Class Name, e.g. 'Company.Component.Class'</param>
		/// <returns>Description of the document</returns>
		public override DOMDObj GetMD(System.String ClassName)
		{
			try
			{
				// A failed lookup is logged to standard error and gives a null result instead of
				// an exception.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (System.Exception E)
			{
				System.Console.Error.WriteLine("[Indicator.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
				return null;
			}
		}
		
		/// <summary>Allows creation of components by name based on the physical MDO classes</summary>
		/// <param name="ClassName">Full class name, e.g. 'Obrivia.Components.Component'</param>
		/// <returns>Document object</returns>
		public override IDDocument CreateDocument(System.String ClassName)
		{
			try
			{
				// Here Comes Local Class Factory
				IDDocument Component = MyMDOInit.CreateDocument(ClassName);
				// The local factory is tried first and the portal second. If both give null, the
				// SetMainFrm call below throws; the exception is caught and the method returns
				// null. A document that is created gets this document's portal and imdb.
				if (Component == null && MainFrm != null)
					Component = MainFrm.CreateDocument(ClassName);
				Component.SetMainFrm(MainFrm, IMDB);
				return Component;
			}
			catch (System.Exception E)
			{
				System.Console.Error.WriteLine("[Indicator.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
				return null;
			}
		}
		
		/// <summary>Initializes the component</summary>
		public override void  InitDefaults()
		{
			base.InitDefaults();
		}
		
		/// <summary>Initializes the component and the collections getting they values from the MD file</summary>
		public override void  Init()
		{
			// Defaults are applied first, then MDOInit.Init fills in the values and collections.
			InitDefaults();
			MDOInit.Init(this);
		}
		
		/// <summary>Sets a property based on the index. Inherited class may override this method to handle fast access to properties and strings.
		/// If index is not handled it must pass the message to the parent class.</summary>
		/// <param name="Idx">Property Index, e.g. Indicator.PROPERTYINDEX</param>
		/// <param name="NewValue">New property value as a variant type</param>
		public override void  SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// Indices 1 to 18 go to the typed setters. Any other index is passed to the base
			// class.
			switch (Idx)
			{
				
				case INDICATOR_GUID: 
					setGUID(NewValue);
					break;
				
				case INDICATOR_APPLICATION: 
					setAPPLICATION(NewValue);
					break;
				
				case INDICATOR_FORM: 
					setFORM(NewValue);
					break;
				
				case INDICATOR_FRAME: 
					setFRAME(NewValue);
					break;
				
				case INDICATOR_PARENT: 
					setPARENT(NewValue);
					break;
				
				case INDICATOR_DERIVED: 
					setDERIVED(NewValue);
					break;
				
				case INDICATOR_SEQUENCE: 
					setSEQUENCE(NewValue);
					break;
				
				case INDICATOR_TYPE: 
					setTYPE(NewValue);
					break;
				
				case INDICATOR_NAME: 
					setNAME(NewValue);
					break;
				
				case INDICATOR_DESCRIPTION: 
					setDESCRIPTION(NewValue);
					break;
				
				case INDICATOR_ICON: 
					setICON(NewValue);
					break;
				
				case INDICATOR_STYLE: 
					setSTYLE(NewValue);
					break;
				
				case INDICATOR_BORDERTYPE: 
					setBORDERTYPE(NewValue);
					break;
				
				case INDICATOR_WIDTHTYPE: 
					setWIDTHTYPE(NewValue);
					break;
				
				case INDICATOR_WIDTH: 
					setWIDTH(NewValue);
					break;
				
				case INDICATOR_ALIGNMENT: 
					setALIGNMENT(NewValue);
					break;
				
				case INDICATOR_VISIBLE: 
					setVISIBLE(NewValue);
					break;
				
				case INDICATOR_ENABLED: 
					setENABLED(NewValue);
					break;
				
				default: 
					base.SetPropByIndex(Idx, NewValue);
					break;
				
			}
		}
		
		/// <summary>Returns the IDCollection based on the index</summary>
		/// <param name="Idx">Component index, e.g. Indicator.INDEXOFCOLLECTION</param>
		/// <returns>IDCollection object</returns>
		public override IDCollection GetCollByIndex(int Idx)
		{
			
			// Only index 1 is handled here; every other index is left to the base class.
			switch (Idx)
			{
				
				case INDICATOR_RTCUINDICATO: 
					return RTCUINDICATO;
				
				default: 
					return base.GetCollByIndex(Idx);
				
			}
		}
		
		public override void  GetMasterQuery(System.String[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
		}
		
		/// <summary>Returns the query with a where clauyse for loading children</summary>
		/// <param name="SQLStmt">Complete query</param>
		/// <param name="ColAssignment"></param>
		/// <param name="Coll">Collection object</param>
		/// <param name="DummyDoc">Document object</param>
		public override void  GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			System.Text.StringBuilder SqlBuilder;
			// The six slots hold the statement parts in the order listed. All of them start null,
			// so the check below hands the whole job to the base class.
			System.String[] rs = new System.String[]{null, null, null, null, null, null}; // 0 = Select 1 = SelectList 2 = From 3 = JoinedTable 4 = Connector 5 = Where
			if (rs[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return ;
			}
			
			SqlBuilder = new System.Text.StringBuilder();
			
			// Parts are joined in slot order. After the From part, the child document can supply
			// an extra condition through OnSQLQuery. That condition is appended with where when
			// the From text is empty and with and otherwise.
			for (int i = 0; i < 6; i++)
			{
				if (rs[i] != null)
				{
					SqlBuilder.Append(rs[i]);
					if (i == 2)
					{
						// Append the value source from on the child object
						IDVariant ValueSource = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(SqlBuilder.ToString()), new IDVariant(2L), ValueSource);
						if (ValueSource.stringValue().Length > 0)
						{
							if (rs[i].Length == 0)
								SqlBuilder.Append(" where ");
							else
								SqlBuilder.Append(" and ");
							SqlBuilder.Append(ValueSource.ToString());
						}
					}
				}
			}
			
			// The result reaches the caller by overwriting the SQLStmt variant.
			SQLStmt.set(new IDVariant(SqlBuilder.ToString()));
		}
		
		/// <summary>Internal document validation</summary>
		/// <param name="Reason">Reason to validate, see Quality.OnQualityValidateXXX</param>
		/// <param name="bError">Returns true if it's validating correctly</param>
		public override void  InternalValidate(int Reason, IDVariant bError)
		{
			// Validation is delegated entirely to MDOInit, which receives bError to record the
			// outcome.
			MDOInit.InternalValidate(this, Reason, bError);
		}
		
		/// <summary>Returns the Database Expression for a property</summary>
		/// <param name="PropIdx">Property Index</param>
		/// <returns>DB Expression as a string</returns>
		public override System.String GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>Default class constructor</summary>
		/// <returns>Component object</returns>
		public static Indicator CreateIndicator()
		{
			// With no portal, the new instance is left unconfigured until SetMainFrm is called.
			return CreateIndicator(null, null);
		}
		
		/// <summary>Class constructor using a Master Portal and imdb</summary>
		/// <param name="mainfrm">Main Portal to be used</param>
		/// <param name="imdb">IMDB object to be used</param>
		/// <returns>Component object</returns>
		public static Indicator CreateIndicator(System.Object mainfrm, System.Object imdb)
		{
			return CreateIndicator(mainfrm, imdb, null);
		}
		
		/// <summary>Class constructor using a Master Portal and imdb</summary>
		/// <param name="mainfrm">Main Portal to be used</param>
		/// <param name="imdb">IMDB object to be used</param>
		/// <param name="mainfrmCF">Alternate Main Portal to be used</param>
		/// <returns>Component object</returns>
		public static Indicator CreateIndicator(System.Object mainfrm, System.Object imdb, System.Object mainfrmCF)
		{
			Indicator comp = null;
			lock (LockClass)
			{
				// With no class name set, the constructor is used directly; the casts throw if the
				// arguments are of other types.
				if (ClassName == null)
					comp = new Indicator((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				else
				{
					// mainfrmCF is a fallback used only when mainfrm is null. If both are null,
					// the method returns null.
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null)
					{
						IWebEntryPoint app = ((IWebEntryPoint) mainfrm).GetApplication();
						// A name without a dot is created by the application itself. A dotted name
						// is split at the last dot, so "Lib.Sub.Ind2" looks up component "Lib.Sub"
						// and asks it for "Ind2". The cast throws if the created document is not
						// an Indicator.
						if (ClassName.LastIndexOf('.') == - 1)
							comp = (Indicator) app.CreateDocument(ClassName);
						else
						{
							System.String NameSpace = ClassName.Substring(0, (ClassName.LastIndexOf('.')) - (0));
							WebEntryPoint C = app.GetCompFromNameSpace(NameSpace);
							if (C != null)
								comp = (Indicator) C.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// A missing component is reported through the application's
								// message object, with the class name added as a parameter, and
								// null is returned.
								app.getDTTObj().AddMsg(1, "", 191, "CreateIndicator", "Can't find component " + NameSpace + " while handling Indicator class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			
			return comp;
		}
		
		public static void  SetClassName(System.String cn)
		{
			// Affects every later CreateIndicator call in the process; setting null restores
			// direct construction.
			lock (LockClass)
			{
				ClassName = cn;
			}
		}
		
		public static void  SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			// Changes the cached metadata, so every Indicator sees the new Concept. PropIdx is
			// read as one of the INDICATOR_ property indices.
			DOMDObj MD = GetDOMD_Indicator();
			DOMDProp MyProp = MD.GetProp(PropIdx.intValue());
			// The lock is taken on the descriptor itself, so concurrent changes to different
			// properties do not block each other.
			lock (MyProp)
			{
				MyProp.Concept = Concept.stringValue();
			}
		}
		
		public override WebForm Show(System.Int32 OpenAs)
		{
			DOMDObj MD;
			IDVariant FormName;
			
			MD = GetMD();
			FormName = new IDVariant(MD.FormName);
			// OnShow receives FormName before it is checked. A form is opened only when the name
			// is non-empty afterwards; otherwise null is returned.
			OnShow(FormName);
			if (FormName.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), FormName.stringValue(), OpenAs, this);
			}
			return null;
		}
		
		/// <summary>Checks if an object is derived from this class</summary>
		/// <param name="obj">Object to check</param>
		/// <returns>True if it is a Component</returns>
		public static bool IsMyInstance(System.Object obj)
		{
			// True for an Indicator or any subclass of it.
			return obj is Indicator;
		}
		
		/// <summary>Returns the class name of this component</summary>
		/// <param name="FullName">If true returns the full path, including namespace</param>
		/// <returns>String with the component name</returns>
		public static System.String GetClassName(bool FullName)
		{
			// Returns the short name when FullName is false and the namespace-qualified name
			// otherwise.
			if (!FullName)
				return "Indicator";
			return "com.obrivia.components.RTCDesigner.Indicator";
		}
		
		public override void  BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}
	}
}
