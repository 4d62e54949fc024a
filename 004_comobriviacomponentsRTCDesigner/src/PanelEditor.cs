/*
 * Shows a panel document as an editable report. Each field, list column, group and page of the
 * panel becomes a row in the in-memory table TBL_PANELBOXES, and the book BUK_PANEL draws those
 * rows as positioned boxes. InitPanel rebuilds that table and the OBJECTS map from the panel after
 * an UpdateScreen message, a page change or an edit. PANELEDITOR_PANELBOXES1 and
 * PANELEDITOR_PANELBOXES2 then link the rows into the two result tables that the EDITORREPORT and
 * REPORTPAGINE reports read. The formatting handlers place and style the HEADER and VALUE boxes by
 * row type, hiding rows of the other layout (SHOWLIST) or another page (SELECTEDPAGE). Box
 * transforms, drags and drops convert millimetres back to pixels, write the result into the
 * PanelField, select it, show it in the parent and rebuild through InitPanel.
 */
using System;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Panel editor form.
	/// </summary>
	[Serializable]
	public class PanelEditor
		: MyWebForm
	{
		/// <summary>
		/// Id for the MASTRO master page.
		/// </summary>
		private const int BUK_PANEL_MST_MASTRO = 1;
		
		/// <summary>
		/// Id for the CorpoPagina box of the master page MASTRO.
		/// </summary>
		private const int BUK_PANEL_RPTBOX_CORPOPAGINA = 2;
		
		/// <summary>
		/// Id for the EDITORREPORT report.
		/// </summary>
		private const int BUK_PANEL_RPT_EDITORREPORT = 3;
		
		/// <summary>
		/// Id for the PAGINE section.
		/// </summary>
		private const int BUK_PANEL_SEC_PAGINE = 4;
		
		/// <summary>
		/// Id for the SUBBOX box of the section PAGINE.
		/// </summary>
		private const int BUK_PANEL_RPTBOX_SUBBOX = 5;
		
		/// <summary>
		/// Id for the DETTAGLIO section.
		/// </summary>
		private const int BUK_PANEL_SEC_DETTAGLIO = 6;
		
		/// <summary>
		/// Id for the Header box of the section DETTAGLIO.
		/// </summary>
		private const int BUK_PANEL_RPTBOX_HEADER = 7;
		
		/// <summary>
		/// Id for the Span span of the box Header.
		/// </summary>
		private const int BUK_PANEL_SPAN_SPAN = 8;
		
		/// <summary>
		/// Id for the Value box of the section DETTAGLIO.
		/// </summary>
		private const int BUK_PANEL_RPTBOX_VALUE = 9;
		
		/// <summary>
		/// Id for the TabVal span of the box Value.
		/// </summary>
		private const int BUK_PANEL_SPAN_TABVAL = 10;
		
		/// <summary>
		/// Id for the REPORTPAGINE report.
		/// </summary>
		private const int BUK_PANEL_RPT_REPORTPAGINE = 11;
		
		/// <summary>
		/// Id for the PAGINA section.
		/// </summary>
		private const int BUK_PANEL_SEC_PAGINA = 12;
		
		/// <summary>
		/// Id for the HEADER1 box of the section PAGINA.
		/// </summary>
		private const int BUK_PANEL_RPTBOX_HEADER1 = 13;
		
		/// <summary>
		/// Id for the HeaderBoxes span of the box HEADER1.
		/// </summary>
		private const int BUK_PANEL_SPAN_HEADERBOXES = 14;
		/// <summary>
		/// The same entry point the base form receives, kept with its concrete type so the form can
		/// reach the command, role, timer, error, debug and unit-conversion objects it calls. Init
		/// sets it before anything else runs, and every handler's error path uses it, so it must
		/// not be null once Init has run.
		/// </summary>
		internal MyWebEntryPoint MainFrm;
		/// <summary>
		/// Report engine wrapper over BKW_PANEL. Every master page, report, section, box and span
		/// id in the constants above is addressed through it, and GetReportColumn on it gives the
		/// handlers the current row of EDITORREPORT or REPORTPAGINE.
		/// </summary>
		internal CIDREObj BUK_PANEL;
		/// <summary>
		/// The book control placed in frame 1. Each OBook event override near the end of the class
		/// forwards to a BUK_PANEL_ handler only when the sender is this instance.
		/// </summary>
		internal OBook BKW_PANEL;
		/// <summary>
		/// Panel document being edited, set by OnChangeDocument. Apart from the master page
		/// formatting, which returns early when it is null, the handlers and InitPanel read it
		/// without a check, so a document has to be attached before they run.
		/// </summary>
		private Panel PANEL;

		/// <summary>
		/// Declares the schema of every in-memory table this form uses on the given IMDB.
		/// SetMainFrm and SetSubMainFrm call it on a new IMDB before linking it to the main one, so
		/// the table codes and field definitions exist before any report query or lookup touches
		/// them.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			Init_TBL_PANELBOXES(IMDB);
			Init_PQRY_PANELBOXES1(IMDB);
			Init_PQRY_PANELBOXES1_RS(IMDB);
			Init_PQRY_PANELBOXES2(IMDB);
			Init_PQRY_PANELBOXES2_RS(IMDB);
			Init_QRY_RTCDESSEINV3(IMDB);
			Init_QRY_RTCDESSEINV1(IMDB);
		}
		
		/// <summary>
		/// Defines TBL_PANELBOXES, which InitPanel fills with one row per box. The field count
		/// passed to set_TblNumField is the HEADER1 constant, whose value 13 equals the number of
		/// fields defined below. The order of these fields is the order in which
		/// PANELEDITOR_PANELBOXES1 links them into columns 0 to 12 of PQRY_PANELBOXES1_RS.
		/// </summary>
		private static void Init_TBL_PANELBOXES(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.TBL_PANELBOXES, BUK_PANEL_RPTBOX_HEADER1);
			IMDB.set_TblCode(IMDBDef1.TBL_PANELBOXES, "TBL_PANELBOXES");
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, "RTC_Guid");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, "YPOSBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, "XPOSBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, "WIDTHBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, "HEIGHTBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, "HEADERBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 5, 200, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, "TYPEBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 1, 52, 0);
			// HIDEHEADBOXE, HEADABOVBOXE and ENABLEDBOXES are written by the insert helpers as
			// boolean variants. The formatting and transform code reads the first two back by
			// comparing with -1 and the enabled flag by comparing with 0.
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, "HIDEHEADBOXE");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, "HEADABOVBOXE");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, "HEADERSBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, "ENABLEDBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 1, 2, 0);
			// TABORDERBOXE and PAGEBOXES get the same parameters as the text fields. The insert
			// helpers store the tab order through IDL.ToString, and the DETTAGLIO formatting
			// compares it with the string "-1", so its text form has to be kept.
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, "TABORDERBOXE");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, 5, 52, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, "PAGEBOXES");
			IMDB.SetFldParams(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 5, 52, 0);
		}

		/// <summary>
		/// Defines the query table that the EDITORREPORT rows are shaped on. Its thirteen PQSL
		/// columns mirror TBL_PANELBOXES one for one with the same parameters, because
		/// PANELEDITOR_PANELBOXES1 links column i of the result to the matching table field. The
		/// report handlers read the columns by these codes (GUIDBOXERECO, TYPEBOXERECO and so on),
		/// so renaming one here breaks every GetReportColumn lookup on it.
		/// </summary>
		private static void Init_PQRY_PANELBOXES1(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PANELBOXES1, BUK_PANEL_RPTBOX_HEADER1);
			IMDB.set_TblCode(IMDBDef1.PQRY_PANELBOXES1, "PQRY_PANELBOXES1");
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_GUIDBOXERECO, "GUIDBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_GUIDBOXERECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_YPOSBOXERECO, "YPOSBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_YPOSBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_XPOSBOXERECO, "XPOSBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_XPOSBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_WIDTBOXERECO, "WIDTBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_WIDTBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEIGBOXERECO, "HEIGBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEIGBOXERECO, 1, 52, 0);
			// HEADBOXEREC1 receives the header text (HEADERBOXES), while HEADBOXERECO further down
			// receives the header size (HEADERSBOXES). The formatting uses the first for the SPAN
			// text and the second for box geometry.
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEADBOXEREC1, "HEADBOXEREC1");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEADBOXEREC1, 5, 200, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_TYPEBOXERECO, "TYPEBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_TYPEBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HIDHEABOXREC, "HIDHEABOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HIDHEABOXREC, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEAABOBOXREC, "HEAABOBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEAABOBOXREC, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEADBOXERECO, "HEADBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_HEADBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_ENABBOXERECO, "ENABBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_ENABBOXERECO, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_TABORDBOXREC, "TABORDBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_TABORDBOXREC, 5, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_PAGEBOXERECO, "PAGEBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1, IMDBDef1.PQSL_PANELBOXES1_PAGEBOXERECO, 5, 52, 0);
			// Leaves one empty row in the query table. The _RS table below gets no such row
			// because PANELEDITOR_PANELBOXES1 truncates and refills it before each use.
			IMDB.TblAddNew(IMDBDef1.PQRY_PANELBOXES1, 0);
		}
		
		/// <summary>
		/// Defines PQRY_PANELBOXES1_RS, the table EDITORREPORT reads (see
		/// BUK_PANEL_RPT_EDITORREPORT_InitQuery). It reuses the PQSL_PANELBOXES1 field ids so that
		/// the report's column codes resolve the same way on both tables.
		/// </summary>
		private static void Init_PQRY_PANELBOXES1_RS(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PANELBOXES1_RS, BUK_PANEL_RPTBOX_HEADER1);
			IMDB.set_TblCode(IMDBDef1.PQRY_PANELBOXES1_RS, "PQRY_PANELBOXES1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_GUIDBOXERECO, "GUIDBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_GUIDBOXERECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_YPOSBOXERECO, "YPOSBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_YPOSBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_XPOSBOXERECO, "XPOSBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_XPOSBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_WIDTBOXERECO, "WIDTBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_WIDTBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEIGBOXERECO, "HEIGBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEIGBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEADBOXEREC1, "HEADBOXEREC1");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEADBOXEREC1, 5, 200, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_TYPEBOXERECO, "TYPEBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_TYPEBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HIDHEABOXREC, "HIDHEABOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HIDHEABOXREC, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEAABOBOXREC, "HEAABOBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEAABOBOXREC, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEADBOXERECO, "HEADBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_HEADBOXERECO, 1, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_ENABBOXERECO, "ENABBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_ENABBOXERECO, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_TABORDBOXREC, "TABORDBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_TABORDBOXREC, 5, 52, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_PAGEBOXERECO, "PAGEBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES1_RS, IMDBDef1.PQSL_PANELBOXES1_PAGEBOXERECO, 5, 52, 0);
		}
		
		/// <summary>
		/// Defines the three-column query for page rows: GUID, enabled flag and caption. These are
		/// the fields PANELEDITOR_PANELBOXES2 links from type 13 rows.
		/// </summary>
		private static void Init_PQRY_PANELBOXES2(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PANELBOXES2, 3);
			IMDB.set_TblCode(IMDBDef1.PQRY_PANELBOXES2, "PQRY_PANELBOXES2");
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_GUIDBOXERECO, "GUIDBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_GUIDBOXERECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_ENABBOXERECO, "ENABBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_ENABBOXERECO, 1, 2, 0);
			// Here HEADBOXERECO carries the page caption, not a size. PANELEDITOR_PANELBOXES2
			// links it to HEADERBOXES, and the HEADERBOXES span of the PAGINA section shows it
			// through the ::HEADBOXERECO binding.
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_HEADBOXERECO, "HEADBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2, IMDBDef1.PQSL_PANELBOXES2_HEADBOXERECO, 5, 200, 0);
			IMDB.TblAddNew(IMDBDef1.PQRY_PANELBOXES2, 0);
		}
		
		/// <summary>
		/// Defines PQRY_PANELBOXES2_RS, the table REPORTPAGINE reads. It has the same fields as
		/// PQRY_PANELBOXES2 but no seed row, since it is truncated and refilled before use.
		/// </summary>
		private static void Init_PQRY_PANELBOXES2_RS(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PANELBOXES2_RS, 3);
			IMDB.set_TblCode(IMDBDef1.PQRY_PANELBOXES2_RS, "PQRY_PANELBOXES2_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_GUIDBOXERECO, "GUIDBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_GUIDBOXERECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_ENABBOXERECO, "ENABBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_ENABBOXERECO, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_HEADBOXERECO, "HEADBOXERECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_PANELBOXES2_RS, IMDBDef1.PQSL_PANELBOXES2_HEADBOXERECO, 5, 200, 0);
		}
		
		/// <summary>
		/// One-column result table for SetGroupFormPosition. Its only role is to tell, through Eof
		/// after SETGROFORPOS_RTCDESSEINV3, whether a group already has a type 12 box.
		/// </summary>
		private static void Init_QRY_RTCDESSEINV3(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.QRY_RTCDESSEINV3, 1);
			IMDB.set_TblCode(IMDBDef1.QRY_RTCDESSEINV3, "QRY_RTCDESSEINV3");
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV3, IMDBDef1.QSL_RTCDESSEINV3_GUIDBOXES, "GUIDBOXES");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV3, IMDBDef1.QSL_RTCDESSEINV3_GUIDBOXES, 5, 36, 0);
		}
		
		/// <summary>
		/// Same shape as QRY_RTCDESSEINV3, used by SetGroupListPosition to look for an existing
		/// type 10 or 11 box of a group.
		/// </summary>
		private static void Init_QRY_RTCDESSEINV1(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.QRY_RTCDESSEINV1, 1);
			IMDB.set_TblCode(IMDBDef1.QRY_RTCDESSEINV1, "QRY_RTCDESSEINV1");
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV1, IMDBDef1.QSL_RTCDESSEINV1_GUIDBOXES, "GUIDBOXES");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV1, IMDBDef1.QSL_RTCDESSEINV1_GUIDBOXES, 5, 36, 0);
		}
		/// <summary>
		/// Layout being edited: -1 means list layout and 0 means form layout. List and Form set it,
		/// IntFormLoad starts it at -1, and InitPanel forces it to a layout the panel has. The
		/// DETTAGLIO formatting hides rows of the other layout, and the master formatting asks for
		/// the bounds of this one.
		/// </summary>
		private IDVariant SHOWLIST = new IDVariant(0, 1);
		/// <summary>
		/// True after an UpdateScreen message whose Par1 is -1. While it is false, the DETTAGLIO
		/// formatting sets the extra box flags on header and value boxes; while it is true, those
		/// flags are left off.
		/// </summary>
		private IDVariant LOCKED = new IDVariant(0, 1);
		/// <summary>
		/// Maps a box GUID to the PanelField behind it. InitPanel clears and refills it, so only
		/// fields written for the current page resolve. Group, page and list-area rows are not
		/// added, so clicks and transforms on them do nothing.
		/// </summary>
		private IDMap OBJECTS = new IDMap();
		/// <summary>
		/// GUID of the field drawn in the selected style. The DETTAGLIO formatting restyles the row
		/// whose GUIDBOXERECO matches it; it is set from UpdateScreen, from the edited field after
		/// a transform and from the handled field after a drop.
		/// </summary>
		private IDVariant SELECTOBJECT = new IDVariant(0, 5);
		/// <summary>
		/// GUID of the page whose fields are shown. InitPanel takes the first page when it is
		/// empty, ChangePage sets it from the activated page row, fields on other pages are not
		/// written, and rows still carrying another page are hidden by the DETTAGLIO formatting.
		/// </summary>
		private IDVariant SELECTEDPAGE = new IDVariant(0, 5);
		/// <summary>
		/// Height given to every DETTAGLIO section. The master formatting takes it from the panel's
		/// converted Y bound before the extra 10 added for two or more pages, so the detail area
		/// does not include the page strip.
		/// </summary>
		private IDVariant DETAILHEIGHT = new IDVariant(0, 1);
		/// <summary>
		/// Builds the form against the caller's entry point. SetMainFrm gives it its own IMDB, with
		/// the tables declared, before the base class is set up.
		/// </summary>
		public PanelEditor(MyWebEntryPoint w, IMDBObj imdb)
		{
			this.SetMainFrm(w,imdb);
		}
		
		/// <summary>
		/// Creates a private IMDB sized like the main database, declares this form's tables on it
		/// and sets the main IMDB as its master before calling the base. ImdbInit runs before
		/// SetMaster and before the base call, so the tables exist before anything else sees the
		/// new database.
		/// </summary>
		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster (w.IwImdb.IMDB);
			base.SetMainFrm(w,i);
		}
		
		/// <summary>
		/// Same IMDB setup as SetMainFrm for the sub-form path; the two must stay in step when the
		/// table set changes.
		/// </summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster (w.IwImdb.IMDB);
			base.SetSubMainFrm(w,i);
		}
		
		/// <summary>
		/// Parameterless constructor. SetMainFrm or SetSubMainFrm has to run before Init, because
		/// Init passes IMDB to InitBook and the report queries name tables declared by ImdbInit.
		/// </summary>
		public PanelEditor() {}
		/// <summary>
		/// Form initialize
		/// </summary>
		/// <param name="w">Reference to the entry point object, needed by multiple form management</param>
		public override void Init(WebEntryPoint w, System.Boolean flMulti, System.Boolean flSubForm)
		{
			// The cast requires a MyWebEntryPoint; any other entry point type throws here, before
			// the base initialisation runs.
			MainFrm = (MyWebEntryPoint) w;
			
			// FormIdx is set after base.Init and before the role, timer and caption-toolbar calls
			// further down, which all pass it.
			base.Init(w, flMulti, flSubForm);
			FormIdx = MyGlb.FRM_PANELEDITOR;
			
			//Multiple form management
			if (flMulti)
			{
				MainFrm.AddMultipleForm(this, flSubForm);//Register the form to the multiple form handler
			}

			// InitializingQueries is saved and held true while the book and its reports are built.
			// It is cleared after the book setup and then set back to the saved value at the very
			// end of Init, after UpdateControls.
			bool OldInitializingQueries;
			OldInitializingQueries = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			// Fixed identity, resize modes, visual flags, design size and caption of the form.
			RTCGuid = "32D10286-F667-436E-B008-B787E9183D1A";
			ResModeW = 3;
			ResModeH = 3;
			iVisualFlags = -2049;
			DesignWidth = 824;
			DesignHeight = 714;
			Caption = new IDVariant("Panel Editor");
			// The array has two slots but only index 1 is filled; every frame loop below starts at
			// 1, so slot 0 stays null.
			Frames = new AFrame[2];
			Frames[1] = new AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 824;
			Frames[1].Height = 688;
			Frames[1].FrHidden = true;
			Frames[1].Caption = "Panel";
			Frames[1].Parent = this;
			Frames[1].FixedHeight = 688;
			// The book is created before its CIDREObj wrapper, and BookObj links the two. All
			// later set-up goes through the wrapper.
			BKW_PANEL = new OBook(this);
			BUK_PANEL = new CIDREObj(BKW_PANEL);
			BKW_PANEL.MouseClickEventDef = 7;
			BKW_PANEL.CanDrag = true;
			BKW_PANEL.CanDrop = true;
			Frames[1].Content = BKW_PANEL;
			BKW_PANEL.Height = 680;
			BKW_PANEL.Width = 816;
			BKW_PANEL.iGuid = "58D67363-0181-4E2C-9188-7D70E941DEC6";
			BKW_PANEL.Code = "BUK_PANEL";
			BKW_PANEL.BookObj = BUK_PANEL;
			BKW_PANEL.InitDefMasks();
			BUK_PANEL.FrIndex = 1;
			// InitBook binds the report engine to this form's IMDB; the report queries set later
			// with a null connection name the PQRY _RS tables of that IMDB.
			BUK_PANEL.InitBook(1, 196673, "Panel", IMDB, MainFrm.VisualStyleList);
			BUK_PANEL.InitHTML();
			BUK_PANEL.SetHTMLValidate(w.BrowserClass, w.ParamsObj().HtmlConstraints);
			BUK_PANEL.SetSize(816, 680);
			BUK_PANEL.Book.SetMainFrm(MainFrm);
			BUK_PANEL.SetRTCGuid(0, "58D67363-0181-4E2C-9188-7D70E941DEC6");
			BUK_PANEL.SetObjCode(0, "PANEL");
			// MASTRO is built first because both EDITORREPORT sections render into its CORPOPAGINA
			// box. EDITORREPORT comes before REPORTPAGINE because REPORTPAGINE is set into the
			// SUBBOX box that the EDITORREPORT setup creates.
			BUK_PANEL_MST_MASTRO_Init();
			BUK_PANEL_RPT_EDITORREPORT_Init();
			BUK_PANEL_RPT_REPORTPAGINE_Init();
			BUK_PANEL_InitLinks();
			HelpFile = "";
			MainFrm.InitializingQueries = false;
			// On a smartphone the form is undocked and keeps resize mode 3 in both directions.
			if (MainFrm.IsSmartPhone())
			{
				DockType = 0;
				Docked = false;
				ResModeW = 3;
				ResModeH = 3;
			}
			
			//Config frames
			int b;
			// Wires each frame's content to the entry point. Frame 1 holds an OBook, so for this
			// form only the OBook, collapse and caption-toolbar branches apply.
			for (b = 1; b <= (Frames.Length - 1); b++)
			{
				if (Frames[b].Content is IDPanel)
				{
					Frames[b].Content.MainFrm = w;
					Frames[b].Content.Parent = this;
					((IDPanel) Frames[b].Content).CalcLayout();
					((IDPanel) Frames[b].Content).SetDOIMDB(IMDB);
				}
				if (Frames[b].Content is OBook)
				{
					Frames[b].Content.MainFrm = w;
				}
				
				if (Frames[b].Content != null)
				{
					Frames[b].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
				}
				
				// A HasCaptionToolbar of -1 marks a frame whose caption toolbar is not decided
				// yet, so the command object is asked once and the answer stored.
				if ((Frames[b].Content != null) && Frames[b].HasCaptionToolbar == -1)
				{
					Frames[b].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[b].Index, Frames[b].Content.Code);
				}
			}
			
			//TabOrder With DO
			for (b = 1; b <= (Frames.Length - 1); b++)
			{
				// Only IDPanel frames take part in the tab-order pass; the single frame here holds
				// a book, so the loop does nothing for this form.
				if (Frames[b].Content is IDPanel)
				{
					int d;
					for (d = 0; d <= (((IDPanel) Frames[b].Content).UFields() - 1); d = d + 1)
					{
						((IDPanel) Frames[b].Content).bFields(d).UpdateSubFrame();
					}
				}
			}
			
			//Config Tabviews
			for (b = 1; b <= (Frames.Length - 1); b++)
			{
				// Only tab views are selected to their first tab; none is present here.
				if (Frames[b].Content is OTabView)
				{
					((OTabView) Frames[b].Content).SelectTab(1, true);
				}
			}
			// The base size is the frame size plus the form's padding in each direction.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);
			FocusPriority = 0;
			ActiveElement = "";
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// IntFormLoad sets SHOWLIST to list layout before the first UpdateControls draws
			// anything.
			IntFormLoad();
			// Sub-forms keep their size. Other forms are fitted to the screen unless true popups
			// are on and the form was opened with an OpenAs other than 0.
			if (!(flSubForm))
			{
				if (!(MainFrm.ParamsObj().TruePopup) || (OpenAs == 0))
				{
					Resize(w.ScreenW(), w.ScreenH());
				}
			}
			// JustLoaded makes the first UpdateControls link TBL_PANELBOXES into the report table
			// even if the table was not marked modified, and UpdateControls clears it afterwards.
			JustLoaded = true;
			UpdateControls();
			MainFrm.InitializingQueries =  OldInitializingQueries;
		}
		
		/// <summary>
		/// Command indexes are this form's command-line offset plus CMD_LIST or CMD_FORM. Each
		/// command switches the layout; the master formatting shows only the one leading to the
		/// other layout.
		/// </summary>
		public override void CmdClickCB(int CmdIdx)
		{
			if (CmdIdx == (MyGlb.CMD_LIST + BaseCmdLinIdx))
			{
				List();
			} 
			else if (CmdIdx == (MyGlb.CMD_FORM + BaseCmdLinIdx))
			{
				Form();
			}
		}
		
		public override void TimerTickCB(int TimerIdx){}
		
		/// <summary>
		/// Links the EDITORREPORT data again only when TBL_PANELBOXES changed or the form was just
		/// loaded, then redraws the book. A failure in either step is logged and the rest still
		/// runs: JustLoaded is cleared and the caption and base controls are updated.
		/// </summary>
		public override void UpdateControls()
		{
			try
			{
				if (IMDB.TblModified(IMDBDef1.TBL_PANELBOXES, 1) || JustLoaded)
				{
					PANELEDITOR_PANELBOXES1();
				}
				
				BUK_PANEL.UpdateBook();
			}
			catch(System.Exception exception)
			{
				MainFrm.DTTObj.AddException("", "PanelEditor.UpdateControls", "Exception during UpdateControls", exception);
			}
			
			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}
		
		/// <summary>
		/// IntEndModal has an empty body, so vTmp stays unset and the cancellation message below is
		/// not logged.
		/// </summary>
		public override void EndModal(int CallerIdx, bool flRis)
		{
			IDVariant vTmp = new IDVariant();
			this.IntEndModal(new IDVariant((long) CallerIdx), new IDVariant(flRis), vTmp);
			if ((vTmp.isTrue()) && MainFrm != null)
			{	
				MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
			}
		}
		
		/// <summary>
		/// Lets the base form find the book by its code. The match is exact; any other code returns
		/// null.
		/// </summary>
		public override CIDREObj SearchBook(string Code)
		{
			if (Code.Equals("BUK_PANEL"))
			{
				return BUK_PANEL;
			}
			
			//Return null if the book was not found
			return null;
		}

		public static bool IsMyInstance(object obj) 
		{
			return obj is PanelEditor;
		}

		/// <summary>
		/// FullName true gives the namespace-qualified name, false the bare class name.
		/// </summary>
		public static System.String GetClassName(bool FullName)
		{
			if (!FullName) 
			{
				return typeof(PanelEditor).Name;
			} 
			else 
			{ 
				return typeof(PanelEditor).FullName;
			}
		}

		/// <summary>
		/// Starts in list layout; InitPanel switches to form layout if the panel has no list.
		/// </summary>
		private void IntFormLoad()
		{
			try
			{
				SHOWLIST = new IDVariant(-1L);
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "Load", e_local);
			}
		}

		/// <summary>
		/// Keeps the attached document as PANEL. A document that is not a Panel fails the cast,
		/// which is reported through ProcError, and PANEL keeps its previous value.
		/// </summary>
		public override void OnChangeDocument(IDDocument OldDocument)
		{
			try
			{
				//* Questa procedura e' chiamata quando cambia il documento(se ce n'era uno gia' aperto, poi chiuso)
				PANEL = (Panel) Document();
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "OnChangeDocument", e_local);
			}
		}

		/// <summary>
		/// Only the UpdateScreen message is handled. It records the lock state and the selected
		/// field and rebuilds the boxes. Example: Par1 of -1 and a PanelField as Doc give LOCKED
		/// true and SELECTOBJECT that field's GUID. A Doc of any other type leaves SELECTOBJECT
		/// empty, so no row is highlighted.
		/// </summary>
		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{
			try
			{
				if (Message.equals(new IDVariant("UpdateScreen")))
				{
					// Par1 is converted to an integer and compared with -1: only -1 locks, and 0
					// or any other number leaves the editor unlocked.
					LOCKED = new IDVariant(IDL.ToInteger(Par1).equals(new IDVariant(-1L), true));
					SELECTOBJECT = new IDVariant("");
					if (PanelField.IsMyInstance(Doc))
					{
						PanelField o = (PanelField) Doc;
						SELECTOBJECT = o.getGUID();
					}
					
					InitPanel();
				}
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "OnSendMessage", e_local);
			}
		}

		/// <summary>
		/// Sizes the master page and its CORPOPAGINA body to the panel's extent in the current
		/// layout, and shows only the List or Form command leading to the other layout. GetBounds
		/// is asked for list bounds (0) while SHOWLIST is -1 and for form bounds (1) otherwise, the
		/// same modes SetGroupListPosition and SetGroupFormPosition use.
		/// </summary>
		private void BUK_PANEL_MST_MASTRO_OnFormattingPage()
		{
			try
			{
				// Formatting can run before a document is attached; without PANEL there is nothing
				// to size and the commands keep their visibility.
				if (PANEL == null)
				{
					return;
				}
				
				IDVariant X = new IDVariant(0, 1);
				IDVariant Y = new IDVariant(0, 1);
				IDVariant DetailStart = new IDVariant(0, 1);
				
				PANEL.GetBounds((SHOWLIST.booleanValue()) ? new IDVariant(0L) : new IDVariant(1L), X, Y, SELECTEDPAGE);
				
				// 5 px of margin is added before each value is converted from pixels to
				// millimetres. Example: bounds of 600 by 400 px become 605 by 405 px and then
				// their millimetre values; the converted height is kept in DetailStart for
				// DETAILHEIGHT.
				Y = new IDVariant(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(Y, new IDVariant(5L)), 2)), 1);
				X = new IDVariant(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(X, new IDVariant(5L)), 2)), 1);
				DetailStart = new IDVariant(Y);
				// With two or more pages the PAGINE section is shown (see
				// BUK_PANEL_SEC_PAGINE_OnFormattingSection), so the page height grows by 10 more
				// units. DetailStart has already been taken, so the detail height leaves this
				// extra out.
				if (PANEL.GetPagesCount().compareTo(new IDVariant(2L), true) >= 0)
				{
					Y = IDL.Add(Y, new IDVariant(10L));
				}
				
				// Slots 3 and 4 are the ones that take width and height in the DETTAGLIO code, so
				// the converted X and Y act here as the page's width and height. The body box gets
				// the same values so it covers the whole page.
				BUK_PANEL.set_MastroRect(BUK_PANEL_MST_MASTRO, 3, new IDVariant(X, 2).dblValue());
				BUK_PANEL.set_MastroRect(BUK_PANEL_MST_MASTRO, 4, new IDVariant(Y, 2).dblValue());
				
				//First Box of Mastro corpoPagina
				BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_CORPOPAGINA, 3, new IDVariant(X, 2).dblValue());
				BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_CORPOPAGINA, 4, new IDVariant(Y, 2).dblValue());

				DETAILHEIGHT = new IDVariant(DetailStart);

				// The List command is offered only in form layout when the panel has a list; the
				// Form command only in list layout when the panel has a form.
				MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_LIST + BaseCmdLinIdx, (SHOWLIST.equals(new IDVariant(0L), true) && PANEL.getHASLIST().equals(new IDVariant("Y"), true)));
				MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_FORM + BaseCmdLinIdx, (SHOWLIST.equals(new IDVariant(-1L), true) && PANEL.getHASFORM().equals(new IDVariant("Y"), true)));
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "MastroOnFormatting", e_local);
			}
		}
		/// <summary>
		/// Runs once per EDITORREPORT row and decides whether and where the row's HEADER and VALUE
		/// boxes appear. Rows of the other layout or another page are hidden with an early return.
		/// Visible rows get the section height, header text and tab order text, then per-type
		/// geometry converted from the stored pixels, then selection and disabled styling.
		/// </summary>
		private void BUK_PANEL_SEC_DETTAGLIO_OnFormattingSection()
		{
			try
			{
				// In list layout the form-only types are hidden: 5 and 9, the form field rows, and
				// 12, the form group frames.
				if (SHOWLIST.equals(new IDVariant(-1L), true))
				{
					if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(5L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(9L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(12L), true))
					{
						BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, false);
						BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
						return;
					}
				}
				// In form layout the list-only types are hidden: 1 (list area), 3 (list column), 6
				// and 8 (fields placed freely in the list layout), and 10 and 11 (list group
				// frames).
				if (SHOWLIST.equals(new IDVariant(0L), true))
				{
					if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(3L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(1L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(6L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(8L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(11L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(10L), true))
					{
						BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, false);
						BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
						return;
					}
				}
				// A row with an empty page shows on every page; otherwise its page must equal
				// SELECTEDPAGE. This also covers group rows, whose page comes from the group
				// itself rather than from the field that caused them.
				if ((BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "PAGEBOXERECO").compareTo(new IDVariant(""), true) != 0) && (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "PAGEBOXERECO").compareTo(SELECTEDPAGE, true) != 0))
				{
					BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, false);
					BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
					return;
				}
				// Every visible row gets the same section height, DETAILHEIGHT, set during the
				// master page formatting.
				BUK_PANEL.set_SectionHeight(BUK_PANEL_SEC_DETTAGLIO, new IDVariant(DETAILHEIGHT, 2).dblValue());
				BUK_PANEL.set_SpanText(BUK_PANEL_SPAN_SPAN, BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXEREC1").stringValue());
				// The stored tab order is text, so the -1 test is a string comparison; a value of
				// -1 shows an empty TABVAL span.
				BUK_PANEL.set_SpanText(BUK_PANEL_SPAN_TABVAL, ((BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TABORDBOXREC").compareTo(new IDVariant("-1"), true) != 0) ? BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TABORDBOXREC") : new IDVariant("")).stringValue());

				// Slots 1 to 4 of set_BoxRect are X, Y, width and height, each converted from the
				// pixel values InitPanel stored. The case numbers are the box types the insert
				// helpers write.
				switch(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").intValue())
				{
					// Type 1 is the list area: one header box over the whole list rectangle, in
					// style 29, with no value box.
					case 1: BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER, 29);
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 16777216, true);
									}
									break;
					// Type 3 is a list column: a header box as tall as HEADBOXERECO (the header
					// size) on top, and a value box starting at Y plus the header size with the
					// row's full height.
					case 3: BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER, 29);
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO").compareTo(new IDVariant(0L), true) > 0));
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									// This call replaces the visibility set from the header size
									// above, so in the end the HIDHEABOXREC flag alone decides
									// whether the column header shows.
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (!BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").booleanValue()));
									// When unlocked, the three flags and visual property 2 go on
									// the value box if the header is hidden, otherwise on the
									// header box, so exactly one box of the column carries them.
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").equals(new IDVariant(-1L), true))
										{
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_VALUE, 8388608, true);
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_VALUE, 16777216, true);
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_VALUE, 33554432, true);
											BUK_PANEL.set_BoxVisProp(BUK_PANEL_RPTBOX_VALUE, 2, false);
										} 
										else 
										{		
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 8388608, true);
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 16777216, true);
											BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 33554432, true);
											BUK_PANEL.set_BoxVisProp(BUK_PANEL_RPTBOX_HEADER, 2, false);
										}
									}
									break;
					// Type 6 is a field placed freely in the list layout; HEAABOBOXREC -1 means
					// its header sits above the value. Example with X 10, Y 20, W 100, H 40 and
					// header size 15 px: the header is 100 by 15 at (10, 20); the value starts at
					// the converted 35 plus 1 and is the converted 25 minus 1 tall.
					case 6: if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
									{
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, IDL.Add(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, IDL.Sub(MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (!BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").booleanValue()));
									}
									else
									{
										// Header on the left: the header box is header-size wide
										// and full height. The value starts at the converted X
										// plus header size, plus 1, and is the converted remaining
										// width minus 1. Same example: the header is 15 by 40, and
										// the value starts from 25 with a width of 85 before the
										// plus and minus 1.
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, IDL.Add(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, IDL.Sub(MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (!BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").booleanValue()));
									}
									// Unlocked rows of this type carry flag 33554432 on both
									// boxes, whichever header layout was used.
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_VALUE, 33554432, true);
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 33554432, true);
									}
									break;
					// Type 5 is a field in form layout. It uses the same two header layouts as
					// type 6, on the form coordinates that InitPanel stored for it.
					case 5: if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
									{
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, IDL.Add(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, IDL.Sub(MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (!BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").booleanValue()));
									}
									else
									{
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, IDL.Add(MainFrm.ConvertPxToMM(new IDVariant(IDL.Add(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, IDL.Sub(MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO")), 2)), new IDVariant(1L)).dblValue());
										BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
										BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, (!BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HIDHEABOXREC").booleanValue()));
									}
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 33554432, true);
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_VALUE, 33554432, true);
									}
									break;
					// Types 8 and 9 are STATIC items in list and form layout: a single header box
					// over the full rectangle, with no value box.
					case 8: BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 33554432, true);
									}
									break;
					case 9: BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
									if (LOCKED.equals(new IDVariant(0L), true))
									{
										BUK_PANEL.set_BoxFlag(BUK_PANEL_RPTBOX_HEADER, 33554432, true);
									}
									break;
					// Type 10 is a group header over list columns: 18 px tall at the stored Y, in
					// style 29, and shown only when its header size is not 0.
					case 10: BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_VALUE, false);
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(18, 2)).dblValue());
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, !(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO").compareTo(new IDVariant(0L), true) == 0));
									BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER, 29);
									break;
					// Types 11 and 12 are group frames: a 20 px caption box drawn 24 px above the
					// stored Y, shown when the header size is not 0, and a value box over the
					// group rectangle. Example: a group at Y 100 px gets a caption from 76 to 96
					// px.
					case 11: BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), new IDVariant(24L)), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(20, 2)).dblValue());
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, !(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO").compareTo(new IDVariant(0L), true) == 0));
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									break;
					case 12: BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 2, MainFrm.ConvertPxToMM(new IDVariant(IDL.Sub(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), new IDVariant(24L)), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_HEADER, 4, MainFrm.ConvertPxToMM(new IDVariant(20, 2)).dblValue());
									BUK_PANEL.set_BoxVisible(BUK_PANEL_RPTBOX_HEADER, !(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEADBOXERECO").compareTo(new IDVariant(0L), true) == 0));
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 2, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "YPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 1, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "XPOSBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 3, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "WIDTBOXERECO"), 2)).dblValue());
									BUK_PANEL.set_BoxRect(BUK_PANEL_RPTBOX_VALUE, 4, MainFrm.ConvertPxToMM(new IDVariant(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEIGBOXERECO"), 2)).dblValue());
									break;
				}
				
				// The selected field is restyled after the type switch, so this style replaces any
				// set above: 35 for list-area and column rows, and 33 for fields in form or list
				// layout. Static and group rows keep their style.
				if (SELECTOBJECT.equals(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO"), true))
				{
					if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(1L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(3L), true))
					{
						BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER, 35);
					} 
					else if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(6L), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").equals(new IDVariant(5L), true))
					{
						BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER, 33);
					}
				}
				
				// Rows whose enabled flag is false draw their value box in style 34, whether or
				// not they are selected.
				if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "ENABBOXERECO").equals(new IDVariant(0L), true))
				{
					BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_VALUE, 34);
				}
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "DettaglioBeforeFormatting", e_local);
			}
		}
		/// <summary>
		/// Clicking a field's box asks the parent form to show that field's properties. The GUID is
		/// read from the current EDITORREPORT row.
		/// </summary>
		private void BUK_PANEL_OnMouseClick(IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant BoxID, IDVariant Cancel )
		{
			try
			{
				WebForm MyParent = GetParent();
				
				// Nothing happens for clicks outside any box (BoxID -1), a form without a parent,
				// or a row whose GUID is empty, like the list area row.
				if (BoxID.equals(new IDVariant(-1L), true) || MyParent == null || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO").equals(new IDVariant(""), true) || BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO").equals(new IDVariant(), true))
				{
					return;
				}
				
				// GUIDs missing from OBJECTS, such as group rows, are ignored as well.
				if (OBJECTS.ContainsKey(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO")))
				{
					IDDocument o = (IDDocument) OBJECTS.get_Object(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO"));
					if (o != null)
					{
						MyParent.SendMessage(new IDVariant("ShowProperties"), this, o);
					}
				}
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PanelOnMouseClick", e_local);
			}
		}
		/// <summary>
		/// Applies a move or resize of a HEADER or VALUE box back to the field. Only properties
		/// whose value changes are written, all inside one BeginTrans and EndTrans on the field.
		/// The field is then selected and shown in the parent's property view, and the boxes are
		/// rebuilt.
		/// </summary>
		private void BUK_PANEL_OnBoxTransform(IDVariant BoxID, IDVariant NewX, IDVariant NewY, IDVariant NewWidth, IDVariant NewHeight, IDVariant Cancel )
		{
			try
			{
				// ShowDragBox is called first, also for rows that are then ignored.
				BUK_PANEL.ShowDragBox();
				
				// Rows with the empty GUID or one missing from OBJECTS, such as the list area and
				// group rows, are left as they are and nothing is rebuilt.
				if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO").equals(new IDVariant(), true) || !OBJECTS.ContainsKey(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO")))
				{
					return;
				}
				
				// The new rectangle arrives in millimetres and is converted and rounded to whole
				// pixels, the unit of the field properties and of TBL_PANELBOXES. Example: a
				// conversion giving 37.8 px stores 38.
				NewX = IDL.Round(MainFrm.ConvertMMToPX(NewX), new IDVariant(0L));
				NewY = IDL.Round(MainFrm.ConvertMMToPX(NewY), new IDVariant(0L));
				NewWidth = IDL.Round(MainFrm.ConvertMMToPX(NewWidth), new IDVariant(0L));
				NewHeight = IDL.Round(MainFrm.ConvertMMToPX(NewHeight), new IDVariant(0L));
				
				// The field comes from the map that InitPanel filled, keyed by the GUID of the
				// current EDITORREPORT row.
				PanelField Field = (PanelField) OBJECTS.get_Object(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO"));
				Field.BeginTrans();
				
				switch(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO").intValue())
				{
					// Type 5, field in form layout. The HEADER box carries the field's position,
					// and its size is split between the whole field and the header size depending
					// on where the header sits.
					case 5: //<Reg Box compatto>
						if (BoxID.equals(new IDVariant((long) BUK_PANEL_RPTBOX_HEADER)))
						{
							if (NewX.compareTo(Field.getFORMXPOS(), true) != 0)
							{
								Field.setFORMXPOS(new IDVariant(NewX, 1));
							}
							if (NewY.compareTo(Field.getFORMYPOS(), true) != 0)
							{
								Field.setFORMYPOS(new IDVariant(NewY, 1));
							}
							// Header above: a change in the header's height moves the same amount
							// into the field height. Example: a header size going from 15 to 20
							// with a field height of 40 gives a field height of 45, so the value
							// part stays at 25.
							if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
							{
								if (NewWidth.compareTo(Field.getFORMWIDTH(), true) != 0)
								{
									Field.setFORMWIDTH(new IDVariant(NewWidth, 1));
								}
								if (NewHeight.compareTo(Field.getFORMHEADSIZE(), true) != 0)
								{
									IDVariant Diff = null;
									Diff = new IDVariant(IDL.Sub(NewHeight, Field.getFORMHEADSIZE()), 1);
									Field.setFORMHEADSIZE(new IDVariant(NewHeight, 1));
									Field.setFORMHEIGHT(IDL.Add(Field.getFORMHEIGHT(), Diff));
								}
							} 
							else 
							{		
								// Header on the left: the header's width is the header size, and
								// the same difference is added to the field width so the value
								// part keeps its width.
								if (NewHeight.compareTo(Field.getFORMHEIGHT(), true) != 0)
								{
									Field.setFORMHEIGHT(new IDVariant(NewHeight, 1));
								}
								if (NewWidth.compareTo(Field.getFORMHEADSIZE(), true) != 0)
								{
									IDVariant Diff = new IDVariant(IDL.Sub(NewWidth, Field.getFORMHEADSIZE()), 1);
									Field.setFORMHEADSIZE(new IDVariant(NewWidth, 1));
									Field.setFORMWIDTH(IDL.Add(Field.getFORMWIDTH(), Diff));
								}
							}
						}
						else if (BoxID.equals(new IDVariant((long) BUK_PANEL_RPTBOX_VALUE)))
						{
							// Header above: the formatting draws the value box 1 mm lower and 1 mm
							// shorter than the value area, and here NewY moves back 4 px and
							// NewHeight grows by 4 px before the field is derived. The field's Y
							// is the value Y minus the header size, and its height the value
							// height plus the header size.
							if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
							{
								NewHeight = IDL.Add(NewHeight, new IDVariant(4L));
								NewY = IDL.Sub(NewY, new IDVariant(4L));
								if (IDL.Add(NewHeight, Field.getFORMHEADSIZE()).compareTo(IDL.Sub(Field.getFORMHEIGHT(), Field.getFORMHEADSIZE()), true) != 0)
								{
									Field.setFORMHEIGHT(new IDVariant(IDL.Add(NewHeight, Field.getFORMHEADSIZE()), 1));
								}
								if (NewWidth.compareTo(Field.getFORMWIDTH(), true) != 0)
								{
									Field.setFORMWIDTH(new IDVariant(NewWidth, 1));
								}
								if (NewX.compareTo(Field.getFORMXPOS(), true) != 0)
								{
									Field.setFORMXPOS(new IDVariant(NewX, 1));
								}
								if (NewY.compareTo(IDL.Add(Field.getFORMYPOS(), Field.getFORMHEADSIZE()), true) != 0)
								{
									Field.setFORMYPOS(new IDVariant(IDL.Sub(NewY, Field.getFORMHEADSIZE()), 1));
								}
							} 
							else 
							{	
								// Header on the left: NewWidth grows by 8 px and NewX moves back 4
								// px. The field's X is then the value X minus the header size, and
								// its width the value width plus the header size.
								NewWidth = IDL.Add(NewWidth, new IDVariant(8L));
								NewX = IDL.Sub(NewX, new IDVariant(4L));	
								if (NewHeight.compareTo(Field.getFORMHEIGHT(), true) != 0)
								{
									Field.setFORMHEIGHT(new IDVariant(NewHeight, 1));
								}
								if (IDL.Add(NewWidth, Field.getFORMHEADSIZE()).compareTo(IDL.Sub(Field.getFORMWIDTH(), Field.getFORMHEADSIZE()), true) != 0)
								{
									Field.setFORMWIDTH(new IDVariant(IDL.Add(NewWidth, Field.getFORMHEADSIZE()), 1));
								}
								if (NewX.compareTo(IDL.Add(Field.getFORMXPOS(), Field.getFORMHEADSIZE()), true) != 0)
								{
									Field.setFORMXPOS(new IDVariant(IDL.Sub(NewX, Field.getFORMHEADSIZE()), 1));
								}
								if (NewY.compareTo(Field.getFORMYPOS(), true) != 0)
								{
									Field.setFORMYPOS(new IDVariant(NewY, 1));
								}
							}
						}
						break;
					// Type 9, STATIC form item: the box is the whole item, so all four values go
					// straight into the form coordinates.
					case 9: if (NewX.compareTo(Field.getFORMXPOS(), true) != 0)
										{
											Field.setFORMXPOS(new IDVariant(NewX, 1));
										}
										if (NewY.compareTo(Field.getFORMYPOS(), true) != 0)
										{
											Field.setFORMYPOS(new IDVariant(NewY, 1));
										}
										if (NewWidth.compareTo(Field.getFORMWIDTH(), true) != 0)
										{
											Field.setFORMWIDTH(new IDVariant(NewWidth, 1));
										}
										if (NewHeight.compareTo(Field.getFORMHEIGHT(), true) != 0)
										{
											Field.setFORMHEIGHT(new IDVariant(NewHeight, 1));
										}
										break;
					// Type 6, field placed freely in the list layout. If the move lands inside the
					// list area, the field becomes a list column; otherwise the HEADER and VALUE
					// branches mirror type 5 on the list coordinates.
					case 6: //<Reg Box estesa>
						IDVariant IsInsideList = new IDVariant(0, 1);
						// The inside test uses the list rectangle shifted by 20 px when row
						// selectors are shown. Example: LISTXPOS 10, LISTWIDTH 300 with selectors:
						// NewX from 30 to 330 counts, and NewY must lie between LISTYPOS and
						// LISTYPOS plus LISTHEIGHT.
						IsInsideList = new IDVariant(NewX.compareTo(IDL.Add(PANEL.getLISTXPOS(), (PANEL.getSHOWROWSELEC().equals(new IDVariant("Y"), true)) ? new IDVariant(20L) : new IDVariant(0L)), true) >= 0 && NewX.compareTo(IDL.Add(IDL.Add(PANEL.getLISTXPOS(), PANEL.getLISTWIDTH()), (PANEL.getSHOWROWSELEC().equals(new IDVariant("Y"), true)) ? new IDVariant(20L) : new IDVariant(0L)), true) <= 0);
						IsInsideList = new IDVariant(NewY.compareTo(PANEL.getLISTYPOS(), true) >= 0 && NewY.compareTo(IDL.Add(PANEL.getLISTYPOS(), PANEL.getLISTHEIGHT()), true) <= 0 && IsInsideList.booleanValue());
						if (IsInsideList.booleanValue())
						{
							// Changing list tab order needs the advanced tab order. Turning it on
							// also re-sorts the collection on column 30, the sort InitPanel uses
							// when that mode is on.
							IDCollection TabOrdPanColl = PANEL.GetPanelFieldsForTabOrder();
							if (!PANEL.HasAdvancedTabOrder())
							{
								PANEL.EnableAdvancedTabOrder();
								new PanelField(MainFrm, IMDB);
								TabOrdPanColl.ClearSort();
								TabOrdPanColl.SortBy(30);
								TabOrdPanColl.EnableSort();
							}

							// Walks the list columns (SHOWINLIST L) left to right, adding each
							// width to LISTX, until the column under NewX is found. Example:
							// columns 100 and 80 wide starting at 30: NewX 150 passes the first
							// (30 to 130) and lands in the second (130 to 210).
							IDVariant LISTX = null;
							LISTX = IDL.Add(PANEL.getLISTXPOS(), (PANEL.getSHOWROWSELEC().equals(new IDVariant("Y"), true)) ? new IDVariant(20L) : new IDVariant(0L));
							PanelField TargetField = null;
							System.Collections.IEnumerator fieldEnum = TabOrdPanColl.GetLoopCollection().GetEnumerator();
							while (fieldEnum.MoveNext())
							{
								PanelField LoopField = (PanelField) fieldEnum.Current;
								if (LoopField.getSHOWINLIST().equals(new IDVariant("L"), true))
								{
									if (NewX.compareTo(LISTX, true) >= 0 && NewX.compareTo(IDL.Add(LISTX, LoopField.getLISTWIDTH()), true) <= 0)
									{
										TargetField = LoopField;
										break;
									}
									LISTX = IDL.Add(LISTX, LoopField.getLISTWIDTH());
								}
							}
							// TargetField stays null when NewX falls past the last column. The
							// field is then left as it is: break leaves the switch, so EndTrans
							// after it still closes the field's transaction.
							if (TargetField == null) break;
							
							IDVariant SrcTabOrdPane = Field.getTABORDERLIST();
							IDVariant DstTabOrdPane = null;
							DstTabOrdPane = TargetField.getTABORDERLIST();
							// Same tab order shift as in the drop handler. When the source already
							// sits just before the target, nothing is renumbered and the field keeps
							// its tab order.
							if (SrcTabOrdPane.compareTo(IDL.Sub(DstTabOrdPane, new IDVariant(1L)), true) != 0)
							{
								if (SrcTabOrdPane.compareTo(DstTabOrdPane, true) > 0)
								{
									IDVariant I = new IDVariant(0, 1);
									I = IDL.Sub(SrcTabOrdPane, new IDVariant(1L));
									for (; I.compareTo(DstTabOrdPane, true) >= 0; I = IDL.Sub(I, new IDVariant(1L)))
									{
										PanelField ShiftedField = (PanelField) TabOrdPanColl.GetDirect(IDL.Add(I, new IDVariant(1L)).intValue());
										ShiftedField.BeginTrans();
										ShiftedField.setTABORDERLIST(IDL.Add(ShiftedField.getTABORDERLIST(), new IDVariant(1L)));
										ShiftedField.EndTrans();
									}
								} 
								else 
								{
									IDVariant I = new IDVariant(0, 1);
									I = IDL.Add(SrcTabOrdPane, new IDVariant(1L));
									for (; I.compareTo(DstTabOrdPane, true) < 0; I = IDL.Add(I, new IDVariant(1L)))
									{
										PanelField ShiftedField = (PanelField) TabOrdPanColl.GetDirect(IDL.Add(I, new IDVariant(1L)).intValue());
										ShiftedField.BeginTrans();
										ShiftedField.setTABORDERLIST(IDL.Sub(ShiftedField.getTABORDERLIST(), new IDVariant(1L)));
										ShiftedField.EndTrans();
									}
									DstTabOrdPane = IDL.Sub(DstTabOrdPane, new IDVariant(1L));
								}
							}
							else
							{
								DstTabOrdPane = SrcTabOrdPane;
							}
							
							// The field becomes a list column with the computed order, and the
							// panel's list width grows by the field's own list width.
							Field.setTABORDERLIST(new IDVariant(DstTabOrdPane));
							Field.setSHOWINLIST(new IDVariant("L"));
							PANEL.BeginTrans();
							PANEL.setLISTWIDTH(IDL.Add(PANEL.getLISTWIDTH(), Field.getLISTWIDTH()));
							PANEL.EndTrans();
						} 
						else if (BoxID.equals(new IDVariant((long) BUK_PANEL_RPTBOX_HEADER)))
						{
							// HEADER box: the same header-above and header-left split as type 5,
							// applied to LISTXPOS, LISTYPOS, LISTWIDTH, LISTHEIGHT and
							// LISTHEADSIZE.
							if (NewX.compareTo(Field.getLISTXPOS(), true) != 0)
							{
								Field.setLISTXPOS(new IDVariant(NewX, 1));
							}
							if (NewY.compareTo(Field.getLISTYPOS(), true) != 0)
							{
								Field.setLISTYPOS(new IDVariant(NewY, 1));
							}
							if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
							{
								if (NewWidth.compareTo(Field.getLISTWIDTH(), true) != 0)
								{
									Field.setLISTWIDTH(new IDVariant(NewWidth, 1));
								}
								if (NewHeight.compareTo(Field.getLISTHEADSIZE(), true) != 0)
								{
									IDVariant Diff1 = new IDVariant(IDL.Sub(NewHeight, Field.getLISTHEADSIZE()), 1);
									Field.setLISTHEADSIZE(new IDVariant(NewHeight, 1));
									Field.setLISTHEIGHT(IDL.Add(Field.getLISTHEIGHT(), Diff1));
								}
							} 
							else 
							{		
								if (NewHeight.compareTo(Field.getLISTHEIGHT(), true) != 0)
								{
									Field.setLISTHEIGHT(new IDVariant(NewHeight, 1));
								}
								if (NewWidth.compareTo(Field.getLISTHEADSIZE(), true) != 0)
								{
									IDVariant Diff2 = new IDVariant(IDL.Sub(NewWidth, Field.getLISTHEADSIZE()), 1);
									Field.setLISTHEADSIZE(new IDVariant(NewWidth, 1));
									Field.setLISTWIDTH(IDL.Add(Field.getLISTWIDTH(), Diff2));
								}
							}
						}
						else if (BoxID.equals(new IDVariant((long) BUK_PANEL_RPTBOX_VALUE)))
						{
							// VALUE box: the same 4 px and 8 px adjustments and header-size
							// offsets as the type 5 value branch, on the list properties.
							if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "HEAABOBOXREC").equals(new IDVariant(-1L), true))
							{
								NewHeight = IDL.Add(NewHeight, new IDVariant(4L));
								NewY = IDL.Sub(NewY, new IDVariant(4L));
								if (IDL.Add(NewHeight, Field.getLISTHEADSIZE()).compareTo(IDL.Sub(Field.getLISTHEIGHT(), Field.getLISTHEADSIZE()), true) != 0)
								{
									Field.setLISTHEIGHT(new IDVariant(IDL.Add(NewHeight, Field.getLISTHEADSIZE()), 1));
								}
								if (NewWidth.compareTo(Field.getLISTWIDTH(), true) != 0)
								{
									Field.setLISTWIDTH(new IDVariant(NewWidth, 1));
								}
								if (NewX.compareTo(Field.getLISTXPOS(), true) != 0)
								{
									Field.setLISTXPOS(new IDVariant(NewX, 1));
								}
								if (NewY.compareTo(IDL.Add(Field.getLISTYPOS(), Field.getLISTHEADSIZE()), true) != 0)
								{
									Field.setLISTYPOS(new IDVariant(IDL.Sub(NewY, Field.getLISTHEADSIZE()), 1));
								}
							} 
							else 
							{	
								NewWidth = IDL.Add(NewWidth, new IDVariant(8L));
								NewX = IDL.Sub(NewX, new IDVariant(4L));	
								if (NewHeight.compareTo(Field.getLISTHEIGHT(), true) != 0)
								{
									Field.setLISTHEIGHT(new IDVariant(NewHeight, 1));
								}
								if (IDL.Add(NewWidth, Field.getLISTHEADSIZE()).compareTo(IDL.Sub(Field.getLISTWIDTH(), Field.getLISTHEADSIZE()), true) != 0)
								{
									Field.setLISTWIDTH(new IDVariant(IDL.Add(NewWidth, Field.getLISTHEADSIZE()), 1));
								}
								if (NewX.compareTo(IDL.Add(Field.getLISTXPOS(), Field.getLISTHEADSIZE()), true) != 0)
								{
									Field.setLISTXPOS(new IDVariant(IDL.Sub(NewX, Field.getLISTHEADSIZE()), 1));
								}
								if (NewY.compareTo(Field.getLISTYPOS(), true) != 0)
								{
									Field.setLISTYPOS(new IDVariant(NewY, 1));
								}
							}
						}
						break;
					// Type 8, STATIC item in list layout: the box goes straight into the list
					// coordinates.
					case 8: if (NewX.compareTo(Field.getLISTXPOS(), true) != 0)
										{
											Field.setLISTXPOS(new IDVariant(NewX, 1));
										}
										if (NewY.compareTo(Field.getLISTYPOS(), true) != 0)
										{
											Field.setLISTYPOS(new IDVariant(NewY, 1));
										}
										if (NewWidth.compareTo(Field.getLISTWIDTH(), true) != 0)
										{
											Field.setLISTWIDTH(new IDVariant(NewWidth, 1));
										}
										if (NewHeight.compareTo(Field.getLISTHEIGHT(), true) != 0)
										{
											Field.setLISTHEIGHT(new IDVariant(NewHeight, 1));
										}
										break;
					// Type 3, list column: only width changes are applied. The panel's list width
					// moves by the same difference, so the list area grows or shrinks with the
					// column. Example: a column going from 100 to 130 widens the list by 30.
					case 3: //<List box>
									if (NewWidth.compareTo(Field.getLISTWIDTH(), true) != 0)
									{
										IDVariant WidthDiff = new IDVariant(IDL.Sub(NewWidth, Field.getLISTWIDTH()), 1);
										PANEL.BeginTrans();
										PANEL.setLISTWIDTH(IDL.Add(PANEL.getLISTWIDTH(), WidthDiff));
										PANEL.EndTrans();
										Field.setLISTWIDTH(new IDVariant(NewWidth, 1));
									}
									break;
				}
				
				// EndTrans must come before InitPanel. InitPanel loads the panel (one already loaded
				// keeps its values) and rebuilds every box from it.
				Field.EndTrans();
				
				// The edited field becomes the selection, so after the rebuild its box is drawn in
				// the selected style.
				SELECTOBJECT = Field.getGUID();
				
				WebForm MyParent = GetParent();
				if (MyParent != null)
				{
					// The parent receives the field itself, so its property view shows the values
					// just written.
					MyParent.SendMessage(new IDVariant("ShowProperties"), this, Field);
				}
				// InitPanel rebuilds the box table and OBJECTS from the panel's values, so the
				// report redraws in the new positions.
				InitPanel();
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PanelOnBoxTransform", e_local);
			}
		}
		/// <summary>
		/// Starts a drag from the current row by writing DragInfo as four space-separated tokens:
		/// Edit, the box GUID, the box type and the dragged box id. The drop side splits on spaces,
		/// so the GUID must contain none.
		/// </summary>
		private void BUK_PANEL_OnGenericDrag(IDVariant DragInfo, IDVariant Button, IDVariant BoxID )
		{
			try
			{
				// A row whose GUID is the empty variant leaves DragInfo as it is.
				if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO").equals(new IDVariant(), true))
				{
					return;
				}
				DragInfo.set((IDL.Add(IDL.Add(IDL.Add(IDL.Add(IDL.Add(new IDVariant("Edit "), BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO")), new IDVariant(" ")), IDL.ToString(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO"))), new IDVariant(" ")), IDL.ToString(BoxID))));
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PanelOnGenericDrag", e_local);
			}
		}
		/// <summary>
		/// Handles a dragged box dropped on the report. Only drags that started from a list column
		/// (type 3) change anything: dropped on another column they move the source's list tab
		/// order, and dropped on the page body (CORPOPAGINA) they take the field out of the list at
		/// the drop point. Other drops only rebuild the boxes.
		/// </summary>
		private void BUK_PANEL_OnGenericDrop(IDVariant DragInfo, IDVariant Cancel, IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant BoxID )
		{
			try
			{
				// Drop coordinates arrive in millimetres and are kept as whole pixels, the unit
				// stored in the field.
				X = IDL.Round(MainFrm.ConvertMMToPX(X), new IDVariant(0L));
				Y = IDL.Round(MainFrm.ConvertMMToPX(Y), new IDVariant(0L));
				
				//Devo fare il giro per i token, in realta' ne ho sempre 3
				StringTokenizer Tk = new StringTokenizer();
				// DragInfo is split on single spaces; an empty payload has no token and the drop
				// returns at once.
				Tk.setString(DragInfo, new IDVariant(" "));
				if (!Tk.hasNext())
				{
					return;
				}
				
				// Only the first three tokens are read; the fourth, the box id written by the
				// drag, is not used.
				IDVariant Command = Tk.next();
				PanelField RetPanelField = null;
				if (Command.equals(new IDVariant("Edit"), true))
				{
					IDVariant AttualGUIDBOX = null;
					AttualGUIDBOX = Tk.next();
					IDVariant TYPEBOXE = IDL.ToInteger(Tk.next());
					IDVariant BOXTYPE = null;
					// A drop on the CORPOPAGINA box gets type 7; any other drop takes the type of
					// the current EDITORREPORT row.
					BOXTYPE = (BoxID.equals(new IDVariant((long) BUK_PANEL_RPTBOX_CORPOPAGINA), true)) ? new IDVariant(7L) : new IDVariant(0L);
					
					if (BOXTYPE.equals(new IDVariant(0L), true))
					{
						BOXTYPE = BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "TYPEBOXERECO");
					}
					
					switch(TYPEBOXE.intValue())
					{
						case 3: switch(BOXTYPE.intValue())
											{
												// Column dropped on column: the list tab order
												// changes the same way as the type 6 move in
												// OnBoxTransform. A drop on itself, or on the column
												// right after it, returns at once with no properties
												// message and no rebuild.
												case 3: IDCollection TabOrdPanColl = null;
																TabOrdPanColl = PANEL.GetPanelFieldsForTabOrder();
																if (!PANEL.HasAdvancedTabOrder())
																{
																	PANEL.EnableAdvancedTabOrder();
																	new PanelField(MainFrm, IMDB);
																	TabOrdPanColl.ClearSort();
																	TabOrdPanColl.SortBy(30);
																	TabOrdPanColl.EnableSort();
																}

																// Both fields come from OBJECTS: the source by the
																// dragged GUID, the target by the current report
																// row's GUID.
																PanelField SrcField = (PanelField) OBJECTS.get_Object(AttualGUIDBOX);
																PanelField DstField = (PanelField) OBJECTS.get_Object(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_EDITORREPORT, "GUIDBOXERECO"));
																IDVariant SrcTabOrd = SrcField.getTABORDERLIST();
																IDVariant DstTabOrd = DstField.getTABORDERLIST();
																if (SrcTabOrd.equals(DstTabOrd, true) || SrcTabOrd.equals(IDL.Sub(DstTabOrd, new IDVariant(1L)), true))
																{
																	return;
																}
																else if (SrcTabOrd.compareTo(DstTabOrd, true) > 0)
																{
																	IDVariant I = new IDVariant(0, 1);
																	I = IDL.Sub(SrcTabOrd, new IDVariant(1L));
																	for (; I.compareTo(DstTabOrd, true) >= 0; I = IDL.Sub(I, new IDVariant(1L)))
																	{
																		PanelField ShiftedField = (PanelField) TabOrdPanColl.GetDirect(IDL.Add(I, new IDVariant(1L)).intValue());
																		ShiftedField.BeginTrans();
																		ShiftedField.setTABORDERLIST(IDL.Add(ShiftedField.getTABORDERLIST(), new IDVariant(1L)));
																		ShiftedField.EndTrans();
																	}
																} 
																else
																{
																	IDVariant I = new IDVariant(0, 1);
																	I = IDL.Add(SrcTabOrd, new IDVariant(1L));
																	for (; I.compareTo(DstTabOrd, true) < 0; I = IDL.Add(I, new IDVariant(1L)))
																	{
																		PanelField ShiftedField = (PanelField) TabOrdPanColl.GetDirect(IDL.Add(I, new IDVariant(1L)).intValue());
																		ShiftedField.BeginTrans();
																		ShiftedField.setTABORDERLIST(IDL.Sub(ShiftedField.getTABORDERLIST(), new IDVariant(1L)));
																		ShiftedField.EndTrans();
																	}
																	DstTabOrd = IDL.Sub(DstTabOrd, new IDVariant(1L));
																}
																
																SrcField.BeginTrans();
																SrcField.setTABORDERLIST(new IDVariant(DstTabOrd));
																SrcField.EndTrans();
																RetPanelField = SrcField;
																break;
												// Column dropped on the page body: the field leaves
												// the list at the drop point, its width grows by its
												// header size, and the panel's list width shrinks by
												// that grown width. Example: width 100, header size
												// 20, list width 400: the field becomes 120 wide and
												// the list 280.
												case 7: //<List box --> Lista reg>
																PanelField DroppedField = (PanelField) OBJECTS.get_Object(AttualGUIDBOX);
																DroppedField.BeginTrans();
																DroppedField.setLISTXPOS(new IDVariant(X, 1));
																DroppedField.setLISTYPOS(new IDVariant(Y, 1));
																DroppedField.setSHOWINLIST(new IDVariant("Y"));
																DroppedField.setLISTWIDTH(IDL.Add(DroppedField.getLISTWIDTH(), DroppedField.getLISTHEADSIZE()));
																DroppedField.EndTrans();
																PANEL.BeginTrans();
																PANEL.setLISTWIDTH(IDL.Sub(PANEL.getLISTWIDTH(), DroppedField.getLISTWIDTH()));
																PANEL.EndTrans();
																RetPanelField = DroppedField;
																break;
											}
											break;
					}
				}
				
				WebForm MyParent = GetParent();
				// Only a handled drop selects a field and updates the parent's property view; the
				// rebuild below runs either way.
				if (MyParent != null && RetPanelField != null)
				{
					SELECTOBJECT = RetPanelField.getGUID();
					MyParent.SendMessage(new IDVariant("ShowProperties"), this, RetPanelField);
				}
				
				InitPanel();
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PanelOnGenericDrop", e_local);
			}
		}
		/// <summary>
		/// The page strip is hidden when the panel has fewer than two pages, the same count at
		/// which the master formatting adds 10 to the page height.
		/// </summary>
		private void BUK_PANEL_SEC_PAGINE_OnFormattingSection()
		{
			try
			{
				if (PANEL.GetPagesCount().compareTo(new IDVariant(2L), true) < 0)
				{
					BUK_PANEL.set_SectionVisible(BUK_PANEL_SEC_PAGINE, false);
				}
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PagineBeforeFormatting", e_local);
			}
		}

		/// <summary>
		/// The row of the selected page is drawn in style 36 in the page strip.
		/// </summary>
		private void BUK_PANEL_SEC_PAGINA_OnFormattingSection()
		{
			try
			{
				if (BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_REPORTPAGINE, "GUIDBOXERECO").equals(SELECTEDPAGE, true))
				{
					BUK_PANEL.set_BoxVisualStyle(BUK_PANEL_RPTBOX_HEADER1, 36);
				}
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "PaginaBeforeFormatting1", e_local);
			}
		}

		/// <summary>
		/// Switches to list layout and redraws the book. Returns 0, or -1 after reporting an error.
		/// SHOWLIST is not checked against the panel here; InitPanel corrects it on its next run.
		/// </summary>
		public int List()
		{
			try
			{
				SHOWLIST = new IDVariant(-1L);
				BUK_PANEL.RefreshBook(1, -1);
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "List", e_local);
				return -1;
			}
		}
		/// <summary>
		/// Switches to form layout and redraws; it returns the same values as List.
		/// </summary>
		public int Form()
		{
			try
			{
				SHOWLIST = new IDVariant(0L);
				BUK_PANEL.RefreshBook(1, -1);
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "Form", e_local);
				return -1;
			}
		}
		/// <summary>
		/// Runs when a page row's HEADER1 box is activated. Activating the current page does
		/// nothing; another page becomes SELECTEDPAGE and the boxes are rebuilt for it.
		/// </summary>
		public int ChangePage()
		{
			try
			{
				if (SELECTEDPAGE.equals(BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_REPORTPAGINE, "GUIDBOXERECO"), true))
				{
					return 0;
				}
				SELECTEDPAGE = BUK_PANEL.GetReportColumn(BUK_PANEL_RPT_REPORTPAGINE, "GUIDBOXERECO");
				InitPanel();
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "ChangePage", e_local);
				return -1;
			}
		}
		
		/// <summary>
		/// Rebuilds TBL_PANELBOXES and OBJECTS from the panel: reloads it, clears both, writes the
		/// list area row, then one row per visible field on the shown page for each layout it
		/// appears in, plus group frame rows and page rows. Returns 0, or -1 after an error is
		/// reported.
		/// </summary>
		private int InitPanel()
		{
			try
			{
				PANEL.LoadFromDB();
				PANEL.ConfigureDocForParameters(new IDVariant(-1L));
				INITPANEL_PANEBOXEDELE();
				// OBJECTS is cleared together with the table, so a GUID from the previous build
				// resolves again only once its field has been written.
				OBJECTS.Clear();
				
				// When no page is chosen yet, the GUID of page 0 is taken.
				if (SELECTEDPAGE.equals(new IDVariant(""), true) && PANEL.GetPagesCount().compareTo(new IDVariant(0L), true) >= 0)
				{
					SELECTEDPAGE = PANEL.GetPageGUID(new IDVariant(0L));
				}

				IDVariant X = null;
				// X is where the first list column starts: LISTXPOS, plus 20 px when row selectors
				// are shown. It advances by each column's width below. Example: LISTXPOS 10 with
				// selectors gives 30, and columns 100 and 80 wide start at 30 and 130.
				X = IDL.Add(PANEL.getLISTXPOS(), ((PANEL.getSHOWROWSELEC().equals(new IDVariant("Y"), true)) ? new IDVariant(20L) : new IDVariant(0L)));
				INITPANEL_PANBOXINSIN1(X);
				IDCollection Fields = PANEL.GetPanelFields();
				// Fields are sorted on column 30 when advanced tab order is on and on column 7
				// otherwise. Index below follows this order and is the tab order written for
				// fields that have none set.
				if (PANEL.HasAdvancedTabOrder())
				{
					new PanelField(MainFrm, IMDB);
					Fields.ClearSort();
					Fields.SortBy(30);
					Fields.EnableSort();
				} 
				else 
				{		
					new PanelField(MainFrm, IMDB);
					Fields.ClearSort();
					Fields.SortBy(7);
					Fields.EnableSort();
				}
				
				// Index starts at 1 and steps once per field on the shown page.
				IDVariant Index = new IDVariant(1L);
				System.Collections.IEnumerator fieldEnum = Fields.GetLoopCollection().GetEnumerator();
				while (fieldEnum.MoveNext())
				{
					PanelField Field = (PanelField) fieldEnum.Current;
					IDVariant PANEL_PAGE = Field.GetPage();
					// A field with no page shows on every page.
					if (PANEL_PAGE.compareTo(new IDVariant(""), true) == 0 || PANEL_PAGE.compareTo(SELECTEDPAGE, true) == 0)
					{
						// Form side: a row is written only for fields shown in the form and
						// visible.
						if (Field.getSHOWINFORM().equals(new IDVariant("Y"), true) && Field.IsVisible())
						{
							// A field in an invisible group is skipped whole by continue,
							// including its list rows and its Index step.
							if (Field.Parent() != null && PanelGroup.IsMyInstance(Field.Parent()))
							{
								PanelGroup ParentGroup = (PanelGroup) Field.Parent();
								if (!(ParentGroup.IsVisible()))
								{
									continue;
								}
								// A group that is not a page gets its type 12 frame row the first
								// time one of its fields is reached; later fields find it and add
								// nothing.
								if (ParentGroup.getISPAGE().equals(new IDVariant("N"), true))
								{
									SetGroupFormPosition(ParentGroup);
								}
							}

							INITPANEL_PANBOXINSIN2(Field, Index);
							OBJECTS.set_Object(Field.getGUID(), Field);
						}
						// List side: L marks a field shown as a list column, Y a field placed
						// freely in the list layout.
						if (Field.getSHOWINLIST().equals(new IDVariant("Y"), true) || Field.getSHOWINLIST().equals(new IDVariant("L"), true))
						{
							if (Field.IsVisible())
							{
								IDVariant HasGroupParent = new IDVariant(Field.Parent() != null && PanelGroup.IsMyInstance(Field.Parent()));
								if (HasGroupParent.booleanValue())
								{
									PanelGroup ParentGroup = (PanelGroup) Field.Parent();
									if (!(ParentGroup.IsVisible()))
									{
										continue;
									}
									if (ParentGroup.getISPAGE().equals(new IDVariant("N"), true))
									{
										// A group over list columns is placed at the current
										// column X; for a field placed freely, the field's own
										// LISTXPOS is passed.
										SetGroupListPosition(ParentGroup, ((Field.getSHOWINLIST().equals(new IDVariant("L"), true)) ? X : Field.getLISTXPOS()));
									} 
									else 
									{		
										// A group that is a page adds no group header, so its
										// columns get no 18 px offset.
										HasGroupParent = new IDVariant(0L);
									}
								}
								
								if (Field.getSHOWINLIST().equals(new IDVariant("L"), true))
								{
									IDVariant DetailListY = PANEL.getLISTYPOS();
									IDVariant DetailHeaderListY = PANEL.getLISTHEADSIZE();
									IDVariant DetailListH = Field.getLISTHEIGHT();
									
									if (HasGroupParent.booleanValue())
									{
										PanelGroup Group = (PanelGroup) Field.Parent();
										// Columns in a group whose list header position is not 1
										// start 18 px lower and their header is 18 px shorter, the
										// height of the type 10 group header. Example: LISTYPOS 50
										// and LISTHEADSIZE 40 become 68 and 22.
										if (Group.getLISTHEADPOSI().compareTo(new IDVariant(1L), true) != 0)
										{
											DetailListY = IDL.Add(DetailListY, new IDVariant(18L));
											DetailHeaderListY = IDL.Sub(DetailHeaderListY, new IDVariant(18L));
										}
									}
									
									INITPANEL_PANBOXINSIN3(Field, DetailListY, X, DetailListH, DetailHeaderListY, Index);
									// The next column starts where this one ends.
									X = IDL.Add(X, Field.getLISTWIDTH());
								} 
								else 
								{		
									INITPANEL_PANBOXINSIN5(Field, Index);
								}
								OBJECTS.set_Object(Field.getGUID(), Field);
							}
						}
						Index = IDL.Add(Index, new IDVariant(1L));
					}
				}
				
				// Each visible page group adds a type 13 row. PANELEDITOR_PANELBOXES2 turns these
				// rows into the page strip, and PANELEDITOR_PANELBOXES1 leaves them out.
				System.Collections.IEnumerator groupEnum = PANEL.PANELGROUPS.GetLoopCollection().GetEnumerator();
				while (groupEnum.MoveNext())
				{
					PanelGroup Group = (PanelGroup) groupEnum.Current;
					if (Group.getISPAGE().equals(new IDVariant("Y"), true) && Group.IsVisible())
					{
						INITPANEL_PANBOXINSINT(Group);
					}
				}
				
				// SHOWLIST is forced to a layout the panel has: no list gives form layout, and no
				// form gives list layout. The second check sees the result of the first.
				if (PANEL.getHASLIST().equals(new IDVariant("N"), true) && SHOWLIST.booleanValue())
				{
					SHOWLIST = new IDVariant(0L);
				}
				if (PANEL.getHASFORM().equals(new IDVariant("N"), true) && SHOWLIST.equals(new IDVariant(0L), true))
				{
					SHOWLIST = new IDVariant(-1L);
				}
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "InitPanel", e_local);
				return -1;
			}
		}
		/// <summary>
		/// Empties the box table at the start of a rebuild.
		/// </summary>
		private void INITPANEL_PANEBOXEDELE()
		{
			IMDB.TblTruncate(IMDBDef1.TBL_PANELBOXES);
		}

		/// <summary>
		/// Writes the type 1 list area row with the list rectangle for the shown page. Its GUID and
		/// page are empty, so it is never found in OBJECTS and shows on every page.
		/// </summary>
		private void INITPANEL_PANBOXINSIN1(IDVariant v_LISTX)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,  new IDVariant("") );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,  new IDVariant(1L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,   PANEL.getLISTYPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,  v_LISTX );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,   PANEL.GetListWidth(SELECTEDPAGE) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,   PANEL.getLISTHEIGHT() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,  new IDVariant("") );
		}

		/// <summary>
		/// Writes a field row for form layout: type 9 for STATIC fields and 5 otherwise, with the
		/// form coordinates and header settings.
		/// </summary>
		private void INITPANEL_PANBOXINSIN2(PanelField Field, IDVariant v_TABORD)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Field.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,   Field.getFORMYPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,   Field.getFORMXPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,   Field.getFORMWIDTH() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,   Field.getFORMHEIGHT() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Field.getFORMHEADER() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,  (Field.getDERIVED().equals(new IDVariant("STATIC"), true)) ? new IDVariant(9L) : new IDVariant(5L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, 0,  new IDVariant(Field.getHEADHIDDFORM().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, 0,  new IDVariant(Field.getHEADABOVFORM().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,   Field.getFORMHEADSIZE() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Field.getENABLED().equals(new IDVariant("Y"), true)) );
			// The tab order text is TABORDERFORM plus one when it is set, else the running Index.
			// Example: TABORDERFORM 0 gives "1"; -1 with Index 4 gives "4".
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, 0,   (Field.getTABORDERFORM().compareTo(new IDVariant(-1L), true) != 0) ? IDL.ToString(IDL.Add(Field.getTABORDERFORM(), new IDVariant(1L))) : IDL.ToString(v_TABORD)  );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Field.GetPage() );
		}

		/// <summary>
		/// Writes a list column row (type 3). Y, X, height and header size come from InitPanel, so
		/// the column sits in the list row at the running X rather than at its own coordinates.
		/// </summary>
		private void INITPANEL_PANBOXINSIN3(PanelField Field, IDVariant v_YPOS, IDVariant v_LISTX, IDVariant v_LISTH, IDVariant v_HEADERS, IDVariant v_TABORD)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Field.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,  v_YPOS );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,  v_LISTX );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,   Field.getLISTWIDTH() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,  v_LISTH );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Field.getLISTHEADER() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,  new IDVariant(3L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, 0,  new IDVariant(Field.getHEADHIDDLIST().equals(new IDVariant("Y"), true)) );
			// Columns always take the header-above layout in the formatting and transform code.
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, 0,  new IDVariant(-1L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,  v_HEADERS );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Field.getENABLED().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, 0,   (Field.getTABORDERLIST().compareTo(new IDVariant(-1L), true) != 0) ? IDL.ToString(IDL.Add(Field.getTABORDERLIST(), new IDVariant(1L))) : IDL.ToString(v_TABORD)  );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Field.GetPage() );
		}

		/// <summary>
		/// Writes a field placed freely in the list layout: type 8 for STATIC fields and 6
		/// otherwise, with the field's own list coordinates and header settings.
		/// </summary>
		private void INITPANEL_PANBOXINSIN5(PanelField Field, IDVariant v_TABORD)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Field.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,   Field.getLISTYPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,   Field.getLISTXPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,   Field.getLISTWIDTH() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,   Field.getLISTHEIGHT() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Field.getLISTHEADER() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,  (Field.getDERIVED().equals(new IDVariant("STATIC"), true)) ? new IDVariant(8L) : new IDVariant(6L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, 0,  new IDVariant(Field.getHEADHIDDLIST().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, 0,  new IDVariant(Field.getHEADABOVLIST().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,   Field.getLISTHEADSIZE() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Field.getENABLED().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, 0,   (Field.getTABORDERLIST().compareTo(new IDVariant(-1L), true) != 0) ? IDL.ToString(IDL.Add(Field.getTABORDERLIST(), new IDVariant(1L))) : IDL.ToString(v_TABORD)  );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Field.GetPage() );
		}

		/// <summary>
		/// Writes a type 13 page row with only GUID, name and enabled flag: it has no page of its
		/// own and no geometry.
		/// </summary>
		private void INITPANEL_PANBOXINSINT(PanelGroup Group)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Group.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Group.getNAME() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Group.getENABLED().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,  new IDVariant(13L) );
		}
		/// <summary>
		/// Adds a type 12 frame row for a group in form layout unless one exists already, so a
		/// group with several fields gets one frame. Its bounds come from GetBounds in form mode
		/// (1). Returns 0, or -1 after an error is reported.
		/// </summary>
		private int SetGroupFormPosition(PanelGroup Group)
		{
			try
			{
				IDVariant Found = new IDVariant(0, 1);
				SETGROFORPOS_RTCDESSEINV3(Group);
				// Found is true when the lookup left at least one row in QRY_RTCDESSEINV3.
				Found = IDL.Btv(!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV3, 0));
				if (!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV3, 0))
				{
					IMDB.Value(IMDBDef1.QRY_RTCDESSEINV3, IMDBDef1.QSL_RTCDESSEINV3_GUIDBOXES, 0, 5);
				}
				if (!Found.booleanValue())
				{
					IDVariant Y_G = new IDVariant(0, 1);
					IDVariant X_G = new IDVariant(0, 1);
					IDVariant W_G = new IDVariant(0, 1);
					IDVariant H_G = new IDVariant(0, 1);
					// The bounds are passed on in Y, X, width, height order, the parameter order
					// of the insert helper.
					Group.GetBounds(new IDVariant(1L), X_G, Y_G, W_G, H_G);
					SETGROFORPOS_PANBOXINSINT(Group, Y_G, X_G, W_G, H_G);
				}
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "SetGroupFormPosition", e_local);
				return -1;
			}
		}
		/// <summary>
		/// Fills QRY_RTCDESSEINV3 with a link to each TBL_PANELBOXES row that has this group's GUID
		/// and type 12. The result is then moved to its first row, so Eof on it means no match.
		/// </summary>
		private void SETGROFORPOS_RTCDESSEINV3(PanelGroup Group)
		{
			IMDB.TblTruncate(IMDBDef1.QRY_RTCDESSEINV3);
			IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
			{
				if (IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0).equals(Group.getGUID(), true) && IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0).equals(new IDVariant(12L), true))
				{
					IMDB.TblAddNew(IMDBDef1.QRY_RTCDESSEINV3, 0);
					IMDB.TblLinkRow(IMDBDef1.QRY_RTCDESSEINV3, 0, IMDBDef1.TBL_PANELBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_RTCDESSEINV3, 0, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0);
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_PANELBOXES, 0);
				// Once the last row is passed, the box table's cursor is put back on its first row
				// before leaving the loop, so later scans and inserts start from a known position.
				if (IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
					break;
				}
			}
			IMDB.TblMoveFirst(IMDBDef1.QRY_RTCDESSEINV3, 0);
		}
		private void SETGROFORPOS_PANBOXINSINT(PanelGroup Group, IDVariant v_YG, IDVariant v_XG, IDVariant v_WG, IDVariant v_HG)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Group.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,  v_YG );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,  v_XG );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,  v_WG );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,  v_HG );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Group.getNAME() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,   new IDVariant(12L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Group.getENABLED().equals(new IDVariant("Y"), true)) );
			// The frame's header size is 0 when the group's form header position is 1 and 20
			// otherwise; the DETTAGLIO formatting hides the caption box at 0.
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,  (Group.getFORMHEADPOSI().equals(new IDVariant(1L), true)) ? new IDVariant(0L) : new IDVariant(20L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Group.GetPage() );
		}
		/// <summary>
		/// Adds the list-layout frame of a group unless one of the same type exists: type 10 for a
		/// group over list columns, placed at XLista on the list's top edge with the group's list
		/// width, or type 11 for other groups, placed at the group's list bounds. Returns 0, or -1
		/// after an error is reported.
		/// </summary>
		private int SetGroupListPosition(PanelGroup Group, IDVariant XLista)
		{
			try
			{
				IDVariant BoxType = (Group.IsListListGroup()) ? new IDVariant(10L) : new IDVariant(11L);
				IDVariant Found = new IDVariant(0, 1);
				SETGROLISPOS_RTCDESSEINV1(Group, BoxType);
				Found = IDL.Btv(!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV1, 0));
				if (!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV1, 0))
				{
					IMDB.Value(IMDBDef1.QRY_RTCDESSEINV1, IMDBDef1.QSL_RTCDESSEINV1_GUIDBOXES, 0, 5);
				}
				if (!Found.booleanValue())
				{
					switch(BoxType.intValue())
					{
						case 11:
						{
							IDVariant X = new IDVariant(0L);
							IDVariant Y = new IDVariant(0L);
							IDVariant W = new IDVariant(0, 1);
							IDVariant H = new IDVariant(0, 1);
							Group.GetBounds(new IDVariant(0L), X, Y, W, H);
							SETGROLISPOS_PANBOXINSIN1(Group, Y, X, W, H);
							break;
						}
						case 10:
						{
							IDVariant X_TMP = new IDVariant(0L);
							IDVariant Y_TMP = new IDVariant(0L);
							IDVariant W_NEW = new IDVariant(0, 1);
							IDVariant H_NEW = new IDVariant(0, 1);
							Group.GetBounds(new IDVariant(0L), X_TMP, Y_TMP, W_NEW, H_NEW);
							// Only the width is taken from the bounds for type 10; X comes from
							// XLista and Y from the panel's list top.
							SETGROLISPOS_PANBOXINSINT(Group, XLista, W_NEW);
							break;
						}
					}
				}
				return 0;
			}
			catch(Exception e_local)
			{
				MainFrm.ErrObj.ProcError("PanelEditor", "SetGroupListPosition", e_local);
				return -1;
			}
		}
		/// <summary>
		/// Same scan as SETGROFORPOS_RTCDESSEINV3, matching the given box type instead of 12.
		/// </summary>
		private void SETGROLISPOS_RTCDESSEINV1(PanelGroup Group, IDVariant v_TIPO)
		{
			IMDB.TblTruncate(IMDBDef1.QRY_RTCDESSEINV1);
			IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
			{
				if (IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0).equals(Group.getGUID(), true) && IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0).equals(v_TIPO, true))
				{
					IMDB.TblAddNew(IMDBDef1.QRY_RTCDESSEINV1, 0);
					IMDB.TblLinkRow(IMDBDef1.QRY_RTCDESSEINV1, 0, IMDBDef1.TBL_PANELBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_RTCDESSEINV1, 0, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0);
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_PANELBOXES, 0);
				if (IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
					break;
				}
			}
			IMDB.TblMoveFirst(IMDBDef1.QRY_RTCDESSEINV1, 0);
		}
		/// <summary>
		/// Writes a type 11 frame row with the group's list bounds and a fixed header size of 20.
		/// </summary>
		private void SETGROLISPOS_PANBOXINSIN1(PanelGroup Group, IDVariant Y, IDVariant X, IDVariant v_WIDTH, IDVariant v_HEIGHT)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Group.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,  Y );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,  X );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,  v_WIDTH );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,  v_HEIGHT );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Group.getNAME() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,   new IDVariant(11L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Group.getENABLED().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,   new IDVariant(20L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Group.GetPage() );
		}
		/// <summary>
		/// Writes a type 10 header row over list columns. Height and header size are both 0 when
		/// the group's list header position is 1 and 20 otherwise, so the formatting hides a 0-size
		/// header.
		/// </summary>
		private void SETGROLISPOS_PANBOXINSINT(PanelGroup Group, IDVariant XLista, IDVariant v_WIDTH)
		{
			IMDB.TblAddNew(IMDBDef1.TBL_PANELBOXES, 0);
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0,   Group.getGUID() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0,   PANEL.getLISTYPOS() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0,  XLista );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0,  v_WIDTH );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0,   (Group.getLISTHEADPOSI().equals(new IDVariant(1L), true)) ? new IDVariant(0L) : new IDVariant(20L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0,   Group.getNAME() );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0,   new IDVariant(10L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0,  new IDVariant(Group.getENABLED().equals(new IDVariant("Y"), true)) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0,   (Group.getLISTHEADPOSI().equals(new IDVariant(1L), true)) ? new IDVariant(0L) : new IDVariant(20L) );
			IMDB.set_Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0,   Group.GetPage() );
		}
		/// <summary>
		/// Refills PQRY_PANELBOXES1_RS, the EDITORREPORT data, with every box row except the type
		/// 13 page rows. Each result row is linked to its TBL_PANELBOXES row field by field, in
		/// column order 0 to 12, which must match the field order of the definitions in ImdbInit.
		/// </summary>
		private void PANELEDITOR_PANELBOXES1()
		{
			IMDB.TblTruncate(IMDBDef1.PQRY_PANELBOXES1_RS);
			IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
			{
				if (IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0).compareTo(new IDVariant(13L), true) != 0)
				{
					IMDB.TblAddNew(IMDBDef1.PQRY_PANELBOXES1_RS, 0);
					IMDB.TblLinkRow(IMDBDef1.PQRY_PANELBOXES1_RS, 0, IMDBDef1.TBL_PANELBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 0, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 1, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_YPOSBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 2, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_XPOSBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 3, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_WIDTHBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 4, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEIGHTBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 5, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 6, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 7, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HIDEHEADBOXE, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 8, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADABOVBOXE, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 9, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERSBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 10, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 11, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TABORDERBOXE, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES1_RS, 12, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_PAGEBOXES, 0);
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_PANELBOXES, 0);
				if (IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
					break;
				}
			}
			IMDB.TblMoveFirst(IMDBDef1.PQRY_PANELBOXES1_RS, 0);
		}
		/// <summary>
		/// Refills PQRY_PANELBOXES2_RS, the REPORTPAGINE data, with the type 13 page rows only,
		/// linking GUID, enabled flag and caption.
		/// </summary>
		private void PANELEDITOR_PANELBOXES2()
		{
			IMDB.TblTruncate(IMDBDef1.PQRY_PANELBOXES2_RS);
			IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
			{
				if (IMDB.Value(IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_TYPEBOXES, 0).equals(new IDVariant(13L), true))
				{
					IMDB.TblAddNew(IMDBDef1.PQRY_PANELBOXES2_RS, 0);
					IMDB.TblLinkRow(IMDBDef1.PQRY_PANELBOXES2_RS, 0, IMDBDef1.TBL_PANELBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES2_RS, 0, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_RTC_Guid, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES2_RS, 1, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_ENABLEDBOXES, 0);
					IMDB.TblLinkField(IMDBDef1.PQRY_PANELBOXES2_RS, 2, 0, IMDBDef1.TBL_PANELBOXES, IMDBDef1.FLD_PANELBOXES_HEADERBOXES, 0);
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_PANELBOXES, 0);
				if (IMDB.Eof(IMDBDef1.TBL_PANELBOXES, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PANELBOXES, 0);
					break;
				}
			}
			IMDB.TblMoveFirst(IMDBDef1.PQRY_PANELBOXES2_RS, 0);
		}

		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
		{
		}

		public override void Form_Activate()
		{
		}
		
		public override void Form_Deactivate(IDVariant Cancel)
		{
		}
		
		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
		{
		}

		/// <summary>
		/// The book's connection request is passed to the entry point; the report queries
		/// themselves name IMDB tables with a null connection.
		/// </summary>
		private void BUK_PANEL_OnConnecting(IDConnection DBConn)
		{
			MainFrm.OpenConnection(DBConn);
		}

		/// <summary>
		/// Routes section formatting by id. The page strip data is linked again just before the
		/// PAGINE section is formatted, so it follows the latest box table.
		/// </summary>
		private void BUK_PANEL_OnFormattingSection(int SectionID)
		{
			if (SectionID == BUK_PANEL_SEC_PAGINE)
			{
				PANELEDITOR_PANELBOXES2();
				BUK_PANEL_SEC_PAGINE_OnFormattingSection();
			}
			if (SectionID == BUK_PANEL_SEC_PAGINA)
			{
				BUK_PANEL_SEC_PAGINA_OnFormattingSection();
			}
			if (SectionID == BUK_PANEL_SEC_DETTAGLIO)
			{
				BUK_PANEL_SEC_DETTAGLIO_OnFormattingSection();
			}
		}

		private void BUK_PANEL_OnAfterFormattingSection(int SectionID)
		{
		}

		/// <summary>
		/// Only the MASTRO master page has formatting code.
		/// </summary>
		private void BUK_PANEL_OnFormattingPage(int PageID)
		{
			if (PageID == BUK_PANEL_MST_MASTRO)
			{
				BUK_PANEL_MST_MASTRO_OnFormattingPage();
			}
		}

		/// <summary>
		/// Activating a HEADER1 box, one per page row, selects that page through ChangePage.
		/// </summary>
		private void BUK_PANEL_Activated(int ObjID, string BoxName)
		{
			if (ObjID == BUK_PANEL_RPTBOX_HEADER1)
			{
				ChangePage();
			}
		}

		private void BUK_PANEL_OnChangingSpan(int SpanID, IDVariant OldValue, IDVariant NewValue, IDVariant Cancel )
		{
		}

		/// <summary>
		/// Refreshes the data of the report being loaded: EDITORREPORT only when the box table
		/// changed or the form was just loaded, and REPORTPAGINE every time. Errors go to standard
		/// error instead of ProcError.
		/// </summary>
		private void BUK_PANEL_OnIMDBUpdate(int RepID)
		{
			try
			{
				if (RepID == BUK_PANEL_RPT_EDITORREPORT)
				{
					if (IMDB.TblModified(IMDBDef1.TBL_PANELBOXES, 1) || JustLoaded)
					{
						PANELEDITOR_PANELBOXES1();
					}
				}
				if (RepID == BUK_PANEL_RPT_REPORTPAGINE)
				{
					PANELEDITOR_PANELBOXES2();
				}
			}
			catch(System.Exception exc)
			{
				Console.Error.WriteLine(exc.Message + "\n" + exc.StackTrace);
				Console.Error.Flush();
			}
		}

		private void BUK_PANEL_OnPreview()
		{

		}

		/// <summary>
		/// Creates the MASTRO master page and its CORPOPAGINA body box with the same extents, 21000
		/// by 29700; the master formatting later resizes both to the panel.
		/// </summary>
		private void BUK_PANEL_MST_MASTRO_Init()
		{
			BUK_PANEL.InitMastro(BUK_PANEL_MST_MASTRO, 3, 21000, 29700, 1, 1, 1);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_MST_MASTRO, "57DF5FCD-B789-479E-A2C2-A64CDA53CCDA");
			BUK_PANEL.SetObjCode(BUK_PANEL_MST_MASTRO, "MASTRO");
			BUK_PANEL.InitMastroBox(BUK_PANEL_MST_MASTRO, BUK_PANEL_RPTBOX_CORPOPAGINA, 0, 0, 21000, 29700, 0, 3, 3, 26, 17760257, 0, "", 1, -33);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPTBOX_CORPOPAGINA, "F148838D-B4EA-4DBA-9130-61F7BE36BDC4");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPTBOX_CORPOPAGINA, "CORPOPAGINA");
		}

		private void BUK_PANEL_RPT_EDITORREPORT_InitQuery()
		{
			BUK_PANEL_RPT_EDITORREPORT_InitQuery(true, true);
		}

		/// <summary>
		/// Binds EDITORREPORT to PQRY_PANELBOXES1_RS with a null connection, so its rows come from
		/// this form's IMDB. Called with flReport false it sets nothing.
		/// </summary>
		private void BUK_PANEL_RPT_EDITORREPORT_InitQuery(bool flReport, bool flGraphs)
		{
			if (flReport)
			{
				BUK_PANEL.SetReportQuery(BUK_PANEL_RPT_EDITORREPORT, (IDConnection) null, IMDBDef1.PQRY_PANELBOXES1_RS, "", "05D630EC-BB06-440B-A0CD-938852C56996");
			}
		}

		/// <summary>
		/// Builds EDITORREPORT: the PAGINE section holding SUBBOX, and the DETTAGLIO section with
		/// the HEADER box (SPAN span) and the VALUE box (TABVAL span). Both sections render into
		/// CORPOPAGINA.
		/// </summary>
		private void BUK_PANEL_RPT_EDITORREPORT_Init()
		{
			BUK_PANEL.InitReport(BUK_PANEL_RPT_EDITORREPORT, 196609);
			BUK_PANEL_RPT_EDITORREPORT_InitQuery(true, false);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPT_EDITORREPORT, "E63C0E69-D87A-4170-90E8-B10DA5DAA2A2");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPT_EDITORREPORT, "EDITORREPORT");
			BUK_PANEL.InitSection(BUK_PANEL_RPT_EDITORREPORT, BUK_PANEL_SEC_PAGINE, 1000, 1, 0, 2, 26, 8978433, "");
			BUK_PANEL.SetSectionRendersInto(BUK_PANEL_SEC_PAGINE, BUK_PANEL_RPTBOX_CORPOPAGINA);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SEC_PAGINE, "4F0DED76-828C-4B9A-A054-C2FD8BD3B086");
			BUK_PANEL.SetObjCode(BUK_PANEL_SEC_PAGINE, "PAGINE");
			BUK_PANEL.InitReportBox(BUK_PANEL_SEC_PAGINE, BUK_PANEL_RPTBOX_SUBBOX, 200, 0, 20600, 900, 0, 1, 1, 38, 983041, 0, "", 1, -33);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPTBOX_SUBBOX, "BA14C383-DF60-4B5B-AFF9-B0A56E6869C7");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPTBOX_SUBBOX, "SUBBOX");
			BUK_PANEL.InitSection(BUK_PANEL_RPT_EDITORREPORT, BUK_PANEL_SEC_DETTAGLIO, 29700, 1, 0, 4, 26, 25755649, "");
			BUK_PANEL.SetSectionRendersInto(BUK_PANEL_SEC_DETTAGLIO, BUK_PANEL_RPTBOX_CORPOPAGINA);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SEC_DETTAGLIO, "F804B9B4-50FC-4DA4-B6EE-F7EF7932825A");
			BUK_PANEL.SetObjCode(BUK_PANEL_SEC_DETTAGLIO, "DETTAGLIO");
			BUK_PANEL.InitReportBox(BUK_PANEL_SEC_DETTAGLIO, BUK_PANEL_RPTBOX_HEADER, 600, 600, 4200, 1000, 0, 1, 1, 32, 983041, 345, "", 1, -49);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPTBOX_HEADER, "CD89D8A5-A27F-4A45-8279-CF7D0EF745F1");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPTBOX_HEADER, "HEADER");
			BUK_PANEL.InitBoxSpan(BUK_PANEL_RPTBOX_HEADER, BUK_PANEL_SPAN_SPAN, 32, 0, 0, 0, 271384961, "", "", 1);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SPAN_SPAN, "59EB9A7D-ABF7-4194-A598-CC518238AE78");
			BUK_PANEL.SetObjCode(BUK_PANEL_SPAN_SPAN, "SPAN");
			BUK_PANEL.InitReportBox(BUK_PANEL_SEC_DETTAGLIO, BUK_PANEL_RPTBOX_VALUE, 4900, 600, 3000, 1000, 0, 1, 1, 29, 983041, 345, "", 1, -49);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPTBOX_VALUE, "F6477510-7D26-4C1A-979E-456664D20C4C");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPTBOX_VALUE, "VALUE");
			BUK_PANEL.InitBoxSpan(BUK_PANEL_RPTBOX_VALUE, BUK_PANEL_SPAN_TABVAL, 29, 0, 0, 0, 271384705, "", "", 1);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SPAN_TABVAL, "6DEDD741-3D0C-4B46-AB39-B3E79026A5F6");
			BUK_PANEL.SetObjCode(BUK_PANEL_SPAN_TABVAL, "TABVAL");
			BUK_PANEL_RPT_EDITORREPORT_InitQuery(false, true);
		}

		private void BUK_PANEL_RPT_REPORTPAGINE_InitQuery()
		{
			BUK_PANEL_RPT_REPORTPAGINE_InitQuery(true, true);
		}

		private void BUK_PANEL_RPT_REPORTPAGINE_InitQuery(bool flReport, bool flGraphs)
		{
			if (flReport)
			{
				BUK_PANEL.SetReportQuery(BUK_PANEL_RPT_REPORTPAGINE, (IDConnection) null, IMDBDef1.PQRY_PANELBOXES2_RS, "", "268372F8-3CBF-4A05-9BC3-E0B56C5A1129");
			}
		}

		/// <summary>
		/// Builds REPORTPAGINE as a sub-report inside SUBBOX, reading PQRY_PANELBOXES2_RS. Each
		/// PAGINA row has a HEADER1 box whose HEADERBOXES span shows the HEADBOXERECO column, the
		/// page caption.
		/// </summary>
		private void BUK_PANEL_RPT_REPORTPAGINE_Init()
		{
			BUK_PANEL.InitReport(BUK_PANEL_RPT_REPORTPAGINE, 196609);
			BUK_PANEL.SetSubReportBox(BUK_PANEL_RPT_REPORTPAGINE, BUK_PANEL_RPTBOX_SUBBOX);
			BUK_PANEL_RPT_REPORTPAGINE_InitQuery(true, false);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPT_REPORTPAGINE, "D186F11A-541D-4512-B961-A881FF9A9880");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPT_REPORTPAGINE, "REPORTPAGINE");
			BUK_PANEL.InitSection(BUK_PANEL_RPT_REPORTPAGINE, BUK_PANEL_SEC_PAGINA, 1000, 10, 0, 4, 26, 8978433, "");
			BUK_PANEL.SetSectionRendersInto(BUK_PANEL_SEC_PAGINA, BUK_PANEL_RPTBOX_SUBBOX);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SEC_PAGINA, "0AE31CD8-6B28-4712-A1DD-859CB344B281");
			BUK_PANEL.SetObjCode(BUK_PANEL_SEC_PAGINA, "PAGINA");
			BUK_PANEL.InitReportBox(BUK_PANEL_SEC_PAGINA, BUK_PANEL_RPTBOX_HEADER1, 0, 100, 1800, 800, 0, 1, 1, 37, 983041, 345, "", 1, -33);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_RPTBOX_HEADER1, "DE9F0B94-C25F-4FBD-9146-E7E8ABCFBD99");
			BUK_PANEL.SetObjCode(BUK_PANEL_RPTBOX_HEADER1, "HEADER1");
			BUK_PANEL.InitBoxSpan(BUK_PANEL_RPTBOX_HEADER1, BUK_PANEL_SPAN_HEADERBOXES, 37, 5, 200, 0, 271384705, "", "::HEADBOXERECO", 1);
			BUK_PANEL.SetRTCGuid(BUK_PANEL_SPAN_HEADERBOXES, "F79D1736-6C6D-4093-AF18-607C4A592C36");
			BUK_PANEL.SetObjCode(BUK_PANEL_SPAN_HEADERBOXES, "HEADERBOXES");
			BUK_PANEL_RPT_REPORTPAGINE_InitQuery(false, true);
		}

		/// <summary>
		/// Links box 2, CORPOPAGINA, to itself as its next box.
		/// </summary>
		private void BUK_PANEL_InitLinks()
		{
			BUK_PANEL.SetBoxNextBox(2, 2);
		}
		/// <summary>
		/// The form's only frame holds the book, so the panel, tree, tab view, graph and command
		/// events from here on are left empty; only the OBook overrides forward anything.
		/// </summary>
		public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
		}
		public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void DynamicProperties(IDPanel SrcObj)
		{
		}
		public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
		}
		public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
		{
		}
		public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
		{
		}
		public override void OnChangeRow(IDPanel SrcObj)
		{
		}
		public override void OnSelectingRow(IDPanel SrcObj)
		{
		}
		public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
		{
		}
		public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
		{
		}
		public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
		{
		}
		public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus)
		{
		}
		public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
		{
		}
		public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void AfterInsert(IDPanel SrcObj)
		{
		}
		public override void AfterUpdate(IDPanel SrcObj)
		{
		}
		public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
		{
		}
		public override void AfterDelete(IDPanel SrcObj)
		{
		}
		public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind)
		{
		}
		public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
		{
		}
		public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
		{
		}
		public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
		{
		}
		public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
		{
		}
		public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
		{
		}
		public override void NodeClick(ATree SrcObj, ATreeNode Node)
		{
		}
		public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
		{
		}
		public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}
		public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}
		public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
		{
		}
		public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}
		public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}

		/// <summary>
		/// Book events are forwarded only when they come from BKW_PANEL; the other book wrappers
		/// below follow the same check.
		/// </summary>
		public override void OnFormattingSection(OBook SrcObj, int SectionID)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnFormattingSection(SectionID);
			}
		}

		public override void OnAfterFormattingSection(OBook SrcObj, int SectionID)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnAfterFormattingSection(SectionID);
			}
		}

		public override void OnFormattingPage(OBook SrcObj, int PageID)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnFormattingPage(PageID);
			}
		}

		public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnChangingSpan(SpanIdx, OldVal, NewVal, Cancel);
			}
		}

		public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
		{
		}

		/// <summary>
		/// Forwards moves and resizes of the book's boxes; NewW and NewH become NewWidth and
		/// NewHeight in the handler.
		/// </summary>
		public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnBoxTransform(BoxIdx, NewX, NewY, NewW, NewH, Cancel);
			}
		}

		public override void OnConnecting(OBook SrcObj, IDConnection DBConn)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnConnecting(DBConn);
			}
		}

		public override void Activated(OBook SrcObj, int ObjID, string BoxName)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_Activated(ObjID, BoxName);
			}
		}

		/// <summary>
		/// Forwards the report data refresh, which links the box table into the report being
		/// loaded.
		/// </summary>
		public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnIMDBUpdate(ReportIdx);
			}
		}

		public override void OnPreview(OBook SrcObj)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnPreview();
			}
		}

		public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
		{
		}
		public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
		{
		}
		public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
		{
		}
		public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
		{
		}
		public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
		{
		}
		public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
		{
		}
		public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
		{
		}
		public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}
		/// <summary>
		/// Book clicks are the only clicks handled: they select a field and show its properties.
		/// </summary>
		public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnMouseClick(btn, x, y, xb, yb, boxid, cancel);
			}
		}
		public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
		}
		public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}
		public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}
		public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}
		public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
		{
		}
		public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
		{
		}
		public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
		{
		}
		public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
		{
		}
		public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
		{
		}
		public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
		{
		}

		/// <summary>
		/// Book drags and drops are the only generic drag events handled; the drag writes the
		/// payload that the drop reads.
		/// </summary>
		public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnGenericDrag(draginfo, button, boxid);
			}
		}

		public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
		{
			if (SrcObj == BKW_PANEL)
			{
				BUK_PANEL_OnGenericDrop(draginfo, cancel, button, x, y, xb, yb, boxid);
			}
		}
		public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
		{
		}
		public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
		{
		}
		public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
		{
		}
		public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex)
		{
		}
		public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
		{
		}
		public override void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd)
		{
		}
		public override void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
		{
		}
		public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
		{
		}
		public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
		{
		}
		public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
		{
		}
		public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
		{
		}
	}
}
