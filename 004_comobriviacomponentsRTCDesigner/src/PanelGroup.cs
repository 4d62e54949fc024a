/*
 * Holds one panel-group record as a document: twenty indexed property slots, three child
 * collections and a set of layout and visibility helpers. The metadata for those slots and
 * collections is built once and shared by every instance. SetMainFrm must run before most other
 * members are useful. It stores the owning entry point and metadata database, allocates the slots
 * and passes both values down to the child collections. Display events supply an icon, name and
 * tooltip, and AfterLoad loads any child collection that is not loaded yet. GetPanelFields,
 * GetBounds, IsListListGroup, GetPage and IsVisible walk the group tree up through Parent() or
 * down through PANELGROUPS.
 */
using com.obrivia.doc;
using com.obrivia.ids;
using System;
using System.Collections;
using System.Threading;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Document type derived from OggettoRTC. Property indices 1 to 20 and collection indices 1 to
	/// 3 are two separate numbering spaces. Each must match the slots registered in
	/// GetDOMD_PanelGroup and the switch cases in SetPropByIndex and GetCollByIndex.
	/// </summary>
	[Serializable]
	public class PanelGroup : OggettoRTC
	{
		//substitutions for Guid
		public const int PANELGROUP_GUID = 1;
		//substitutions for Application
		public const int PANELGROUP_APPLICATION = 2;
		//substitutions for Form
		public const int PANELGROUP_FORM = 3;
		//substitutions for Frame
		public const int PANELGROUP_FRAME = 4;
		//substitutions for Parent
		public const int PANELGROUP_PARENT = 5;
		//substitutions for Derived
		public const int PANELGROUP_DERIVED = 6;
		//substitutions for Sequence
		public const int PANELGROUP_SEQUENCE = 7;
		//substitutions for Type
		public const int PANELGROUP_TYPE = 8;
		//substitutions for IsPage
		public const int PANELGROUP_ISPAGE = 9;
		//substitutions for Name
		public const int PANELGROUP_NAME = 10;
		//substitutions for Description
		public const int PANELGROUP_DESCRIPTION = 11;
		//substitutions for VisualStyle
		public const int PANELGROUP_VISUALSTYLE = 12;
		//substitutions for Icon
		public const int PANELGROUP_ICON = 13;
		//substitutions for ListHeaderPosition
		public const int PANELGROUP_LISTHEADPOSI = 14;
		//substitutions for FormHeaderPosition
		public const int PANELGROUP_FORMHEADPOSI = 15;
		//substitutions for Visible
		public const int PANELGROUP_VISIBLE = 16;
		//substitutions for Enabled
		public const int PANELGROUP_ENABLED = 17;
		//substitutions for RTCCancollapse
		public const int PANELGROUP_RTCCANCOLLAP = 18;
		//substitutions for RTCCollapsed
		public const int PANELGROUP_RTCCOLLAPSED = 19;
		//substitutions for Vertical
		public const int PANELGROUP_VERTICAL = 20;


		//substitutions for RTCUPanelGroups
		public const int PANELGROUP_RTCUPANEGROU = 1;
		//substitutions for PanelGroups
		public const int PANELGROUP_PANELGROUPS = 2;
		//substitutions for PanelFields
		public const int PANELGROUP_PANELFIELDS = 3;


		//max number of vars used by document
		public const int MAX_VARS = 20;

		//max number of vars at the base document
		public const int BASE_VARS = 0;

		//max number of collections at the base document
		public const int BASE_COLLS = 0;

		/// <summary>
		/// Assigned only by the first SetMainFrm call that finds it null. Later calls keep the
		/// first value. The catch blocks below dereference it, so an error raised before wiring
		/// surfaces as a second exception.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		/// <summary>
		/// Replaced only when SetMainFrm receives a non-null database whose DBSize is larger than
		/// this one's, or when none is held yet.
		/// </summary>
		private IMDBObj IMDB = null;
		/// <summary>
		/// Shared by all instances and built lazily by GetDOMD_PanelGroup under LockClass. Changes
		/// made through SetPropertyConcept therefore affect every PanelGroup.
		/// </summary>
		private static DOMDObj MDOPanelGroup = null;

		/// <summary>
		/// Each get/set pair below reads or writes one slot by its constant index through
		/// GetPropDirect and ChangePropDirect. Every setter passes false as the third argument, and
		/// SetPropByIndex dispatches to these setters.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(PANELGROUP_GUID);
		}
		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_GUID, NewValue, false);
		}
		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(PANELGROUP_APPLICATION);
		}
		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_APPLICATION, NewValue, false);
		}
		public IDVariant getFORM()
		{
			return GetPropDirect(PANELGROUP_FORM);
		}
		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_FORM, NewValue, false);
		}
		public IDVariant getFRAME()
		{
			return GetPropDirect(PANELGROUP_FRAME);
		}
		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_FRAME, NewValue, false);
		}
		public IDVariant getPARENT()
		{
			return GetPropDirect(PANELGROUP_PARENT);
		}
		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_PARENT, NewValue, false);
		}
		public IDVariant getDERIVED()
		{
			return GetPropDirect(PANELGROUP_DERIVED);
		}
		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_DERIVED, NewValue, false);
		}
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(PANELGROUP_SEQUENCE);
		}
		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_SEQUENCE, NewValue, false);
		}
		public IDVariant getTYPE()
		{
			return GetPropDirect(PANELGROUP_TYPE);
		}
		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_TYPE, NewValue, false);
		}
		/// <summary>
		/// ISPAGE is compared with "Y" by OnGetIcon, GetPage and IsVisible. Any other value,
		/// including empty, counts as not a page.
		/// </summary>
		public IDVariant getISPAGE()
		{
			return GetPropDirect(PANELGROUP_ISPAGE);
		}
		public void setISPAGE(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_ISPAGE, NewValue, false);
		}
		public IDVariant getNAME()
		{
			return GetPropDirect(PANELGROUP_NAME);
		}
		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_NAME, NewValue, false);
		}
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(PANELGROUP_DESCRIPTION);
		}
		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_DESCRIPTION, NewValue, false);
		}
		public IDVariant getVISUALSTYLE()
		{
			return GetPropDirect(PANELGROUP_VISUALSTYLE);
		}
		public void setVISUALSTYLE(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_VISUALSTYLE, NewValue, false);
		}
		public IDVariant getICON()
		{
			return GetPropDirect(PANELGROUP_ICON);
		}
		public void setICON(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_ICON, NewValue, false);
		}
		public IDVariant getLISTHEADPOSI()
		{
			return GetPropDirect(PANELGROUP_LISTHEADPOSI);
		}
		public void setLISTHEADPOSI(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_LISTHEADPOSI, NewValue, false);
		}
		public IDVariant getFORMHEADPOSI()
		{
			return GetPropDirect(PANELGROUP_FORMHEADPOSI);
		}
		public void setFORMHEADPOSI(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_FORMHEADPOSI, NewValue, false);
		}
		/// <summary>
		/// VISIBLE is compared with "Y" by IsVisible. For a non-page group it only takes effect
		/// when the parent group is visible.
		/// </summary>
		public IDVariant getVISIBLE()
		{
			return GetPropDirect(PANELGROUP_VISIBLE);
		}
		public void setVISIBLE(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_VISIBLE, NewValue, false);
		}
		public IDVariant getENABLED()
		{
			return GetPropDirect(PANELGROUP_ENABLED);
		}
		public void setENABLED(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_ENABLED, NewValue, false);
		}
		public IDVariant getRTCCANCOLLAP()
		{
			return GetPropDirect(PANELGROUP_RTCCANCOLLAP);
		}
		public void setRTCCANCOLLAP(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_RTCCANCOLLAP, NewValue, false);
		}
		public IDVariant getRTCCOLLAPSED()
		{
			return GetPropDirect(PANELGROUP_RTCCOLLAPSED);
		}
		public void setRTCCOLLAPSED(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_RTCCOLLAPSED, NewValue, false);
		}
		public IDVariant getVERTICAL()
		{
			return GetPropDirect(PANELGROUP_VERTICAL);
		}
		public void setVERTICAL(IDVariant NewValue)
		{
			ChangePropDirect(PANELGROUP_VERTICAL, NewValue, false);
		}
		/// <summary>
		/// Created together with the instance, so SetMainFrm can push MainFrm and imdb into them
		/// through GetCollByIndex before anything is loaded.
		/// </summary>
		public IDCollection RTCUPANEGROU = new IDCollection();
		public IDCollection PANELGROUPS = new IDCollection();
		public IDCollection PANELFIELDS = new IDCollection();

		/// <summary>
		/// Leaves MainFrm, IMDB and the property array unset until SetMainFrm is called.
		/// </summary>
		public PanelGroup()
		{
		}
		/// <summary>
		/// A null entry point skips wiring entirely, so imdb is ignored in that case as well.
		/// </summary>
		public PanelGroup(MyWebEntryPoint w, IMDBObj imdb)
		{
			if (w != null) {
				SetMainFrm(w, imdb);
			}
		}
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// Example: a held IMDB of DBSize 10 is replaced by one of size 12, while one of size 8
			// is ignored. A null imdb never triggers an update on its own.
			bool UpdMetaData = (imdb != null && (null == IMDB || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));

			// Work is done on the first wiring, or on a later call that brings a larger metadata
			// database. Otherwise the call is a no-op and the base class is not notified again.
			if (null == MainFrm || UpdMetaData == true) {
				if (null == MainFrm) {
					MainFrm = (MyWebEntryPoint)mainfrm;
				}
				// On a first wiring with a null imdb, this assignment leaves IMDB null.
				IMDB = (IMDBObj)imdb;

				// The property array is sized MAX_VARS and initialized only once. Later rewiring
				// keeps the current values.
				if (aVars == null) {
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}

				// Collection indices are 1-based, matching the constants. GetMD already needs
				// MainFrm, which has been set above.
				DOMDObj MD = GetMD();
				for (int i = 1; i <= MD.GetNumColl(); i++) {
					IDCollection c = GetCollByIndex(i);
					c.MainFrm = MainFrm;
					c.imdb = imdb;
				}
				// The base class is informed last, after this level and its collections are wired.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		public override object GetMainFrm()
		{
			return MainFrm;
		}
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null) {
				return MainFrm.DocHelper;
			}
			return null;
		}
		public override object GetIMDB()
		{
			return IMDB;
		}
		public override void RefreshUI()
		{
			if (MainFrm != null) {
				MainFrm.RefreshUI = true;
			}
		}
		public override ArrayList GetModifiedList()
		{
			if (MainFrm != null) {
				return MainFrm.DOModifiedList;
			}
			return null;
		}
		public override Hashtable GetSchemaCache()
		{
			if (MainFrm != null) {
				return MainFrm.SchemaCache;
			}
			return null;
		}
		/// <summary>
		/// Open true asks RTCDBObject for DBO() and false asks for GetDB(). Any exception,
		/// including an unset MainFrm, is swallowed and the base implementation answers instead.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try {
				return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			} catch (Exception) {
			}
			return base.GetDBObj(Open);
		}
		/// <summary>
		/// When non-null, CreatePanelGroup builds instances through the application by this name
		/// instead of calling the constructor.
		/// </summary>
		private static string ClassName = null;
		private static object LockClass = new object();
		/// <summary>
		/// Takes LockClass so the name cannot change while CreatePanelGroup is using it.
		/// </summary>
		public static void SetClassName(string cn)
		{
			Monitor.Enter(LockClass);
			try {
				ClassName = cn;
			} finally {
				Monitor.Exit(LockClass);
			}
		}
		/// <summary>
		/// The whole build runs under LockClass, so concurrent first callers wait and all receive
		/// the same object. The early return still releases the lock through finally.
		/// </summary>
		public static DOMDObj GetDOMD_PanelGroup()
		{
			Monitor.Enter(LockClass);
			try {
				if (MDOPanelGroup != null) {
					return MDOPanelGroup;
				}

				MDOPanelGroup = new DOMDObj();

				MDOPanelGroup.ObjTag = "PanelGroup";
				MDOPanelGroup.ObjGUID = "DD550C94-E470-4C9A-B217-EB18F01A8965";
				MDOPanelGroup.UIName = "Panel Group";
				MDOPanelGroup.Services = 0; // vero se l'oggetto implementa il doc.services
				MDOPanelGroup.BaseProps = 0; // le property di questo documento partono da questo indice
				MDOPanelGroup.BaseColls = 0; // le collezioni di questo documento partono da questo indice
				// Properties of the OggettoRTC base document are reached through this link.
				// BaseProps and BaseColls at 0 mean this level's indices start at 1.
				MDOPanelGroup.BaseMD = MyMDOInit.GetMetaData("OggettoRTC"); // metadata del documento base se esiste
				MDOPanelGroup.DBCode = "RTC_PanelGroups";
				MDOPanelGroup.DBSchema = "";
				MDOPanelGroup.SequenceCode = "RTC_PanelGroups_$F";
				MDOPanelGroup.DBType = 65536;

				// metadata del documento (property e collezioni)
				MDOPanelGroup.AddQuery("C6B4FDE0-92AD-4F16-B150-10A2E8B9B1F0","RTCPanelGroups_PK","select 1 from RTC_PanelGroups where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);
				// Sizes the property table before the SetProp calls fill indices 1 through
				// MAX_VARS.
				MDOPanelGroup.SetNumProp(MAX_VARS);
				// GUID is the only primary-key property. It is not nullable and is 36 characters
				// long. The query registered above checks for existing rows by this column.
				DOMDProp PRD1 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_GUID, PRD1); PRD1.Index = PANELGROUP_GUID; PRD1.ObjTag = "GUID"; PRD1.Name = "Guid"; PRD1.UIName = "Guid"; PRD1.GUID = "E0B68402-66D9-4753-82DD-8ABC17356424"; PRD1.DataType = 5; PRD1.MaxLength = 36;PRD1.vScale = 0; PRD1.DBCode = "RTC_Guid"; PRD1.PK = true; PRD1.Nullable = false;
				DOMDProp PRD2 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_APPLICATION, PRD2);PRD2.Index = PANELGROUP_APPLICATION; PRD2.ObjTag = "APPLICATION"; PRD2.Name = "Application"; PRD2.UIName = "Application"; PRD2.GUID = "69B0E55D-78AB-41AE-B570-59761333DE7F"; PRD2.DataType = 5; PRD2.MaxLength = 36; PRD2.vScale = 0; PRD2.DBCode = "RTC_Application";
				DOMDProp PRD3 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_FORM, PRD3);PRD3.Index = PANELGROUP_FORM; PRD3.ObjTag = "FORM"; PRD3.Name = "Form"; PRD3.UIName = "Form"; PRD3.GUID = "FF6F5A5B-A0C2-4DA4-964E-36193A8FF6D7"; PRD3.DataType = 5; PRD3.MaxLength = 36; PRD3.vScale = 0; PRD3.DBCode = "RTC_Form";
				DOMDProp PRD4 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_FRAME, PRD4);PRD4.Index = PANELGROUP_FRAME; PRD4.ObjTag = "FRAME"; PRD4.Name = "Frame"; PRD4.UIName = "Frame"; PRD4.GUID = "966938F6-B59B-47F8-9171-CBE3A78B8DEF"; PRD4.DataType = 5; PRD4.MaxLength = 36; PRD4.vScale = 0; PRD4.DBCode = "RTC_Frame";
				DOMDProp PRD5 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_PARENT, PRD5);PRD5.Index = PANELGROUP_PARENT; PRD5.ObjTag = "PARENT"; PRD5.Name = "Parent"; PRD5.UIName = "Parent"; PRD5.GUID = "709D2481-0341-4F5B-A63A-31A7245878AC"; PRD5.DataType = 5; PRD5.MaxLength = 36; PRD5.vScale = 0; PRD5.DBCode = "RTC_Parent";
				DOMDProp PRD6 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_DERIVED, PRD6);PRD6.Index = PANELGROUP_DERIVED; PRD6.ObjTag = "DERIVED"; PRD6.Name = "Derived"; PRD6.UIName = "Derived"; PRD6.GUID = "A8F7114D-A071-409F-A2D4-0025C89277CE"; PRD6.DataType = 5; PRD6.MaxLength = 36; PRD6.vScale = 0; PRD6.DBCode = "RTC_Derived";
				DOMDProp PRD7 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_SEQUENCE, PRD7);PRD7.Index = PANELGROUP_SEQUENCE; PRD7.ObjTag = "SEQUENCE"; PRD7.Name = "Sequence"; PRD7.UIName = "Sequence"; PRD7.GUID = "B1E7BD71-9145-43BC-B4A7-A8CAB9C110B3"; PRD7.Concept = "DO_SEQUENCE"; PRD7.DataType = 1; PRD7.MaxLength = 10; PRD7.vScale = 0; PRD7.DBCode = "RTC_Sequence";
				// In these Domain strings each caption is followed by its stored code, here "I" or
				// "U", which is why MaxLength is 1.
				DOMDProp PRD8 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_TYPE, PRD8);PRD8.Index = PANELGROUP_TYPE; PRD8.ObjTag = "TYPE"; PRD8.Name = "Type"; PRD8.UIName = "Type"; PRD8.GUID = "07C397E3-2977-4F8F-8991-09E3D73DD765"; PRD8.Domain = "\"Internal\",\"I\",\"User\",\"U\""; PRD8.DataType = 5; PRD8.MaxLength = 1; PRD8.vScale = 0; PRD8.DBCode = "RTC_Type";
				// Yes/No flags store "Y" or "N", and the helper methods below compare against the
				// stored "Y".
				DOMDProp PRD9 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_ISPAGE, PRD9);PRD9.Index = PANELGROUP_ISPAGE; PRD9.ObjTag = "ISPAGE"; PRD9.Name = "IsPage"; PRD9.UIName = "Pagina"; PRD9.GUID = "2AA61554-3610-479A-9212-DDE27A4239D7"; PRD9.Visible = true; PRD9.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD9.DataType = 12; PRD9.MaxLength = 1;PRD9.vScale = 0; PRD9.DBCode = "RTC_IsPage";
				DOMDProp PRD10 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_NAME, PRD10);PRD10.Index = PANELGROUP_NAME; PRD10.ObjTag = "NAME"; PRD10.Name = "Name"; PRD10.UIName = "Nome"; PRD10.GUID = "46587262-1306-4DF6-ACC4-DA8AC1442020"; PRD10.Visible = true; PRD10.Group = "Generale"; PRD10.DataType = 9; PRD10.MaxLength = 2000; PRD10.vScale = 0; PRD10.DBCode = "RTC_Name"; PRD10.DescribeRow = true;
				DOMDProp PRD11 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_DESCRIPTION, PRD11);PRD11.Index = PANELGROUP_DESCRIPTION; PRD11.ObjTag = "DESCRIPTION"; PRD11.Name = "Description"; PRD11.UIName = "Descrizione"; PRD11.GUID = "5E0214FB-3087-4A8E-95F8-318C3968CAA9"; PRD11.Visible = true; PRD11.Group = "Generale"; PRD11.DataType = 9; PRD11.MaxLength = 2000; PRD11.vScale = 0; PRD11.DBCode = "RTC_Description";
				DOMDProp PRD12 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_VISUALSTYLE, PRD12);PRD12.Index = PANELGROUP_VISUALSTYLE; PRD12.ObjTag = "VISUALSTYLE"; PRD12.Name = "VisualStyle"; PRD12.UIName = "Visual Style"; PRD12.GUID = "FB96AAAF-5FD1-4CE1-89B4-79977C157D12"; PRD12.Visible = true; PRD12.Concept = "DO_VISSTYLE"; PRD12.Group = "Proprietà Gruppo Pagina"; PRD12.DataType = 5; PRD12.MaxLength = 36; PRD12.vScale = 0; PRD12.DBCode = "RTC_VStyle";
				DOMDProp PRD13 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_ICON, PRD13);PRD13.Index = PANELGROUP_ICON; PRD13.ObjTag = "ICON"; PRD13.Name = "Icon"; PRD13.UIName = "Icona"; PRD13.GUID = "1277B2F2-F81F-4C67-9283-346D46CCFBA7"; PRD13.Visible = true; PRD13.Group = "Proprietà Gruppo Pagina"; PRD13.DataType = 9; PRD13.MaxLength = 2000; PRD13.vScale = 0; PRD13.DBCode = "RTC_Icon";
				// List and form header positions store the codes 1 to 4 as numbers, so DataType is
				// 1 and not a string type.
				DOMDProp PRD14 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_LISTHEADPOSI, PRD14);PRD14.Index = PANELGROUP_LISTHEADPOSI; PRD14.ObjTag = "LISTHEADPOSI"; PRD14.Name = "ListHeaderPosition"; PRD14.UIName = "Posizione Int. Lista"; PRD14.GUID = "CB1701BC-5F10-433C-A317-FA060E5A737D"; PRD14.Visible = true; PRD14.Domain = "\"Hidden\",\"1\",\"On Border\",\"2\",\"Outer\",\"3\",\"Inner\",\"4\""; PRD14.Group = "Proprietà Gruppo Pagina"; PRD14.DataType = 1; PRD14.MaxLength = 10; PRD14.vScale = 0; PRD14.DBCode = "RTC_HdrPos1";
				DOMDProp PRD15 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_FORMHEADPOSI, PRD15);PRD15.Index = PANELGROUP_FORMHEADPOSI; PRD15.ObjTag = "FORMHEADPOSI"; PRD15.Name = "FormHeaderPosition"; PRD15.UIName = "Posizione Int. Dett."; PRD15.GUID = "6AE3FCAE-27AF-46D9-9E0E-C08030366C67"; PRD15.Visible = true; PRD15.Domain = "\"Hidden\",\"1\",\"On Border\",\"2\",\"Outer\",\"3\",\"Inner\",\"4\""; PRD15.Group = "Proprietà Gruppo Pagina"; PRD15.DataType = 1; PRD15.MaxLength = 10; PRD15.vScale = 0; PRD15.DBCode = "RTC_HdrPos2";
				DOMDProp PRD16 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_VISIBLE, PRD16);PRD16.Index = PANELGROUP_VISIBLE; PRD16.ObjTag = "VISIBLE"; PRD16.Name = "Visible"; PRD16.UIName = "Visibile"; PRD16.GUID = "B73D0D0B-08E6-4B70-8532-DB6CB096BB76"; PRD16.Visible = true; PRD16.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD16.Group = "Proprietà Gruppo Pagina"; PRD16.DataType = 12; PRD16.MaxLength = 1; PRD16.vScale = 0; PRD16.DBCode = "RTC_Visible";
				DOMDProp PRD17 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_ENABLED, PRD17);PRD17.Index = PANELGROUP_ENABLED; PRD17.ObjTag = "ENABLED"; PRD17.Name = "Enabled"; PRD17.UIName = "Abilitato"; PRD17.GUID = "E2D7C867-33E6-4AFF-8D89-56F07740F0A9"; PRD17.Visible = true; PRD17.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD17.Group = "Proprietà Gruppo Pagina"; PRD17.DataType = 12; PRD17.MaxLength = 1; PRD17.vScale = 0; PRD17.DBCode = "RTC_Enabled";
				DOMDProp PRD18 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_RTCCANCOLLAP, PRD18);PRD18.Index = PANELGROUP_RTCCANCOLLAP; PRD18.ObjTag = "RTCCANCOLLAP"; PRD18.Name = "RTCCancollapse"; PRD18.UIName = "Collassabile"; PRD18.GUID = "687FEB90-7FA2-4A92-8095-EA2F02E31216"; PRD18.Visible = true; PRD18.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD18.Group = "Proprietà Gruppo Pagina"; PRD18.DataType = 12; PRD18.MaxLength = 1; PRD18.vScale = 0; PRD18.DBCode = "RTC_CanCollapse";
				DOMDProp PRD19 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_RTCCOLLAPSED, PRD19);PRD19.Index = PANELGROUP_RTCCOLLAPSED; PRD19.ObjTag = "RTCCOLLAPSED"; PRD19.Name = "RTCCollapsed"; PRD19.UIName = "Collassato"; PRD19.GUID = "3CB242A6-DF03-4BD7-B68D-E3C1F11BDE16"; PRD19.Visible = true; PRD19.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD19.Group = "Proprietà Gruppo Pagina"; PRD19.DataType = 12; PRD19.MaxLength = 1; PRD19.vScale = 0; PRD19.DBCode = "RTC_Collapsed";
				DOMDProp PRD20 = new DOMDProp(); MDOPanelGroup.SetProp(PANELGROUP_VERTICAL, PRD20);PRD20.Index = PANELGROUP_VERTICAL; PRD20.ObjTag = "VERTICAL"; PRD20.Name = "Vertical"; PRD20.UIName = "Vertical"; PRD20.GUID = "CD1745B4-D2A9-4D62-A8AA-3EF4048827EC"; PRD20.Domain = "\"Yes\",\"Y\",\"No\",\"N\""; PRD20.DataType = 12; PRD20.MaxLength = 1; PRD20.vScale = 0; PRD20.DBCode = "RTC_Vertical";
				// The count must stay 3 to agree with GetCollByIndex and the collection loop in
				// SetMainFrm.
				MDOPanelGroup.SetNumColl(3);

				// All three collections are flagged Transient. They are loaded on demand by
				// AfterLoad through LoadCollectionDirect.
				DOMDColl CLC1 = new DOMDColl(); MDOPanelGroup.SetColl(PANELGROUP_RTCUPANEGROU, CLC1);CLC1.Index = PANELGROUP_RTCUPANEGROU; CLC1.Name = "RTCUPanelGroups"; CLC1.ChildrenName = "RTCUPanelGroup"; CLC1.Transient = true; // if true, don't get or send to the server
				DOMDColl CLC2 = new DOMDColl(); MDOPanelGroup.SetColl(PANELGROUP_PANELGROUPS, CLC2);CLC2.Index = PANELGROUP_PANELGROUPS; CLC2.Name = "PanelGroups"; CLC2.ChildrenName = "PanelGroup"; CLC2.Transient = true; CLC2.Visible = true; // if true, don't get or send to the server
				DOMDColl CLC3 = new DOMDColl(); MDOPanelGroup.SetColl(PANELGROUP_PANELFIELDS, CLC3);CLC3.Index = PANELGROUP_PANELFIELDS; CLC3.Name = "PanelFields"; CLC3.ChildrenName = "PanelField"; CLC3.Transient = true; CLC3.Visible = true; // if true, don't get or send to the server
				return MDOPanelGroup;
			} finally {
				Monitor.Exit(LockClass);
			}
		}
		/// <summary>
		/// Returns the shared metadata and runs IOTConnector.InitMetadata on it with this
		/// instance's entry point on every call.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj MD = GetDOMD_PanelGroup();
			IOTConnector.InitMetadata(GetMainFrm(), MD);
			return MD;
		}
		/// <summary>
		/// Any exception from the lookup is logged to standard error and reported as null instead
		/// of being thrown.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try {
				return MyMDOInit.GetMetaData(ClassName);
			} catch (Exception e) {
				Console.Error.WriteLine("[PanelGroup.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		/// <summary>
		/// Tries the local factory first, then the entry point's factory, and wires the result to
		/// this document's MainFrm and IMDB. If both return null, the SetMainFrm call throws, and
		/// the catch turns that into a logged null.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try {
				IDDocument doc = MyMDOInit.CreateDocument(ClassName);
				if (doc == null && MainFrm != null) {
					doc = MainFrm.CreateDocument(ClassName);
				}
				doc.SetMainFrm(MainFrm, IMDB);
				return doc;
			} catch (Exception e) {
				Console.Error.WriteLine("[PanelGroup.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		/// <summary>
		/// Defaults are applied before MDOInit.Init, so that initializer sees default values
		/// already in place.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}
		public static PanelGroup CreatePanelGroup()
		{
			return CreatePanelGroup(null,null);
		}
		public static PanelGroup CreatePanelGroup(object mainfrm, object imdb)
		{
			return CreatePanelGroup(mainfrm,imdb,null);
		}
		/// <summary>
		/// Without ClassName, the result is a plain new PanelGroup. With ClassName, mainfrmCF
		/// replaces a null mainfrm, and if both are null the result is null. A name without a dot
		/// is created by the application. For "A.B.Group", DSpace becomes "A.B" and "Group" is
		/// created by that component. A missing component records a message and returns null.
		/// </summary>
		public static PanelGroup CreatePanelGroup(object mainfrm, object imdb, object mainfrmCF)
		{
			PanelGroup dummy = null;

			Monitor.Enter(LockClass);
			try {
				if (ClassName == null) {
					dummy = new PanelGroup((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				} else {
					if (mainfrm == null) {
						mainfrm = mainfrmCF;
					}
					if (mainfrm != null) {
						IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
						if (ClassName.LastIndexOf('.') == -1) {
							// The cast throws if the application returns a document that is not a
							// PanelGroup.
							dummy = (PanelGroup)app.CreateDocument(ClassName);
						} else {
							string DSpace = ClassName.Substring(0,ClassName.LastIndexOf('.'));
							WebEntryPoint DomainMD = app.GetCompFromNameSpace(DSpace);
							if (DomainMD != null) {
								dummy = (PanelGroup)DomainMD.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							} else {
								app.getDTTObj().AddMsg(1,"",191,"CreatePanelGroup","Can't find component " + DSpace + " while handling PanelGroup class factory");
								app.getDTTObj().AddParameter("","","ClassName",ClassName);
							}
						}
					}
				}
			} finally {
				Monitor.Exit(LockClass);
			}
			return dummy;
		}
		public static bool IsMyInstance(object obj)
		{
			return obj is PanelGroup;
		}
		/// <summary>
		/// False gives the short type name, and true gives the namespace-qualified name.
		/// </summary>
		public static string GetClassName(bool FullName)
		{
			if (FullName == false) {
				return typeof(PanelGroup).Name;
			}
			return typeof(PanelGroup).FullName;
		}
		/// <summary>
		/// Alters the Concept of one property in the shared metadata, so every instance sees the
		/// change. The lock is taken on that property object, not on LockClass.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj MD = GetDOMD_PanelGroup();
			DOMDProp Prop = MD.GetProp(PropIdx.intValue());
			Monitor.Enter(Prop);
			try {
				Prop.Concept = Concept.stringValue();
			} finally {
				Monitor.Exit(Prop);
			}
		}
		/// <summary>
		/// OnShow may rewrite the form name taken from the metadata. An empty result means no form
		/// is opened and null is returned.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj MD = GetMD();
			IDVariant formName = new IDVariant(MD.FormName);
			OnShow(formName);
			if (formName.stringValue().Length > 0) {
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), formName.stringValue(), OpenAs, this);
			}
			return null;
		}
		/// <summary>
		/// Indices outside 1 to 20 fall through to the base document.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue) 
		{
			switch(Idx) {
				case PANELGROUP_GUID:
					setGUID(NewValue);
					return;
				case PANELGROUP_APPLICATION:
					setAPPLICATION(NewValue);
					return;
				case PANELGROUP_FORM:
					setFORM(NewValue);
					return;
				case PANELGROUP_FRAME:
					setFRAME(NewValue);
					return;
				case PANELGROUP_PARENT:
					setPARENT(NewValue);
					return;
				case PANELGROUP_DERIVED:
					setDERIVED(NewValue);
					return;
				case PANELGROUP_SEQUENCE:
					setSEQUENCE(NewValue);
					return;
				case PANELGROUP_TYPE:
					setTYPE(NewValue);
					return;
				case PANELGROUP_ISPAGE:
					setISPAGE(NewValue);
					return;
				case PANELGROUP_NAME:
					setNAME(NewValue);
					return;
				case PANELGROUP_DESCRIPTION:
					setDESCRIPTION(NewValue);
					return;
				case PANELGROUP_VISUALSTYLE:
					setVISUALSTYLE(NewValue);
					return;
				case PANELGROUP_ICON:
					setICON(NewValue);
					return;
				case PANELGROUP_LISTHEADPOSI:
					setLISTHEADPOSI(NewValue);
					return;
				case PANELGROUP_FORMHEADPOSI:
					setFORMHEADPOSI(NewValue);
					return;
				case PANELGROUP_VISIBLE:
					setVISIBLE(NewValue);
					return;
				case PANELGROUP_ENABLED:
					setENABLED(NewValue);
					return;
				case PANELGROUP_RTCCANCOLLAP:
					setRTCCANCOLLAP(NewValue);
					return;
				case PANELGROUP_RTCCOLLAPSED:
					setRTCCOLLAPSED(NewValue);
					return;
				case PANELGROUP_VERTICAL:
					setVERTICAL(NewValue);
					return;
			}
			base.SetPropByIndex(Idx, NewValue);
		}
		/// <summary>
		/// Indices outside 1 to 3 are resolved by the base class.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx) 
		{
			switch(Idx) {
				case PANELGROUP_RTCUPANEGROU:
					return RTCUPANEGROU;
				case PANELGROUP_PANELGROUPS:
					return PANELGROUPS;
				case PANELGROUP_PANELFIELDS:
					return PANELFIELDS;
			}
			return base.GetCollByIndex(Idx);
		}
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {
		}
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
		}
		public override void InternalValidate(int Reason, IDVariant bError) {
			MDOInit.InternalValidate(this, Reason, bError);
		}
		/// <summary>
		/// Every property index yields an empty expression here.
		/// </summary>
		public override string GetDBExpr(int PropIdx) {
			return "";
		}
		public static void ImdbInit(IMDBObj IMDB) {
		}
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}
		/// <summary>
		/// ISPAGE equal to "Y" selects the page image, and every other value selects the group
		/// image.
		/// </summary>
		public override void OnGetIcon(IDVariant Icon, IDVariant IconType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) {
			try {
				if (getISPAGE().equals(new IDVariant("Y"), true)) {
					Icon.set(new IDVariant("PanelPage.jpg"));
				} else {
					Icon.set(new IDVariant("PanelGroup.jpg"));
				}
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "OnGetIcon", e);
			}
		}
		/// <summary>
		/// The base class fills Name first, then RoleItem returns an enriched version that replaces
		/// it.
		/// </summary>
		public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) {
			try {
				base.OnGetName(Name, NameType, CallerCollection, CallerForm, CallerFrame);
				Name.set(RoleItem.ArricchisciNomeXApplicazioneRuoli(this, Name, MainFrm, IMDB));
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "OnGetName", e);
			}
		}
		/// <summary>
		/// The tooltip starts as a copy of DESCRIPTION and is then replaced by RoleItem's enriched
		/// version of it.
		/// </summary>
		public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) {
			try {
				Tooltip.set(new IDVariant(getDESCRIPTION()));
				Tooltip.set(RoleItem.ArricchisciTooltipXApplicazioneRuoli(this, Tooltip, MainFrm, IMDB));
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "OnGetTooltip", e);
			}
		}
		/// <summary>
		/// Each child collection whose Loaded() value equals 0 is loaded directly, in the order
		/// PANELGROUPS, PANELFIELDS, RTCUPANEGROU. The base AfterLoad runs only after this.
		/// </summary>
		public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections) {
			try {
				if (new IDVariant(PANELGROUPS.Loaded()).equals(new IDVariant(0L),true) ) {
					LoadCollectionDirect(PANELGROUPS);
				}
				if (new IDVariant(PANELFIELDS.Loaded()).equals(new IDVariant(0L),true) ) {
					LoadCollectionDirect(PANELFIELDS);
				}
				if (new IDVariant(RTCUPANEGROU.Loaded()).equals(new IDVariant(0L),true) ) {
					LoadCollectionDirect(RTCUPANEGROU);
				}
				base.AfterLoad(AlreadyLoaded, LoadedCollections);
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "AfterLoad", e);
			}
		}
		/// <summary>
		/// Appends depth-first without clearing coll: this group's fields come first, then each
		/// nested group's fields in collection order. A nested call reports its own errors, and its
		/// -1 result is not checked here.
		/// </summary>
		public virtual int GetPanelFields(IDCollection coll) {
			try {
				foreach (PanelField itm in PANELFIELDS.GetLoopCollection()) {
					coll.Add(itm, null, true, false);
				}

				foreach (PanelGroup pgs in PANELGROUPS.GetLoopCollection()) {
					pgs.GetPanelFields(coll);
				}
				return 0;
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "GetPanelFields", e);
				return -1;
			}
		}
		/// <summary>
		/// Layout 0 is the list layout and 1 is the form layout. Any other value leaves all outputs
		/// untouched and returns 0. The incoming width and height act as lower bounds, because they
		/// are only replaced by larger extents.
		/// </summary>
		public virtual int GetBounds(IDVariant Layout, IDVariant x, IDVariant y, IDVariant width, IDVariant height) {
			try {
				switch (Layout.intValue()) {
				case 0: // lista
					// For a list-list group, only width changes. It grows by the LISTWIDTH of
					// every field in the whole subtree that shows in list ("L") and reports
					// IsVisible().
					if (IsListListGroup()) {
						IDCollection col = new IDCollection();
						GetPanelFields(col);
						foreach (PanelField itm in col.GetLoopCollection()) {
							if (itm.getSHOWINLIST().equals(new IDVariant("L"),true) && itm.IsVisible()) {
								width.set(IDL.Add(width, itm.getLISTWIDTH()));
							}
						}
					} else {
						// -1 marks "no minimum yet", so the first field always sets x and y. These
						// loops read only this group's direct fields, not nested groups.
						x.set(new IDVariant(-1L));
						y.set(new IDVariant(-1L));
						foreach (PanelField lpNV in PANELFIELDS.GetLoopCollection()) {
							// compareTo greater than 0 means the current x is larger than this
							// field's position, so the smaller position is kept.
							if (x.compareTo(lpNV.getLISTXPOS(),true)>0 || x.equals(new IDVariant(-1L),true)) {
								x.set(lpNV.getLISTXPOS());
							}
							if (y.compareTo(lpNV.getLISTYPOS(),true)>0 || y.equals(new IDVariant(-1L),true)) {
								y.set(lpNV.getLISTYPOS());
							}
						}
						foreach (PanelField lpWH in PANELFIELDS.GetLoopCollection()) {
							// Extent is position plus size minus the minimum. Example: fields at
							// (10,20) sized 100x30 and at (50,40) sized 80x20 give x=10, y=20,
							// width=max(100,120)=120 and height=max(30,40)=40.
							IDVariant tmpWidth = IDL.Sub(IDL.Add(lpWH.getLISTWIDTH(),lpWH.getLISTXPOS()),x);
							IDVariant tmpHeight = IDL.Sub(IDL.Add(lpWH.getLISTHEIGHT(),lpWH.getLISTYPOS()),y);
							if (tmpWidth.compareTo(width,true)>0) {
								width.set(new IDVariant(tmpWidth));
							}
							if (tmpHeight.compareTo(height,true)>0) {
								height.set(new IDVariant(tmpHeight));
							}
						}
						// Adds a margin: the box moves 2 up and left and grows by 8 each way. The
						// example becomes x=8, y=18, width=128, height=48. With no fields, x and y
						// end at -3.
						x.set(IDL.Sub(x,new IDVariant(2L)));
						y.set(IDL.Sub(y,new IDVariant(2L)));
						width.set(IDL.Add(width,new IDVariant(8L)));
						height.set(IDL.Add(height,new IDVariant(8L)));

					}
					break;
				case 1: // form
					// Same calculation as the list branch, using the FORM position and size
					// properties of the direct fields.
					x.set(new IDVariant(-1L));
					y.set(new IDVariant(-1L));
					foreach (PanelField lpNF in PANELFIELDS.GetLoopCollection()) {
						if (x.compareTo(lpNF.getFORMXPOS(),true)>0 || x.equals(new IDVariant(-1L),true)) {
							x.set(lpNF.getFORMXPOS());
						}
						if (y.compareTo(lpNF.getFORMYPOS(),true)>0 || y.equals(new IDVariant(-1L),true)) {
							y.set(lpNF.getFORMYPOS());
						}
					}
					foreach (PanelField lpDF in PANELFIELDS.GetLoopCollection()) {
						IDVariant tmpFormWidth = IDL.Sub(IDL.Add(lpDF.getFORMWIDTH(),lpDF.getFORMXPOS()),x);
						IDVariant tmpFormHeight = IDL.Sub(IDL.Add(lpDF.getFORMHEIGHT(),lpDF.getFORMYPOS()),y);
						if (tmpFormWidth.compareTo(width,true)>0) {
							width.set(new IDVariant(tmpFormWidth));
						}
						if (tmpFormHeight.compareTo(height,true)>0) {
							height.set(new IDVariant(tmpFormHeight));
						}
					}
					x.set(IDL.Sub(x,new IDVariant(2L)));
					y.set(IDL.Sub(y,new IDVariant(2L)));
					width.set(IDL.Add(width,new IDVariant(8L)));
					height.set(IDL.Add(height,new IDVariant(8L)));
					break;
				}
				return 0;
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "GetBounds", e);
				return -1;
			}
		}
		/// <summary>
		/// Returns as soon as one direct field both shows in list ("L") and has VISIBLE equal to
		/// "Y". Otherwise it searches nested groups recursively, and it reports false when nothing
		/// matches.
		/// </summary>
		public virtual bool IsListListGroup() {
			try {
				foreach (PanelField lpPF in PANELFIELDS.GetLoopCollection()) {
					if (lpPF.getSHOWINLIST().equals(new IDVariant("L"),true) && lpPF.getVISIBLE().equals(new IDVariant("Y"),true)) {
						return new IDVariant(-1L).booleanValue();
					}
				}
				foreach (PanelGroup lpPG in PANELGROUPS.GetLoopCollection()) {
					if (lpPG.IsListListGroup()) {
						return new IDVariant(-1L).booleanValue();
					}
				}
				return new IDVariant(0L).booleanValue();
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "IsListListGroup", e);
				return false;
			}
		}
		/// <summary>
		/// Walks up the parent chain. A group flagged as a page returns its own GUID, and reaching
		/// a Panel parent returns an empty string. Any other parent is cast to PanelGroup, and a
		/// failed cast ends in the catch with an empty IDVariant.
		/// </summary>
		public virtual IDVariant GetPage() {
			try {
				if (getISPAGE().equals(new IDVariant("Y"),true)) {
					return getGUID();
				}
				if (Panel.IsMyInstance(Parent())) {
					return new IDVariant("");
				}
				PanelGroup parentPanelGroup = null;
				parentPanelGroup = (PanelGroup)Parent();
				return parentPanelGroup.GetPage();
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "GetPage", e);
				return new IDVariant();
			}
		}
		/// <summary>
		/// A page is judged by its own VISIBLE alone, so recursion stops at the nearest page
		/// ancestor. For a non-page group whose parent is a group, the parent's result gates its
		/// own flag. Example: a non-page child under a hidden page is hidden even with VISIBLE "Y".
		/// </summary>
		public virtual bool IsVisible() {
			try {
				if (getISPAGE().equals(new IDVariant("Y"),true)) {
					return getVISIBLE().equals(new IDVariant("Y"),true);
				}
				IDVariant b = new IDVariant(-1L);
				if (PanelGroup.IsMyInstance(Parent())) {
					PanelGroup parentPanelGroup = (PanelGroup)Parent();
					b = new IDVariant(parentPanelGroup.IsVisible());
				}
				if (b.booleanValue()) {
					b = new IDVariant(getVISIBLE().equals(new IDVariant("Y"),true));
				}
				return b.booleanValue();
			} catch(Exception e) {
				MainFrm.ErrObj.ProcError("PanelGroup", "IsVisible", e);
				return false;
			}
		}
	}
}
