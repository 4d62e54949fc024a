using System;
using System.Text;
using System.Collections;
using com.obrivia.ids;
using com.obrivia.doc;
#region Auto-generated imports
using com.obrivia.components.RTCDesigner;
#endregion

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// A Class for storing and managing report properties.
	/// <P>This class is the object representation of the Reports table.<BR> It's a container for the following properties:
	/// <P><B>
	/// <P>Guid – the report main key. This must be unique among all the Reports.
	/// <P>Application – the report Application. In fact this is the component that defines the report. This must existing among all the components.
	/// <P>Type – report type. It can be Internal (this must be used from the report standard ones) or User.
	/// <P>Form – this is the RTCDesigner form used to create the report.
	/// <P>Frame – the RTCDesigner frame used to render the report. 
	/// <P>Derived – derived report reference.
	/// <P>Parent – parent report reference
	/// <P>Name – the name of the report.
	/// <P>Description – the description of the report.
	/// <P>HideIfEmpty - determines whether this report will be hidden when it's empty.
	/// <P>Visible – is it visibile ?
	/// <P>AnyPage - can this report be inserted on any page ? If Yes it will appears in the RTC front-end report list during the editing path.
	/// </B>
	/// @see OggettoRTC
	/// <BR>&nbsp;
	/// </P>
	/// </summary>	
	[Serializable()]
	 public class Report : OggettoRTC {
		#region Auto-generated code
		public const int REPORT_GUID = 1;
		public IDVariant getGUID()
		{
			return GetPropDirect(REPORT_GUID);
		}
		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_GUID, NewValue, false);
		}
		public const int REPORT_APPLICATION = 2;
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(REPORT_APPLICATION);
		}
		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_APPLICATION, NewValue, false);
		}
		public const int REPORT_FORM = 3;
		public IDVariant getFORM()
		{
			return GetPropDirect(REPORT_FORM);
		}
		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_FORM, NewValue, false);
		}
		public const int REPORT_FRAME = 4;
		public IDVariant getFRAME()
		{
			return GetPropDirect(REPORT_FRAME);
		}
		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_FRAME, NewValue, false);
		}
		public const int REPORT_PARENT = 5;
		public IDVariant getPARENT()
		{
			return GetPropDirect(REPORT_PARENT);
		}
		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_PARENT, NewValue, false);
		}
		public const int REPORT_DERIVED = 6;
		public IDVariant getDERIVED()
		{
			return GetPropDirect(REPORT_DERIVED);
		}
		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_DERIVED, NewValue, false);
		}
		public const int REPORT_SEQUENCE = 7;
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(REPORT_SEQUENCE);
		}
		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_SEQUENCE, NewValue, false);
		}
		public const int REPORT_TYPE = 8;
		public IDVariant getTYPE()
		{
			return GetPropDirect(REPORT_TYPE);
		}
		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_TYPE, NewValue, false);
		}
		public const int REPORT_NAME = 9;
		public IDVariant getNAME()
		{
			return GetPropDirect(REPORT_NAME);
		}
		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_NAME, NewValue, false);
		}
		public const int REPORT_DESCRIPTION = 10;
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(REPORT_DESCRIPTION);
		}
		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_DESCRIPTION, NewValue, false);
		}
		public const int REPORT_HIDEIFEMPTY = 11;
		public IDVariant getHIDEIFEMPTY()
		{
			return GetPropDirect(REPORT_HIDEIFEMPTY);
		}
		public void setHIDEIFEMPTY(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_HIDEIFEMPTY, NewValue, false);
		}
		public const int REPORT_VISIBLE = 12;
		public IDVariant getVISIBLE()
		{
			return GetPropDirect(REPORT_VISIBLE);
		}
		public void setVISIBLE(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_VISIBLE, NewValue, false);
		}
		public const int REPORT_RTCANYPAGE = 13;
		public IDVariant getRTCANYPAGE()
		{
			return GetPropDirect(REPORT_RTCANYPAGE);
		}
		public void setRTCANYPAGE(IDVariant NewValue)
		{
			ChangePropDirect(REPORT_RTCANYPAGE, NewValue, false);
		}
		public const int REPORT_SECTIONS = 1;
		public const int REPORT_RTCUREPORTS = 2;
		public const int MAX_VARS = 13; 
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		#endregion

		public IDCollection SECTIONS = new IDCollection();
		public IDCollection RTCUREPORTS = new IDCollection();

		private MyWebEntryPoint MainFrm;
		private IMDBObj IMDB;	
		private static DOMDObj MDOReport; // Medatadata for this Doc
		public static void ImdbInit(IMDBObj IMDB) {
			// Nothing specific to do..
		}

		/// <summary>
		/// Creates a new instance of this doc.
		/// </summary>
		public Report() 
		{
		}

		/// <summary>
		/// Creates a new instance of this doc, using the specified main frame and local data base.
		/// </summary>
		/// <param name="w">the main frame</param>
		/// <param name="imdb">the local data base</param>
		public Report(MyWebEntryPoint w, IMDBObj imdb) 
		{
			// Without a main frame nothing is set up. SetMainFrm must be called later before the
			// collections are usable.
			if (w != null) {
				this.SetMainFrm(w, imdb);
			}
		}

		/// <summary>
		/// Performs initializations on this doc, once the main frame was idenfied in which the report
		/// will stand. This method sets also the local data base impelemntation for the report.
		/// </summary>
		/// <param name="mainfrm">the main frame</param>
		/// <param name="imdb">the local data base impelmentation for the report</param>
		public override void SetMainFrm(Object mainfrm, Object imdb) {
			// The database counts as changed only when a non-null one is passed and either none is
			// held yet or the new one reports a larger DBSize. A later call with a smaller or
			// equal database is therefore ignored once a main frame is set.
			bool dbchanged = imdb != null && (IMDB == null || ((IMDBObj) imdb).DBSize() > IMDB.DBSize());
			// Initialization runs on the first call, when no main frame is stored yet, and again
			// whenever a larger database arrives. Any other repeated call does nothing.
			if (MainFrm == null || dbchanged) {
				// The main frame is assigned only once, so a later call that only brings a larger
				// database keeps the original frame.
				if (MainFrm == null) {
					MainFrm = (MyWebEntryPoint) mainfrm;
				}	
				IMDB = (IMDBObj) imdb;
				// The property array and its initialization are created only once, sized MAX_VARS
				// (13). This matches the highest property index, REPORT_RTCANYPAGE.
				if (aVars == null) {
					aVars = new IDVariant[MAX_VARS];
					// MDOInit.Initialize runs only after aVars exists, because it works on this
					// document's property storage.
					MDOInit.Initialize(this);
				}
				DOMDObj MD = GetMD();
				// Collection indexes start at 1 and run up to GetNumColl() inclusive, matching
				// REPORT_SECTIONS = 1 and REPORT_RTCUREPORTS = 2. Every collection then shares the
				// frame and database of its owner.
				for (int I = 1; I <= MD.GetNumColl(); I++) {
					IDCollection a = GetCollByIndex(I);
					a.MainFrm = MainFrm;
 					a.imdb = imdb;
				}				
				// The base class receives the arguments exactly as passed, after this class has
				// stored its own fields and wired its collections.
				base.SetMainFrm(mainfrm, imdb);
			}
		}

	///// START CUSTOMIZE
		/// <summary>
		/// Gets the main frame.
		/// </summary>
		/// <returns>the main frame</returns>
		public override Object GetMainFrm() {
			return MainFrm;
		}

		/// <summary>
		/// Gets the document helper instance. This is used to manage documents in the data base.
		/// </summary>
		/// <returns>the document helper instance</returns>
		public override IDDocHelper GetDocHelper() {
			// Without a main frame no document helper is available and null is returned.
			if (this.MainFrm != null) {
				return this.MainFrm.DocHelper;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Gets the local implementation of the data base for this reports.
		/// </summary>
		/// <returns>the local implementation of the data base for this report</returns>
		public override Object GetIMDB() {
			return IMDB;
		}

		/// <summary>
		/// This method is thought to notify that the User interface has to be refreshed. Actually
		/// it raise a flag: <I>RefreshUI</I> in the main frame
		/// </summary>
		public override void RefreshUI() {
			// The refresh flag is raised only when a main frame is present. Otherwise the call
			// does nothing.
			if (this.MainFrm != null) {
				this.MainFrm.RefreshUI = true;
			}
		}

		/// <summary>
		/// Gets a reference to the list of document that have to be managed in the database,
		/// i.e. are not synchronized.
		/// </summary>
		/// <returns>the reference to the list of document that have to be managed in the database,
		/// i.e. are not synchronized.</returns>
		public override ArrayList GetModifiedList() {
			// Without a main frame there is no modified list, so null is returned.
			if (this.MainFrm != null) {
				return this.MainFrm.DOModifiedList;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Gets a reference to the schema cache.
		/// </summary>
		/// <returns>the reference to the schema cache</returns>
		public override System.Collections.Hashtable GetSchemaCache() {
			// Without a main frame there is no schema cache, so null is returned.
			if (this.MainFrm != null) {
				return this.MainFrm.SchemaCache;
			} else {
				return null;
			}
		}
		/// <summary>
		/// This method return the RTC DB object if this one is defined otherwise it returns null.
		/// The connection is optionally opened according to the Open argument.
		/// @see RTCDesigner#GetDB()
		/// @see RTCDesigner#DBOpen()
		/// @see RTCDesigner#DBClose()
		/// </summary>
		/// <returns>the RTC DB object or null</returns>
		public override IDConnection GetDBObj(bool Open) {
			try {
				// If MainFrm or its RTC database object is missing, the exception is swallowed and
				// the base class connection is used instead.
				return (Open ? this.MainFrm.RTCDBObject.DBO() : this.MainFrm.RTCDBObject.GetDB());
			} catch (Exception) {
				// Do nothing
			}
			return base.GetDBObj(Open);
		}

		/// <summary>
		/// @nogeneration
		/// </summary>
		public static DOMDObj GetDOMD_Report() { 
			// The metadata is built once and cached in a static field. The lock keeps two threads
			// from building it at the same time and getting different instances.
			lock (LockClass) {
				if (MDOReport != null) {
					return MDOReport;
				}
				MDOReport = new DOMDObj();
				MDOReport.ObjTag = "Report";
				MDOReport.ObjGUID = "9B11EF1C-09C7-4146-9843-7577B5C38719";
				MDOReport.ObjIcon = "Report.jpg";
				MDOReport.UIName = "Report";
				MDOReport.Services = 0;
				MDOReport.BaseProps = 0;
				MDOReport.BaseColls = 0;
				MDOReport.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
				MDOReport.DBCode = "RTC_Reports";
				MDOReport.DBSchema = "";
				MDOReport.SequenceCode = "RTC_Reports_$F";
				MDOReport.DBType = 65536;
				// The primary key query finds any row with the same RTC_Guid. This supports the
				// rule that a Guid is unique among all reports.
				MDOReport.AddQuery("528B81A4-D26A-425A-8AEF-DD14CCC7A538", "RTCReports_PK", "select 1 from RTC_Reports where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
				// The count must be set before any SetProp call. The property indexes 1 to 13 rely
				// on it being MAX_VARS.
				MDOReport.SetNumProp(MAX_VARS);
				DOMDProp Prop = new DOMDProp();
				// Each property descriptor is registered first and then filled in. The metadata
				// therefore holds the same object that the following lines change.
				MDOReport.SetProp(REPORT_GUID, Prop);
				Prop.Index = REPORT_GUID;
				Prop.ObjTag = "GUID";
				Prop.Name = "Guid";
				Prop.UIName = "Guid";
				Prop.GUID = "F71759A4-C359-4A74-BE53-8543202CC8A0";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Guid";
				Prop.PK = true;
				Prop.Nullable = false;
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_APPLICATION, Prop);
				Prop.Index = REPORT_APPLICATION;
				Prop.ObjTag = "APPLICATION";
				Prop.Name = "Application";
				Prop.UIName = "Application";
				Prop.GUID = "06DF0E9E-E9FE-4F4E-B6DB-E21FA16B031F";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Application";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_FORM, Prop);
				Prop.Index = REPORT_FORM;
				Prop.ObjTag = "FORM";
				Prop.Name = "Form";
				Prop.UIName = "Form";
				Prop.GUID = "C9942956-A374-4F15-AFD0-7D9DD74565D6";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Form";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_FRAME, Prop);
				Prop.Index = REPORT_FRAME;
				Prop.ObjTag = "FRAME";
				Prop.Name = "Frame";
				Prop.UIName = "Frame";
				Prop.GUID = "0F81158F-350F-45AC-9A60-703BBEB73905";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Frame";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_PARENT, Prop);
				Prop.Index = REPORT_PARENT;
				Prop.ObjTag = "PARENT";
				Prop.Name = "Parent";
				Prop.UIName = "Parent";
				Prop.GUID = "0FCD3CA2-2FE8-404D-8CDE-F247CF7F90FD";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Parent";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_DERIVED, Prop);
				Prop.Index = REPORT_DERIVED;
				Prop.ObjTag = "DERIVED";
				Prop.Name = "Derived";
				Prop.UIName = "Derived";
				Prop.GUID = "42E6EE28-184D-403F-9D14-85DEF2861B17";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Derived";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_SEQUENCE, Prop);
				Prop.Index = REPORT_SEQUENCE;
				Prop.ObjTag = "SEQUENCE";
				Prop.Name = "Sequence";
				Prop.UIName = "Sequence";
				Prop.GUID = "24658710-3221-41A3-9306-3B187174A2EC";
				Prop.Concept = "DO_SEQUENCE";
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Sequence";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_TYPE, Prop);
				Prop.Index = REPORT_TYPE;
				Prop.ObjTag = "TYPE";
				Prop.Name = "Type";
				Prop.UIName = "Type";
				Prop.GUID = "462C015A-0F87-4824-9DDF-6216F1EF108D";
				// The domain pairs each label with its stored code, so only "I" or "U" fit the
				// one-character column.
				Prop.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
				Prop.DataType = 5;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Type";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_NAME, Prop);
				Prop.Index = REPORT_NAME;
				Prop.ObjTag = "NAME";
				Prop.Name = "Name";
				Prop.UIName = "Nome";
				Prop.GUID = "1B5995FF-35C3-493A-9D78-C4E874A5F85C";
				Prop.Visible = true;
				Prop.Group = "Generale";
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Name";
				// Name is the column used to describe a row of this report.
				Prop.DescribeRow = true;
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_DESCRIPTION, Prop);
				Prop.Index = REPORT_DESCRIPTION;
				Prop.ObjTag = "DESCRIPTION";
				Prop.Name = "Description";
				Prop.UIName = "Descrizione";
				Prop.GUID = "A99AD904-474C-4F20-B29D-E61BEFB40CFC";
				Prop.Visible = true;
				Prop.Group = "Generale";
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Description";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_HIDEIFEMPTY, Prop);
				Prop.Index = REPORT_HIDEIFEMPTY;
				Prop.ObjTag = "HIDEIFEMPTY";
				Prop.Name = "HideIfEmpty";
				Prop.UIName = "Nasc. se vuoto";
				Prop.GUID = "673AE0A9-B9D9-4B7E-8584-AE9671D2BB67";
				Prop.Visible = true;
				// The flag properties store "Y" or "N" in a one-character column.
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.Group = "Proprietà Report";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_HideIfEmpty";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_VISIBLE, Prop);
				Prop.Index = REPORT_VISIBLE;
				Prop.ObjTag = "VISIBLE";
				Prop.Name = "Visible";
				Prop.UIName = "Visibile";
				Prop.GUID = "0B28DB7C-DD75-498E-86E8-1BC146363399";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.Group = "Proprietà Report";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Visible";
				Prop = new DOMDProp();
				MDOReport.SetProp(REPORT_RTCANYPAGE, Prop);
				Prop.Index = REPORT_RTCANYPAGE;
				Prop.ObjTag = "RTCANYPAGE";
				Prop.Name = "RTCAnypage";
				Prop.UIName = "Su ogni pagina";
				Prop.GUID = "0A581624-D806-4458-B2FD-75D746DA3BC2";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.Group = "Proprietà Report";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_AnyPage";
				// The collection count must match the indexes used below: 1 for SECTIONS and 2 for
				// RTCUREPORTS.
				MDOReport.SetNumColl(2);
				DOMDColl Coll = new DOMDColl();
				MDOReport.SetColl(REPORT_SECTIONS, Coll);

				Coll.Index = REPORT_SECTIONS;
				Coll.Name = "Sections";
				Coll.ChildrenName = "Section";
				// Both collections are marked transient. AfterLoad loads them directly.
				Coll.Transient = true;
				Coll.Visible = true;
				Coll = new DOMDColl();
				MDOReport.SetColl(REPORT_RTCUREPORTS, Coll);

				Coll.Index = REPORT_RTCUREPORTS;
				Coll.Name = "RTCUReports";
				Coll.ChildrenName = "RTCUReport";
				Coll.Transient = true;
				return MDOReport; 
			}
		} 

		/// <summary>
		/// @nogeneration
		/// </summary>
		public override DOMDObj GetMD() {
			// The static metadata is shared. InitMetadata adjusts it on every call for dynamic
			// columns, using this instance's main frame.
			DOMDObj theMD = GetDOMD_Report();
			// Adjustment for Dynamic OT info
			// Questa chiamata ha un senso SSE si usano colonne dinamiche.
			// Non eliminare.
			IOTConnector.InitMetadata(GetMainFrm(), theMD);
			return theMD; 
		} 

		/// <summary>
		/// @nogeneration
		/// </summary>
		public override DOMDObj GetMD(String ClassName) {
			try {
				return MyMDOInit.GetMetaData(ClassName);
			} catch (Exception e) {
				// A lookup failure is written to standard error and shows up as a null result, not
				// as an exception.
				System.Console.Error.WriteLine("[Report.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		/// <summary>
		/// Create the document instance invoking the MyMDOInit.CreateDocumen static method.
		/// @see MyMDOInit
		/// </summary>
		/// <param name="ClassName">class name</param>
		/// <returns>a new doc instance form this class</returns>
		public override IDDocument CreateDocument(string ClassName) {
			try {
				// The static factory is tried first. The main frame factory is used only if that
				// factory gives nothing and a frame is present.
				IDDocument result = MyMDOInit.CreateDocument(ClassName);
				if (result == null && this.MainFrm != null) {
					result = MainFrm.CreateDocument(ClassName);
				}
				// A created document inherits this report's main frame and database.
				result.SetMainFrm(this.MainFrm, this.IMDB);
				return result;
			} catch(Exception e) {
				// Any failure here, including a null result, is logged and turned into a null
				// return.
				System.Console.Error.WriteLine("[Report.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		/// <summary>
		/// Inits the defaults for all collections and properties in the doc.
		/// </summary>
		public override void InitDefaults() {
			base.InitDefaults();	
		}

		/// <summary>
		/// Inits the defaults values invoking InitDefaults and then calls MDOInit.Init on this doc,
		/// to handle the OnInit event.
		/// </summary>
		public override void Init() 
		{ 
			// Defaults are set before MDOInit.Init, so the OnInit handling sees initialized
			// values.
			InitDefaults();
			MDOInit.Init(this);
		} 

		/// <summary>
		/// Forwards to the correct setter according to the specified property index.
		/// </summary>
		/// <param name="Idx">the property index</param>
		/// <param name="NewValue">the new value</param>
		public override void SetPropByIndex(int Idx, IDVariant NewValue) 
		{ 
			// Indexes this class does not own go to the base class setter.
			switch (Idx) {
				case REPORT_GUID: 
					setGUID(NewValue);
					break;
				case REPORT_APPLICATION: 
					setAPPLICATION(NewValue);
					break;
				case REPORT_FORM: 
					setFORM(NewValue);
					break;
				case REPORT_FRAME: 
					setFRAME(NewValue);
					break;
				case REPORT_PARENT: 
					setPARENT(NewValue);
					break;
				case REPORT_DERIVED: 
					setDERIVED(NewValue);
					break;
				case REPORT_SEQUENCE: 
					setSEQUENCE(NewValue);
					break;
				case REPORT_TYPE: 
					setTYPE(NewValue);
					break;
				case REPORT_NAME: 
					setNAME(NewValue);
					break;
				case REPORT_DESCRIPTION: 
					setDESCRIPTION(NewValue);
					break;
				case REPORT_HIDEIFEMPTY: 
					setHIDEIFEMPTY(NewValue);
					break;
				case REPORT_VISIBLE: 
					setVISIBLE(NewValue);
					break;
				case REPORT_RTCANYPAGE: 
					setRTCANYPAGE(NewValue);
					break;
				default:
					base.SetPropByIndex(Idx, NewValue);
					break;
			} 
		} 

		/// <summary>
		/// Gets a collection by its index.
		/// </summary>
		/// <param name="Idx">collection's index</param>
		/// <returns>the requested collection instance</returns>
		public override IDCollection GetCollByIndex(int Idx) 
		{ 
			switch (Idx) {
				case REPORT_SECTIONS: 
					return SECTIONS;
				case REPORT_RTCUREPORTS: 
					return RTCUREPORTS;
			}
			// Indexes other than 1 and 2 are resolved by the base class.
			return base.GetCollByIndex(Idx);
		}
		/// <summary>
		/// No implementation.
		/// </summary>
		/// <param name="SqlText">sql statements</param>
		/// <param name="MasterTableAlias">alias of the master table table</param>
		/// <param name="ColAssignment">column assignment collection</param>
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) 
		{ 
		}
		/// <summary>
		/// @nogeneration
		/// </summary>
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) { 
			string[] SqlText = new String[6];
			if (SqlText[0] == null) {
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); // if no override use stmts from generated standard - raises onSqlQuery
				return;
			}
			StringBuilder sb = new StringBuilder();
			for (int I = 0; I < 6; I++) {
				if (SqlText[I] != null) {
					sb.Append(SqlText[I]);
					if (I==2) {
						IDVariant NewWhere = new IDVariant();
						// The query text built so far, up to part 2, is passed with code 2 so
						// OnSQLQuery can return an extra where condition.
						DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), NewWhere);
						if (NewWhere.stringValue().Length > 0) {
							// An empty part 2 means there is no where clause yet, so the condition
							// opens one. Otherwise it is joined with "and".
							if ( SqlText[I].Length == 0)
								sb.Append(" where ");
							else
								sb.Append(" and ");
							sb.Append(NewWhere);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(sb.ToString()));
		}
		/// <summary>
		/// The main key check override.
		/// </summary>
		/// <param name="Reason">reason</param>
		/// <param name="bError">error</param>
		public override void InternalValidate(int Reason, IDVariant bError) 
		{ 
			MDOInit.InternalValidate(this, Reason, bError);
		}

		/// <summary>
		/// Returns an empty database expression.
		/// </summary>
		public override string GetDBExpr(int PropIdx) { 
			return "";
		}
		/// <summary>
		/// Creates a new Report instance.
		/// </summary>
		/// <returns>a new Report instance</returns>
		public static Report CreateReport() { 
			// The overloads chain down to the three-argument version, which holds the lock.
			return CreateReport(null, null);
		}

		/// <summary>
		/// Creates a report using the main frame and the local implementation of the data base.
		/// </summary>
		/// <param name="mainfrm">the main frame</param>
		/// <param name="imdb">the local data base impelmentation for the report</param>
		/// <returns>a new Report instance</returns>
		public static Report CreateReport(Object mainfrm, Object imdb) {
			return CreateReport(mainfrm, imdb, null);
		}

		/// <summary>
		/// Creates a report using the main frame and the local implementation of the data base or the alternative main frame
		/// (if the former is null).
		/// </summary>
		/// <param name="mainfrm">the main frame</param>
		/// <param name="mainfrmCF">the alternative main frame, used if the <I>mainfrm</I> argument is null</param>
		/// <param name="imdb">the local data base impelmentation for the report</param>
		/// <returns>a new Report instance</returns>
		public static Report CreateReport(Object mainfrm, Object imdb, Object mainfrmCF) {
			// The lock is shared with SetClassName, so the class name cannot change during a
			// creation.
			lock (LockClass) {
				Report result = null;
				// With no class name registered, a plain Report is built. Otherwise the
				// application's factory builds it, so a registered subclass can take its place.
				if (ClassName == null) {
					result = new Report((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				} else {
					// CreateDocument specific section
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null) {
						IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
						// A name without a dot is resolved by the application itself. For
						// "Ns.Cls", the part before the last dot picks the component and "Cls" is
						// created there.
						if (ClassName.LastIndexOf('.') == -1) {
							result = (Report) app.CreateDocument(ClassName);
						} else {
							// Se il nome della classe contiene ".", vuol dire che è della form Spazio_di_nomi.NomeClasse
							String componentName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							WebEntryPoint component = app.GetCompFromNameSpace(componentName);
							if (component != null) {
								result = (Report) component.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							} else {
								// An unknown component is reported as a message and the method
								// returns null.
								app.getDTTObj().AddMsg(1, "", 191, "CreateReport", "Can't find component " + componentName + " while handling Report class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
				return result;
			}
		}

		#region Auto-generated code
		private static string ClassName = null;
		private static readonly System.Object LockClass = new System.Object();

		/// <summary>
		/// @nogeneration
		/// </summary>
		public static void SetClassName(string cn) {
			lock (LockClass) {
				ClassName = cn;
			}
		} 

		/// <summary>
		/// @nogeneration
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
			DOMDObj oMD = GetDOMD_Report();
			DOMDProp oProp = oMD.GetProp(PropIdx.intValue());
			// The lock covers only this property descriptor, so concept updates on different
			// properties do not block each other.
			lock (oProp) {
				oProp.Concept = Concept.stringValue();
			}
		}
		#endregion
		
		/// <summary>
		/// Shows the doc using the specified openas value.
		/// </summary>
		/// <param name="OpenAs">openas argument</param>
		/// <returns>the doc's form shown</returns>
		public override WebForm Show(int OpenAs) { 
			DOMDObj MD = GetMD();
			IDVariant FormName = new IDVariant(MD.FormName);
			// OnShow may replace the form name. An empty name afterwards means no form is opened
			// and null is returned.
			OnShow(FormName);
			if (FormName.stringValue().Length > 0) {
				return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), FormName.stringValue(), OpenAs, this);
			}
			return null;
		} 
		
		/// <summary>
		/// Determines whether the specified object is this class instance.
		/// </summary>
		/// <param name="obj">the specified object</param>
		/// <returns>true if the specified object is of this type</returns>
		public static bool IsMyInstance(object obj) 
		{ 
			return (obj is Report);
		}

		/// <summary>
		/// Retrieves this class' name.
		/// </summary>
		/// <param name="FullName">whether the full or the short name should be retrieved</param>
		/// <returns>this class' name, in its full or short way</returns>
		public static string GetClassName(bool FullName) {
			if (!FullName)
				return typeof(Report).Name;
			else
				return typeof(Report).FullName;
		}

		/// <summary>
		/// @nogeneration
		/// </summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) { 
			base.BeforeLoadCollection(Parent, Collection, Skip);
		} 
		
		#region Opening RTC Frame
		/// <summary>
		/// Retrieves the UI frame used to view/modify this doc. This frame is supposed to be a pixel
		/// perfect UI for this doc.
		/// </summary>
		/// <returns>the UI frame top view on this doc instance</returns>
		public override WebForm GetEditor() {
			try {		
				// The editor window is created once and reused on later calls.
				if (EDITORWINDOW == null) {
					// The report editor opens with mode -3.
					EDITORWINDOW = WebForm.NewInstance((WebEntryPoint) MainFrm, IMDB, "ReportEditor", new IDVariant(-3L).intValue(), this);
				}
				return EDITORWINDOW;
			} catch (Exception e) {
				// Errors are reported through the main frame's error object, which must be set.
				MainFrm.ErrObj.ProcError("Report", "GetEditor", e);
				return null;
			} 
		}	
		#endregion

		/// <summary>
		/// Performs the loading of the sections and RTCUReports collections, if not already loaded.
		/// </summary>
		/// <param name="AlreadyLoaded">already loaded flag</param>
		/// <param name="LoadedCollections">list of loaded collections</param>
		public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections) { 
			try {

				// A collection is loaded only when Loaded() gives 0, so collections already loaded
				// are not read again.
				if (new IDVariant(SECTIONS.Loaded()).equals(new IDVariant(0L), true))
					LoadCollectionDirect(SECTIONS);
				if (new IDVariant(RTCUREPORTS.Loaded()).equals(new IDVariant(0L), true))
					LoadCollectionDirect(RTCUREPORTS);

				// The base AfterLoad runs after both collections are loaded.
				base.AfterLoad(AlreadyLoaded, LoadedCollections);

			} catch (Exception e) {
				// Load failures are reported and not rethrown, so the caller goes on with whatever
				// got loaded.
				MainFrm.ErrObj.ProcError("Report", "AfterLoad", e);
			} 
		} 
///// END CUSTOMIZE
	}
}
